/*
 * Shows prepaid balance accounts for sites as an editable grid, queries them from a settlement
 * server and sends edits and deletions back. Loading the form fills the site, finance-centre and
 * province pickers from local SQLite tables and gives the grid an empty table to bind to. Serach
 * builds an SQL filter from the header controls, posts it to the server and swaps the returned
 * table into dtInfo. Save then turns the rows the user changed or deleted into a request, and
 * clears the changes only if the server reports success. Because several actions reset ck_AllLock,
 * its handler is detached first so the reset does not rewrite every row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// 网点预付款账户的余额报表
    /// </summary>
    public partial class FrmAccountManage : BaseFrm
    {
        /// <summary>
        /// Holds the rows bound to the grid. It starts with the local schema from CreateColumn and
        /// is replaced by the server's table after each query that returns rows.
        /// </summary>
        DataTable dtInfo = new DataTable();
        DataTable dtSite = new DataTable();
        DataTable dtArea = new DataTable();
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// 0-默认 3-删除
        /// </summary>
        int flag = 0;


        public FrmAccountManage()
        {
            InitializeComponent();
        }

        #region  事件
        /// <summary>
        /// The site lookup table configures both the site picker and the finance-centre picker.
        /// Each picker is configured only when its lookup table has rows.
        /// </summary>
        private void FrmAccountManage_Load(object sender, EventArgs e)
        {
            dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            dtArea = sqlitehelper.GetSqliteData("TAB_PROVINCE");
            if (Utility.GetRowCount(dtSite) > 0)
            {
                this.cur_Site.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
                this.cur_CenterName.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(dtArea) > 0)
            {
                this.cur_Area.SetButtonEditConfig(dtArea, LocalDataType.TAB_PROVINCE);
            }
            // The schema has to exist before binding, so the grid is usable before the first query
            // runs.
            CreateColumn();
            this.curDataSource1.DataSource = dtInfo;
        }

        void CreateColumn() 
        {
            dtInfo.Columns.Add("CENTER_NAME");
            dtInfo.Columns.Add("SITE_NAME");
            // BL_OPEN and BL_LOCK are typed Double to match the grid's check editors, which store
            // checked as 1D and unchecked as 0D.
            dtInfo.Columns.Add("BL_OPEN", System.Type.GetType("System.Double"));
            dtInfo.Columns.Add("START_DATE");
            dtInfo.Columns.Add("MODIFIER");
            dtInfo.Columns.Add("MODIFIER_CODE");
            dtInfo.Columns.Add("MODIFY_SITE");
            dtInfo.Columns.Add("CUR_MONEY", System.Type.GetType("System.Double"));
            dtInfo.Columns.Add("WATCH_MONEY", System.Type.GetType("System.Double"));
            dtInfo.Columns.Add("CLOSE_MONEY", System.Type.GetType("System.Double"));
            dtInfo.Columns.Add("BL_LOCK", System.Type.GetType("System.Double"));
            dtInfo.Columns.Add("REMARK");
        }
        #endregion

        #region 数据
        /// <summary>
        /// Doubles each single quote so a value cannot end the SQL string literal it is placed in.
        /// For example, A'B becomes A''B; null becomes an empty string.
        /// </summary>
        private string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private void BindGrid()
        {
            try
            {
                Dictionary<string, string> qdic = new Dictionary<string, string>();
                StringBuilder sbsql = new StringBuilder();
                // The WHERE 1=1 clause lets every optional filter below begin with AND, whichever
                // filters are present.
                sbsql.Append(@"SELECT CENTER_NAME,
                                   SITE_NAME,
                                   CUR_MONEY,
                                   CONFIRM_MONEY,
                                   WATCH_MONEY,
                                   BL_OPEN,
                                   START_DATE,
                                   MODIFIER,
                                   MODIFIER_CODE,
                                   MODIFY_SITE,
                                   REMARK,
                                   BL_NOT_NOTICE,
                                   ABATE_TIME,
                                   BL_FINE,
                                   FINE_MONEY,
                                   CLOSE_MONEY,
                                   SITE_ALIAS,
                                   EARNEST_MONEY,
                                   PARTICIPATE_MONEY,
                                   ACCOUNT_TYPE,
                                   BL_LOCK
                              FROM TAB_BALANCE_ACCOUNT t
                             WHERE 1=1 ");
                if (!string.IsNullOrWhiteSpace(cur_Site.Text))
                {
                    sbsql.Append(string.Format(@" AND SITE_NAME='{0}'", SqlText(cur_Site.Text)));
                }
                if (!string.IsNullOrWhiteSpace(cur_CenterName.Text))
                {
                    sbsql.Append(string.Format(@" AND CENTER_NAME='{0}'", SqlText(cur_CenterName.Text)));
                }
                // With no site and no finance centre chosen, the query is limited to the current
                // user's own site and the sites below it.
                if (string.IsNullOrWhiteSpace(cur_Site.Text) && string.IsNullOrWhiteSpace(cur_CenterName.Text))
                {
                    // Walks the site tree down from the owner site. Each child row's SUPERIOR_SITE
                    // must equal its parent's SITE_NAME. The CASE returns '' for the starting site
                    // itself, so that site cannot appear again as its own descendant.
                    sbsql.Append(string.Format(@" AND SITE_NAME IN (SELECT SITE_NAME
                                                       FROM TAB_SITE
                                                      START WITH SITE_NAME ='{0}'
                                                     CONNECT BY PRIOR SITE_NAME = (CASE SITE_NAME
                                                                   WHEN '{0}' THEN
                                                                    ''
                                                                   ELSE
                                                                    SUPERIOR_SITE
                                                                 END))", SqlText(BaseInfoCommon.CurrentUser.OWNER_SITE)));

                }

                // The province filter is combined with any site or centre filter, so it can only
                // narrow the result.
                if (!String.IsNullOrWhiteSpace(cur_Area.Text))
                {
                    sbsql.Append(" AND SITE_NAME IN (SELECT S.SITE_NAME FROM TAB_SITE S WHERE S.PROVINCE='" + SqlText(cur_Area.Text) + "')");
                }

                // For example, "启用" adds AND NVL(BL_OPEN,0)=1, which counts a null flag as 0. "全部"
                // matches neither branch and adds no filter.
                if (cb_BL_OPEN.Text.Equals("启用"))
                {
                    sbsql.Append(string.Format(@" AND NVL(BL_OPEN,0)={0}", "1"));
                }
                else if (cb_BL_OPEN.Text.Equals("不启用"))
                {
                    sbsql.Append(string.Format(@" AND NVL(BL_OPEN,0)={0}", "0"));
                }
                if (ck_CLOSE_MONEY.Checked == true)
                {
                    sbsql.Append(string.Format(@" AND DETERMINE_BALANCE={0}", "1"));
                }

                // Unless second-level sites are to be shown, rows whose site is typed '二级网点' in
                // TAB_SITE are left out.
                if (checkEdit1.Checked==false)
                {
                    sbsql.Append(@" and not exists(select 1 from tab_site a where a.site_name=t.site_name and a.type='二级网点')");
                }

                // Carriage returns, tabs and newlines are removed so the SQL goes out as a single
                // line. Each one is replaced by nothing rather than a space.
                qdic.Add("SQL", sbsql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
                string jsonstr = JsonConvertHelper.DicToTableJson(qdic, "BALANCE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.SETTLEMENT, MethodName.qryBALANCE_INTERFACE, jsonstr);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        // On an empty result the existing table is cleared rather than replaced,
                        // so the local schema and column types stay in place.
                        dtInfo.Rows.Clear();
                    }
                    else
                    {
                        // The server's table becomes the new dtInfo. Its column set and types now
                        // come from the query's SELECT list.
                        dtInfo = ds.Tables[0];
                    }
                    this.curDataSource1.RemoveFilter();
                    this.curDataSource1.DataSource = dtInfo;
                    // Marking the fresh rows unchanged means later GetChanges calls in Save and
                    // Exit report only the user's own edits.
                    dtInfo.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 按钮
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // The query runs first and the check box is reset afterwards, so the reset applies to
            // the freshly loaded rows.
            BindGrid();
            // The handler is detached while Checked is reset. Otherwise it would write BL_LOCK = 0
            // into every row and mark them all as modified.
            ck_AllLock.CheckedChanged -= ck_AllLock_CheckedChanged;
            ck_AllLock.Checked = false;
            ck_AllLock.CheckedChanged += ck_AllLock_CheckedChanged;
            this.curDataSource1.ModifyData();
        }
        /// <summary>
        /// 增加
        /// </summary>
        public override void Add()
        {
            FrmAddAccountManages frm = new FrmAddAccountManages();
            frm.Owner = this;
            frm.ShowDialog();
            // The grid is reloaded only when the dialog reports flag 1. Any other outcome leaves
            // the current rows as they are.
            if (frm.flag == 1)
            {
                BindGrid();
            }
            frm.Dispose();
            Istool = false;
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Edit.ToString());
        }
        /// <summary>
        ///  保存
        /// </summary>
        public override void Save()
        {
            cur_Site.Focus();
            Istool = false;
            try
            {
                // GetChanges returns copies holding only rows in the given state. On these copies
                // the current and original values can be compared.
                DataTable dtModify = dtInfo.GetChanges(DataRowState.Modified);//已修改行
                DataTable dtDelete = dtInfo.GetChanges(DataRowState.Deleted);//已删除行
                // With neither modified nor deleted rows the save ends at once. With both kinds
                // present it refuses, so each request carries only one kind of change.
                if (Utility.GetRowCount(dtModify) <= 0 && Utility.GetRowCount(dtDelete) <= 0)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                else if (Utility.GetRowCount(dtModify) > 0 && Utility.GetRowCount(dtDelete) > 0)
                {
                    XtraMessageBox.Show("有删除的数据，先保存删除数据再进行修改保存！", ShowMessage.SystemTips,
                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                DataSet ds = null;
                // Each modified row becomes a dictionary holding the two key columns plus only the
                // columns whose value differs from the original. For example, WATCH_MONEY changed
                // from 100 to 200 yields CENTER_NAME, SITE_NAME, WATCH_MONEY="200", MODIFIER,
                // MODIFIER_CODE and MODIFY_SITE.
                if (Utility.GetRowCount(dtModify) > 0)//修改行
                {
                    List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
                    foreach (DataRow dr in dtModify.Rows)
                    {
                        Dictionary<string, string> model = new Dictionary<string, string>();
                        foreach (DataColumn column in dtModify.Columns)
                        {
                            // CENTER_NAME and SITE_NAME are always sent so the server can find the
                            // row, even when they are unchanged.
                            if (column.ColumnName.Equals("CENTER_NAME") || column.ColumnName.Equals("SITE_NAME"))//主键
                                model.Add(column.ColumnName, dr[column.ColumnName].ToString());
                            else if (!dr[column.ColumnName, DataRowVersion.Current].Equals(dr[column.ColumnName, DataRowVersion.Original]))
                            {
                                model.Add(column.ColumnName, dr[column.ColumnName].ToString());
                            }
                        }
                        // The current user's name, code and site are stamped onto every update
                        // record.
                        model.Add("MODIFIER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        model.Add("MODIFIER_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                        model.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        list.Add(model);
                    }
                    string jsonstr = JsonConvertHelper.DicToTableJson(list, "TAB_BALANCE_ACCOUNT_UPT");
                    ds = HttpHelper.TransData(ServerName.SETTLEMENT, MethodName.saveTAB_BALANCE_ACCOUNT, jsonstr);
                }
                if (Utility.GetRowCount(dtDelete) > 0)//删除行 
                {
                    List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
                    foreach (DataRow dr in dtDelete.Rows)
                    {
                        // The current values of a deleted row cannot be read. Rejecting the
                        // changes on this copy restores its rows, so their key values become
                        // readable; dtInfo itself keeps its deleted rows.
                        dtDelete.RejectChanges();
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        foreach (DataColumn column in dtDelete.Columns)
                        {
                            // A delete request carries only the two key columns of each row.
                            if (column.ColumnName.Equals("CENTER_NAME") || column.ColumnName.Equals("SITE_NAME"))
                                dic.Add(column.ColumnName, dr[column.ColumnName].ToString());
                        }
                        list.Add(dic);
                    }
                    string jsonstr = JsonConvertHelper.DicToTableJson(list, "TAB_BALANCE_ACCOUNT_DEL");
                    ds = HttpHelper.TransData(ServerName.SETTLEMENT, MethodName.saveTAB_BALANCE_ACCOUNT, jsonstr);
                }
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // dtInfo keeps its pending changes until the server confirms. A failed save can
                // therefore be retried without repeating the edits.
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Accepting the changes removes the deleted rows for good and sets the new
                    // values as the originals. flag also goes back to 0.
                    dtInfo.AcceptChanges();
                    this.ck_AllLock.CheckedChanged -= ck_AllLock_CheckedChanged;
                    this.ck_AllLock.Checked = false;
                    this.ck_AllLock.CheckedChanged += ck_AllLock_CheckedChanged;
                    Istool = false;
                    flag = 0;
                    ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Edit.ToString());
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("开通预付款保存报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        public override void Revocation()
        {
            // The check box is reset with its handler detached, so cancelling does not itself mark
            // every row as modified.
            this.curDataSource1.CancelData();
            this.ck_AllLock.CheckedChanged -= ck_AllLock_CheckedChanged;
            this.ck_AllLock.Checked = false;
            this.ck_AllLock.CheckedChanged += ck_AllLock_CheckedChanged;
        }
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Commits any edit still open in the grid. Without this step, GetChanges could miss
            // the last edit and the form could close without the warning.
            gv_Recharge.UpdateCurrentRow();
            if (Utility.GetRowCount(this.dtInfo.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }
            this.Close();
        }
        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            this.curDataSource1.ExportData(this.Name);
        }
        #endregion

        #region 业务处理
        /// <summary>
        /// Sets BL_LOCK on every row to 1 when the box is checked and to 0 when it is cleared. Each
        /// row written this way becomes a modified row for Save.
        /// </summary>
        private void ck_AllLock_CheckedChanged(object sender, EventArgs e)
        {
            if (Utility.GetRowCount(this.dtInfo) > 0)
            {
                foreach (DataRow dr in dtInfo.Rows)
                {
                    // Deleted rows are skipped because writing a value to a deleted DataRow
                    // throws.
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    dr["BL_LOCK"] = ck_AllLock.Checked ? 1 : 0;
                }
            }
            gv_Recharge.UpdateCurrentRow();
        }
        #endregion

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // Deletion acts on the focused row and needs one. Without a focused row the user is
            // told to choose one.
            if (gv_Recharge.GetFocusedDataRow() == null)
            {
                XtraMessageBox.Show("请选择要删除的行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (DialogResult.Yes == XtraMessageBox.Show("详情:你确定要删除当前记录吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
            {
                // flag 3 marks that a delete is pending. Save sets it back to 0 after it succeeds.
                flag = 3;
                this.curDataSource1.DeleteData();
                Istool = false;
                ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Browse.ToString());
            }
        }
    }
}
