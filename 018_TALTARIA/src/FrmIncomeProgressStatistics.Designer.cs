namespace TALTARIA
{
    partial class FrmIncomeProgressStatistics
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_SendMail = new DevExpress.XtraEditors.SimpleButton();
            this.cbe_Statistics_Type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_GOODS_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_SOON_PIECE_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ck_Filter = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_DISPATCH_AREA = new CurButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_RANGE_NAME = new CurButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_SITE_NAME = new CurButtonEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_CENTER_NAME = new CurButtonEdit();
            this.cbe_DISPATCH_MODE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Summary = new DevExpress.XtraGrid.GridControl();
            this.gv_Summary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RANGE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WGF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SMF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CXF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SDSKSXF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.XTSYF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FZJJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Statistics_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_GOODS_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SOON_PIECE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_DISPATCH_AREA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_RANGE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CENTER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_DISPATCH_MODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_SendMail);
            this.panelControl1.Controls.Add(this.cbe_Statistics_Type);
            this.panelControl1.Controls.Add(this.cbe_GOODS_TYPE);
            this.panelControl1.Controls.Add(this.cbe_SOON_PIECE_TYPE);
            this.panelControl1.Controls.Add(this.ck_Filter);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.cbe_DISPATCH_AREA);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cbe_RANGE_NAME);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.cbe_SITE_NAME);
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.date_Start);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cbe_CENTER_NAME);
            this.panelControl1.Controls.Add(this.cbe_DISPATCH_MODE);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1004, 92);
            this.panelControl1.TabIndex = 1;
            // 
            // btn_SendMail
            // 
            this.btn_SendMail.Location = new System.Drawing.Point(561, 61);
            this.btn_SendMail.Name = "btn_SendMail";
            this.btn_SendMail.Size = new System.Drawing.Size(75, 23);
            this.btn_SendMail.TabIndex = 73;
            this.btn_SendMail.Text = "发送邮件";
            this.btn_SendMail.Click += new System.EventHandler(this.btn_SendMail_Click);
            // 
            // cbe_Statistics_Type
            // 
            this.cbe_Statistics_Type.EditValue = "全部";
            this.cbe_Statistics_Type.Location = new System.Drawing.Point(280, 61);
            this.cbe_Statistics_Type.Name = "cbe_Statistics_Type";
            this.cbe_Statistics_Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_Statistics_Type.Properties.Items.AddRange(new object[] {
            "发往省内",
            "发往省外"});
            this.cbe_Statistics_Type.Size = new System.Drawing.Size(103, 20);
            this.cbe_Statistics_Type.TabIndex = 9;
            this.cbe_Statistics_Type.Tag = "";
            // 
            // cbe_GOODS_TYPE
            // 
            this.cbe_GOODS_TYPE.Location = new System.Drawing.Point(452, 37);
            this.cbe_GOODS_TYPE.Name = "cbe_GOODS_TYPE";
            this.cbe_GOODS_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_GOODS_TYPE.Properties.Items.AddRange(new object[] {
            "",
            "文件",
            "货样"});
            this.cbe_GOODS_TYPE.Size = new System.Drawing.Size(120, 20);
            this.cbe_GOODS_TYPE.TabIndex = 7;
            this.cbe_GOODS_TYPE.Tag = "GOODS_TYPE";
            // 
            // cbe_SOON_PIECE_TYPE
            // 
            this.cbe_SOON_PIECE_TYPE.Location = new System.Drawing.Point(74, 37);
            this.cbe_SOON_PIECE_TYPE.Name = "cbe_SOON_PIECE_TYPE";
            this.cbe_SOON_PIECE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_SOON_PIECE_TYPE.Properties.Items.AddRange(new object[] {
            "汽运"});
            this.cbe_SOON_PIECE_TYPE.Size = new System.Drawing.Size(140, 20);
            this.cbe_SOON_PIECE_TYPE.TabIndex = 5;
            this.cbe_SOON_PIECE_TYPE.Tag = "SOON_PIECE_TYPE";
            // 
            // ck_Filter
            // 
            this.ck_Filter.Location = new System.Drawing.Point(398, 63);
            this.ck_Filter.Name = "ck_Filter";
            this.ck_Filter.Properties.Caption = "过滤网点名称为空的数据";
            this.ck_Filter.Size = new System.Drawing.Size(161, 19);
            this.ck_Filter.TabIndex = 10;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(229, 63);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 69;
            this.labelControl10.Text = "统计类型";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(23, 64);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 67;
            this.labelControl9.Text = "派件区域";
            // 
            // cbe_DISPATCH_AREA
            // 
            this.cbe_DISPATCH_AREA.Config = null;
            this.cbe_DISPATCH_AREA.ConnectTxt = null;
            this.cbe_DISPATCH_AREA.Location = new System.Drawing.Point(74, 62);
            this.cbe_DISPATCH_AREA.Name = "cbe_DISPATCH_AREA";
            this.cbe_DISPATCH_AREA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_DISPATCH_AREA.Result = null;
            this.cbe_DISPATCH_AREA.Searchcolumn = null;
            this.cbe_DISPATCH_AREA.Showtextcolumn = null;
            this.cbe_DISPATCH_AREA.Size = new System.Drawing.Size(140, 20);
            this.cbe_DISPATCH_AREA.SourceData = null;
            this.cbe_DISPATCH_AREA.TabIndex = 8;
            this.cbe_DISPATCH_AREA.Tag = "DISPATCH_AREA";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(400, 39);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 65;
            this.labelControl7.Text = "物品类型";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(582, 16);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 54;
            this.labelControl6.Text = "寄件区域";
            // 
            // cbe_RANGE_NAME
            // 
            this.cbe_RANGE_NAME.Config = null;
            this.cbe_RANGE_NAME.ConnectTxt = null;
            this.cbe_RANGE_NAME.Location = new System.Drawing.Point(634, 13);
            this.cbe_RANGE_NAME.Name = "cbe_RANGE_NAME";
            this.cbe_RANGE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_RANGE_NAME.Result = null;
            this.cbe_RANGE_NAME.Searchcolumn = null;
            this.cbe_RANGE_NAME.Showtextcolumn = null;
            this.cbe_RANGE_NAME.Size = new System.Drawing.Size(140, 20);
            this.cbe_RANGE_NAME.SourceData = null;
            this.cbe_RANGE_NAME.TabIndex = 3;
            this.cbe_RANGE_NAME.Tag = "SEND_AREA";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(400, 16);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 53;
            this.labelControl8.Text = "网点名称";
            // 
            // cbe_SITE_NAME
            // 
            this.cbe_SITE_NAME.Config = null;
            this.cbe_SITE_NAME.ConnectTxt = null;
            this.cbe_SITE_NAME.Location = new System.Drawing.Point(452, 12);
            this.cbe_SITE_NAME.Name = "cbe_SITE_NAME";
            this.cbe_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SITE_NAME.Result = null;
            this.cbe_SITE_NAME.Searchcolumn = null;
            this.cbe_SITE_NAME.Showtextcolumn = null;
            this.cbe_SITE_NAME.Size = new System.Drawing.Size(120, 20);
            this.cbe_SITE_NAME.SourceData = null;
            this.cbe_SITE_NAME.TabIndex = 2;
            this.cbe_SITE_NAME.Tag = "SITE_NAME";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(243, 12);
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
            this.date_End.Size = new System.Drawing.Size(140, 20);
            this.date_End.TabIndex = 1;
            this.date_End.Tag = "endDate";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(225, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 52;
            this.labelControl5.Text = "至";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(23, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 51;
            this.labelControl4.Text = "帐单时间";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(74, 12);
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
            this.date_Start.Size = new System.Drawing.Size(140, 20);
            this.date_Start.TabIndex = 0;
            this.date_Start.Tag = "beginDate";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(583, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 48;
            this.labelControl2.Text = "财务中心";
            // 
            // cbe_CENTER_NAME
            // 
            this.cbe_CENTER_NAME.Config = null;
            this.cbe_CENTER_NAME.ConnectTxt = null;
            this.cbe_CENTER_NAME.Enabled = false;
            this.cbe_CENTER_NAME.Location = new System.Drawing.Point(634, 37);
            this.cbe_CENTER_NAME.Name = "cbe_CENTER_NAME";
            this.cbe_CENTER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_CENTER_NAME.Result = null;
            this.cbe_CENTER_NAME.Searchcolumn = null;
            this.cbe_CENTER_NAME.Showtextcolumn = null;
            this.cbe_CENTER_NAME.Size = new System.Drawing.Size(140, 20);
            this.cbe_CENTER_NAME.SourceData = null;
            this.cbe_CENTER_NAME.TabIndex = 4;
            this.cbe_CENTER_NAME.Tag = "SUPERIOR_FINANCE_CENTER";
            // 
            // cbe_DISPATCH_MODE
            // 
            this.cbe_DISPATCH_MODE.Location = new System.Drawing.Point(280, 36);
            this.cbe_DISPATCH_MODE.Name = "cbe_DISPATCH_MODE";
            this.cbe_DISPATCH_MODE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_DISPATCH_MODE.Properties.Items.AddRange(new object[] {
            "",
            "派送",
            "自提"});
            this.cbe_DISPATCH_MODE.Size = new System.Drawing.Size(103, 20);
            this.cbe_DISPATCH_MODE.TabIndex = 6;
            this.cbe_DISPATCH_MODE.Tag = "DISPATCH_MODE";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(228, 39);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 47;
            this.labelControl1.Text = "服务方式";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(23, 39);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 46;
            this.labelControl12.Text = "快件类型";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 92);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1004, 402);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gc_Summary);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(998, 373);
            this.xtraTabPage1.Text = "汇总";
            // 
            // gc_Summary
            // 
            this.gc_Summary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Summary.Location = new System.Drawing.Point(0, 0);
            this.gc_Summary.MainView = this.gv_Summary;
            this.gc_Summary.Name = "gc_Summary";
            this.gc_Summary.Size = new System.Drawing.Size(998, 373);
            this.gc_Summary.TabIndex = 0;
            this.gc_Summary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Summary});
            // 
            // gv_Summary
            // 
            this.gv_Summary.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Summary.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Summary.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RANGE_NAME,
            this.WGF,
            this.SMF,
            this.CXF,
            this.SDSKSXF,
            this.XTSYF,
            this.FZJJ,
            this.LR});
            this.gv_Summary.GridControl = this.gc_Summary;
            this.gv_Summary.Name = "gv_Summary";
            this.gv_Summary.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Summary.OptionsBehavior.Editable = false;
            this.gv_Summary.OptionsBehavior.ReadOnly = true;
            this.gv_Summary.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Summary.OptionsSelection.MultiSelect = true;
            this.gv_Summary.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Summary.OptionsView.ColumnAutoWidth = false;
            this.gv_Summary.OptionsView.ShowFooter = true;
            this.gv_Summary.OptionsView.ShowGroupPanel = false;
            // 
            // RANGE_NAME
            // 
            this.RANGE_NAME.Caption = "所属区域";
            this.RANGE_NAME.FieldName = "RANGE_NAME";
            this.RANGE_NAME.Name = "RANGE_NAME";
            this.RANGE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "RANGE_NAME", "总数:{0}")});
            this.RANGE_NAME.Visible = true;
            this.RANGE_NAME.VisibleIndex = 0;
            this.RANGE_NAME.Width = 100;
            // 
            // WGF
            // 
            this.WGF.AppearanceCell.Options.UseTextOptions = true;
            this.WGF.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WGF.Caption = "网管费";
            this.WGF.FieldName = "WGF";
            this.WGF.Name = "WGF";
            this.WGF.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WGF", "{0}")});
            this.WGF.Visible = true;
            this.WGF.VisibleIndex = 1;
            this.WGF.Width = 100;
            // 
            // SMF
            // 
            this.SMF.AppearanceCell.Options.UseTextOptions = true;
            this.SMF.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SMF.Caption = "扫描费";
            this.SMF.FieldName = "SMF";
            this.SMF.Name = "SMF";
            this.SMF.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SMF", "{0}")});
            this.SMF.Visible = true;
            this.SMF.VisibleIndex = 2;
            this.SMF.Width = 100;
            // 
            // CXF
            // 
            this.CXF.AppearanceCell.Options.UseTextOptions = true;
            this.CXF.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CXF.Caption = "车线费";
            this.CXF.FieldName = "CXF";
            this.CXF.Name = "CXF";
            this.CXF.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CXF", "{0}")});
            this.CXF.Visible = true;
            this.CXF.VisibleIndex = 3;
            this.CXF.Width = 100;
            // 
            // SDSKSXF
            // 
            this.SDSKSXF.AppearanceCell.Options.UseTextOptions = true;
            this.SDSKSXF.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SDSKSXF.Caption = "收代收款手续费";
            this.SDSKSXF.FieldName = "SDSKSXF";
            this.SDSKSXF.Name = "SDSKSXF";
            this.SDSKSXF.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SDSKSXF", "{0}")});
            this.SDSKSXF.Visible = true;
            this.SDSKSXF.VisibleIndex = 4;
            this.SDSKSXF.Width = 120;
            // 
            // XTSYF
            // 
            this.XTSYF.AppearanceCell.Options.UseTextOptions = true;
            this.XTSYF.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.XTSYF.Caption = "系统使用费";
            this.XTSYF.FieldName = "XTSYF";
            this.XTSYF.Name = "XTSYF";
            this.XTSYF.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "XTSYF", "{0}")});
            this.XTSYF.Visible = true;
            this.XTSYF.VisibleIndex = 5;
            this.XTSYF.Width = 100;
            // 
            // FZJJ
            // 
            this.FZJJ.AppearanceCell.Options.UseTextOptions = true;
            this.FZJJ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FZJJ.Caption = "发展基金";
            this.FZJJ.FieldName = "FZJJ";
            this.FZJJ.Name = "FZJJ";
            this.FZJJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FZJJ", "{0}")});
            this.FZJJ.Visible = true;
            this.FZJJ.VisibleIndex = 6;
            this.FZJJ.Width = 122;
            // 
            // LR
            // 
            this.LR.AppearanceCell.Options.UseTextOptions = true;
            this.LR.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LR.Caption = "利润";
            this.LR.FieldName = "LR";
            this.LR.Name = "LR";
            this.LR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LR", "{0}")});
            this.LR.Visible = true;
            this.LR.VisibleIndex = 7;
            this.LR.Width = 100;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Summary;
            this.curDataSource1.CurGridView = this.gv_Summary;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmIncomeProgressStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 494);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmIncomeProgressStatistics";
            this.Text = "收入考核表统计";
            this.Load += new System.EventHandler(this.FrmIncomeProgressStatistics_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Statistics_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_GOODS_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SOON_PIECE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_DISPATCH_AREA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_RANGE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CENTER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_DISPATCH_MODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurButtonEdit cbe_RANGE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private CurButtonEdit cbe_SITE_NAME;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurButtonEdit cbe_CENTER_NAME;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_DISPATCH_MODE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private CurButtonEdit cbe_DISPATCH_AREA;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gc_Summary;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Summary;
        private DevExpress.XtraGrid.Columns.GridColumn RANGE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn WGF;
        private DevExpress.XtraGrid.Columns.GridColumn SMF;
        private DevExpress.XtraGrid.Columns.GridColumn CXF;
        private DevExpress.XtraGrid.Columns.GridColumn SDSKSXF;
        private DevExpress.XtraGrid.Columns.GridColumn XTSYF;
        private DevExpress.XtraGrid.Columns.GridColumn LR;
        private DevExpress.XtraEditors.CheckEdit ck_Filter;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_Statistics_Type;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_GOODS_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_SOON_PIECE_TYPE;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.SimpleButton btn_SendMail;
        private DevExpress.XtraGrid.Columns.GridColumn FZJJ;
    }
}
