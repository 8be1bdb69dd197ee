/*
 * Lists, edits and deletes account rows from TAB_BALANCE_ACCOUNT_DF through a remote balance
 * service, in a DevExpress grid form. On load it fills lookup editors from local SQLite tables and
 * binds the grid to an empty typed table. Serach builds a filtered SELECT from the panel editors,
 * sends it through HttpHelper.TransData, and puts the returned table into the shared dtInfo field
 * bound by curDataSource1. Edits and deletions build up as DataRow states in dtInfo until Save
 * turns them into update or delete payloads. AcceptChanges after a successful load or save resets
 * that baseline, so Save and Exit only see later changes. Each programmatic reset of ck_AllLock
 * detaches its handler first, so the reset does not bulk-write BL_LOCK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Text;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    /// <summary>
    /// 到付款账户管理
    /// </summary>
    public class FrmTopaymentFeeAccountManage : BaseFrm
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Its text picks the BL_OPEN filter in BindGrid: 启用 adds BL_OPEN=1, 不启用 adds 0, and 全部
        /// adds no condition.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_OPEN;
        private DevExpress.XtraEditors.CheckEdit ck_AllLock;
        private DevExpress.XtraEditors.CheckEdit ck_CLOSE_MONEY;
        /// <summary>
        /// The text of cur_Site, cur_CenterName and cur_Area becomes a SQL filter in BindGrid
        /// whether or not it was picked from the lookup.
        /// </summary>
        private CurButtonEdit cur_Site;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl gc_Recharge;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Recharge;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn START_DATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn CUR_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn WATCH_MONEY;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn CLOSE_MONEY;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn BL_LOCK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private CurDataSource curDataSource1;
        private CurButtonEdit cur_Area;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CurButtonEdit cur_CenterName;
        private DevExpress.XtraEditors.LabelControl labelControl2;

        /// <summary>
        /// Shared by every action. BindGrid replaces this instance with the server's table when
        /// rows come back and clears it in place when none do, so methods read the field each time
        /// rather than holding the table.
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// Filled from local SQLite on load and used only to configure lookup editors.
        /// </summary>
        DataTable dtSite = new DataTable();
        DataTable dtArea = new DataTable();

        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        private System.ComponentModel.IContainer components = null;

        public FrmTopaymentFeeAccountManage()
        {
            InitializeComponent();
        }

        private void FrmTopaymentFeeAccountManage_Load(object sender, EventArgs e)
        {
            // The same site table configures both the site editor and the center editor.
            dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            dtArea = sqlitehelper.GetSqliteData("TAB_PROVINCE");

            // When a table is empty the editor is left unconfigured, and the user can still type
            // free text that BindGrid filters on.
            if (Utility.GetRowCount(dtSite) > 0)
            {
                cur_Site.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
                cur_CenterName.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(dtArea) > 0)
            {
                cur_Area.SetButtonEditConfig(dtArea, LocalDataType.TAB_PROVINCE);
            }
            // Columns must exist before binding so the grid has a schema before the first query.
            CreateColumn();
            curDataSource1.DataSource = dtInfo;
        }

        private void CreateColumn()
        {
            dtInfo.Columns.Add("CENTER_NAME");//公司名称
            dtInfo.Columns.Add("SITE_NAME");//网点
            // BL_OPEN and BL_LOCK are Double because their check editors map 1D to checked and 0D
            // to unchecked. A value of another type would not match either state.
            dtInfo.Columns.Add("BL_OPEN", Type.GetType("System.Double"));//开通
            // Stays a string column here. After a query that returns rows, the server's table with
            // its own column types replaces this schema.
            dtInfo.Columns.Add("START_DATE");//开通时间
            dtInfo.Columns.Add("CUR_MONEY", Type.GetType("System.Double"));//当前余额
            dtInfo.Columns.Add("WATCH_MONEY", Type.GetType("System.Double"));//警戒金额
            dtInfo.Columns.Add("CLOSE_MONEY", Type.GetType("System.Double"));//锁机金额
            dtInfo.Columns.Add("BL_LOCK", Type.GetType("System.Double"));//余额不足锁机
            dtInfo.Columns.Add("REMARK");
        }

        #region "绑定网格" 
        /// <summary>
        /// 绑定网格数据 
        /// </summary>
        private void BindGrid()
        {
            try
            {
                // Carries a single "SQL" entry holding the whole statement.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                StringBuilder sbSql = new StringBuilder();
                // The WHERE 1=1 base lets every optional filter below be appended with a leading
                // AND.
                sbSql.Append(@"SELECT CENTER_NAME,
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
                              FROM TAB_BALANCE_ACCOUNT_DF t
                             WHERE 1=1 ");

                if (!string.IsNullOrWhiteSpace(cur_Site.Text))
                {
                    // Single quotes are doubled so typed text stays inside the literal. For
                    // example, A'B becomes 'A''B'.
                    sbSql.Append(string.Format(" AND SITE_NAME='{0}'", cur_Site.Text.Replace("'", "''")));
                }
                if (!string.IsNullOrWhiteSpace(cur_CenterName.Text))
                {
                    sbSql.Append(string.Format(" AND CENTER_NAME='{0}'", cur_CenterName.Text.Replace("'", "''")));
                }
                else
                {
                    // When no center is typed, the query falls back to the current user's
                    // OWNER_SITE, so results are always limited to one center.
                    sbSql.Append(string.Format(" AND CENTER_NAME='{0}'", BaseInfoCommon.CurrentUser.OWNER_SITE));
                }

                if (!string.IsNullOrWhiteSpace(cur_Area.Text))
                {
                    // Area matches by province through a subquery on TAB_SITE, not by a column of
                    // the account table.
                    sbSql.AppendFormat(" AND SITE_NAME IN (SELECT S.SITE_NAME FROM TAB_SITE S WHERE S.PROVINCE='{0}')", cur_Area.Text.Replace("'", "''"));
                }

                // NVL(BL_OPEN,0) counts a null flag as 0, so rows with no flag appear under 不启用.
                if (cb_BL_OPEN.Text.Equals("启用"))
                {
                    sbSql.Append(string.Format(" AND NVL(BL_OPEN,0)={0}", "1"));
                }
                else if (cb_BL_OPEN.Text.Equals("不启用"))
                {
                    sbSql.Append(string.Format(" AND NVL(BL_OPEN,0)={0}", "0"));
                }
                if (ck_CLOSE_MONEY.Checked)
                {
                    // Filters on DETERMINE_BALANCE, which is not in the select list and so never
                    // reaches the grid.
                    sbSql.Append(string.Format(" AND DETERMINE_BALANCE={0}", "1"));
                }
                // Strips CR, LF and tab so the multi-line verbatim query is sent as one line. The
                // indentation spaces remain.
                dic.Add("SQL", sbSql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
                string sqlJson = JsonConvertHelper.DicToTableJson(dic, "BALANCE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.SERVICE_BALANCE, MethodName.qryBALANCE_INTERFACE, sqlJson);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        // With no rows the existing table is cleared in place, keeping its
                        // columns, instead of taking the empty result's schema.
                        dtInfo.Rows.Clear();
                    }
                    else
                    {
                        dtInfo = ds.Tables[0];
                    }
                    // AcceptChanges after rebinding marks every loaded row Unchanged, so Save and
                    // Exit only count edits made after this load.
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dtInfo;
                    dtInfo.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Istool is reset on the failure path and in the catch block, as on the other
                    // exits of the toolbar actions.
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

        #region "查询"
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            BindGrid();
            // The handler is detached while unchecking. Otherwise the reset would write BL_LOCK=0
            // into every freshly loaded row and mark them all changed.
            ck_AllLock.CheckedChanged -= ck_AllLock_CheckedChanged;
            ck_AllLock.Checked = false;
            ck_AllLock.CheckedChanged += ck_AllLock_CheckedChanged;
            curDataSource1.ModifyData();
        }
        #endregion

        #region "新增"
        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            // The child dialog reports success by setting flag to 1, and only then is the grid
            // reloaded. A form shown with ShowDialog is not disposed on close, so it is disposed
            // here after flag is read.
            FrmAddAccountManages frm = new FrmAddAccountManages();
            frm.accountFlag = 1;
            frm.Owner = this;
            frm.ShowDialog();
            if (frm.flag == 1)
            {
                BindGrid();
            }
            frm.Dispose();
            Istool = false;
            (this.MdiParent as BaseFrm).SetMenuStatus(FrmName, MenuStatus.AddWorkList.ToString());

        }
        #endregion

        #region "保存"
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Focus moves to a panel editor so an active grid editor loses focus before GetChanges
            // reads the rows.
            cur_Site.Focus();
            Istool = false;
            try
            {
                DataTable dtModified = dtInfo.GetChanges(DataRowState.Modified);
                DataTable dtDeleted = dtInfo.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(dtModified) <= 0 && Utility.GetRowCount(dtDeleted) <= 0)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // Modified and deleted rows are refused together because both branches assign ds
                // and only one result is checked. The user must save deletions first.
                if (Utility.GetRowCount(dtModified) > 0 && Utility.GetRowCount(dtDeleted) > 0)
                {
                    XtraMessageBox.Show("有删除的数据，先保存删除数据再进行修改保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                DataSet ds = null;
                if (Utility.GetRowCount(dtModified) > 0)
                {
                    List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
                    foreach (DataRow dr in dtModified.Rows)
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        // Loops over the server table's columns, which include columns not shown
                        // in the grid. Those are sent only if their values changed.
                        foreach (DataColumn dtc in dtModified.Columns)
                        {
                            //主键 不管有没做修改
                            if (dtc.ColumnName.Equals("CENTER_NAME")
                                || dtc.ColumnName.Equals("SITE_NAME"))
                            {
                                dic.Add(dtc.ColumnName, dr[dtc.ColumnName].ToString());
                            }
                            else if (!dr[dtc.ColumnName, DataRowVersion.Current].Equals(dr[dtc.ColumnName, DataRowVersion.Original]))
                            {
                                dic.Add(dtc.ColumnName, dr[dtc.ColumnName].ToString());
                            }
                        }
                        // Audit fields from the logged-in user are added to every updated row.
                        dic.Add("MODIFIER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        dic.Add("MODIFIER_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                        dic.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        list.Add(dic);
                    }
                    string sqlJson = JsonConvertHelper.DicToTableJson(list, "TAB_BALANCE_ACCOUNT_DF_UPT");
                    // Update and delete go to the same service method and are told apart by the
                    // payload table name, _UPT or _DEL.
                    ds = HttpHelper.TransData(ServerName.SERVICE_BALANCE, MethodName.saveTAB_BALANCE_ACCOUNT_DF, sqlJson);
                }

                if (Utility.GetRowCount(dtDeleted) > 0)
                {
                    List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
                    foreach (DataRow dr in dtDeleted.Rows)
                    {
                        // The values of a Deleted row cannot be read through the default version.
                        // Rejecting the copy's changes restores its rows so the key columns can be
                        // read.
                        dtDeleted.RejectChanges();
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        foreach (DataColumn dtc in dtDeleted.Columns)
                        {
                            // A delete payload carries only CENTER_NAME and SITE_NAME for each
                            // row.
                            if (dtc.ColumnName.Equals("CENTER_NAME")
                                || dtc.ColumnName.Equals("SITE_NAME"))
                            {
                                dic.Add(dtc.ColumnName, dr[dtc.ColumnName].ToString());
                            }
                        }
                        list.Add(dic);
                    }
                    string sqlJson = JsonConvertHelper.DicToTableJson(list, "TAB_BALANCE_ACCOUNT_DF_DEL");
                    ds = HttpHelper.TransData(ServerName.SERVICE_BALANCE, MethodName.saveTAB_BALANCE_ACCOUNT_DF, sqlJson);
                }
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On success AcceptChanges removes the deleted rows and marks modified rows
                    // Unchanged. On failure dtInfo keeps its row states, so the user can retry or
                    // revoke.
                    dtInfo.AcceptChanges(); //提交修改
                    ck_AllLock.CheckedChanged -= ck_AllLock_CheckedChanged;
                    ck_AllLock.Checked = false;
                    ck_AllLock.CheckedChanged += ck_AllLock_CheckedChanged;
                    Istool = false;
                    (this.MdiParent as BaseFrm).SetMenuStatus(FrmName, MenuStatus.AddWorkList.ToString());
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
        #endregion

        #region "撤销"
        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData();
            // Detached as in Serach, so unchecking after the revert does not write BL_LOCK into
            // the rows.
            ck_AllLock.CheckedChanged -= ck_AllLock_CheckedChanged;
            ck_AllLock.Checked = false;
            ck_AllLock.CheckedChanged += ck_AllLock_CheckedChanged;
        }
        #endregion

        #region "退出"
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Pushes any pending edit of the focused grid row into dtInfo so that GetChanges sees
            // it.
            gv_Recharge.UpdateCurrentRow();
            if (Utility.GetRowCount(dtInfo.GetChanges()) > 0)
            {
                // Choosing Cancel keeps the form open with its unsaved changes.
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }
            this.Close();
        }
        #endregion

        #region "导出"
        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }
        #endregion

        #region "删除"
        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // No focused data row means nothing is selected, so nothing is removed.
            if (gv_Recharge.GetFocusedDataRow() == null)
            {
                XtraMessageBox.Show("请选择要删除的行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (DialogResult.Yes == XtraMessageBox.Show("详情:你确定要删除当前记录吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
                {
                    curDataSource1.DeleteData();
                    Istool = false;
                    (this.MdiParent as BaseFrm).SetMenuStatus(FrmName, MenuStatus.Normal.ToString());
                }
            }
        }
        #endregion

        #region "全选锁机"
        /// <summary>
        /// Sets BL_LOCK to 1 or 0 on every row that is not marked Deleted, following the box.
        /// Writing to a Deleted row would throw, so those rows are skipped.
        /// </summary>
        private void ck_AllLock_CheckedChanged(object sender, EventArgs e)
        {
            if (Utility.GetRowCount(dtInfo) > 0)
            {
                foreach (DataRow dr in dtInfo.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    dr["BL_LOCK"] = ck_AllLock.Checked ? 1 : 0;
                }
            }
            // Commits the focused row's edit so the grid shows the new BL_LOCK values.
            gv_Recharge.UpdateCurrentRow();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here. The SQLite helper and the data tables
            // are not disposed by this method.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter panel and a nine-column grid. cb_BL_OPEN starts at 启用, so the first
        /// query lists only enabled accounts unless the filter is changed. Both check editors treat
        /// null as unchecked, and footer summaries show the row count and sums of the three money
        /// columns. The Load handler and ck_AllLock's CheckedChanged handler are attached here,
        /// which the handler swaps in other methods rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cur_Area = new CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cur_CenterName = new CurButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BL_OPEN = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ck_AllLock = new DevExpress.XtraEditors.CheckEdit();
            this.ck_CLOSE_MONEY = new DevExpress.XtraEditors.CheckEdit();
            this.cur_Site = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Recharge = new DevExpress.XtraGrid.GridControl();
            this.gv_Recharge = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CENTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_OPEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.START_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.CUR_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WATCH_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.CLOSE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.BL_LOCK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CenterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_OPEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AllLock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_CLOSE_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Recharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Recharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cur_Area);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cur_CenterName);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cb_BL_OPEN);
            this.panelControl1.Controls.Add(this.ck_AllLock);
            this.panelControl1.Controls.Add(this.ck_CLOSE_MONEY);
            this.panelControl1.Controls.Add(this.cur_Site);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(975, 62);
            this.panelControl1.TabIndex = 2;
            // 
            // cur_Area
            // 
            this.cur_Area.Config = null;
            this.cur_Area.ConnectTxt = null;
            this.cur_Area.Location = new System.Drawing.Point(246, 33);
            this.cur_Area.Name = "cur_Area";
            this.cur_Area.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_Area.Result = null;
            this.cur_Area.Searchcolumn = null;
            this.cur_Area.Showtextcolumn = null;
            this.cur_Area.Size = new System.Drawing.Size(120, 20);
            this.cur_Area.SourceData = null;
            this.cur_Area.TabIndex = 13;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(193, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "所属片区";
            // 
            // cur_CenterName
            // 
            this.cur_CenterName.Config = null;
            this.cur_CenterName.ConnectTxt = null;
            this.cur_CenterName.Location = new System.Drawing.Point(61, 32);
            this.cur_CenterName.Name = "cur_CenterName";
            this.cur_CenterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CenterName.Result = null;
            this.cur_CenterName.Searchcolumn = null;
            this.cur_CenterName.Showtextcolumn = null;
            this.cur_CenterName.Size = new System.Drawing.Size(120, 20);
            this.cur_CenterName.SourceData = null;
            this.cur_CenterName.TabIndex = 11;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "财务中心";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(194, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "启用状态";
            // 
            // cb_BL_OPEN
            // 
            this.cb_BL_OPEN.EditValue = "启用";
            this.cb_BL_OPEN.Location = new System.Drawing.Point(246, 7);
            this.cb_BL_OPEN.Name = "cb_BL_OPEN";
            this.cb_BL_OPEN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_OPEN.Properties.Items.AddRange(new object[] {
            "全部",
            "启用",
            "不启用"});
            this.cb_BL_OPEN.Size = new System.Drawing.Size(120, 20);
            this.cb_BL_OPEN.TabIndex = 9;
            this.cb_BL_OPEN.Tag = "BL_OPEN";
            // 
            // ck_AllLock
            // 
            this.ck_AllLock.Location = new System.Drawing.Point(453, 8);
            this.ck_AllLock.Name = "ck_AllLock";
            this.ck_AllLock.Properties.Caption = "全选锁机";
            this.ck_AllLock.Size = new System.Drawing.Size(74, 19);
            this.ck_AllLock.TabIndex = 3;
            this.ck_AllLock.Tag = "";
            this.ck_AllLock.CheckedChanged += new System.EventHandler(this.ck_AllLock_CheckedChanged);
            // 
            // ck_CLOSE_MONEY
            // 
            this.ck_CLOSE_MONEY.Location = new System.Drawing.Point(373, 8);
            this.ck_CLOSE_MONEY.Name = "ck_CLOSE_MONEY";
            this.ck_CLOSE_MONEY.Properties.Caption = "余额不足";
            this.ck_CLOSE_MONEY.Size = new System.Drawing.Size(74, 19);
            this.ck_CLOSE_MONEY.TabIndex = 2;
            this.ck_CLOSE_MONEY.Tag = "";
            // 
            // cur_Site
            // 
            this.cur_Site.Config = null;
            this.cur_Site.ConnectTxt = null;
            this.cur_Site.Location = new System.Drawing.Point(61, 6);
            this.cur_Site.Name = "cur_Site";
            this.cur_Site.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_Site.Result = null;
            this.cur_Site.Searchcolumn = null;
            this.cur_Site.Showtextcolumn = null;
            this.cur_Site.Size = new System.Drawing.Size(120, 20);
            this.cur_Site.SourceData = null;
            this.cur_Site.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(7, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "网点名称";
            // 
            // gc_Recharge
            // 
            this.gc_Recharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Recharge.Location = new System.Drawing.Point(0, 62);
            this.gc_Recharge.MainView = this.gv_Recharge;
            this.gc_Recharge.Name = "gc_Recharge";
            this.gc_Recharge.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2});
            this.gc_Recharge.Size = new System.Drawing.Size(975, 448);
            this.gc_Recharge.TabIndex = 3;
            this.gc_Recharge.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Recharge});
            // 
            // gv_Recharge
            // 
            this.gv_Recharge.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Recharge.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Recharge.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Recharge.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Recharge.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CENTER_NAME,
            this.SITE_NAME,
            this.BL_OPEN,
            this.START_DATE,
            this.CUR_MONEY,
            this.WATCH_MONEY,
            this.CLOSE_MONEY,
            this.BL_LOCK,
            this.REMARK});
            this.gv_Recharge.GridControl = this.gc_Recharge;
            this.gv_Recharge.Name = "gv_Recharge";
            this.gv_Recharge.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Recharge.OptionsBehavior.Editable = false;
            this.gv_Recharge.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_Recharge.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Recharge.OptionsSelection.MultiSelect = true;
            this.gv_Recharge.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Recharge.OptionsView.ShowFooter = true;
            this.gv_Recharge.OptionsView.ShowGroupPanel = false;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "所属财务中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CENTER_NAME", "总行数:{0}")});
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.VisibleIndex = 0;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 1;
            // 
            // BL_OPEN
            // 
            this.BL_OPEN.Caption = "开通标识";
            this.BL_OPEN.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_OPEN.FieldName = "BL_OPEN";
            this.BL_OPEN.Name = "BL_OPEN";
            this.BL_OPEN.Visible = true;
            this.BL_OPEN.VisibleIndex = 2;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.NullText = "0";
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // START_DATE
            // 
            this.START_DATE.Caption = "开通时间";
            this.START_DATE.ColumnEdit = this.repositoryItemDateEdit1;
            this.START_DATE.FieldName = "START_DATE";
            this.START_DATE.Name = "START_DATE";
            this.START_DATE.OptionsColumn.AllowEdit = false;
            this.START_DATE.Visible = true;
            this.START_DATE.VisibleIndex = 3;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemDateEdit1.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "G";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "G";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Mask.EditMask = "G";
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // CUR_MONEY
            // 
            this.CUR_MONEY.Caption = "当前余额";
            this.CUR_MONEY.FieldName = "CUR_MONEY";
            this.CUR_MONEY.Name = "CUR_MONEY";
            this.CUR_MONEY.OptionsColumn.AllowEdit = false;
            this.CUR_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CUR_MONEY", "总金额:{0}")});
            this.CUR_MONEY.Visible = true;
            this.CUR_MONEY.VisibleIndex = 4;
            // 
            // WATCH_MONEY
            // 
            this.WATCH_MONEY.Caption = "警戒金额";
            this.WATCH_MONEY.ColumnEdit = this.repositoryItemSpinEdit1;
            this.WATCH_MONEY.FieldName = "WATCH_MONEY";
            this.WATCH_MONEY.Name = "WATCH_MONEY";
            this.WATCH_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WATCH_MONEY", "总金额:{0}")});
            this.WATCH_MONEY.Visible = true;
            this.WATCH_MONEY.VisibleIndex = 5;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // CLOSE_MONEY
            // 
            this.CLOSE_MONEY.Caption = "锁机金额";
            this.CLOSE_MONEY.ColumnEdit = this.repositoryItemSpinEdit2;
            this.CLOSE_MONEY.FieldName = "CLOSE_MONEY";
            this.CLOSE_MONEY.Name = "CLOSE_MONEY";
            this.CLOSE_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CLOSE_MONEY", "总金额:{0}")});
            this.CLOSE_MONEY.Visible = true;
            this.CLOSE_MONEY.VisibleIndex = 6;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // BL_LOCK
            // 
            this.BL_LOCK.Caption = "余额不足时锁机";
            this.BL_LOCK.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_LOCK.FieldName = "BL_LOCK";
            this.BL_LOCK.Name = "BL_LOCK";
            this.BL_LOCK.Visible = true;
            this.BL_LOCK.VisibleIndex = 7;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.NullText = "0";
            this.repositoryItemCheckEdit2.ValueChecked = 1D;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0D;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 8;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_Recharge;
            this.curDataSource1.CurGridView = this.gv_Recharge;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmTopaymentFeeAccountManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(975, 510);
            this.Controls.Add(this.gc_Recharge);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmTopaymentFeeAccountManage";
            this.Text = "到付款账户管理";
            this.Load += new System.EventHandler(this.FrmTopaymentFeeAccountManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CenterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_OPEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AllLock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_CLOSE_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Recharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Recharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
