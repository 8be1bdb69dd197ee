namespace TALTARIA
{
    partial class FrmSignOverTimeQry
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.ube_SUPERIOR_FINANCE_CENTER = new CurButtonEdit();
            this.ube_SITE_NAME = new CurButtonEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ube_PROVINCE = new CurButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ube_SIGN_TIME_NAME1 = new CurButtonEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabInfo = new DevExpress.XtraTab.XtraTabControl();
            this.tabCount = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Count_Sign = new DevExpress.XtraGrid.GridControl();
            this.gv_Count_Sign = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SITE_NAME_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_RATE_DATE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SumMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_TIME_NAME_Count = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabDetail = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Detail_Sign = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail_Sign = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITE_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DELAY_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SIGN_RATE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_PROBLEM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.re_BL_PROBLEM = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SIGN_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_CONTAIN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.re_BL_CONTAIN = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.START_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.END_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PROBLEM_START_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PROBLEM_END_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGN_END_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PENALTY_SET = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DELAY_DAYS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TRANSFER_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TRANSPORT_WAY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BILL_RULE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.USER_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GROUP_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SIGN_TIME_NAME1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.curDataSource1 = new CurDataSource();
            this.curDataSource2 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SUPERIOR_FINANCE_CENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PROVINCE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SIGN_TIME_NAME1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabInfo)).BeginInit();
            this.tabInfo.SuspendLayout();
            this.tabCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Count_Sign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Count_Sign)).BeginInit();
            this.tabDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail_Sign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail_Sign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re_BL_PROBLEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re_BL_CONTAIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupControl1);
            this.panelControl2.Controls.Add(this.ube_SUPERIOR_FINANCE_CENTER);
            this.panelControl2.Controls.Add(this.ube_SITE_NAME);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.ube_PROVINCE);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.ube_SIGN_TIME_NAME1);
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1004, 81);
            this.panelControl2.TabIndex = 1;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Location = new System.Drawing.Point(5, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(194, 73);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "统计日期";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 52);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "结束";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 26);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "开始";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(38, 49);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "G";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "G";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "G";
            this.date_End.Size = new System.Drawing.Size(144, 20);
            this.date_End.TabIndex = 1;
            this.date_End.Tag = "endDate";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(38, 23);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "G";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "G";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "G";
            this.date_Start.Size = new System.Drawing.Size(144, 20);
            this.date_Start.TabIndex = 0;
            this.date_Start.Tag = "beginDate";
            // 
            // ube_SUPERIOR_FINANCE_CENTER
            // 
            this.ube_SUPERIOR_FINANCE_CENTER.Config = null;
            this.ube_SUPERIOR_FINANCE_CENTER.ConnectTxt = null;
            this.ube_SUPERIOR_FINANCE_CENTER.Location = new System.Drawing.Point(436, 44);
            this.ube_SUPERIOR_FINANCE_CENTER.Name = "ube_SUPERIOR_FINANCE_CENTER";
            this.ube_SUPERIOR_FINANCE_CENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SUPERIOR_FINANCE_CENTER.Result = null;
            this.ube_SUPERIOR_FINANCE_CENTER.Searchcolumn = null;
            this.ube_SUPERIOR_FINANCE_CENTER.Showtextcolumn = null;
            this.ube_SUPERIOR_FINANCE_CENTER.Size = new System.Drawing.Size(117, 20);
            this.ube_SUPERIOR_FINANCE_CENTER.SourceData = null;
            this.ube_SUPERIOR_FINANCE_CENTER.TabIndex = 4;
            this.ube_SUPERIOR_FINANCE_CENTER.Tag = "SUPERIOR_FINANCE_CENTER";
            this.ube_SUPERIOR_FINANCE_CENTER.Visible = false;
            // 
            // ube_SITE_NAME
            // 
            this.ube_SITE_NAME.Config = null;
            this.ube_SITE_NAME.ConnectTxt = null;
            this.ube_SITE_NAME.Location = new System.Drawing.Point(259, 18);
            this.ube_SITE_NAME.Name = "ube_SITE_NAME";
            this.ube_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SITE_NAME.Result = null;
            this.ube_SITE_NAME.Searchcolumn = null;
            this.ube_SITE_NAME.Showtextcolumn = null;
            this.ube_SITE_NAME.Size = new System.Drawing.Size(117, 20);
            this.ube_SITE_NAME.SourceData = null;
            this.ube_SITE_NAME.TabIndex = 1;
            this.ube_SITE_NAME.Tag = "SITE_NAME";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(382, 47);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 84;
            this.labelControl11.Text = "财务中心";
            this.labelControl11.Visible = false;
            // 
            // ube_PROVINCE
            // 
            this.ube_PROVINCE.Config = null;
            this.ube_PROVINCE.ConnectTxt = null;
            this.ube_PROVINCE.Location = new System.Drawing.Point(259, 44);
            this.ube_PROVINCE.Name = "ube_PROVINCE";
            this.ube_PROVINCE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_PROVINCE.Result = null;
            this.ube_PROVINCE.Searchcolumn = null;
            this.ube_PROVINCE.Showtextcolumn = null;
            this.ube_PROVINCE.Size = new System.Drawing.Size(117, 20);
            this.ube_PROVINCE.SourceData = null;
            this.ube_PROVINCE.TabIndex = 3;
            this.ube_PROVINCE.Tag = "PROVINCE";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(205, 21);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 84;
            this.labelControl8.Text = "站点名称";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(229, 47);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 84;
            this.labelControl3.Text = "省份";
            // 
            // ube_SIGN_TIME_NAME1
            // 
            this.ube_SIGN_TIME_NAME1.Config = null;
            this.ube_SIGN_TIME_NAME1.ConnectTxt = null;
            this.ube_SIGN_TIME_NAME1.Location = new System.Drawing.Point(436, 18);
            this.ube_SIGN_TIME_NAME1.Name = "ube_SIGN_TIME_NAME1";
            this.ube_SIGN_TIME_NAME1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SIGN_TIME_NAME1.Result = null;
            this.ube_SIGN_TIME_NAME1.Searchcolumn = null;
            this.ube_SIGN_TIME_NAME1.Showtextcolumn = null;
            this.ube_SIGN_TIME_NAME1.Size = new System.Drawing.Size(117, 20);
            this.ube_SIGN_TIME_NAME1.SourceData = null;
            this.ube_SIGN_TIME_NAME1.TabIndex = 2;
            this.ube_SIGN_TIME_NAME1.Tag = "SIGN_TIME_NAME";
            this.ube_SIGN_TIME_NAME1.Visible = false;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(382, 21);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 84;
            this.labelControl13.Text = "时效名称";
            this.labelControl13.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabInfo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 81);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1004, 413);
            this.panelControl1.TabIndex = 2;
            // 
            // tabInfo
            // 
            this.tabInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabInfo.Location = new System.Drawing.Point(2, 2);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.SelectedTabPage = this.tabCount;
            this.tabInfo.Size = new System.Drawing.Size(1000, 409);
            this.tabInfo.TabIndex = 60;
            this.tabInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabCount,
            this.tabDetail});
            this.tabInfo.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabInfo_SelectedPageChanged);
            // 
            // tabCount
            // 
            this.tabCount.Controls.Add(this.gc_Count_Sign);
            this.tabCount.Name = "tabCount";
            this.tabCount.Size = new System.Drawing.Size(994, 380);
            this.tabCount.Text = "汇总数据";
            // 
            // gc_Count_Sign
            // 
            this.gc_Count_Sign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Count_Sign.Location = new System.Drawing.Point(0, 0);
            this.gc_Count_Sign.MainView = this.gv_Count_Sign;
            this.gc_Count_Sign.Name = "gc_Count_Sign";
            this.gc_Count_Sign.Size = new System.Drawing.Size(994, 380);
            this.gc_Count_Sign.TabIndex = 14;
            this.gc_Count_Sign.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Count_Sign});
            // 
            // gv_Count_Sign
            // 
            this.gv_Count_Sign.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Count_Sign.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Count_Sign.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Count_Sign.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Count_Sign.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SITE_NAME_COUNT,
            this.SIGN_RATE_DATE2,
            this.BILL_COUNT,
            this.SumMoney,
            this.SIGN_TIME_NAME_Count});
            this.gv_Count_Sign.GridControl = this.gc_Count_Sign;
            this.gv_Count_Sign.Name = "gv_Count_Sign";
            this.gv_Count_Sign.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Count_Sign.OptionsBehavior.Editable = false;
            this.gv_Count_Sign.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Count_Sign.OptionsSelection.MultiSelect = true;
            this.gv_Count_Sign.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Count_Sign.OptionsView.ColumnAutoWidth = false;
            this.gv_Count_Sign.OptionsView.ShowFooter = true;
            this.gv_Count_Sign.OptionsView.ShowGroupPanel = false;
            this.gv_Count_Sign.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Count_Sign_RowClick);
            // 
            // SITE_NAME_COUNT
            // 
            this.SITE_NAME_COUNT.Caption = "站点名称";
            this.SITE_NAME_COUNT.FieldName = "SITE_NAME";
            this.SITE_NAME_COUNT.Name = "SITE_NAME_COUNT";
            this.SITE_NAME_COUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "总行数:{0}")});
            this.SITE_NAME_COUNT.Visible = true;
            this.SITE_NAME_COUNT.VisibleIndex = 0;
            this.SITE_NAME_COUNT.Width = 143;
            // 
            // SIGN_RATE_DATE2
            // 
            this.SIGN_RATE_DATE2.Caption = "统计日期";
            this.SIGN_RATE_DATE2.FieldName = "SIGN_RATE_DATE";
            this.SIGN_RATE_DATE2.Name = "SIGN_RATE_DATE2";
            this.SIGN_RATE_DATE2.Visible = true;
            this.SIGN_RATE_DATE2.VisibleIndex = 1;
            this.SIGN_RATE_DATE2.Width = 152;
            // 
            // BILL_COUNT
            // 
            this.BILL_COUNT.AppearanceCell.Options.UseTextOptions = true;
            this.BILL_COUNT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BILL_COUNT.Caption = "票数";
            this.BILL_COUNT.FieldName = "BILL_COUNT";
            this.BILL_COUNT.Name = "BILL_COUNT";
            this.BILL_COUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BILL_COUNT", "{0}")});
            this.BILL_COUNT.Visible = true;
            this.BILL_COUNT.VisibleIndex = 2;
            this.BILL_COUNT.Width = 135;
            // 
            // SumMoney
            // 
            this.SumMoney.AppearanceCell.Options.UseTextOptions = true;
            this.SumMoney.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SumMoney.Caption = "总罚款数";
            this.SumMoney.FieldName = "SUMMONEY";
            this.SumMoney.Name = "SumMoney";
            this.SumMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SUMMONEY", "{0}")});
            this.SumMoney.Visible = true;
            this.SumMoney.VisibleIndex = 3;
            this.SumMoney.Width = 137;
            // 
            // SIGN_TIME_NAME_Count
            // 
            this.SIGN_TIME_NAME_Count.Caption = "时效名称";
            this.SIGN_TIME_NAME_Count.FieldName = "SIGN_TIME_NAME";
            this.SIGN_TIME_NAME_Count.Name = "SIGN_TIME_NAME_Count";
            // 
            // tabDetail
            // 
            this.tabDetail.Controls.Add(this.gc_Detail_Sign);
            this.tabDetail.Name = "tabDetail";
            this.tabDetail.Size = new System.Drawing.Size(994, 380);
            this.tabDetail.Text = "明细数据";
            // 
            // gc_Detail_Sign
            // 
            this.gc_Detail_Sign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail_Sign.Location = new System.Drawing.Point(0, 0);
            this.gc_Detail_Sign.MainView = this.gv_Detail_Sign;
            this.gc_Detail_Sign.Name = "gc_Detail_Sign";
            this.gc_Detail_Sign.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.re_BL_PROBLEM,
            this.re_BL_CONTAIN});
            this.gc_Detail_Sign.Size = new System.Drawing.Size(994, 380);
            this.gc_Detail_Sign.TabIndex = 13;
            this.gc_Detail_Sign.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail_Sign});
            // 
            // gv_Detail_Sign
            // 
            this.gv_Detail_Sign.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Detail_Sign.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail_Sign.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail_Sign.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail_Sign.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand5,
            this.gridBand3,
            this.gridBand4});
            this.gv_Detail_Sign.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.SITE_NAME,
            this.BILL_CODE,
            this.DELAY_MONEY,
            this.SIGN_RATE_DATE,
            this.BL_PROBLEM,
            this.SIGN_TYPE,
            this.BL_CONTAIN,
            this.START_TIME,
            this.END_TIME,
            this.PROBLEM_START_TIME,
            this.PROBLEM_END_TIME,
            this.SIGN_END_TIME,
            this.PENALTY_SET,
            this.DELAY_DAYS,
            this.TRANSFER_CENTER,
            this.TRANSPORT_WAY,
            this.BILL_RULE,
            this.USER_SITE,
            this.GROUP_NAME,
            this.SIGN_TIME_NAME1});
            this.gv_Detail_Sign.GridControl = this.gc_Detail_Sign;
            this.gv_Detail_Sign.Name = "gv_Detail_Sign";
            this.gv_Detail_Sign.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Detail_Sign.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Detail_Sign.OptionsSelection.MultiSelect = true;
            this.gv_Detail_Sign.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Detail_Sign.OptionsView.ColumnAutoWidth = false;
            this.gv_Detail_Sign.OptionsView.ShowFooter = true;
            this.gv_Detail_Sign.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.SITE_NAME);
            this.gridBand1.Columns.Add(this.BILL_CODE);
            this.gridBand1.Columns.Add(this.DELAY_MONEY);
            this.gridBand1.Columns.Add(this.SIGN_RATE_DATE);
            this.gridBand1.Columns.Add(this.BL_PROBLEM);
            this.gridBand1.Columns.Add(this.SIGN_TYPE);
            this.gridBand1.Columns.Add(this.BL_CONTAIN);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 525;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "站点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "总行数:{0}")});
            this.SITE_NAME.Visible = true;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Visible = true;
            // 
            // DELAY_MONEY
            // 
            this.DELAY_MONEY.Caption = "罚款";
            this.DELAY_MONEY.FieldName = "DELAY_MONEY";
            this.DELAY_MONEY.Name = "DELAY_MONEY";
            this.DELAY_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DELAY_MONEY", "{0}")});
            this.DELAY_MONEY.Visible = true;
            // 
            // SIGN_RATE_DATE
            // 
            this.SIGN_RATE_DATE.Caption = "统计日期";
            this.SIGN_RATE_DATE.FieldName = "SIGN_RATE_DATE";
            this.SIGN_RATE_DATE.Name = "SIGN_RATE_DATE";
            this.SIGN_RATE_DATE.Visible = true;
            // 
            // BL_PROBLEM
            // 
            this.BL_PROBLEM.Caption = "问题件";
            this.BL_PROBLEM.ColumnEdit = this.re_BL_PROBLEM;
            this.BL_PROBLEM.FieldName = "BL_PROBLEM";
            this.BL_PROBLEM.Name = "BL_PROBLEM";
            this.BL_PROBLEM.Visible = true;
            // 
            // re_BL_PROBLEM
            // 
            this.re_BL_PROBLEM.AutoHeight = false;
            this.re_BL_PROBLEM.Caption = "Check";
            this.re_BL_PROBLEM.Name = "re_BL_PROBLEM";
            this.re_BL_PROBLEM.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.re_BL_PROBLEM.ValueChecked = 1D;
            this.re_BL_PROBLEM.ValueUnchecked = 0D;
            // 
            // SIGN_TYPE
            // 
            this.SIGN_TYPE.Caption = "签收类型";
            this.SIGN_TYPE.FieldName = "SIGN_TYPE";
            this.SIGN_TYPE.Name = "SIGN_TYPE";
            this.SIGN_TYPE.Visible = true;
            // 
            // BL_CONTAIN
            // 
            this.BL_CONTAIN.Caption = "包含";
            this.BL_CONTAIN.ColumnEdit = this.re_BL_CONTAIN;
            this.BL_CONTAIN.FieldName = "BL_CONTAIN";
            this.BL_CONTAIN.Name = "BL_CONTAIN";
            this.BL_CONTAIN.Visible = true;
            // 
            // re_BL_CONTAIN
            // 
            this.re_BL_CONTAIN.AutoHeight = false;
            this.re_BL_CONTAIN.Caption = "Check";
            this.re_BL_CONTAIN.Name = "re_BL_CONTAIN";
            this.re_BL_CONTAIN.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.re_BL_CONTAIN.ValueChecked = 1D;
            this.re_BL_CONTAIN.ValueUnchecked = 0D;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "中心操作";
            this.gridBand5.Columns.Add(this.START_TIME);
            this.gridBand5.Columns.Add(this.END_TIME);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 1;
            this.gridBand5.Width = 150;
            // 
            // START_TIME
            // 
            this.START_TIME.Caption = "开始时间";
            this.START_TIME.FieldName = "START_TIME";
            this.START_TIME.Name = "START_TIME";
            this.START_TIME.Visible = true;
            // 
            // END_TIME
            // 
            this.END_TIME.Caption = "结束时间";
            this.END_TIME.FieldName = "END_TIME";
            this.END_TIME.Name = "END_TIME";
            this.END_TIME.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "问题件登记";
            this.gridBand3.Columns.Add(this.PROBLEM_START_TIME);
            this.gridBand3.Columns.Add(this.PROBLEM_END_TIME);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 150;
            // 
            // PROBLEM_START_TIME
            // 
            this.PROBLEM_START_TIME.Caption = "开始时间";
            this.PROBLEM_START_TIME.FieldName = "PROBLEM_START_TIME";
            this.PROBLEM_START_TIME.Name = "PROBLEM_START_TIME";
            this.PROBLEM_START_TIME.Visible = true;
            // 
            // PROBLEM_END_TIME
            // 
            this.PROBLEM_END_TIME.Caption = "结束时间";
            this.PROBLEM_END_TIME.FieldName = "PROBLEM_END_TIME";
            this.PROBLEM_END_TIME.Name = "PROBLEM_END_TIME";
            this.PROBLEM_END_TIME.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.SIGN_END_TIME);
            this.gridBand4.Columns.Add(this.PENALTY_SET);
            this.gridBand4.Columns.Add(this.DELAY_DAYS);
            this.gridBand4.Columns.Add(this.TRANSFER_CENTER);
            this.gridBand4.Columns.Add(this.TRANSPORT_WAY);
            this.gridBand4.Columns.Add(this.BILL_RULE);
            this.gridBand4.Columns.Add(this.USER_SITE);
            this.gridBand4.Columns.Add(this.GROUP_NAME);
            this.gridBand4.Columns.Add(this.SIGN_TIME_NAME1);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 675;
            // 
            // SIGN_END_TIME
            // 
            this.SIGN_END_TIME.Caption = "最后签收时间";
            this.SIGN_END_TIME.FieldName = "SIGN_END_TIME";
            this.SIGN_END_TIME.Name = "SIGN_END_TIME";
            this.SIGN_END_TIME.Visible = true;
            // 
            // PENALTY_SET
            // 
            this.PENALTY_SET.Caption = "时效";
            this.PENALTY_SET.FieldName = "PENALTY_SET";
            this.PENALTY_SET.Name = "PENALTY_SET";
            this.PENALTY_SET.Visible = true;
            // 
            // DELAY_DAYS
            // 
            this.DELAY_DAYS.Caption = "顺延天数";
            this.DELAY_DAYS.FieldName = "DELAY_DAYS";
            this.DELAY_DAYS.Name = "DELAY_DAYS";
            this.DELAY_DAYS.Visible = true;
            // 
            // TRANSFER_CENTER
            // 
            this.TRANSFER_CENTER.Caption = "中转中心";
            this.TRANSFER_CENTER.FieldName = "TRANSFER_CENTER";
            this.TRANSFER_CENTER.Name = "TRANSFER_CENTER";
            this.TRANSFER_CENTER.Visible = true;
            // 
            // TRANSPORT_WAY
            // 
            this.TRANSPORT_WAY.Caption = "运输方式";
            this.TRANSPORT_WAY.FieldName = "TRANSPORT_WAY";
            this.TRANSPORT_WAY.Name = "TRANSPORT_WAY";
            this.TRANSPORT_WAY.Visible = true;
            // 
            // BILL_RULE
            // 
            this.BILL_RULE.Caption = "单号规则";
            this.BILL_RULE.FieldName = "BILL_RULE";
            this.BILL_RULE.Name = "BILL_RULE";
            this.BILL_RULE.Visible = true;
            // 
            // USER_SITE
            // 
            this.USER_SITE.Caption = "使用站点";
            this.USER_SITE.FieldName = "USER_SITE";
            this.USER_SITE.Name = "USER_SITE";
            this.USER_SITE.Visible = true;
            // 
            // GROUP_NAME
            // 
            this.GROUP_NAME.Caption = "分组名称";
            this.GROUP_NAME.FieldName = "GROUP_NAME";
            this.GROUP_NAME.Name = "GROUP_NAME";
            this.GROUP_NAME.Visible = true;
            // 
            // SIGN_TIME_NAME1
            // 
            this.SIGN_TIME_NAME1.Caption = "时效名称";
            this.SIGN_TIME_NAME1.FieldName = "SIGN_TIME_NAME";
            this.SIGN_TIME_NAME1.Name = "SIGN_TIME_NAME1";
            this.SIGN_TIME_NAME1.Visible = true;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Count_Sign;
            this.curDataSource1.CurGridView = this.gv_Count_Sign;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gc_Detail_Sign;
            this.curDataSource2.CurGridView = this.gv_Detail_Sign;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // FrmSignOverTimeQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 494);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "FrmSignOverTimeQry";
            this.Text = "超时签收罚款查询";
            this.Load += new System.EventHandler(this.FrmSignOverTimeQry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SUPERIOR_FINANCE_CENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PROVINCE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SIGN_TIME_NAME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabInfo)).EndInit();
            this.tabInfo.ResumeLayout(false);
            this.tabCount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Count_Sign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Count_Sign)).EndInit();
            this.tabDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail_Sign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail_Sign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re_BL_PROBLEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re_BL_CONTAIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private CurButtonEdit ube_SUPERIOR_FINANCE_CENTER;
        private CurButtonEdit ube_SITE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private CurButtonEdit ube_PROVINCE;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CurButtonEdit ube_SIGN_TIME_NAME1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabInfo;
        private DevExpress.XtraTab.XtraTabPage tabCount;
        private DevExpress.XtraGrid.GridControl gc_Count_Sign;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Count_Sign;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME_COUNT;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_RATE_DATE2;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_COUNT;
        private DevExpress.XtraGrid.Columns.GridColumn SumMoney;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_TIME_NAME_Count;
        private DevExpress.XtraTab.XtraTabPage tabDetail;
        private DevExpress.XtraGrid.GridControl gc_Detail_Sign;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Detail_Sign;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DELAY_MONEY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_RATE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_PROBLEM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit re_BL_PROBLEM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CONTAIN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit re_BL_CONTAIN;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn START_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn END_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROBLEM_START_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROBLEM_END_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_END_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PENALTY_SET;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DELAY_DAYS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TRANSFER_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TRANSPORT_WAY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_RULE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn USER_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GROUP_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_TIME_NAME1;
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
    }
}
