/*
 * Shows an announcement table supplied by the caller; a double-click opens a processing form for
 * the chosen announcement and records its GUID as read. The constructor binds the table only when
 * its TableName equals the announcement label, going through the CurDataSource component tied to
 * gc_Wtj and gv_Wtj. OpenEXCNoticeFrm loads 009_TALTARIA by reflection, creates
 * TALTARIA.FrmMessageProcess with the GUID, and shows it as an MDI child of the owning FrmMain or
 * activates an existing one. It then appends the GUID to the local TAB_NOTICE_SEE table, after
 * which the click handler removes the row from the grid and refreshes the tab count.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmMessageBoxDX : BaseFrm
    {
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        public SQLiteBusiness sqllite = new SQLiteBusiness();
        private string strBillCodes = string.Empty;

        /// <summary>
        /// 边距
        /// </summary>
        public struct MARGINS
        {
            /// <summary>
            /// Field order must stay left, right, top, bottom, because the struct is passed by
            /// reference to DwmExtendFrameIntoClientArea and must match the native MARGINS layout.
            /// </summary>
            public int m_Left;
            public int m_Right;
            public int m_Top;
            public int m_Buttom;
        }

        /// <summary>
        /// 检测窗口特效是否开启
        /// </summary>
        /// <param name="enabledptr"></param>
        [DllImport("dwmapi.dll")]
        private static extern void DwmIsCompositionEnabled(ref int enabledptr);
        /// <summary>
        /// 扩展边框
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="margin"></param>
        [DllImport("dwmapi.dll")]
        private static extern void DwmExtendFrameIntoClientArea(IntPtr hWnd, ref MARGINS margin);

        public FrmMessageBoxDX(DataTable dt)
        {
            InitializeComponent();
            // dt must not be null. A table with any other name is not bound, and the tab keeps its
            // initial "(0)" caption.
            if (dt.TableName.Equals("公告"))
            {
                ShowEmergencyBill(dt);
            }
        }

        /// <summary>
        /// 显示应急件
        /// </summary>
        public void ShowEmergencyBill(DataTable dt)
        {
            try
            {

                // The count is taken from the rows present at binding time.
                tab_Wtj.Text = "公告(" + dt.Rows.Count + ")";

                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Failures are only logged; the popup still opens.
                LogHelper.Error("公告弹窗,读取本地消息出错！", ex);
            }
        }

        /// <summary>
        /// 实现DataTable的Select方法
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        public DataTable SreeenDataTable(DataTable dt, string strWhere)
        {
            // Same contract as in FrmMessageBox: null or empty input is returned as-is, and no
            // match gives an empty clone with the same columns.
            DataTable dTable = null;

            if (dt == null)
            {
                return dt;
            }
            if (dt.Rows.Count <= 0)
            {
                return dt;
            }
            dTable = dt.Clone();
            DataRow[] rows = dt.Select(strWhere);
            if (rows.Length > 0)
            {
                // 复制datarow到datatable
                dTable = rows.CopyToDataTable<DataRow>();
            }
            return dTable;
        }
       
        private void gv_Wtj_RowClick(object sender, RowClickEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                if (e.RowHandle >= 0)
                {
                    // Acts only when something is selected and a focused data row exists.
                    if (gv_Wtj.SelectedRowsCount > 0)
                    {
                        DataRow row = gv_Wtj.GetFocusedDataRow();
                        if (row != null)
                        {
                            OpenEXCNoticeFrm(row["GUID"].ToString());
                            // The row is removed from the bound table only after the process form
                            // was requested, so the caption then drops by one, e.g. from "公告(3)"
                            // to "公告(2)".
                            gv_Wtj.DeleteSelectedRows();
                            tab_Wtj.Text = "公告(" + gv_Wtj.DataRowCount + ")";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null after logging when loading fails; unlike FrmMessageBox, no message box is
        /// shown.
        /// </summary>
        private Assembly LoadAssembly(string assemblyName)
        {
            Assembly assembly = null;
            try
            {
                assembly = Assembly.Load(assemblyName);//取得需载入的程序集
            }
            catch (Exception ex)
            {
               LogHelper.Error(string.Format("加载程序集:{0}错误日志记录:", assemblyName), ex);
               
            }
            return assembly;
        }

        internal bool ContainMDIChild(string ChildTypeString)
        {
            Form existForm = null;
            // Compares full type names without regard to case, across this form's own MDI
            // children.
            foreach (Form single in this.MdiChildren)
                if (single.GetType().ToString().ToUpper() == ChildTypeString.ToUpper())
                {
                    existForm = single;
                    break;
                }
            if (existForm != null)
            {
                return true;
            }
            return false;
        }


        private FrmMain GetMainForm()
        {
            FrmMain mainForm = null;
            if (this.Owner is FrmMain)
            {
                mainForm = (FrmMain)this.Owner;
            }
            return mainForm;
        }

        private void OpenEXCNoticeFrm(string Cguid)
        {
           
            string frmName = string.Empty;
            {
                frmName = "FrmMessageProcess";
            }
            string strFullName = "TALTARIA." + frmName;
            string DllName = "009_TALTARIA";

            Assembly assembly = LoadAssembly(DllName);

            if (!ContainMDIChild(strFullName))
            {

                // The wait indicator covers only instance creation, and finally closes it even
                // when the constructor throws.
                base.ShowWait();
                // Two arguments are passed and the second is null, so the created type needs a
                // two-parameter constructor whose first parameter accepts the GUID string.
                object[] parameters = new object[2];
                parameters[0] = Cguid;
                object FrmObj;
                try
                {
                    FrmObj = assembly.CreateInstance(strFullName, true, System.Reflection.BindingFlags.Default,
                        null, parameters, null, null);//创建已载入程序集中的某一类型的实例
                }
                finally
                {
                    base.CloseWait();
                }


                if (FrmObj != null)
                {
                    FrmMain mainfrm = GetMainForm();
                    Form frm = FrmObj as Form;
                    // 避免不必要的重新加载窗口
                    if (mainfrm.ContainMDIChild(strFullName) == false)
                    {
                        frm.MdiParent = mainfrm;

                        frm.Show();
                    }
                    else
                    {
                        frm.Dispose();
                        foreach (Form single in mainfrm.MdiChildren)
                            if (single.GetType().ToString() == strFullName)
                            {
                                single.Activate();
                            }
                    }


                    // The read status is recorded only when a form instance was created, whether
                    // it was newly shown or an existing one was activated.
                    try
                    {
                        /*更新本地公告表阅读状态*/
                        DataTable NoticeSeeData = sqlitehelper.GetSqliteData("TAB_NOTICE_SEE");
                        if (NoticeSeeData == null && Utility.GetRowCount(NoticeSeeData) < 1)
                        {
                            // A one-column GUID table is built and saved under TAB_NOTICE_SEE.
                            DataTable NewNoticeSeeData = new DataTable();
                            NewNoticeSeeData.Columns.Add("GUID");

                            DataRow row = NewNoticeSeeData.NewRow();
                            row["GUID"] = Cguid;
                            NewNoticeSeeData.Rows.Add(row);
                            sqlitehelper.AddNewTable(NewNoticeSeeData, "TAB_NOTICE_SEE");
                        }
                        else
                        {
                            // The GUID is appended to the loaded rows, and the whole table is
                            // handed back to AddNewTable.
                            DataRow row = NoticeSeeData.NewRow();
                            row["GUID"] = Cguid;
                            NoticeSeeData.Rows.Add(row);
                            sqlitehelper.AddNewTable(NoticeSeeData, "TAB_NOTICE_SEE");
                        }
                       
                    }
                    catch (Exception ex)
                    {
                        // Storage errors surface as a plain Exception carrying only the message,
                        // and they propagate out of the row click handler.
                        throw new Exception(ex.Message);
                    }
                }
            }

        }
    }
}
