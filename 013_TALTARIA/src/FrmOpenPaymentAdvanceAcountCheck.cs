/*
 * Loads per-site advance account settings from the server into a grid, lets the user edit them,
 * and saves the edits back. The settings are an enable flag, start time, warning and lock amounts,
 * and a lock-on-low-balance flag. Serach calls BindGrid, which turns the top panel's filters into
 * JSON, sends it to the server and binds the returned table through curDataSource1. The shared
 * DataTable dt_date holds the edits: cell clicks and the select-all box write into it, Save
 * commits its changes and then accepts them, and Exit checks it for pending rows before closing.
 * The Load handler must run first so the table has its columns and the site picker has its list.
 */
namespace TALTARIA
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    public class FrmOpenPaymentAdvanceAcountCheck : BaseFrm
    {
        private CheckEdit chk_AllSelect;
        private CheckEdit chk_BalanceNotEnough;
        private ComboBoxEdit cb_BL_OPEN;
        private GridColumn CENTER_NAME;
        private GridColumn CLOSE_MONEY;
        private System.ComponentModel.IContainer components = null;
        private CurDataSource curDataSource1;
        private CurButtonEdit cur_SiteName;
        /// <summary>
        /// Used by the grid, curDataSource1, select-all and Exit; BindGrid may replace it with the
        /// server's table, so a reference kept from earlier can go stale.
        /// </summary>
        private DataTable dt_date = new DataTable();
        private GridColumn START_DATE;
        private DevExpress.XtraGrid.GridControl gcAcount;
        private GridView gvAcount;
        private GridColumn BL_LOCK;
        private GridColumn BL_OPEN;
        private GridColumn CONFIRM_MONEY;
        private GridColumn REMARK;
        private GridColumn SITE_NAME;
        private GridColumn WATCH_MONEY;
        private PanelControl panelControl1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        /// <summary>
        /// Source of the TAB_SITE rows that feed the site picker in the Load handler.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private LabelControl labelControl1;
        private LabelControl labelControl3;

        public FrmOpenPaymentAdvanceAcountCheck()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// On any exception the error is logged and shown, and the grid keeps the rows it already
        /// had.
        /// </summary>
        private void BindGrid()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // With a site typed, only that name is sent, under the picker's Tag key SITE_NAME;
                // with none typed, the query falls back to the user's OWNER_SITE plus the qryType1
                // flag.
                if (!string.IsNullOrWhiteSpace(this.cur_SiteName.Text))
                {
                    dic.Add(this.cur_SiteName.Tag.ToString(), this.cur_SiteName.Text.Trim());
                }
                else
                {
                    dic.Add("qryType1", "1");
                    dic.Add(this.cur_SiteName.Tag.ToString(), BaseInfoCommon.CurrentUser.OWNER_SITE);
                }
                // The first combo item adds no BL_OPEN key, so rows are not filtered by that flag.
                if (this.cb_BL_OPEN.Text.Equals("启用"))
                {
                    dic.Add("BL_OPEN", "1");
                }
                else if (this.cb_BL_OPEN.Text.Equals("不启用"))
                {
                    dic.Add("BL_OPEN", "0");
                }

                if (this.chk_BalanceNotEnough.Checked)
                {
                    // This checkbox's Tag is BL_LOCK, so checking it sends BL_LOCK=1.
                    dic.Add(this.chk_BalanceNotEnough.Tag.ToString(), "1");
                }


                string query_string = JsonConvertHelper.DicToTableJson(dic, "TAB_BALANCE_ACCOUNT1_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.twaycommon, MethodName.qryTAB_BALANCE_ACCOUNT1, query_string);
                if (!Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        // An empty result clears the existing rows instead of swapping tables, so
                        // the grid keeps its columns.
                        this.dt_date.Rows.Clear();
                    }
                    else
                    {
                        this.dt_date = ds.Tables[0];
                    }
                    this.curDataSource1.RemoveFilter();
                    this.curDataSource1.DataSource = this.dt_date;
                    this.gcAcount.DataSource = this.dt_date;
                    gvAcount.OptionsBehavior.Editable = true;
                    // Marks the freshly loaded rows unchanged, so Save and Exit see only edits
                    // made after this load.
                    this.dt_date.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("寄件网点代收货款查询：查询操作报错", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// EditValue is 1d or 0d (ValueChecked/ValueUnchecked) and is copied into BL_LOCK of every
        /// row, so each row becomes modified and is sent on the next Save. Before any rows are
        /// loaded nothing happens.
        /// </summary>
        private void chk_AllSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (Utility.GetRowCount(this.dt_date) > 0)
            {
                foreach (DataRow dr in this.dt_date.Rows)
                {
                    dr["BL_LOCK"] = chk_AllSelect.EditValue;
                }
            }
        }

        /// <summary>
        /// Gives the empty table its schema so the grid's columns bind before the first search; it
        /// must run only once, since adding an existing column name throws.
        /// </summary>
        private void CreateColumn()
        {
            this.dt_date.Columns.Add("CENTER_NAME");
            this.dt_date.Columns.Add("SITE_NAME");
            this.dt_date.Columns.Add("BL_OPEN");
            this.dt_date.Columns.Add("START_DATE");
            this.dt_date.Columns.Add("CONFIRM_MONEY");
            this.dt_date.Columns.Add("WATCH_MONEY");
            this.dt_date.Columns.Add("CLOSE_MONEY");
            this.dt_date.Columns.Add("BL_LOCK");
            this.dt_date.Columns.Add("REMARK");
        }

        public override void Export()
        {
            this.curDataSource1.ExportData(base.Name);
        }

        private void FrmOpenPaymentAdvanceAcountCheck_Load(object sender, EventArgs e)
        {
            this.CreateColumn();
            DataTable dt = this.sqlitehelper.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(dt) > 0)
            {
                // The picker is configured only when the site table has rows; otherwise it stays
                // unconfigured.
                this.cur_SiteName.SetButtonEditConfig(dt, 0);
            }
        }

        /// <summary>
        /// Clicking either check column flips its value: "0" becomes "1", and any other value
        /// becomes "0". Example: a BL_LOCK cell holding 1 gives "1" from ToString, so it is set to
        /// "0".
        /// </summary>
        private void gvAcount_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column == this.BL_OPEN)
            {
                this.gvAcount.SetFocusedRowCellValue(this.BL_OPEN, e.CellValue.ToString() == "0" ? "1" : "0");
            }
            if (e.Column == this.BL_LOCK)
            {
                this.gvAcount.SetFocusedRowCellValue(this.BL_LOCK, e.CellValue.ToString() == "0" ? "1" : "0");
            }

        }

        /// <summary>
        /// Paints the focused row so it stands out from the others.
        /// </summary>
        private void gvAcount_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle == this.gvAcount.FocusedRowHandle)
            {
                e.Appearance.BackColor = System.Drawing.Color.Salmon;
            }
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.labelControl1 = new LabelControl();
            this.cb_BL_OPEN = new ComboBoxEdit();
            this.chk_AllSelect = new CheckEdit();
            this.chk_BalanceNotEnough = new CheckEdit();
            this.labelControl3 = new LabelControl();
            this.cur_SiteName = new CurButtonEdit();
            this.gcAcount = new DevExpress.XtraGrid.GridControl();
            this.gvAcount = new GridView();
            this.CENTER_NAME = new GridColumn();
            this.SITE_NAME = new GridColumn();
            this.BL_OPEN = new GridColumn();
            this.repositoryItemCheckEdit6 = new RepositoryItemCheckEdit();
            this.START_DATE = new GridColumn();
            this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            this.CONFIRM_MONEY = new GridColumn();
            this.WATCH_MONEY = new GridColumn();
            this.repositoryItemTextEdit2 = new RepositoryItemTextEdit();
            this.CLOSE_MONEY = new GridColumn();
            this.repositoryItemTextEdit3 = new RepositoryItemTextEdit();
            this.BL_LOCK = new GridColumn();
            this.repositoryItemCheckEdit5 = new RepositoryItemCheckEdit();
            this.REMARK = new GridColumn();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new RepositoryItemCheckEdit();
            this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_OPEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_AllSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_BalanceNotEnough.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SiteName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAcount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            base.SuspendLayout();
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cb_BL_OPEN);
            this.panelControl1.Controls.Add(this.chk_AllSelect);
            this.panelControl1.Controls.Add(this.chk_BalanceNotEnough);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cur_SiteName);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(0x416, 0x23);
            this.panelControl1.TabIndex = 0;
            this.labelControl1.Location = new System.Drawing.Point(0xda, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0x30, 14);
            this.labelControl1.TabIndex = 0x13;
            this.labelControl1.Text = "启用状态";
            this.cb_BL_OPEN.EditValue = "启用";
            this.cb_BL_OPEN.Location = new System.Drawing.Point(270, 7);
            this.cb_BL_OPEN.Name = "cb_BL_OPEN";
            this.cb_BL_OPEN.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cb_BL_OPEN.Properties.Items.AddRange(new object[] { "全部", "启用", "不启用" });
            this.cb_BL_OPEN.Size = new System.Drawing.Size(120, 20);
            this.cb_BL_OPEN.TabIndex = 0x12;
            this.cb_BL_OPEN.Tag = "BL_OPEN";
            this.chk_AllSelect.Location = new System.Drawing.Point(0x1ec, 7);
            this.chk_AllSelect.Name = "chk_AllSelect";
            this.chk_AllSelect.Properties.Caption = "全选锁机";
            this.chk_AllSelect.Properties.NullStyle = StyleIndeterminate.Unchecked;
            this.chk_AllSelect.Properties.ValueChecked = 1d;
            this.chk_AllSelect.Properties.ValueUnchecked = 0d;
            this.chk_AllSelect.Size = new System.Drawing.Size(0x5e, 0x13);
            this.chk_AllSelect.TabIndex = 0x11;
            this.chk_AllSelect.CheckedChanged += new EventHandler(this.chk_AllSelect_CheckedChanged);
            this.chk_BalanceNotEnough.Location = new System.Drawing.Point(0x195, 7);
            this.chk_BalanceNotEnough.Name = "chk_BalanceNotEnough";
            this.chk_BalanceNotEnough.Properties.Caption = "余额不足";
            this.chk_BalanceNotEnough.Size = new System.Drawing.Size(0x5b, 0x13);
            this.chk_BalanceNotEnough.TabIndex = 0x10;
            this.chk_BalanceNotEnough.Tag = "BL_LOCK";
            this.labelControl3.Location = new System.Drawing.Point(0x21, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(0x30, 14);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "网点名称";
            this.cur_SiteName.Config = null;
            this.cur_SiteName.ConnectTxt = null;
            this.cur_SiteName.Location = new System.Drawing.Point(0x54, 8);
            this.cur_SiteName.Name = "cur_SiteName";
            this.cur_SiteName.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.cur_SiteName.Result = null;
            this.cur_SiteName.Searchcolumn = null;
            this.cur_SiteName.Showtextcolumn = null;
            this.cur_SiteName.Size = new System.Drawing.Size(0x75, 20);
            this.cur_SiteName.SourceData = null;
            this.cur_SiteName.TabIndex = 13;
            this.cur_SiteName.Tag = "SITE_NAME";
            this.gcAcount.Dock = DockStyle.Fill;
            this.gcAcount.Location = new System.Drawing.Point(0, 0x23);
            this.gcAcount.MainView = this.gvAcount;
            this.gcAcount.Name = "gcAcount";
            this.gcAcount.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCheckEdit1, this.repositoryItemCheckEdit2, this.repositoryItemCheckEdit3, this.repositoryItemCheckEdit4, this.repositoryItemCheckEdit5, this.repositoryItemCheckEdit6, this.repositoryItemDateEdit1, this.repositoryItemTextEdit1, this.repositoryItemTextEdit2, this.repositoryItemTextEdit3 });
            this.gcAcount.Size = new System.Drawing.Size(0x416, 0x205);
            this.gcAcount.TabIndex = 4;
            this.gcAcount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvAcount });
            this.gvAcount.Columns.AddRange(new GridColumn[] { this.CENTER_NAME, this.SITE_NAME, this.BL_OPEN, this.START_DATE, this.CONFIRM_MONEY, this.WATCH_MONEY, this.CLOSE_MONEY, this.BL_LOCK, this.REMARK });
            this.gvAcount.GridControl = this.gcAcount;
            this.gvAcount.Name = "gvAcount";
            this.gvAcount.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gvAcount.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvAcount.OptionsSelection.MultiSelect = true;
            this.gvAcount.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            this.gvAcount.OptionsView.ColumnAutoWidth = false;
            this.gvAcount.OptionsView.ShowGroupPanel = false;
            this.gvAcount.RowCellClick += new RowCellClickEventHandler(this.gvAcount_RowCellClick);
            this.gvAcount.RowStyle += new RowStyleEventHandler(this.gvAcount_RowStyle);
            this.CENTER_NAME.Caption = "所属财务中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.VisibleIndex = 0;
            this.CENTER_NAME.Width = 0x63;
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 1;
            this.SITE_NAME.Width = 0x3f;
            this.BL_OPEN.Caption = "开通标识";
            this.BL_OPEN.ColumnEdit = this.repositoryItemCheckEdit6;
            this.BL_OPEN.FieldName = "BL_OPEN";
            this.BL_OPEN.Name = "BL_OPEN";
            this.BL_OPEN.Visible = true;
            this.BL_OPEN.VisibleIndex = 2;
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit6.ValueChecked = 1d;
            this.repositoryItemCheckEdit6.ValueUnchecked = 0d;
            this.START_DATE.Caption = "开通时间";
            this.START_DATE.ColumnEdit = this.repositoryItemDateEdit1;
            this.START_DATE.FieldName = "START_DATE";
            this.START_DATE.Name = "START_DATE";
            this.START_DATE.Visible = true;
            this.START_DATE.VisibleIndex = 3;
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemDateEdit1.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.F4);
            this.repositoryItemDateEdit1.CalendarTimeProperties.PopupBorderStyle = PopupBorderStyles.Default;
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.CONFIRM_MONEY.Caption = "当前余额";
            this.CONFIRM_MONEY.FieldName = "CONFIRM_MONEY";
            this.CONFIRM_MONEY.Name = "CONFIRM_MONEY";
            this.CONFIRM_MONEY.OptionsColumn.AllowEdit = false;
            this.CONFIRM_MONEY.Visible = true;
            this.CONFIRM_MONEY.VisibleIndex = 4;
            this.WATCH_MONEY.Caption = "警戒金额";
            this.WATCH_MONEY.ColumnEdit = this.repositoryItemTextEdit2;
            this.WATCH_MONEY.FieldName = "WATCH_MONEY";
            this.WATCH_MONEY.Name = "WATCH_MONEY";
            this.WATCH_MONEY.Visible = true;
            this.WATCH_MONEY.VisibleIndex = 5;
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "f";
            this.repositoryItemTextEdit2.Mask.MaskType = MaskType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.CLOSE_MONEY.Caption = "锁机金额";
            this.CLOSE_MONEY.ColumnEdit = this.repositoryItemTextEdit3;
            this.CLOSE_MONEY.FieldName = "CLOSE_MONEY";
            this.CLOSE_MONEY.Name = "CLOSE_MONEY";
            this.CLOSE_MONEY.Visible = true;
            this.CLOSE_MONEY.VisibleIndex = 6;
            this.CLOSE_MONEY.Width = 0x6b;
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Mask.EditMask = "f";
            this.repositoryItemTextEdit3.Mask.MaskType = MaskType.Numeric;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            this.BL_LOCK.Caption = "余额不足时锁机";
            this.BL_LOCK.ColumnEdit = this.repositoryItemCheckEdit5;
            this.BL_LOCK.FieldName = "BL_LOCK";
            this.BL_LOCK.Name = "BL_LOCK";
            this.BL_LOCK.Visible = true;
            this.BL_LOCK.VisibleIndex = 7;
            this.BL_LOCK.Width = 0x5d;
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = 1d;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0d;
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 8;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "f";
            this.repositoryItemTextEdit1.Mask.MaskType = MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gcAcount;
            this.curDataSource1.CurGridView = this.gvAcount;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x416, 0x228);
            base.Controls.Add(this.gcAcount);
            base.Controls.Add(this.panelControl1);
            base.Name = "FrmOpenPaymentAdvanceAcountCheck";
            this.Text = "开通货款预付款对账";
            base.Load += new EventHandler(this.FrmOpenPaymentAdvanceAcountCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_OPEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_AllSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_BalanceNotEnough.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SiteName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAcount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            base.ResumeLayout(false);
        }

        public override void Revocation()
        {
            // Discards grid edits that have not been committed through curDataSource1.
            this.curDataSource1.CancelData();
        }

        public override void Save()
        {
            try
            {
                // 为保存着手..........
                this.gvAcount.MoveNext();
                // Moving off the row and back, then focusing the read-only SITE_NAME column and
                // calling UpdateCurrentRow, pushes any edit still open in a cell into dt_date
                // before CommitData reads the changes.
                this.gvAcount.MovePrev();
                this.gvAcount.FocusedColumn = this.SITE_NAME;
                this.gvAcount.UpdateCurrentRow();
                System.Data.DataSet Results = this.curDataSource1.CommitData("TAB_BALANCE_ACCOUNT1", MethodName.saveTAB_BALANCE_ACCOUNT1);
                // A null result means there was nothing to commit; otherwise the returned set is
                // checked for success.
                if (Results != null)
                {
                    if (Utility.IsTranOK(Results))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // Changes are accepted only after a successful commit, so edits from a
                        // failed save stay pending and can be saved again or flagged by Exit.
                        this.dt_date.AcceptChanges();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Istool = false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.cur_SiteName.Focus();
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("开通货款预付款：保存操作报错", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        public override void Serach()
        {
            this.BindGrid();
        }

        public override void Exit()
        {
            Istool = false;
            // Moves focus off the grid so an open cell editor ends before the pending changes are
            // counted.
            this.chk_AllSelect.Focus();
            // Asks for confirmation only when rows were added, edited or deleted since the last
            // AcceptChanges; choosing Cancel keeps the form open.
            if (Utility.GetRowCount(this.dt_date.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == DevExpress.XtraEditors.XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                {
                    return;
                }
            }
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
