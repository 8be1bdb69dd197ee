/*
 * Shows the locally stored notices whose NOTICE_NAME is the problem-item label in a read-only
 * grid, and a double-click opens a related query form from the 009_TALTARIA assembly. On load,
 * LoadMessage reads TAB_NOTICE through SQLiteBusiness, keeps the result in dt_Wtj and hands it to
 * BindGrid, which binds the grid and rewrites the count in the tab caption. A double-click on a
 * row checks which title marker the row carries, collects every row of dt_Wtj with that same
 * marker into a GUID-to-bill-code map, and passes the map to OpenMessageForm. OpenMessageForm
 * creates the form by reflection as an MDI child of the owning FrmMain, or activates one that is
 * already open. The popup closes after any double-click on a data row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmMessageBox : BaseFrm
    {
        public bool IsBiKan = false;
        /// <summary>
        /// Holds the table last loaded by LoadMessage; it stays null until a load succeeds, and the
        /// row click handler scans all of its rows, not only the visible ones.
        /// </summary>
        private DataTable dt_Wtj = null;
        public SQLiteBusiness sqllite = new SQLiteBusiness();
         public bool IsSelectPageFlg = true;
        /// <summary>
        /// Full type names handed to CreateInstance: the first is used for titles with the problem
        /// marker, the second for titles with the reply marker.
        /// </summary>
        private string problemQuery = "TALTARIA.FrmGetProblemQuery";
        private string registerProblemQuery = "TALTARIA.FrmRegisterProblemQuery";

        public FrmMessageBox()
        {
            InitializeComponent();
        }

        private void FrmMessageBox_Load(object sender, EventArgs e)
        {
            LoadMessage();
        }

        public void LoadMessage()
        {
            try
            {
                // The condition text also orders by notice_datetime descending, so the newest
                // notice is in the first row.
                System.Data.DataSet ds = sqllite.GetSqliteDataSet("TAB_NOTICE", "and  NOTICE_NAME = '问题件' order by notice_datetime desc");
                // A data set without tables throws here; the catch below only logs, so the grid
                // and dt_Wtj keep their previous contents.
                dt_Wtj = ds.Tables[0];
                BindGrid(tab_Wtj, gc_Wtj, dt_Wtj);
            }
            catch (Exception ex)
            {
                LogHelper.Error("右下角消息弹窗,读取本地消息出错.", ex);
            }
        }

        private void BindGrid(DevExpress.XtraTab.XtraTabPage page, DevExpress.XtraGrid.GridControl grid, System.Data.DataTable dtData)
        {
            int count = 0;
            // The source is cleared first, so a null or empty table leaves the grid empty with a
            // count of 0 rather than showing old rows.
            grid.DataSource = null;
            if (dtData != null && dtData.Rows.Count > 0)
            {
                grid.DataSource = dtData;
                count = dtData.Rows.Count;
            }
            // Replaces every "(digits)" group, including an empty "()", with the new count, e.g. a
            // caption ending "(0)" becomes "(5)" for five rows; a caption without parentheses is
            // left unchanged.
            page.Text = System.Text.RegularExpressions.Regex.Replace(page.Text, "\\(\\d*\\)", "(" + count + ")");

        }

        /// <summary>
        /// 实现DataTable的Select方法
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        public System.Data.DataTable SreeenDataTable(System.Data.DataTable dt,string strWhere)
        {
            // strWhere uses DataTable.Select filter syntax. A null or empty input is returned
            // as-is; otherwise a new table is returned.
            System.Data.DataTable dTable = null;
            
            if(dt == null)
            {
                return dt;
            }
            if(dt.Rows.Count <= 0)
            {
                return dt;
            }
            // The clone keeps the columns but no rows, so a filter that matches nothing still
            // yields a usable empty table; CopyToDataTable would throw on an empty sequence.
            dTable = dt.Clone();
            System.Data.DataRow[] rows = dt.Select(strWhere);
            if(rows.Length > 0)
            {
                // 复制datarow到datatable
                dTable = rows.CopyToDataTable<System.Data.DataRow>();
            }
            return dTable;
        }


        private void gv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // Row handles start at 0, so the first data row shows 1 in the indicator column.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// On failure this logs, shows an error box and returns null, so callers must test the
        /// result before using it.
        /// </summary>
        private Assembly LoadAssembly(string assemblyName)
        {
            try
            {
                Assembly assembly = Assembly.Load(assemblyName);//取得需载入的程序集
                if (assembly == null)
                {
                    LogHelper.WarnFormat("加载程序集:{0}失败错误日志记录:", assemblyName);
                }
                return assembly;
            }
            catch (Exception ex)
            {
                LogHelper.Error(string.Format("加载程序集:{0}错误日志记录:", assemblyName), ex);
                XtraMessageBox.Show("系统文件缺失或被破坏, 请检查升级", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        private void gvProblem_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a left double-click acts, and only on data rows; group and header rows have
            // negative handles.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                if (e.RowHandle >= 0)
                {
                    DataRow row = gridView5.GetFocusedDataRow();
                    // Contains matches the marker anywhere in the title. A reply title does not
                    // match this first marker, because extra characters sit between the label and
                    // its full-width colon, so it reaches the else branch.
                    if (Convert.ToString(row["TITLE"]).Contains("问题件："))
                    {
                        // Every row of dt_Wtj with the same marker is gathered, not just the
                        // clicked row, so the opened form receives all such items at once.
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        for (int i = 0; i < dt_Wtj.Rows.Count; i++)
                        {
                            DataRow theRow = dt_Wtj.Rows[i];
                            if (theRow != null)
                            {
                                if (Convert.ToString(theRow["TITLE"]).Contains("问题件："))
                                {
                                    string billcode = Convert.ToString(theRow["TITLE"]);
                                    // Example: "问题件：ABC123:note" loses the marker to give
                                    // "ABC123:note", and the text before the first ASCII colon is
                                    // "ABC123". Without a colon, the whole remainder is kept.
                                    billcode = billcode.Replace("问题件：", "");
                                    int index = billcode.IndexOf(':');
                                    string title = index >= 0 ? billcode.Substring(0, index) : billcode;

                                    // Keys are row GUIDs; a GUID that occurs twice makes
                                    // Dictionary.Add throw before any form opens.
                                    dic.Add(Convert.ToString(theRow["GUID"]), title.Trim());
                                }
                            }
                        }
                        OpenMessageForm(dic, problemQuery);
                    }
                    else if (Convert.ToString(row["TITLE"]).Contains("问题件回复："))
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        for (int i = 0; i < dt_Wtj.Rows.Count; i++)
                        {
                            DataRow theRow = dt_Wtj.Rows[i];
                            if (theRow != null)
                            {
                                if (Convert.ToString(theRow["TITLE"]).Contains("问题件回复："))
                                {
                                    string billcode = Convert.ToString(theRow["TITLE"]);
                                    billcode = billcode.Replace("问题件回复：", "");
                                    int index = billcode.IndexOf(':');
                                    string title = index >= 0 ? billcode.Substring(0, index) : billcode;

                                    dic.Add(Convert.ToString(theRow["GUID"]), title.Trim());
                                }
                            }
                        }
                        OpenMessageForm(dic, registerProblemQuery);
                    }
                    // Runs whether or not either marker matched, so any double-click on a data row
                    // dismisses the popup.
                    this.Close();
                }
            }
        }

        private void FrmMessageBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            var owner = GetMainForm();
            if (owner == null)
            {
            }
        }

        /// <summary>
        /// Returns null when the popup has no FrmMain owner; OpenMessageForm then returns without
        /// doing anything.
        /// </summary>
        private FrmMain GetMainForm()
        {
            FrmMain mainForm = null;
            if (this.Owner is FrmMain)
            {
                mainForm = (FrmMain)this.Owner;
            }
            return mainForm;
        }

        private void OpenMessageForm(Dictionary<string, string> dic, string fullName)
        {
            var owner = GetMainForm();
            if (owner == null) return;

            string frmName = fullName;
            string dllName = "009_TALTARIA";
            try
            {
                Assembly assembly = LoadAssembly(dllName);//取得需载入的程序集
                if (assembly == null) return;

                object[] parameters = new object[1];
                parameters[0] = dic;
                // The dictionary is the single constructor argument, so the target form needs a
                // constructor taking Dictionary<string, string>. ignoreCase is true for the type
                // lookup.
                object frmObj = assembly.CreateInstance(frmName, true, System.Reflection.BindingFlags.Default,
                    null, parameters, null, null);//创建已载入程序集中的某一类型的实例
                System.Windows.Forms.Form frm = (System.Windows.Forms.Form)frmObj;

                // A new instance is always built first; if a child of that type is already open,
                // the new one is disposed and the existing child, matched by exact type name, is
                // activated instead.
                if (owner.ContainMDIChild(frmName) == false)
                {
                    frm.MdiParent = owner;
                    frm.Show();
                    // Button visibility on the main form is updated only when a new child was
                    // actually shown.
                    InvodeMainShowBtnVisByProblem();
                }
                else
                {
                    frm.Dispose();
                    foreach (Form single in owner.MdiChildren)
                        if (single.GetType().ToString() == frmName)
                        {
                            single.Activate();
                        }
                }
            }
            catch (Exception ex)
            {
                
                // Covers creation, the cast to Form and showing; each failure is logged and
                // reported with the same message box.
                LogHelper.Error(string.Format("弹出窗体出现异常"), ex);
                XtraMessageBox.Show("系统文件缺失或被破坏, 请检查升级", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a one-row table with seventeen string columns, A_DEFINE1 to A_DEFINE17, and
        /// passes that row to FrmMain.ShowBtnVisible. Columns 4, 6, 11 and 16 hold "1"; all others
        /// hold "0".
        /// </summary>
        private void InvodeMainShowBtnVisByProblem()
        {
            System.Data.DataTable dt = new DataTable();
            dt.Columns.Add("A_DEFINE1");
            dt.Columns.Add("A_DEFINE2");
            dt.Columns.Add("A_DEFINE3");
            dt.Columns.Add("A_DEFINE4");
            dt.Columns.Add("A_DEFINE5");
            dt.Columns.Add("A_DEFINE6");
            dt.Columns.Add("A_DEFINE7");
            dt.Columns.Add("A_DEFINE8");
            dt.Columns.Add("A_DEFINE9");
            dt.Columns.Add("A_DEFINE10");
            dt.Columns.Add("A_DEFINE11");
            dt.Columns.Add("A_DEFINE12");
            dt.Columns.Add("A_DEFINE13");
            dt.Columns.Add("A_DEFINE14");
            dt.Columns.Add("A_DEFINE15");
            dt.Columns.Add("A_DEFINE16");
            dt.Columns.Add("A_DEFINE17");

            System.Data.DataRow InRow = dt.NewRow();



            InRow["A_DEFINE1"] = "0";
            InRow["A_DEFINE2"] = "0";
            InRow["A_DEFINE3"] = "0";
            InRow["A_DEFINE4"] = "1";
            InRow["A_DEFINE5"] = "0";
            InRow["A_DEFINE6"] = "1";
            InRow["A_DEFINE7"] = "0";
            InRow["A_DEFINE8"] = "0";
            InRow["A_DEFINE9"] = "0";
            InRow["A_DEFINE10"] = "0";
            InRow["A_DEFINE11"] = "1";
            InRow["A_DEFINE12"] = "0";
            InRow["A_DEFINE13"] = "0";
            InRow["A_DEFINE14"] = "0";
            InRow["A_DEFINE15"] = "0";
            InRow["A_DEFINE16"] = "1";
            InRow["A_DEFINE17"] = "0";
            dt.Rows.Add(InRow);
            
            // Reached only from OpenMessageForm after the owner was checked, so GetMainForm is
            // non-null here.
            GetMainForm().ShowBtnVisible(dt.Rows[0]);
        }
    }
}
