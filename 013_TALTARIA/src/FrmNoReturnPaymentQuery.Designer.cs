namespace TALTARIA
{
    partial class FrmNoReturnPaymentQuery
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lbl_AA_NAME = new DevExpress.XtraEditors.LabelControl();
            this.cb_RANGE_NAME = new CurButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cur_DispSite = new CurButtonEdit();
            this.ddl_GoodsPaymentType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cur_DispCenter = new CurButtonEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ddl_SelectDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.chk_ShowAll = new DevExpress.XtraEditors.CheckEdit();
            this.tab_All = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Count = new DevExpress.XtraGrid.GridControl();
            this.gv_Count = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CENTER_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.VOTES = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.OPERATE_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PROBLEM_VOTES = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PROBLEM_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.NOTPROBLEM_VOTES = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NOTPROBLEM_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_CHECK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_SIGNS_MARKING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_RETURN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_QUESTION_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PROBLEM_CAUSE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN_COMPANY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new CurDataSource();
            this.curDataSource2 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_RANGE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DispSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_GoodsPaymentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DispCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_SelectDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ShowAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_All)).BeginInit();
            this.tab_All.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Count)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lbl_AA_NAME);
            this.panelControl1.Controls.Add(this.cb_RANGE_NAME);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.cur_DispSite);
            this.panelControl1.Controls.Add(this.ddl_GoodsPaymentType);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cur_DispCenter);
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.ddl_SelectDate);
            this.panelControl1.Controls.Add(this.date_Start);
            this.panelControl1.Controls.Add(this.chk_ShowAll);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1039, 106);
            this.panelControl1.TabIndex = 0;
            // 
            // lbl_AA_NAME
            // 
            this.lbl_AA_NAME.Location = new System.Drawing.Point(411, 46);
            this.lbl_AA_NAME.Name = "lbl_AA_NAME";
            this.lbl_AA_NAME.Size = new System.Drawing.Size(48, 14);
            this.lbl_AA_NAME.TabIndex = 426;
            this.lbl_AA_NAME.Text = "所属区域";
            // 
            // cb_RANGE_NAME
            // 
            this.cb_RANGE_NAME.Config = null;
            this.cb_RANGE_NAME.ConnectTxt = null;
            this.cb_RANGE_NAME.EnterMoveNextControl = true;
            this.cb_RANGE_NAME.Location = new System.Drawing.Point(464, 44);
            this.cb_RANGE_NAME.Name = "cb_RANGE_NAME";
            this.cb_RANGE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_RANGE_NAME.Properties.MaxLength = 15;
            this.cb_RANGE_NAME.Result = null;
            this.cb_RANGE_NAME.Searchcolumn = null;
            this.cb_RANGE_NAME.Showtextcolumn = null;
            this.cb_RANGE_NAME.Size = new System.Drawing.Size(104, 20);
            this.cb_RANGE_NAME.SourceData = null;
            this.cb_RANGE_NAME.TabIndex = 25;
            this.cb_RANGE_NAME.Tag = "RANGE_NAME";
            this.cb_RANGE_NAME.TextChanged += new System.EventHandler(this.cb_RANGE_NAME_TextChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(585, 45);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 24;
            this.labelControl9.Text = "派件网点";
            // 
            // cur_DispSite
            // 
            this.cur_DispSite.Config = null;
            this.cur_DispSite.ConnectTxt = null;
            this.cur_DispSite.Location = new System.Drawing.Point(637, 43);
            this.cur_DispSite.Name = "cur_DispSite";
            this.cur_DispSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DispSite.Result = null;
            this.cur_DispSite.Searchcolumn = null;
            this.cur_DispSite.Showtextcolumn = null;
            this.cur_DispSite.Size = new System.Drawing.Size(104, 20);
            this.cur_DispSite.SourceData = null;
            this.cur_DispSite.TabIndex = 23;
            this.cur_DispSite.Tag = "DISPATCH_SITE";
            // 
            // ddl_GoodsPaymentType
            // 
            this.ddl_GoodsPaymentType.EditValue = "现金";
            this.ddl_GoodsPaymentType.Location = new System.Drawing.Point(307, 44);
            this.ddl_GoodsPaymentType.Name = "ddl_GoodsPaymentType";
            this.ddl_GoodsPaymentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_GoodsPaymentType.Properties.Items.AddRange(new object[] {
            "现金",
            "支票"});
            this.ddl_GoodsPaymentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_GoodsPaymentType.Size = new System.Drawing.Size(89, 20);
            this.ddl_GoodsPaymentType.TabIndex = 20;
            this.ddl_GoodsPaymentType.Tag = "BL_CHECK";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(245, 48);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 19;
            this.labelControl8.Text = "货款类型";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(33, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "派件财务中心";
            // 
            // cur_DispCenter
            // 
            this.cur_DispCenter.Config = null;
            this.cur_DispCenter.ConnectTxt = null;
            this.cur_DispCenter.Enabled = false;
            this.cur_DispCenter.Location = new System.Drawing.Point(122, 44);
            this.cur_DispCenter.Name = "cur_DispCenter";
            this.cur_DispCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DispCenter.Result = null;
            this.cur_DispCenter.Searchcolumn = null;
            this.cur_DispCenter.Showtextcolumn = null;
            this.cur_DispCenter.Size = new System.Drawing.Size(117, 20);
            this.cur_DispCenter.SourceData = null;
            this.cur_DispCenter.TabIndex = 11;
            this.cur_DispCenter.Tag = "DISPATCH_FINANCE_CENTER";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(342, 14);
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
            this.date_End.Size = new System.Drawing.Size(160, 20);
            this.date_End.TabIndex = 9;
            this.date_End.Tag = "endDate";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(321, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "至";
            // 
            // ddl_SelectDate
            // 
            this.ddl_SelectDate.EditValue = "寄件日期";
            this.ddl_SelectDate.Location = new System.Drawing.Point(31, 14);
            this.ddl_SelectDate.Name = "ddl_SelectDate";
            this.ddl_SelectDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_SelectDate.Properties.Items.AddRange(new object[] {
            "寄件日期",
            "产生时间"});
            this.ddl_SelectDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_SelectDate.Size = new System.Drawing.Size(117, 20);
            this.ddl_SelectDate.TabIndex = 6;
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(155, 14);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Size = new System.Drawing.Size(160, 20);
            this.date_Start.TabIndex = 7;
            this.date_Start.Tag = "beginDate";
            // 
            // chk_ShowAll
            // 
            this.chk_ShowAll.Location = new System.Drawing.Point(30, 75);
            this.chk_ShowAll.Name = "chk_ShowAll";
            this.chk_ShowAll.Properties.Caption = "显示所有数据";
            this.chk_ShowAll.Size = new System.Drawing.Size(119, 19);
            this.chk_ShowAll.TabIndex = 2;
            // 
            // tab_All
            // 
            this.tab_All.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_All.Location = new System.Drawing.Point(0, 106);
            this.tab_All.Name = "tab_All";
            this.tab_All.SelectedTabPage = this.xtraTabPage1;
            this.tab_All.Size = new System.Drawing.Size(1039, 462);
            this.tab_All.TabIndex = 1;
            this.tab_All.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gc_Count);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1033, 433);
            this.xtraTabPage1.Text = "汇总数据";
            // 
            // gc_Count
            // 
            this.gc_Count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Count.Location = new System.Drawing.Point(0, 0);
            this.gc_Count.MainView = this.gv_Count;
            this.gc_Count.Name = "gc_Count";
            this.gc_Count.Size = new System.Drawing.Size(1033, 433);
            this.gc_Count.TabIndex = 0;
            this.gc_Count.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Count});
            // 
            // gv_Count
            // 
            this.gv_Count.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Count.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Count.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Count.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Count.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8});
            this.gv_Count.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.CENTER_NAME,
            this.DISPATCH_SITE,
            this.GOODS_PAYMENT,
            this.VOTES,
            this.OPERATE_FEE,
            this.bandedGridColumn6,
            this.PROBLEM_VOTES,
            this.PROBLEM_MONEY,
            this.NOTPROBLEM_VOTES,
            this.NOTPROBLEM_MONEY});
            this.gv_Count.GridControl = this.gc_Count;
            this.gv_Count.Name = "gv_Count";
            this.gv_Count.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Count.OptionsBehavior.Editable = false;
            this.gv_Count.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Count.OptionsSelection.MultiSelect = true;
            this.gv_Count.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Count.OptionsView.ShowFooter = true;
            this.gv_Count.OptionsView.ShowGroupPanel = false;
            this.gv_Count.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.bandedGridView1_RowClick);
            this.gv_Count.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_Count_RowStyle);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.CENTER_NAME);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 75;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "派件中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CENTER_NAME", "总行数:{0}")});
            this.CENTER_NAME.Visible = true;
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.DISPATCH_SITE);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 75;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "派件网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.Columns.Add(this.GOODS_PAYMENT);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 75;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.Caption = "货款金额";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "{0}")});
            this.GOODS_PAYMENT.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.VOTES);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 75;
            // 
            // VOTES
            // 
            this.VOTES.Caption = "所有票数";
            this.VOTES.FieldName = "VOTES";
            this.VOTES.Name = "VOTES";
            this.VOTES.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VOTES", "{0}")});
            this.VOTES.Visible = true;
            // 
            // gridBand5
            // 
            this.gridBand5.Columns.Add(this.OPERATE_FEE);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 4;
            this.gridBand5.Width = 75;
            // 
            // OPERATE_FEE
            // 
            this.OPERATE_FEE.Caption = "手续费";
            this.OPERATE_FEE.FieldName = "OPERATE_FEE";
            this.OPERATE_FEE.Name = "OPERATE_FEE";
            this.OPERATE_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OPERATE_FEE", "{0}")});
            this.OPERATE_FEE.Visible = true;
            // 
            // gridBand6
            // 
            this.gridBand6.Columns.Add(this.bandedGridColumn6);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 5;
            this.gridBand6.Width = 75;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.Caption = "合计金额";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "", "{0}")});
            this.bandedGridColumn6.Visible = true;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "问题件";
            this.gridBand7.Columns.Add(this.PROBLEM_VOTES);
            this.gridBand7.Columns.Add(this.PROBLEM_MONEY);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 6;
            this.gridBand7.Width = 150;
            // 
            // PROBLEM_VOTES
            // 
            this.PROBLEM_VOTES.Caption = "票数";
            this.PROBLEM_VOTES.FieldName = "PROBLEM_VOTES";
            this.PROBLEM_VOTES.Name = "PROBLEM_VOTES";
            this.PROBLEM_VOTES.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PROBLEM_VOTES", "{0}")});
            this.PROBLEM_VOTES.Visible = true;
            // 
            // PROBLEM_MONEY
            // 
            this.PROBLEM_MONEY.Caption = "金额";
            this.PROBLEM_MONEY.FieldName = "PROBLEM_MONEY";
            this.PROBLEM_MONEY.Name = "PROBLEM_MONEY";
            this.PROBLEM_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PROBLEM_MONEY", "{0}")});
            this.PROBLEM_MONEY.Visible = true;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "非问题件";
            this.gridBand8.Columns.Add(this.NOTPROBLEM_VOTES);
            this.gridBand8.Columns.Add(this.NOTPROBLEM_MONEY);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 7;
            this.gridBand8.Width = 150;
            // 
            // NOTPROBLEM_VOTES
            // 
            this.NOTPROBLEM_VOTES.Caption = "票数";
            this.NOTPROBLEM_VOTES.FieldName = "NOTPROBLEM_VOTES";
            this.NOTPROBLEM_VOTES.Name = "NOTPROBLEM_VOTES";
            this.NOTPROBLEM_VOTES.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NOTPROBLEM_VOTES", "{0}")});
            this.NOTPROBLEM_VOTES.Visible = true;
            // 
            // NOTPROBLEM_MONEY
            // 
            this.NOTPROBLEM_MONEY.Caption = "金额";
            this.NOTPROBLEM_MONEY.FieldName = "NOTPROBLEM_MONEY";
            this.NOTPROBLEM_MONEY.Name = "NOTPROBLEM_MONEY";
            this.NOTPROBLEM_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NOTPROBLEM_MONEY", "{0}")});
            this.NOTPROBLEM_MONEY.Visible = true;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gc_Detail);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1033, 433);
            this.xtraTabPage2.Text = "明细数据";
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.Location = new System.Drawing.Point(0, 0);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6});
            this.gc_Detail.Size = new System.Drawing.Size(1033, 433);
            this.gc_Detail.TabIndex = 3;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // gv_Detail
            // 
            this.gv_Detail.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SEND_DATE,
            this.SEND_SITE,
            this.DISPATCH_SITE1,
            this.BL_CHECK,
            this.BL_SIGNS_MARKING,
            this.BL_RETURN,
            this.DESTINATION,
            this.BL_QUESTION_ID,
            this.PROBLEM_CAUSE,
            this.GOODS_PAYMENT1,
            this.ACCEPT_MAN,
            this.ACCEPT_MAN_COMPANY,
            this.ACCEPT_MAN_ADDRESS});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Detail.OptionsBehavior.Editable = false;
            this.gv_Detail.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Detail.OptionsSelection.MultiSelect = true;
            this.gv_Detail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Detail.OptionsView.ColumnAutoWidth = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            this.gv_Detail.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.bandedGridView1_RowClick);
            this.gv_Detail.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_Detail_RowStyle);
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.Caption = "寄件日期";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.VisibleIndex = 1;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 3;
            this.SEND_SITE.Width = 63;
            // 
            // DISPATCH_SITE1
            // 
            this.DISPATCH_SITE1.Caption = "派件网点";
            this.DISPATCH_SITE1.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE1.Name = "DISPATCH_SITE1";
            this.DISPATCH_SITE1.Visible = true;
            this.DISPATCH_SITE1.VisibleIndex = 4;
            // 
            // BL_CHECK
            // 
            this.BL_CHECK.Caption = "支票";
            this.BL_CHECK.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_CHECK.FieldName = "BL_CHECK";
            this.BL_CHECK.Name = "BL_CHECK";
            this.BL_CHECK.Visible = true;
            this.BL_CHECK.VisibleIndex = 2;
            this.BL_CHECK.Width = 67;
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
            // BL_SIGNS_MARKING
            // 
            this.BL_SIGNS_MARKING.Caption = "签收状态";
            this.BL_SIGNS_MARKING.ColumnEdit = this.repositoryItemCheckEdit5;
            this.BL_SIGNS_MARKING.FieldName = "BL_SIGNS_MARKING";
            this.BL_SIGNS_MARKING.Name = "BL_SIGNS_MARKING";
            this.BL_SIGNS_MARKING.Visible = true;
            this.BL_SIGNS_MARKING.VisibleIndex = 5;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = 1D;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0D;
            // 
            // BL_RETURN
            // 
            this.BL_RETURN.Caption = "退件标识";
            this.BL_RETURN.ColumnEdit = this.repositoryItemCheckEdit6;
            this.BL_RETURN.FieldName = "BL_RETURN";
            this.BL_RETURN.Name = "BL_RETURN";
            this.BL_RETURN.Visible = true;
            this.BL_RETURN.VisibleIndex = 6;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit6.ValueChecked = 1D;
            this.repositoryItemCheckEdit6.ValueUnchecked = 0D;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 7;
            // 
            // BL_QUESTION_ID
            // 
            this.BL_QUESTION_ID.Caption = "问题件标识";
            this.BL_QUESTION_ID.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_QUESTION_ID.FieldName = "BL_QUESTION_ID";
            this.BL_QUESTION_ID.Name = "BL_QUESTION_ID";
            this.BL_QUESTION_ID.Visible = true;
            this.BL_QUESTION_ID.VisibleIndex = 8;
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
            // PROBLEM_CAUSE
            // 
            this.PROBLEM_CAUSE.Caption = "问题件原因";
            this.PROBLEM_CAUSE.FieldName = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.Name = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.Visible = true;
            this.PROBLEM_CAUSE.VisibleIndex = 9;
            // 
            // GOODS_PAYMENT1
            // 
            this.GOODS_PAYMENT1.Caption = "货款";
            this.GOODS_PAYMENT1.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT1.Name = "GOODS_PAYMENT1";
            this.GOODS_PAYMENT1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.GOODS_PAYMENT1.Visible = true;
            this.GOODS_PAYMENT1.VisibleIndex = 10;
            // 
            // ACCEPT_MAN
            // 
            this.ACCEPT_MAN.Caption = "收件人";
            this.ACCEPT_MAN.FieldName = "ACCEPT_MAN";
            this.ACCEPT_MAN.Name = "ACCEPT_MAN";
            this.ACCEPT_MAN.Visible = true;
            this.ACCEPT_MAN.VisibleIndex = 11;
            this.ACCEPT_MAN.Width = 107;
            // 
            // ACCEPT_MAN_COMPANY
            // 
            this.ACCEPT_MAN_COMPANY.Caption = "收件公司";
            this.ACCEPT_MAN_COMPANY.FieldName = "ACCEPT_MAN_COMPANY";
            this.ACCEPT_MAN_COMPANY.Name = "ACCEPT_MAN_COMPANY";
            this.ACCEPT_MAN_COMPANY.Visible = true;
            this.ACCEPT_MAN_COMPANY.VisibleIndex = 12;
            // 
            // ACCEPT_MAN_ADDRESS
            // 
            this.ACCEPT_MAN_ADDRESS.Caption = "收件地址";
            this.ACCEPT_MAN_ADDRESS.FieldName = "ACCEPT_MAN_ADDRESS";
            this.ACCEPT_MAN_ADDRESS.Name = "ACCEPT_MAN_ADDRESS";
            this.ACCEPT_MAN_ADDRESS.Visible = true;
            this.ACCEPT_MAN_ADDRESS.VisibleIndex = 13;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Count;
            this.curDataSource1.CurGridView = this.gv_Count;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gc_Detail;
            this.curDataSource2.CurGridView = this.gv_Detail;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // FrmNoReturnPaymentQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1039, 568);
            this.Controls.Add(this.tab_All);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmNoReturnPaymentQuery";
            this.Text = "未返货款查询";
            this.Load += new System.EventHandler(this.FrmNoReturnPaymentQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_RANGE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DispSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_GoodsPaymentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DispCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_SelectDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ShowAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_All)).EndInit();
            this.tab_All.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Count)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tab_All;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.CheckEdit chk_ShowAll;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit ddl_SelectDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CurButtonEdit cur_DispCenter;
        private DevExpress.XtraEditors.ComboBoxEdit ddl_GoodsPaymentType;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private CurButtonEdit cur_DispSite;
        private DevExpress.XtraGrid.GridControl gc_Count;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Count;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_PAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn VOTES;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OPERATE_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROBLEM_VOTES;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROBLEM_MONEY;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NOTPROBLEM_VOTES;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NOTPROBLEM_MONEY;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE1;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CHECK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn BL_SIGNS_MARKING;
        private DevExpress.XtraGrid.Columns.GridColumn BL_RETURN;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraGrid.Columns.GridColumn BL_QUESTION_ID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_CAUSE;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT1;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN_COMPANY;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN_ADDRESS;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private CurButtonEdit cb_RANGE_NAME;
        private DevExpress.XtraEditors.LabelControl lbl_AA_NAME;
    }
}
