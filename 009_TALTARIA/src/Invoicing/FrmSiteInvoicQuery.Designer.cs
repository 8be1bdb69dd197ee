namespace TALTARIA.Invoicing
{
    partial class FrmSiteInvoicQuery
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            TALTARIA.ListItem listItem1 = new TALTARIA.ListItem();
            TALTARIA.ListItem listItem2 = new TALTARIA.ListItem();
            this.BALANCE_CUR_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cur_REGISTER_SITE = new CurButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cb_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.date_Begin = new DevExpress.XtraEditors.DateEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.mme_BILL_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gc1 = new DevExpress.XtraGrid.GridControl();
            this.gv1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SERIAL_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SI_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SI_MONTH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SI_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SI_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SI_PIECE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SI_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPANY_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPANY_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPANY_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPANY_BANK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPANY_ACCOUNT_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPANY_TIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPANY_MAILBOX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_AUDIT_PASSED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_AUDIT_FAILURE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AUDIT_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AUDIT_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AUDIT_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AUDIT_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Info2 = new DevExpress.XtraGrid.GridControl();
            this.gv_info = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BALANCE_ORDER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FINANCE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENTER_NAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_PRE_CUR_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_BACK_CUR_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.curDataSource2 = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_REGISTER_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // BALANCE_CUR_MONEY
            // 
            this.BALANCE_CUR_MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_CUR_MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BALANCE_CUR_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_CUR_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_CUR_MONEY.Caption = "金额";
            this.BALANCE_CUR_MONEY.FieldName = "BALANCE_CUR_MONEY";
            this.BALANCE_CUR_MONEY.Name = "BALANCE_CUR_MONEY";
            this.BALANCE_CUR_MONEY.OptionsColumn.AllowEdit = false;
            this.BALANCE_CUR_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_CUR_MONEY", "总金额:{0}")});
            this.BALANCE_CUR_MONEY.Visible = true;
            this.BALANCE_CUR_MONEY.VisibleIndex = 11;
            this.BALANCE_CUR_MONEY.Width = 140;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cur_REGISTER_SITE);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cb_TYPE);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.panelControl8);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1696, 128);
            this.panelControl1.TabIndex = 1;
            // 
            // cur_REGISTER_SITE
            // 
            this.cur_REGISTER_SITE.Config = null;
            this.cur_REGISTER_SITE.ConnectTxt = null;
            this.cur_REGISTER_SITE.Location = new System.Drawing.Point(539, 38);
            this.cur_REGISTER_SITE.Name = "cur_REGISTER_SITE";
            this.cur_REGISTER_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_REGISTER_SITE.Result = null;
            this.cur_REGISTER_SITE.Searchcolumn = null;
            this.cur_REGISTER_SITE.Showtextcolumn = null;
            this.cur_REGISTER_SITE.Size = new System.Drawing.Size(111, 20);
            this.cur_REGISTER_SITE.SourceData = null;
            this.cur_REGISTER_SITE.TabIndex = 159;
            this.cur_REGISTER_SITE.Tag = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(485, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 158;
            this.labelControl2.Text = "开票网点";
            // 
            // cb_TYPE
            // 
            this.cb_TYPE.EditValue = "全部";
            this.cb_TYPE.Location = new System.Drawing.Point(539, 79);
            this.cb_TYPE.Name = "cb_TYPE";
            this.cb_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_TYPE.Properties.Items.AddRange(new object[] {
            "全部",
            "未审核",
            "审核通过",
            "审核不通过"});
            this.cb_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_TYPE.Size = new System.Drawing.Size(111, 20);
            this.cb_TYPE.TabIndex = 156;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(485, 82);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 157;
            this.labelControl1.Text = "审核状态";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl26);
            this.groupControl1.Controls.Add(this.labelControl27);
            this.groupControl1.Controls.Add(this.date_Begin);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(214, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(226, 124);
            this.groupControl1.TabIndex = 154;
            this.groupControl1.Text = "按开票日期范围(90天以内)";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(16, 82);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(24, 14);
            this.labelControl26.TabIndex = 20;
            this.labelControl26.Text = "结束";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(16, 41);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(24, 14);
            this.labelControl27.TabIndex = 19;
            this.labelControl27.Text = "开始";
            // 
            // date_Begin
            // 
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(46, 39);
            this.date_Begin.Name = "date_Begin";
            this.date_Begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Size = new System.Drawing.Size(164, 20);
            this.date_Begin.TabIndex = 1;
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(46, 80);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Size = new System.Drawing.Size(164, 20);
            this.date_End.TabIndex = 4;
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.mme_BILL_CODE);
            this.panelControl8.Controls.Add(this.simpleButton3);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl8.Location = new System.Drawing.Point(2, 2);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(212, 124);
            this.panelControl8.TabIndex = 155;
            // 
            // mme_BILL_CODE
            // 
            this.mme_BILL_CODE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mme_BILL_CODE.Location = new System.Drawing.Point(2, 26);
            this.mme_BILL_CODE.Name = "mme_BILL_CODE";
            this.mme_BILL_CODE.Size = new System.Drawing.Size(208, 96);
            this.mme_BILL_CODE.TabIndex = 14;
            this.mme_BILL_CODE.Tag = "BILL_CODE";
            this.mme_BILL_CODE.UseOptimizedRendering = true;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton3.Location = new System.Drawing.Point(2, 2);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(208, 24);
            this.simpleButton3.TabIndex = 152;
            this.simpleButton3.Text = "清除单号";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 128);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1696, 869);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gc1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1690, 840);
            this.xtraTabPage1.Text = "列表";
            // 
            // gc1
            // 
            this.gc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc1.Location = new System.Drawing.Point(0, 0);
            this.gc1.MainView = this.gv1;
            this.gc1.Name = "gc1";
            this.gc1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc1.Size = new System.Drawing.Size(1690, 840);
            this.gc1.TabIndex = 21;
            this.gc1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv1});
            // 
            // gv1
            // 
            this.gv1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SERIAL_NO,
            this.SITE_NAME,
            this.SI_TYPE,
            this.SI_MONTH,
            this.SI_MONEY,
            this.SI_COUNT,
            this.SI_PIECE_NUMBER,
            this.SI_WEIGHT,
            this.COMPANY_NAME,
            this.COMPANY_ADDRESS,
            this.COMPANY_PHONE,
            this.COMPANY_BANK,
            this.COMPANY_ACCOUNT_NO,
            this.COMPANY_TIN,
            this.COMPANY_MAILBOX,
            this.REGISTER_DATE,
            this.REGISTER_MAN,
            this.REGISTER_SITE,
            this.BL_AUDIT_PASSED,
            this.BL_AUDIT_FAILURE,
            this.AUDIT_MAN,
            this.AUDIT_DATE,
            this.AUDIT_SITE,
            this.AUDIT_REMARK});
            this.gv1.FixedLineWidth = 1;
            this.gv1.GridControl = this.gc1;
            this.gv1.Name = "gv1";
            this.gv1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv1.OptionsSelection.MultiSelect = true;
            this.gv1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv1.OptionsView.ColumnAutoWidth = false;
            this.gv1.OptionsView.ShowFooter = true;
            this.gv1.OptionsView.ShowGroupPanel = false;
            this.gv1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv1_RowClick);
            this.gv1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv1_RowCellClick);
            // 
            // SERIAL_NO
            // 
            this.SERIAL_NO.Caption = "流水号";
            this.SERIAL_NO.FieldName = "SERIAL_NO";
            this.SERIAL_NO.Name = "SERIAL_NO";
            this.SERIAL_NO.OptionsColumn.AllowEdit = false;
            this.SERIAL_NO.Visible = true;
            this.SERIAL_NO.VisibleIndex = 3;
            this.SERIAL_NO.Width = 137;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 4;
            this.SITE_NAME.Width = 120;
            // 
            // SI_TYPE
            // 
            this.SI_TYPE.Caption = "开票类型";
            this.SI_TYPE.FieldName = "SI_TYPE";
            this.SI_TYPE.Name = "SI_TYPE";
            this.SI_TYPE.OptionsColumn.AllowEdit = false;
            this.SI_TYPE.Visible = true;
            this.SI_TYPE.VisibleIndex = 5;
            this.SI_TYPE.Width = 120;
            // 
            // SI_MONTH
            // 
            this.SI_MONTH.Caption = "开票月份";
            this.SI_MONTH.FieldName = "SI_MONTH";
            this.SI_MONTH.Name = "SI_MONTH";
            this.SI_MONTH.OptionsColumn.AllowEdit = false;
            this.SI_MONTH.Visible = true;
            this.SI_MONTH.VisibleIndex = 6;
            this.SI_MONTH.Width = 120;
            // 
            // SI_MONEY
            // 
            this.SI_MONEY.Caption = "开票金额";
            this.SI_MONEY.FieldName = "SI_MONEY";
            this.SI_MONEY.Name = "SI_MONEY";
            this.SI_MONEY.OptionsColumn.AllowEdit = false;
            this.SI_MONEY.Visible = true;
            this.SI_MONEY.VisibleIndex = 7;
            this.SI_MONEY.Width = 120;
            // 
            // SI_COUNT
            // 
            this.SI_COUNT.Caption = "开票数";
            this.SI_COUNT.FieldName = "SI_COUNT";
            this.SI_COUNT.Name = "SI_COUNT";
            this.SI_COUNT.OptionsColumn.AllowEdit = false;
            this.SI_COUNT.Visible = true;
            this.SI_COUNT.VisibleIndex = 8;
            this.SI_COUNT.Width = 120;
            // 
            // SI_PIECE_NUMBER
            // 
            this.SI_PIECE_NUMBER.Caption = "开票件数";
            this.SI_PIECE_NUMBER.FieldName = "SI_PIECE_NUMBER";
            this.SI_PIECE_NUMBER.Name = "SI_PIECE_NUMBER";
            this.SI_PIECE_NUMBER.OptionsColumn.AllowEdit = false;
            this.SI_PIECE_NUMBER.Visible = true;
            this.SI_PIECE_NUMBER.VisibleIndex = 9;
            this.SI_PIECE_NUMBER.Width = 120;
            // 
            // SI_WEIGHT
            // 
            this.SI_WEIGHT.Caption = "开票重量";
            this.SI_WEIGHT.FieldName = "SI_WEIGHT";
            this.SI_WEIGHT.Name = "SI_WEIGHT";
            this.SI_WEIGHT.OptionsColumn.AllowEdit = false;
            this.SI_WEIGHT.Visible = true;
            this.SI_WEIGHT.VisibleIndex = 10;
            this.SI_WEIGHT.Width = 120;
            // 
            // COMPANY_NAME
            // 
            this.COMPANY_NAME.Caption = "公司名称";
            this.COMPANY_NAME.FieldName = "COMPANY_NAME";
            this.COMPANY_NAME.Name = "COMPANY_NAME";
            this.COMPANY_NAME.OptionsColumn.AllowEdit = false;
            this.COMPANY_NAME.Visible = true;
            this.COMPANY_NAME.VisibleIndex = 11;
            this.COMPANY_NAME.Width = 120;
            // 
            // COMPANY_ADDRESS
            // 
            this.COMPANY_ADDRESS.Caption = "地址";
            this.COMPANY_ADDRESS.FieldName = "COMPANY_ADDRESS";
            this.COMPANY_ADDRESS.Name = "COMPANY_ADDRESS";
            this.COMPANY_ADDRESS.OptionsColumn.AllowEdit = false;
            this.COMPANY_ADDRESS.Visible = true;
            this.COMPANY_ADDRESS.VisibleIndex = 12;
            this.COMPANY_ADDRESS.Width = 120;
            // 
            // COMPANY_PHONE
            // 
            this.COMPANY_PHONE.Caption = "电话";
            this.COMPANY_PHONE.FieldName = "COMPANY_PHONE";
            this.COMPANY_PHONE.Name = "COMPANY_PHONE";
            this.COMPANY_PHONE.OptionsColumn.AllowEdit = false;
            this.COMPANY_PHONE.Visible = true;
            this.COMPANY_PHONE.VisibleIndex = 13;
            this.COMPANY_PHONE.Width = 120;
            // 
            // COMPANY_BANK
            // 
            this.COMPANY_BANK.Caption = "开户行";
            this.COMPANY_BANK.FieldName = "COMPANY_BANK";
            this.COMPANY_BANK.Name = "COMPANY_BANK";
            this.COMPANY_BANK.OptionsColumn.AllowEdit = false;
            this.COMPANY_BANK.Visible = true;
            this.COMPANY_BANK.VisibleIndex = 14;
            this.COMPANY_BANK.Width = 120;
            // 
            // COMPANY_ACCOUNT_NO
            // 
            this.COMPANY_ACCOUNT_NO.Caption = "帐号";
            this.COMPANY_ACCOUNT_NO.FieldName = "COMPANY_ACCOUNT_NO";
            this.COMPANY_ACCOUNT_NO.Name = "COMPANY_ACCOUNT_NO";
            this.COMPANY_ACCOUNT_NO.OptionsColumn.AllowEdit = false;
            this.COMPANY_ACCOUNT_NO.Visible = true;
            this.COMPANY_ACCOUNT_NO.VisibleIndex = 15;
            this.COMPANY_ACCOUNT_NO.Width = 120;
            // 
            // COMPANY_TIN
            // 
            this.COMPANY_TIN.Caption = "税号";
            this.COMPANY_TIN.FieldName = "COMPANY_TIN";
            this.COMPANY_TIN.Name = "COMPANY_TIN";
            this.COMPANY_TIN.OptionsColumn.AllowEdit = false;
            this.COMPANY_TIN.Visible = true;
            this.COMPANY_TIN.VisibleIndex = 16;
            this.COMPANY_TIN.Width = 120;
            // 
            // COMPANY_MAILBOX
            // 
            this.COMPANY_MAILBOX.Caption = "电子邮箱";
            this.COMPANY_MAILBOX.FieldName = "COMPANY_MAILBOX";
            this.COMPANY_MAILBOX.Name = "COMPANY_MAILBOX";
            this.COMPANY_MAILBOX.OptionsColumn.AllowEdit = false;
            this.COMPANY_MAILBOX.Visible = true;
            this.COMPANY_MAILBOX.VisibleIndex = 17;
            this.COMPANY_MAILBOX.Width = 120;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.Caption = "开票日期";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.OptionsColumn.AllowEdit = false;
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.VisibleIndex = 18;
            this.REGISTER_DATE.Width = 120;
            // 
            // REGISTER_MAN
            // 
            this.REGISTER_MAN.Caption = "开票人";
            this.REGISTER_MAN.FieldName = "REGISTER_MAN";
            this.REGISTER_MAN.Name = "REGISTER_MAN";
            this.REGISTER_MAN.OptionsColumn.AllowEdit = false;
            this.REGISTER_MAN.Visible = true;
            this.REGISTER_MAN.VisibleIndex = 19;
            this.REGISTER_MAN.Width = 120;
            // 
            // REGISTER_SITE
            // 
            this.REGISTER_SITE.Caption = "开票网点";
            this.REGISTER_SITE.FieldName = "REGISTER_SITE";
            this.REGISTER_SITE.Name = "REGISTER_SITE";
            this.REGISTER_SITE.OptionsColumn.AllowEdit = false;
            this.REGISTER_SITE.Visible = true;
            this.REGISTER_SITE.VisibleIndex = 20;
            this.REGISTER_SITE.Width = 120;
            // 
            // BL_AUDIT_PASSED
            // 
            this.BL_AUDIT_PASSED.Caption = "审核通过";
            this.BL_AUDIT_PASSED.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_AUDIT_PASSED.FieldName = "BL_AUDIT_PASSED";
            this.BL_AUDIT_PASSED.Name = "BL_AUDIT_PASSED";
            this.BL_AUDIT_PASSED.OptionsColumn.AllowEdit = false;
            this.BL_AUDIT_PASSED.Visible = true;
            this.BL_AUDIT_PASSED.VisibleIndex = 0;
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
            // BL_AUDIT_FAILURE
            // 
            this.BL_AUDIT_FAILURE.Caption = "审核不通过";
            this.BL_AUDIT_FAILURE.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_AUDIT_FAILURE.FieldName = "BL_AUDIT_FAILURE";
            this.BL_AUDIT_FAILURE.Name = "BL_AUDIT_FAILURE";
            this.BL_AUDIT_FAILURE.OptionsColumn.AllowEdit = false;
            this.BL_AUDIT_FAILURE.Visible = true;
            this.BL_AUDIT_FAILURE.VisibleIndex = 1;
            // 
            // AUDIT_MAN
            // 
            this.AUDIT_MAN.Caption = "审核人";
            this.AUDIT_MAN.FieldName = "AUDIT_MAN";
            this.AUDIT_MAN.Name = "AUDIT_MAN";
            this.AUDIT_MAN.OptionsColumn.AllowEdit = false;
            this.AUDIT_MAN.Visible = true;
            this.AUDIT_MAN.VisibleIndex = 21;
            this.AUDIT_MAN.Width = 120;
            // 
            // AUDIT_DATE
            // 
            this.AUDIT_DATE.Caption = "审核时间";
            this.AUDIT_DATE.FieldName = "AUDIT_DATE";
            this.AUDIT_DATE.Name = "AUDIT_DATE";
            this.AUDIT_DATE.OptionsColumn.AllowEdit = false;
            this.AUDIT_DATE.Visible = true;
            this.AUDIT_DATE.VisibleIndex = 22;
            this.AUDIT_DATE.Width = 120;
            // 
            // AUDIT_SITE
            // 
            this.AUDIT_SITE.Caption = "审核网点";
            this.AUDIT_SITE.FieldName = "AUDIT_SITE";
            this.AUDIT_SITE.Name = "AUDIT_SITE";
            this.AUDIT_SITE.OptionsColumn.AllowEdit = false;
            this.AUDIT_SITE.Visible = true;
            this.AUDIT_SITE.VisibleIndex = 23;
            this.AUDIT_SITE.Width = 120;
            // 
            // AUDIT_REMARK
            // 
            this.AUDIT_REMARK.Caption = "审核备注";
            this.AUDIT_REMARK.FieldName = "AUDIT_REMARK";
            this.AUDIT_REMARK.Name = "AUDIT_REMARK";
            this.AUDIT_REMARK.Visible = true;
            this.AUDIT_REMARK.VisibleIndex = 2;
            this.AUDIT_REMARK.Width = 133;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gc_Info2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1690, 840);
            this.xtraTabPage2.Text = "明细";
            // 
            // gc_Info2
            // 
            this.gc_Info2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Info2.Location = new System.Drawing.Point(0, 0);
            this.gc_Info2.MainView = this.gv_info;
            this.gc_Info2.Name = "gc_Info2";
            this.gc_Info2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit13,
            this.repositoryItemCheckEdit14});
            this.gc_Info2.Size = new System.Drawing.Size(1690, 840);
            this.gc_Info2.TabIndex = 20;
            this.gc_Info2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_info});
            // 
            // gv_info
            // 
            this.gv_info.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_info.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_info.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_info.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_info.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BALANCE_ORDER,
            this.FINANCE_DATE,
            this.BALANCE_DATE,
            this.CENTER_NAME2,
            this.SITE_NAME2,
            this.BILL_CODE,
            this.SEND_SITE,
            this.DESTINATION,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT,
            this.BALANCE_TYPE,
            this.BALANCE_PRE_CUR_MONEY,
            this.BALANCE_BACK_CUR_MONEY,
            this.REMARK2,
            this.BALANCE_CUR_MONEY});
            this.gv_info.FixedLineWidth = 1;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.BALANCE_CUR_MONEY;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            styleFormatCondition1.Value1 = "0";
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.BALANCE_CUR_MONEY;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition2.Value1 = "0";
            this.gv_info.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gv_info.GridControl = this.gc_Info2;
            this.gv_info.Name = "gv_info";
            this.gv_info.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_info.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_info.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_info.OptionsSelection.MultiSelect = true;
            this.gv_info.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_info.OptionsView.ColumnAutoWidth = false;
            this.gv_info.OptionsView.ShowFooter = true;
            this.gv_info.OptionsView.ShowGroupPanel = false;
            // 
            // BALANCE_ORDER
            // 
            this.BALANCE_ORDER.Caption = "流水号";
            this.BALANCE_ORDER.FieldName = "BALANCE_ORDER";
            this.BALANCE_ORDER.Name = "BALANCE_ORDER";
            this.BALANCE_ORDER.OptionsColumn.AllowEdit = false;
            this.BALANCE_ORDER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BALANCE_ORDER", "总行数:{0}")});
            this.BALANCE_ORDER.Width = 102;
            // 
            // FINANCE_DATE
            // 
            this.FINANCE_DATE.Caption = "对账时间";
            this.FINANCE_DATE.FieldName = "FINANCE_DATE";
            this.FINANCE_DATE.Name = "FINANCE_DATE";
            this.FINANCE_DATE.OptionsColumn.AllowEdit = false;
            this.FINANCE_DATE.Visible = true;
            this.FINANCE_DATE.VisibleIndex = 1;
            this.FINANCE_DATE.Width = 120;
            // 
            // BALANCE_DATE
            // 
            this.BALANCE_DATE.Caption = "产生时间";
            this.BALANCE_DATE.FieldName = "BALANCE_DATE";
            this.BALANCE_DATE.Name = "BALANCE_DATE";
            this.BALANCE_DATE.OptionsColumn.AllowEdit = false;
            this.BALANCE_DATE.Visible = true;
            this.BALANCE_DATE.VisibleIndex = 2;
            this.BALANCE_DATE.Width = 120;
            // 
            // CENTER_NAME2
            // 
            this.CENTER_NAME2.Caption = "财务中心";
            this.CENTER_NAME2.FieldName = "CENTER_NAME";
            this.CENTER_NAME2.Name = "CENTER_NAME2";
            this.CENTER_NAME2.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME2.Visible = true;
            this.CENTER_NAME2.VisibleIndex = 3;
            this.CENTER_NAME2.Width = 100;
            // 
            // SITE_NAME2
            // 
            this.SITE_NAME2.Caption = "网点名称";
            this.SITE_NAME2.FieldName = "SITE_NAME";
            this.SITE_NAME2.Name = "SITE_NAME2";
            this.SITE_NAME2.OptionsColumn.AllowEdit = false;
            this.SITE_NAME2.Visible = true;
            this.SITE_NAME2.VisibleIndex = 4;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.OptionsColumn.AllowEdit = false;
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 109;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.OptionsColumn.AllowEdit = false;
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 5;
            this.SEND_SITE.Width = 100;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.OptionsColumn.AllowEdit = false;
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 6;
            this.DESTINATION.Width = 100;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.OptionsColumn.AllowEdit = false;
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE_NUMBER", "总件数:{0}")});
            this.PIECE_NUMBER.Visible = true;
            this.PIECE_NUMBER.VisibleIndex = 7;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.OptionsColumn.AllowEdit = false;
            this.SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SETTLEMENT_WEIGHT", "总重量:{0}")});
            this.SETTLEMENT_WEIGHT.Visible = true;
            this.SETTLEMENT_WEIGHT.VisibleIndex = 8;
            // 
            // BALANCE_TYPE
            // 
            this.BALANCE_TYPE.Caption = "结算类型";
            this.BALANCE_TYPE.FieldName = "BALANCE_TYPE";
            this.BALANCE_TYPE.Name = "BALANCE_TYPE";
            this.BALANCE_TYPE.OptionsColumn.AllowEdit = false;
            this.BALANCE_TYPE.Visible = true;
            this.BALANCE_TYPE.VisibleIndex = 9;
            // 
            // BALANCE_PRE_CUR_MONEY
            // 
            this.BALANCE_PRE_CUR_MONEY.Caption = "前余额";
            this.BALANCE_PRE_CUR_MONEY.FieldName = "BALANCE_PRE_CUR_MONEY";
            this.BALANCE_PRE_CUR_MONEY.Name = "BALANCE_PRE_CUR_MONEY";
            this.BALANCE_PRE_CUR_MONEY.OptionsColumn.AllowEdit = false;
            this.BALANCE_PRE_CUR_MONEY.Visible = true;
            this.BALANCE_PRE_CUR_MONEY.VisibleIndex = 10;
            // 
            // BALANCE_BACK_CUR_MONEY
            // 
            this.BALANCE_BACK_CUR_MONEY.Caption = "后余额";
            this.BALANCE_BACK_CUR_MONEY.FieldName = "BALANCE_BACK_CUR_MONEY";
            this.BALANCE_BACK_CUR_MONEY.Name = "BALANCE_BACK_CUR_MONEY";
            this.BALANCE_BACK_CUR_MONEY.OptionsColumn.AllowEdit = false;
            this.BALANCE_BACK_CUR_MONEY.Visible = true;
            this.BALANCE_BACK_CUR_MONEY.VisibleIndex = 12;
            // 
            // REMARK2
            // 
            this.REMARK2.Caption = "备注";
            this.REMARK2.FieldName = "REMARK";
            this.REMARK2.Name = "REMARK2";
            this.REMARK2.Visible = true;
            this.REMARK2.VisibleIndex = 13;
            this.REMARK2.Width = 183;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit13
            // 
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Caption = "Check";
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            this.repositoryItemCheckEdit13.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit13.ValueChecked = 1D;
            this.repositoryItemCheckEdit13.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit14
            // 
            this.repositoryItemCheckEdit14.AutoHeight = false;
            this.repositoryItemCheckEdit14.Caption = "Check";
            this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            this.repositoryItemCheckEdit14.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit14.ValueChecked = 1D;
            this.repositoryItemCheckEdit14.ValueUnchecked = 0D;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc1;
            this.curDataSource1.CurGridView = this.gv1;
            listItem1.CellValue = "#CUR_MONEY";
            listItem1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            listItem1.Column = "WATCH_MONEY";
            listItem1.Condition = TALTARIA.condition.等于;
            listItem1.IsToRow = true;
            this.curDataSource1.CurItems.Add(listItem1);
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = false;
            this.curDataSource2.CurAddLeave = false;
            this.curDataSource2.CurGridControl = this.gc_Info2;
            this.curDataSource2.CurGridView = this.gv_info;
            listItem2.CellValue = "#CUR_MONEY";
            listItem2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            listItem2.Column = "WATCH_MONEY";
            listItem2.Condition = TALTARIA.condition.等于;
            listItem2.IsToRow = true;
            this.curDataSource2.CurItems.Add(listItem2);
            this.curDataSource2.CurLockRow = false;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // FrmSiteInvoicQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1696, 997);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSiteInvoicQuery";
            this.Text = "网点开票统计查询";
            this.Load += new System.EventHandler(this.FrmSiteInvoicQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_REGISTER_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mme_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cb_TYPE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.DateEdit date_Begin;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.MemoEdit mme_BILL_CODE;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private CurButtonEdit cur_REGISTER_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gc_Info2;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_info;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_ORDER;
        private DevExpress.XtraGrid.Columns.GridColumn FINANCE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME2;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME2;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_PRE_CUR_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_BACK_CUR_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK2;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_CUR_MONEY;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private DevExpress.XtraGrid.GridControl gc1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private CurDataSource curDataSource1;

        private CurDataSource curDataSource2;
        private DevExpress.XtraGrid.Columns.GridColumn SERIAL_NO;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SI_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn SI_MONTH;
        private DevExpress.XtraGrid.Columns.GridColumn SI_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn SI_COUNT;
        private DevExpress.XtraGrid.Columns.GridColumn SI_PIECE_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn SI_WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn COMPANY_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn COMPANY_ADDRESS;
        private DevExpress.XtraGrid.Columns.GridColumn COMPANY_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn COMPANY_BANK;
        private DevExpress.XtraGrid.Columns.GridColumn COMPANY_ACCOUNT_NO;
        private DevExpress.XtraGrid.Columns.GridColumn COMPANY_TIN;
        private DevExpress.XtraGrid.Columns.GridColumn COMPANY_MAILBOX;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_AUDIT_PASSED;
        private DevExpress.XtraGrid.Columns.GridColumn BL_AUDIT_FAILURE;
        private DevExpress.XtraGrid.Columns.GridColumn AUDIT_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn AUDIT_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn AUDIT_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn AUDIT_REMARK;
    }
}
