/*
 * Shows the input-bill aging rules in a banded grid and turns the base form's toolbar overrides
 * into server queries, dialogs and calls on curDataSource1. The designer links curDataSource1 to
 * the grid, its view and the panel holding the site memo, and it carries deletes, undo, commits
 * and export. Serach sends a SQL string to the Java server and binds the result to dtInfo. Add and
 * Modify open FrmInputBillAgingOpa and then query again. Double-clicking the site memo opens a
 * site picker loaded from the local SQLite TAB_SITE table and writes the chosen names back as a
 * semicolon list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
namespace TALTARIA
{
    /// <summary>
    /// 录单时效设置
    /// </summary>
    public partial class FrmInputBillAging : BaseFrm
    {
        public FrmInputBillAging()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            StringBuilder strSql = new StringBuilder();
            // "1 = 1" lets later conditions be joined with AND without checking for an earlier
            // clause; none are added here.
            strSql.Append("SELECT * FROM TAB_INPUT_BILL_AGING WHERE 1 = 1 ");
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("SQL", strSql.ToString());
            DataSet dsReturn;
            // The SQL travels as a one-entry dictionary, turned into JSON under the table name
            // BILL_QRY.
            string strJsDs = JsonConvertHelper.DicToTableJson(dic, "BILL_QRY");
            dsReturn = HttpHelper.TransData(ServerName.JavaServer, MethodName.qryBILL_INTERFACE, strJsDs);
            if (Utility.IsTranOK(dsReturn))
            {
                if (Utility.GetRowCount(dsReturn) > 0)
                {
                    this.dtInfo = dsReturn.Tables[0];
                }
                else
                {
                    // Clear keeps the existing columns, so a table loaded earlier stays bindable
                    // even when this query returns no rows.
                    this.dtInfo.Clear();
                }
                // On the first load dtInfo is a new table with no columns, so an empty first
                // result leaves the grid unbound.
                if (dtInfo.Columns.Count >= 1)
                {
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dtInfo;
                    // Marks the loaded rows as Unchanged, so only edits made after this point show
                    // up as row changes.
                    dtInfo.AcceptChanges();
                    txt_INPUT_SITE.Enabled = true;
                }
            }
            else
            {
                XtraMessageBox.Show("查询失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 增加
        /// </summary>
        public override void Add()
        {
            Istool = false;
            FrmInputBillAgingOpa frm = new FrmInputBillAgingOpa();
            frm.ShowDialog();

            // The list is queried again after the dialog closes, whatever the dialog returned, so
            // the grid shows anything it saved.
            Serach();
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            Istool = false;
            DataRow dr = gv_1.GetFocusedDataRow();
            if (dr == null)
            {
                XtraMessageBox.Show("请选择要修改的行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                FrmInputBillAgingOpa frm = new FrmInputBillAgingOpa(dr);
                frm.ShowDialog();

                Serach();
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // Needs a selection and a confirmation; only when DeleteData runs does the method
            // return before the Istool reset below.
            if (gv_1.SelectedRowsCount > 0)
            {
                if (XtraMessageBox.Show("确定要删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    DataRow dr = gv_1.GetFocusedDataRow();
                    if (dr != null)
                    {
                        curDataSource1.DeleteData();
                        return;
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("请选择需要删除的行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Istool = false;
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData();
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            try
            {
                // Pushes the focused row's pending cell edit into the DataTable, so the commit
                // that follows sees it.
                gv_1.UpdateCurrentRow();

                DataSet dsResult = curDataSource1.CommitData("TAB_INPUT_BILL_AGING", "saveTAB_INPUT_BILL_AGING");
                // A null result means there were no changes to send.
                if (dsResult == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                else if (Utility.IsTranOK(dsResult))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // After a successful commit the row states are reset, so the same changes are
                    // not committed again.
                    this.dtInfo.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("保存失败！\n" + Utility.GetError(dsResult.Tables[0]), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                Istool = false;
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(Text);
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        private void FrmInputBillAging_Load(object sender, EventArgs e)
        {
            Serach();
        }

        /// <summary>
        /// 网点选择
        /// </summary>
        private void gv_1_DoubleClick(object sender, EventArgs e)
        {
            try
            { 
                DataTable dtData = sqlite.GetSqliteData("TAB_SITE");
                // Clone copies only the schema, giving an empty table with TAB_SITE's columns to
                // hold the sites already chosen.
                DataTable dtDataSource = dtData.Clone();
                // Separators at both ends are removed before splitting, so ";A;B;A;" becomes
                // "A;B;A" and then the distinct names A and B.
                string strSite = txt_INPUT_SITE.Text.Trim().Trim(';');
                if (!string.IsNullOrWhiteSpace(strSite))
                {
                    string[] strsds = strSite
                                              .Split(';')
                                              .Distinct()
                                              .ToArray();
                    foreach (string strr in strsds)
                    {
                        // Single quotes are doubled so a name containing one cannot break the
                        // Select filter; only the first match is imported.
                        DataRow[] mysite = dtData.Select("SITE_NAME='" + strr.Replace("'", "''") + "'");
                        if (mysite != null && mysite.Length > 0)
                        {
                            dtDataSource.ImportRow(mysite[0]);
                        }
                    }
                }
                if (Utility.GetRowCount(dtData) > 0)
                { 
                    FrmSendSiteTree frmSendsitesFrmSendsites = new FrmSendSiteTree();
                    frmSendsitesFrmSendsites.dt_data = dtData; //检索出来的数据
                    frmSendsitesFrmSendsites.dt_result = dtDataSource; //选中需要的数据
                    frmSendsitesFrmSendsites.ShowDialog();
                    var dt_result = frmSendsitesFrmSendsites.dt_result;
                    if (Utility.GetRowCount(dtData) > 0)
                    {
                        strSite = "";
                        foreach (DataRow dr in dt_result.Rows)
                        {
                            // Builds the ";A;B;" form, adding the leading separator before the
                            // first name. If the text so far is exactly ";所有网点;", it is thrown
                            // away when another row follows: rows [所有网点, A] give ";A;". A lone
                            // 所有网点 stays as ";所有网点;", and an empty picker result gives "".
                            if (string.IsNullOrWhiteSpace(strSite) || strSite == ";所有网点;")
                            {
                                strSite = string.Empty;
                                strSite += ";";
                            }
                            strSite += dr["SITE_NAME"] + ";";
                        }
                    }
                    txt_INPUT_SITE.Text = strSite;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
