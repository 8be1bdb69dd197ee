namespace TALTARIA
{
    partial class FrmGoodsPaymentFinancePayConfirm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ck_AllBank = new DevExpress.XtraEditors.CheckEdit();
            this.chk_CheckAll = new DevExpress.XtraEditors.CheckEdit();
            this.cur_SiteName = new CurButtonEdit();
            this.cur_CenterName = new CurButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_Hedge = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Info1 = new DevExpress.XtraGrid.GridControl();
            this.gv_Info1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BL_AUDIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_BANK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HEDGING_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PER_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PAYMENT_CONFIRM_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUR_CONFIRM_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.CUR_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HOLDER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BANK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BANK_SUB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AUDIT_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AUDIT_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AUDIT_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            this.ck_AllUnCheck = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AllBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_CheckAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SiteName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CenterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Hedge.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Hedge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AllUnCheck.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            this.repositoryItemCheckEdit7.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit7.ValueChecked = 1D;
            this.repositoryItemCheckEdit7.ValueUnchecked = 0D;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ck_AllUnCheck);
            this.panelControl1.Controls.Add(this.ck_AllBank);
            this.panelControl1.Controls.Add(this.chk_CheckAll);
            this.panelControl1.Controls.Add(this.cur_SiteName);
            this.panelControl1.Controls.Add(this.cur_CenterName);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.date_Hedge);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1030, 69);
            this.panelControl1.TabIndex = 2;
            // 
            // ck_AllBank
            // 
            this.ck_AllBank.Location = new System.Drawing.Point(150, 43);
            this.ck_AllBank.Name = "ck_AllBank";
            this.ck_AllBank.Properties.Caption = "银行卡核销全选";
            this.ck_AllBank.Size = new System.Drawing.Size(109, 19);
            this.ck_AllBank.TabIndex = 63;
            this.ck_AllBank.CheckedChanged += new System.EventHandler(this.ck_AllBank_CheckedChanged);
            // 
            // chk_CheckAll
            // 
            this.chk_CheckAll.Location = new System.Drawing.Point(32, 43);
            this.chk_CheckAll.Name = "chk_CheckAll";
            this.chk_CheckAll.Properties.Caption = "财付通核销全选";
            this.chk_CheckAll.Size = new System.Drawing.Size(109, 19);
            this.chk_CheckAll.TabIndex = 62;
            this.chk_CheckAll.CheckedChanged += new System.EventHandler(this.chk_CheckAll_CheckedChanged);
            // 
            // cur_SiteName
            // 
            this.cur_SiteName.Config = null;
            this.cur_SiteName.ConnectTxt = null;
            this.cur_SiteName.Location = new System.Drawing.Point(462, 14);
            this.cur_SiteName.Name = "cur_SiteName";
            this.cur_SiteName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SiteName.Result = null;
            this.cur_SiteName.Searchcolumn = null;
            this.cur_SiteName.Showtextcolumn = null;
            this.cur_SiteName.Size = new System.Drawing.Size(136, 20);
            this.cur_SiteName.SourceData = null;
            this.cur_SiteName.TabIndex = 60;
            this.cur_SiteName.Tag = "SITE_NAME";
            // 
            // cur_CenterName
            // 
            this.cur_CenterName.Config = null;
            this.cur_CenterName.ConnectTxt = null;
            this.cur_CenterName.Location = new System.Drawing.Point(263, 14);
            this.cur_CenterName.Name = "cur_CenterName";
            this.cur_CenterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CenterName.Result = null;
            this.cur_CenterName.Searchcolumn = null;
            this.cur_CenterName.Showtextcolumn = null;
            this.cur_CenterName.Size = new System.Drawing.Size(136, 20);
            this.cur_CenterName.SourceData = null;
            this.cur_CenterName.TabIndex = 59;
            this.cur_CenterName.Tag = "CENTER_NAME";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(34, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 58;
            this.labelControl1.Text = "登记日期";
            // 
            // date_Hedge
            // 
            this.date_Hedge.EditValue = null;
            this.date_Hedge.Location = new System.Drawing.Point(86, 14);
            this.date_Hedge.Name = "date_Hedge";
            this.date_Hedge.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Hedge.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Hedge.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Hedge.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Hedge.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Hedge.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Hedge.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Hedge.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Hedge.Size = new System.Drawing.Size(113, 20);
            this.date_Hedge.TabIndex = 57;
            this.date_Hedge.Tag = "HEDGING_DATE";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(211, 16);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 54;
            this.labelControl5.Text = "财务中心";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(407, 17);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 48;
            this.labelControl4.Text = "网点名称";
            // 
            // gc_Info1
            // 
            this.gc_Info1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Info1.Location = new System.Drawing.Point(0, 69);
            this.gc_Info1.MainView = this.gv_Info1;
            this.gc_Info1.Name = "gc_Info1";
            this.gc_Info1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemCheckEdit1});
            this.gc_Info1.Size = new System.Drawing.Size(1030, 487);
            this.gc_Info1.TabIndex = 7;
            this.gc_Info1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Info1});
            // 
            // gv_Info1
            // 
            this.gv_Info1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Info1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Info1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BL_AUDIT,
            this.BL_BANK,
            this.SITE_NAME,
            this.CENTER_NAME,
            this.HEDGING_DATE,
            this.PER_MONEY,
            this.PAYMENT_CONFIRM_MONEY,
            this.CUR_CONFIRM_MONEY,
            this.CUR_MONEY,
            this.REMARK,
            this.ACCOUNT,
            this.HOLDER,
            this.BANK,
            this.BANK_SUB,
            this.AUDIT_SITE,
            this.AUDIT_MAN,
            this.AUDIT_DATE,
            this.STATUS});
            this.gv_Info1.GridControl = this.gc_Info1;
            this.gv_Info1.Name = "gv_Info1";
            this.gv_Info1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Info1.OptionsBehavior.Editable = false;
            this.gv_Info1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Info1.OptionsSelection.MultiSelect = true;
            this.gv_Info1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Info1.OptionsView.ColumnAutoWidth = false;
            this.gv_Info1.OptionsView.ShowFooter = true;
            this.gv_Info1.OptionsView.ShowGroupPanel = false;
            this.gv_Info1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_Info_RowCellClick);
            this.gv_Info1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_Info_RowStyle);
            // 
            // BL_AUDIT
            // 
            this.BL_AUDIT.Caption = "财付通核销";
            this.BL_AUDIT.ColumnEdit = this.repositoryItemCheckEdit7;
            this.BL_AUDIT.FieldName = "BL_AUDIT";
            this.BL_AUDIT.Name = "BL_AUDIT";
            this.BL_AUDIT.OptionsColumn.AllowEdit = false;
            this.BL_AUDIT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BL_AUDIT", "总行数{0}")});
            this.BL_AUDIT.Visible = true;
            this.BL_AUDIT.VisibleIndex = 0;
            this.BL_AUDIT.Width = 76;
            // 
            // BL_BANK
            // 
            this.BL_BANK.Caption = "银行卡核销";
            this.BL_BANK.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_BANK.FieldName = "BL_BANK";
            this.BL_BANK.Name = "BL_BANK";
            this.BL_BANK.OptionsColumn.AllowEdit = false;
            this.BL_BANK.Visible = true;
            this.BL_BANK.VisibleIndex = 1;
            this.BL_BANK.Width = 99;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 2;
            this.SITE_NAME.Width = 96;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "财务中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.VisibleIndex = 3;
            this.CENTER_NAME.Width = 80;
            // 
            // HEDGING_DATE
            // 
            this.HEDGING_DATE.Caption = "当前对冲日期";
            this.HEDGING_DATE.FieldName = "HEDGING_DATE";
            this.HEDGING_DATE.Name = "HEDGING_DATE";
            this.HEDGING_DATE.OptionsColumn.AllowEdit = false;
            this.HEDGING_DATE.Visible = true;
            this.HEDGING_DATE.VisibleIndex = 4;
            this.HEDGING_DATE.Width = 97;
            // 
            // PER_MONEY
            // 
            this.PER_MONEY.Caption = "当时预付款";
            this.PER_MONEY.FieldName = "PER_MONEY";
            this.PER_MONEY.Name = "PER_MONEY";
            this.PER_MONEY.OptionsColumn.AllowEdit = false;
            this.PER_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PER_MONEY", "{0}")});
            this.PER_MONEY.Visible = true;
            this.PER_MONEY.VisibleIndex = 5;
            this.PER_MONEY.Width = 102;
            // 
            // PAYMENT_CONFIRM_MONEY
            // 
            this.PAYMENT_CONFIRM_MONEY.Caption = "现预付金额";
            this.PAYMENT_CONFIRM_MONEY.FieldName = "PAYMENT_CONFIRM_MONEY";
            this.PAYMENT_CONFIRM_MONEY.Name = "PAYMENT_CONFIRM_MONEY";
            this.PAYMENT_CONFIRM_MONEY.OptionsColumn.AllowEdit = false;
            this.PAYMENT_CONFIRM_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PAYMENT_CONFIRM_MONEY", "{0}")});
            this.PAYMENT_CONFIRM_MONEY.Visible = true;
            this.PAYMENT_CONFIRM_MONEY.VisibleIndex = 6;
            this.PAYMENT_CONFIRM_MONEY.Width = 118;
            // 
            // CUR_CONFIRM_MONEY
            // 
            this.CUR_CONFIRM_MONEY.Caption = "实际转银行";
            this.CUR_CONFIRM_MONEY.ColumnEdit = this.repositoryItemSpinEdit1;
            this.CUR_CONFIRM_MONEY.FieldName = "CUR_CONFIRM_MONEY";
            this.CUR_CONFIRM_MONEY.Name = "CUR_CONFIRM_MONEY";
            this.CUR_CONFIRM_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CUR_CONFIRM_MONEY", "{0}")});
            this.CUR_CONFIRM_MONEY.Visible = true;
            this.CUR_CONFIRM_MONEY.VisibleIndex = 7;
            this.CUR_CONFIRM_MONEY.Width = 93;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemSpinEdit1.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemSpinEdit1_Validating);
            // 
            // CUR_MONEY
            // 
            this.CUR_MONEY.Caption = "转银行金额";
            this.CUR_MONEY.FieldName = "CUR_MONEY";
            this.CUR_MONEY.Name = "CUR_MONEY";
            this.CUR_MONEY.OptionsColumn.AllowEdit = false;
            this.CUR_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CUR_MONEY", "{0}")});
            this.CUR_MONEY.Visible = true;
            this.CUR_MONEY.VisibleIndex = 8;
            this.CUR_MONEY.Width = 103;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.OptionsColumn.AllowEdit = false;
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 9;
            this.REMARK.Width = 102;
            // 
            // ACCOUNT
            // 
            this.ACCOUNT.Caption = "账号";
            this.ACCOUNT.FieldName = "ACCOUNT";
            this.ACCOUNT.Name = "ACCOUNT";
            this.ACCOUNT.OptionsColumn.AllowEdit = false;
            this.ACCOUNT.Visible = true;
            this.ACCOUNT.VisibleIndex = 10;
            this.ACCOUNT.Width = 144;
            // 
            // HOLDER
            // 
            this.HOLDER.Caption = "开户人";
            this.HOLDER.FieldName = "HOLDER";
            this.HOLDER.Name = "HOLDER";
            this.HOLDER.OptionsColumn.AllowEdit = false;
            this.HOLDER.Visible = true;
            this.HOLDER.VisibleIndex = 11;
            this.HOLDER.Width = 114;
            // 
            // BANK
            // 
            this.BANK.Caption = "开户行";
            this.BANK.FieldName = "BANK";
            this.BANK.Name = "BANK";
            this.BANK.OptionsColumn.AllowEdit = false;
            this.BANK.Visible = true;
            this.BANK.VisibleIndex = 12;
            this.BANK.Width = 118;
            // 
            // BANK_SUB
            // 
            this.BANK_SUB.Caption = "开户行名称";
            this.BANK_SUB.FieldName = "BANK_SUB";
            this.BANK_SUB.Name = "BANK_SUB";
            this.BANK_SUB.OptionsColumn.AllowEdit = false;
            this.BANK_SUB.Visible = true;
            this.BANK_SUB.VisibleIndex = 13;
            this.BANK_SUB.Width = 96;
            // 
            // AUDIT_SITE
            // 
            this.AUDIT_SITE.Caption = "审核站点";
            this.AUDIT_SITE.FieldName = "AUDIT_SITE";
            this.AUDIT_SITE.Name = "AUDIT_SITE";
            this.AUDIT_SITE.OptionsColumn.AllowEdit = false;
            this.AUDIT_SITE.Visible = true;
            this.AUDIT_SITE.VisibleIndex = 14;
            this.AUDIT_SITE.Width = 108;
            // 
            // AUDIT_MAN
            // 
            this.AUDIT_MAN.Caption = "审核人";
            this.AUDIT_MAN.FieldName = "AUDIT_MAN";
            this.AUDIT_MAN.Name = "AUDIT_MAN";
            this.AUDIT_MAN.OptionsColumn.AllowEdit = false;
            this.AUDIT_MAN.Visible = true;
            this.AUDIT_MAN.VisibleIndex = 15;
            this.AUDIT_MAN.Width = 98;
            // 
            // AUDIT_DATE
            // 
            this.AUDIT_DATE.Caption = "审核时间";
            this.AUDIT_DATE.FieldName = "AUDIT_DATE";
            this.AUDIT_DATE.Name = "AUDIT_DATE";
            this.AUDIT_DATE.OptionsColumn.AllowEdit = false;
            this.AUDIT_DATE.Visible = true;
            this.AUDIT_DATE.VisibleIndex = 16;
            this.AUDIT_DATE.Width = 112;
            // 
            // STATUS
            // 
            this.STATUS.Caption = "状态";
            this.STATUS.FieldName = "STATUS";
            this.STATUS.Name = "STATUS";
            this.STATUS.OptionsColumn.AllowEdit = false;
            this.STATUS.Visible = true;
            this.STATUS.VisibleIndex = 17;
            this.STATUS.Width = 95;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Info1;
            this.curDataSource1.CurGridView = this.gv_Info1;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // ck_AllUnCheck
            // 
            this.ck_AllUnCheck.Location = new System.Drawing.Point(265, 43);
            this.ck_AllUnCheck.Name = "ck_AllUnCheck";
            this.ck_AllUnCheck.Properties.Caption = "全不选";
            this.ck_AllUnCheck.Size = new System.Drawing.Size(64, 19);
            this.ck_AllUnCheck.TabIndex = 64;
            this.ck_AllUnCheck.CheckedChanged += new System.EventHandler(this.ck_AllUnCheck_CheckedChanged);
            // 
            // FrmGoodsPaymentFinancePayConfirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 556);
            this.Controls.Add(this.gc_Info1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmGoodsPaymentFinancePayConfirm";
            this.Text = "代收款财务付款确认";
            this.Load += new System.EventHandler(this.FrmGoodsPaymentFinancePayConfirm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AllBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_CheckAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SiteName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CenterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Hedge.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Hedge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AllUnCheck.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit date_Hedge;
        private DevExpress.XtraGrid.GridControl gc_Info1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Info1;
        private DevExpress.XtraGrid.Columns.GridColumn BL_AUDIT;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn HEDGING_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn PER_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn PAYMENT_CONFIRM_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn CUR_CONFIRM_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn CUR_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn BL_BANK;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER;
        private DevExpress.XtraGrid.Columns.GridColumn BANK;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_SUB;
        private DevExpress.XtraGrid.Columns.GridColumn AUDIT_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn AUDIT_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn AUDIT_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn STATUS;
        private CurButtonEdit cur_CenterName;
        private CurButtonEdit cur_SiteName;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.CheckEdit chk_CheckAll;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.CheckEdit ck_AllBank;
        private DevExpress.XtraEditors.CheckEdit ck_AllUnCheck;
    }
}
