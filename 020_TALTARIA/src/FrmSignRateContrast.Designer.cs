namespace TALTARIA
{
    partial class FrmSignRateContrast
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Info = new DevExpress.XtraGrid.GridControl();
            this.gv_Info = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_RATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListCenter = new DevExpress.XtraTab.XtraTabPage();
            this.gc_InfoCenter = new DevExpress.XtraGrid.GridControl();
            this.gv_InfoCenter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_COUNT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_COUNT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_CAUSE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbg_SCNA_SITE = new CurComBoxGrid();
            this.de_Sign_End = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbg_NEXT_STATION = new CurComBoxGrid();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.curDataSource1 = new CurDataSource();
            this.curDataSource2 = new CurDataSource();
            this.curDataSource3 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info)).BeginInit();
            this.ListCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_InfoCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_InfoCenter)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbg_SCNA_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Sign_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Sign_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbg_NEXT_STATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource3)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(919, 371);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.xtraTabControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(2, 102);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(915, 267);
            this.panelControl3.TabIndex = 1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(911, 263);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.ListCenter,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gc_Info);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(905, 234);
            this.xtraTabPage1.Text = "统计数据";
            // 
            // gc_Info
            // 
            this.gc_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Info.Location = new System.Drawing.Point(0, 0);
            this.gc_Info.MainView = this.gv_Info;
            this.gc_Info.Name = "gc_Info";
            this.gc_Info.Size = new System.Drawing.Size(905, 234);
            this.gc_Info.TabIndex = 0;
            this.gc_Info.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Info});
            // 
            // gv_Info
            // 
            this.gv_Info.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Info.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.REGISTER_DATE,
            this.SITE_NAME,
            this.SEND_COUNT,
            this.SIGN_COUNT,
            this.SIGN_RATE});
            this.gv_Info.GridControl = this.gc_Info;
            this.gv_Info.Name = "gv_Info";
            this.gv_Info.OptionsView.ColumnAutoWidth = false;
            this.gv_Info.OptionsView.ShowFooter = true;
            this.gv_Info.OptionsView.ShowGroupPanel = false;
            this.gv_Info.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_Info_RowCellClick);
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.Caption = "日期";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "REGISTER_DATE", "总行数:{0}")});
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.VisibleIndex = 0;
            this.REGISTER_DATE.Width = 120;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 1;
            this.SITE_NAME.Width = 120;
            // 
            // SEND_COUNT
            // 
            this.SEND_COUNT.Caption = "中心发件数";
            this.SEND_COUNT.FieldName = "SEND_COUNT";
            this.SEND_COUNT.Name = "SEND_COUNT";
            this.SEND_COUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_COUNT", "{0}")});
            this.SEND_COUNT.Visible = true;
            this.SEND_COUNT.VisibleIndex = 2;
            this.SEND_COUNT.Width = 120;
            // 
            // SIGN_COUNT
            // 
            this.SIGN_COUNT.Caption = "网点签收数";
            this.SIGN_COUNT.FieldName = "SIGN_COUNT";
            this.SIGN_COUNT.Name = "SIGN_COUNT";
            this.SIGN_COUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SIGN_COUNT", "{0}")});
            this.SIGN_COUNT.Visible = true;
            this.SIGN_COUNT.VisibleIndex = 3;
            this.SIGN_COUNT.Width = 120;
            // 
            // SIGN_RATE
            // 
            this.SIGN_RATE.Caption = "签收率";
            this.SIGN_RATE.FieldName = "SIGN_RATE";
            this.SIGN_RATE.Name = "SIGN_RATE";
            this.SIGN_RATE.Visible = true;
            this.SIGN_RATE.VisibleIndex = 4;
            this.SIGN_RATE.Width = 80;
            // 
            // ListCenter
            // 
            this.ListCenter.Controls.Add(this.gc_InfoCenter);
            this.ListCenter.Name = "ListCenter";
            this.ListCenter.Size = new System.Drawing.Size(905, 234);
            this.ListCenter.Text = "统计数据(分拨中心)";
            // 
            // gc_InfoCenter
            // 
            this.gc_InfoCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_InfoCenter.Location = new System.Drawing.Point(0, 0);
            this.gc_InfoCenter.MainView = this.gv_InfoCenter;
            this.gc_InfoCenter.Name = "gc_InfoCenter";
            this.gc_InfoCenter.Size = new System.Drawing.Size(905, 234);
            this.gc_InfoCenter.TabIndex = 1;
            this.gc_InfoCenter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_InfoCenter});
            // 
            // gv_InfoCenter
            // 
            this.gv_InfoCenter.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_InfoCenter.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_InfoCenter.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.SEND_COUNT2,
            this.SIGN_COUNT2,
            this.gridColumn5});
            this.gv_InfoCenter.GridControl = this.gc_InfoCenter;
            this.gv_InfoCenter.Name = "gv_InfoCenter";
            this.gv_InfoCenter.OptionsView.ColumnAutoWidth = false;
            this.gv_InfoCenter.OptionsView.ShowFooter = true;
            this.gv_InfoCenter.OptionsView.ShowGroupPanel = false;
            this.gv_InfoCenter.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_InfoCenter_RowCellClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "日期";
            this.gridColumn1.FieldName = "REGISTER_DATE";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "REGISTER_DATE", "总行数:{0}")});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 120;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "分拨中心";
            this.gridColumn2.FieldName = "SITE_NAME";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 120;
            // 
            // SEND_COUNT2
            // 
            this.SEND_COUNT2.Caption = "中心发件数";
            this.SEND_COUNT2.FieldName = "SEND_COUNT";
            this.SEND_COUNT2.Name = "SEND_COUNT2";
            this.SEND_COUNT2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_COUNT", "{0}")});
            this.SEND_COUNT2.Visible = true;
            this.SEND_COUNT2.VisibleIndex = 2;
            this.SEND_COUNT2.Width = 120;
            // 
            // SIGN_COUNT2
            // 
            this.SIGN_COUNT2.Caption = "网点签收数";
            this.SIGN_COUNT2.FieldName = "SIGN_COUNT";
            this.SIGN_COUNT2.Name = "SIGN_COUNT2";
            this.SIGN_COUNT2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SIGN_COUNT", "{0}")});
            this.SIGN_COUNT2.Visible = true;
            this.SIGN_COUNT2.VisibleIndex = 3;
            this.SIGN_COUNT2.Width = 120;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "签收率";
            this.gridColumn5.FieldName = "SIGN_RATE";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 80;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gc_Detail);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(905, 234);
            this.xtraTabPage2.Text = "明细数据";
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.Location = new System.Drawing.Point(0, 0);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.Size = new System.Drawing.Size(905, 234);
            this.gc_Detail.TabIndex = 0;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // gv_Detail
            // 
            this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SEND_SITE,
            this.SEND_DATE,
            this.DISPATCH_SITE,
            this.gridColumn10,
            this.SCAN_SITE,
            this.SIGN_DATE,
            this.PROBLEM_CAUSE});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsView.ColumnAutoWidth = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 120;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 1;
            this.SEND_SITE.Width = 120;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.Caption = "寄件时间";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.VisibleIndex = 2;
            this.SEND_DATE.Width = 120;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "派件网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 3;
            this.DISPATCH_SITE.Width = 120;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "中心发件扫描时间";
            this.gridColumn10.FieldName = "REGISTER_DATE";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            this.gridColumn10.Width = 140;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "发件扫描中心";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 5;
            this.SCAN_SITE.Width = 120;
            // 
            // SIGN_DATE
            // 
            this.SIGN_DATE.Caption = "签收时间";
            this.SIGN_DATE.FieldName = "SIGN_DATE";
            this.SIGN_DATE.Name = "SIGN_DATE";
            this.SIGN_DATE.Visible = true;
            this.SIGN_DATE.VisibleIndex = 6;
            this.SIGN_DATE.Width = 173;
            // 
            // PROBLEM_CAUSE
            // 
            this.PROBLEM_CAUSE.Caption = "问题件内容";
            this.PROBLEM_CAUSE.FieldName = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.Name = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.Visible = true;
            this.PROBLEM_CAUSE.VisibleIndex = 7;
            this.PROBLEM_CAUSE.Width = 217;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.cbg_SCNA_SITE);
            this.panelControl2.Controls.Add(this.de_Sign_End);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.cbg_NEXT_STATION);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.groupControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(915, 100);
            this.panelControl2.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(421, 36);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "截止签收时间";
            // 
            // cbg_SCNA_SITE
            // 
            this.cbg_SCNA_SITE.ClearText = true;
            this.cbg_SCNA_SITE.Condition = null;
            this.cbg_SCNA_SITE.ControlHeight = 220;
            this.cbg_SCNA_SITE.ControlWidth = 300;
            this.cbg_SCNA_SITE.GridList = null;
            this.cbg_SCNA_SITE.IsEnterMoveNextControl = true;
            this.cbg_SCNA_SITE.Location = new System.Drawing.Point(282, 64);
            this.cbg_SCNA_SITE.Name = "cbg_SCNA_SITE";
            this.cbg_SCNA_SITE.Owner = null;
            this.cbg_SCNA_SITE.Panel = null;
            this.cbg_SCNA_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbg_SCNA_SITE.ResultRow = null;
            this.cbg_SCNA_SITE.Size = new System.Drawing.Size(120, 20);
            this.cbg_SCNA_SITE.TabIndex = 92;
            // 
            // de_Sign_End
            // 
            this.de_Sign_End.EditValue = null;
            this.de_Sign_End.Location = new System.Drawing.Point(499, 33);
            this.de_Sign_End.Name = "de_Sign_End";
            this.de_Sign_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_Sign_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_Sign_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.de_Sign_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.de_Sign_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_Sign_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_Sign_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_Sign_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_Sign_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_Sign_End.Size = new System.Drawing.Size(144, 20);
            this.de_Sign_End.TabIndex = 3;
            this.de_Sign_End.Tag = "beginDate";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(204, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 14);
            this.labelControl2.TabIndex = 91;
            this.labelControl2.Text = "扫描分拨中心";
            // 
            // cbg_NEXT_STATION
            // 
            this.cbg_NEXT_STATION.ClearText = true;
            this.cbg_NEXT_STATION.Condition = null;
            this.cbg_NEXT_STATION.ControlHeight = 220;
            this.cbg_NEXT_STATION.ControlWidth = 300;
            this.cbg_NEXT_STATION.GridList = null;
            this.cbg_NEXT_STATION.IsEnterMoveNextControl = true;
            this.cbg_NEXT_STATION.Location = new System.Drawing.Point(282, 33);
            this.cbg_NEXT_STATION.Name = "cbg_NEXT_STATION";
            this.cbg_NEXT_STATION.Owner = null;
            this.cbg_NEXT_STATION.Panel = null;
            this.cbg_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbg_NEXT_STATION.ResultRow = null;
            this.cbg_NEXT_STATION.Size = new System.Drawing.Size(120, 20);
            this.cbg_NEXT_STATION.TabIndex = 90;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(216, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 89;
            this.labelControl1.Text = "下一站网点";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.date_End);
            this.groupControl2.Controls.Add(this.date_Start);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl2.Location = new System.Drawing.Point(2, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(194, 96);
            this.groupControl2.TabIndex = 88;
            this.groupControl2.Text = "中心发件时间(31天以内)";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 65);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "结束";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(11, 34);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "开始";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(38, 62);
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
            this.date_End.Size = new System.Drawing.Size(144, 20);
            this.date_End.TabIndex = 1;
            this.date_End.Tag = "endDate";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(38, 31);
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
            this.date_Start.Size = new System.Drawing.Size(144, 20);
            this.date_Start.TabIndex = 0;
            this.date_Start.Tag = "beginDate";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Info;
            this.curDataSource1.CurGridView = this.gv_Info;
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
            // curDataSource3
            // 
            this.curDataSource3.CurAddCellValueChanged = true;
            this.curDataSource3.CurAddLeave = true;
            this.curDataSource3.CurGridControl = this.gc_InfoCenter;
            this.curDataSource3.CurGridView = this.gv_InfoCenter;
            this.curDataSource3.CurLockRow = true;
            this.curDataSource3.CurPanelControl = null;
            this.curDataSource3.FrmFullName = null;
            // 
            // FrmSignRateContrast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 371);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSignRateContrast";
            this.Text = "FrmSignRateContrast";
            this.Load += new System.EventHandler(this.FrmSignRateContrast_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info)).EndInit();
            this.ListCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_InfoCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_InfoCenter)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbg_SCNA_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Sign_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Sign_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbg_NEXT_STATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gc_Info;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Info;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_COUNT;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_COUNT;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_RATE;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private CurComBoxGrid cbg_NEXT_STATION;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private CurComBoxGrid cbg_SCNA_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit de_Sign_End;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraTab.XtraTabPage ListCenter;
        private DevExpress.XtraGrid.GridControl gc_InfoCenter;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_InfoCenter;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_COUNT2;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_COUNT2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private CurDataSource curDataSource3;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_CAUSE;
    }
}
