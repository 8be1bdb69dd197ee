namespace TALTARIA
{
    partial class FrmPointSend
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
            this.btn_ExportStructurc = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ExportNode = new DevExpress.XtraEditors.SimpleButton();
            this.cbe_date = new DevExpress.XtraEditors.DateEdit();
            this.chk_ChildFiltering = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_PRE_OR_NEXT_STATION = new TALTARIA.CurButtonEdit();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_SCAN_SITE = new TALTARIA.CurButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_SUPERIOR_FINANCE_CENTER = new TALTARIA.CurButtonEdit();
            this.cbe_Class = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Point1 = new DevExpress.XtraGrid.GridControl();
            this.gv_Point = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITE_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CENTERCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITECOMECOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SITENORECCOMECOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.COMEPROBLEMCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NOCOMEPROBLEMCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.COMERATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FINE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gc_Structurc3 = new DevExpress.XtraGrid.GridControl();
            this.gv_Structurc3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COME_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COME_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.curDataSource2 = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ChildFiltering.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PRE_OR_NEXT_STATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SCAN_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SUPERIOR_FINANCE_CENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Class.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Point1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Point)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Structurc3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Structurc3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_ExportStructurc);
            this.panelControl1.Controls.Add(this.btn_ExportNode);
            this.panelControl1.Controls.Add(this.cbe_date);
            this.panelControl1.Controls.Add(this.chk_ChildFiltering);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.cbe_PRE_OR_NEXT_STATION);
            this.panelControl1.Controls.Add(this.dateEnd);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.dateBegin);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cbe_SCAN_SITE);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cbe_SUPERIOR_FINANCE_CENTER);
            this.panelControl1.Controls.Add(this.cbe_Class);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1004, 83);
            this.panelControl1.TabIndex = 2;
            // 
            // btn_ExportStructurc
            // 
            this.btn_ExportStructurc.Location = new System.Drawing.Point(714, 42);
            this.btn_ExportStructurc.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btn_ExportStructurc.Name = "btn_ExportStructurc";
            this.btn_ExportStructurc.Size = new System.Drawing.Size(99, 24);
            this.btn_ExportStructurc.TabIndex = 62;
            this.btn_ExportStructurc.Text = "导出明细数据";
            this.btn_ExportStructurc.Click += new System.EventHandler(this.btn_ExportStructurc_Click);
            // 
            // btn_ExportNode
            // 
            this.btn_ExportNode.Location = new System.Drawing.Point(714, 12);
            this.btn_ExportNode.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btn_ExportNode.Name = "btn_ExportNode";
            this.btn_ExportNode.Size = new System.Drawing.Size(99, 24);
            this.btn_ExportNode.TabIndex = 61;
            this.btn_ExportNode.Text = "导出统计记录";
            this.btn_ExportNode.Click += new System.EventHandler(this.btn_ExportNode_Click);
            // 
            // cbe_date
            // 
            this.cbe_date.EditValue = null;
            this.cbe_date.Location = new System.Drawing.Point(66, 12);
            this.cbe_date.Name = "cbe_date";
            this.cbe_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_date.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.cbe_date.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.cbe_date.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.cbe_date.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cbe_date.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.cbe_date.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cbe_date.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.cbe_date.Size = new System.Drawing.Size(120, 20);
            this.cbe_date.TabIndex = 59;
            this.cbe_date.EditValueChanged += new System.EventHandler(this.cbe_date_EditValueChanged);
            // 
            // chk_ChildFiltering
            // 
            this.chk_ChildFiltering.Location = new System.Drawing.Point(575, 42);
            this.chk_ChildFiltering.Name = "chk_ChildFiltering";
            this.chk_ChildFiltering.Properties.Caption = "过滤子单";
            this.chk_ChildFiltering.Size = new System.Drawing.Size(78, 19);
            this.chk_ChildFiltering.TabIndex = 56;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(381, 43);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 53;
            this.labelControl8.Text = "下一网点";
            // 
            // cbe_PRE_OR_NEXT_STATION
            // 
            this.cbe_PRE_OR_NEXT_STATION.Config = null;
            this.cbe_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.cbe_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(435, 41);
            this.cbe_PRE_OR_NEXT_STATION.Name = "cbe_PRE_OR_NEXT_STATION";
            this.cbe_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_PRE_OR_NEXT_STATION.Result = null;
            this.cbe_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.cbe_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.cbe_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(120, 20);
            this.cbe_PRE_OR_NEXT_STATION.SourceData = null;
            this.cbe_PRE_OR_NEXT_STATION.TabIndex = 44;
            this.cbe_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new System.Drawing.Point(236, 40);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateEnd.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.dateEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEnd.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.dateEnd.Size = new System.Drawing.Size(140, 20);
            this.dateEnd.TabIndex = 43;
            this.dateEnd.Tag = "endDate";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(218, 43);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 52;
            this.labelControl5.Text = "至";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 43);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 51;
            this.labelControl4.Text = "扫描时间";
            // 
            // dateBegin
            // 
            this.dateBegin.EditValue = null;
            this.dateBegin.Location = new System.Drawing.Point(66, 40);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBegin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateBegin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.dateBegin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateBegin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateBegin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateBegin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateBegin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.dateBegin.Size = new System.Drawing.Size(140, 20);
            this.dateBegin.TabIndex = 42;
            this.dateBegin.Tag = "beginDate";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(523, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 49;
            this.labelControl3.Text = "扫描中心";
            // 
            // cbe_SCAN_SITE
            // 
            this.cbe_SCAN_SITE.Config = null;
            this.cbe_SCAN_SITE.ConnectTxt = null;
            this.cbe_SCAN_SITE.Location = new System.Drawing.Point(577, 12);
            this.cbe_SCAN_SITE.Name = "cbe_SCAN_SITE";
            this.cbe_SCAN_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SCAN_SITE.Result = null;
            this.cbe_SCAN_SITE.Searchcolumn = null;
            this.cbe_SCAN_SITE.Showtextcolumn = null;
            this.cbe_SCAN_SITE.Size = new System.Drawing.Size(120, 20);
            this.cbe_SCAN_SITE.SourceData = null;
            this.cbe_SCAN_SITE.TabIndex = 40;
            this.cbe_SCAN_SITE.Tag = "SCAN_SITE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(338, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 48;
            this.labelControl2.Text = "财务中心";
            // 
            // cbe_SUPERIOR_FINANCE_CENTER
            // 
            this.cbe_SUPERIOR_FINANCE_CENTER.Config = null;
            this.cbe_SUPERIOR_FINANCE_CENTER.ConnectTxt = null;
            this.cbe_SUPERIOR_FINANCE_CENTER.Enabled = false;
            this.cbe_SUPERIOR_FINANCE_CENTER.Location = new System.Drawing.Point(392, 12);
            this.cbe_SUPERIOR_FINANCE_CENTER.Name = "cbe_SUPERIOR_FINANCE_CENTER";
            this.cbe_SUPERIOR_FINANCE_CENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SUPERIOR_FINANCE_CENTER.Result = null;
            this.cbe_SUPERIOR_FINANCE_CENTER.Searchcolumn = null;
            this.cbe_SUPERIOR_FINANCE_CENTER.Showtextcolumn = null;
            this.cbe_SUPERIOR_FINANCE_CENTER.Size = new System.Drawing.Size(120, 20);
            this.cbe_SUPERIOR_FINANCE_CENTER.SourceData = null;
            this.cbe_SUPERIOR_FINANCE_CENTER.TabIndex = 39;
            // 
            // cbe_Class
            // 
            this.cbe_Class.Location = new System.Drawing.Point(227, 12);
            this.cbe_Class.Name = "cbe_Class";
            this.cbe_Class.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_Class.Properties.Items.AddRange(new object[] {
            "中班",
            "晚班"});
            this.cbe_Class.Size = new System.Drawing.Size(100, 20);
            this.cbe_Class.TabIndex = 38;
            this.cbe_Class.SelectedIndexChanged += new System.EventHandler(this.cbe_Class_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(197, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 47;
            this.labelControl1.Text = "班次";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(36, 16);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 46;
            this.labelControl12.Text = "日期";
            // 
            // gc_Point1
            // 
            this.gc_Point1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gc_Point1.Location = new System.Drawing.Point(0, 83);
            this.gc_Point1.MainView = this.gv_Point;
            this.gc_Point1.Name = "gc_Point1";
            this.gc_Point1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc_Point1.Size = new System.Drawing.Size(1004, 203);
            this.gc_Point1.TabIndex = 4;
            this.gc_Point1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Point});
            // 
            // gv_Point
            // 
            this.gv_Point.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Point.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Point.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Point.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Point.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.gv_Point.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.FINE,
            this.SITE_NAME,
            this.CENTERCOUNT,
            this.SITECOMECOUNT,
            this.SITENORECCOMECOUNT,
            this.COMEPROBLEMCOUNT,
            this.NOCOMEPROBLEMCOUNT,
            this.COMERATE});
            this.gv_Point.GridControl = this.gc_Point1;
            this.gv_Point.Name = "gv_Point";
            this.gv_Point.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Point.OptionsBehavior.Editable = false;
            this.gv_Point.OptionsBehavior.ReadOnly = true;
            this.gv_Point.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Point.OptionsSelection.MultiSelect = true;
            this.gv_Point.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Point.OptionsView.ShowFooter = true;
            this.gv_Point.OptionsView.ShowGroupPanel = false;
            this.gv_Point.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_Point_RowCellClick);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.SITE_NAME);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 140;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "总数:{0}")});
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.Width = 140;
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.CENTERCOUNT);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 140;
            // 
            // CENTERCOUNT
            // 
            this.CENTERCOUNT.Caption = "中心发件数";
            this.CENTERCOUNT.FieldName = "CENTERCOUNT";
            this.CENTERCOUNT.Name = "CENTERCOUNT";
            this.CENTERCOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CENTERCOUNT", "{0}")});
            this.CENTERCOUNT.Visible = true;
            this.CENTERCOUNT.Width = 140;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "网点到件扫描";
            this.gridBand3.Columns.Add(this.SITECOMECOUNT);
            this.gridBand3.Columns.Add(this.SITENORECCOMECOUNT);
            this.gridBand3.Columns.Add(this.COMEPROBLEMCOUNT);
            this.gridBand3.Columns.Add(this.NOCOMEPROBLEMCOUNT);
            this.gridBand3.Columns.Add(this.COMERATE);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 698;
            // 
            // SITECOMECOUNT
            // 
            this.SITECOMECOUNT.Caption = "到件扫描数";
            this.SITECOMECOUNT.FieldName = "SITECOMECOUNT";
            this.SITECOMECOUNT.Name = "SITECOMECOUNT";
            this.SITECOMECOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SITECOMECOUNT", "{0}")});
            this.SITECOMECOUNT.Visible = true;
            this.SITECOMECOUNT.Width = 140;
            // 
            // SITENORECCOMECOUNT
            // 
            this.SITENORECCOMECOUNT.Caption = "无到件扫描数";
            this.SITENORECCOMECOUNT.FieldName = "SITENORECCOMECOUNT";
            this.SITENORECCOMECOUNT.Name = "SITENORECCOMECOUNT";
            this.SITENORECCOMECOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SITENORECCOMECOUNT", "{0}")});
            this.SITENORECCOMECOUNT.Visible = true;
            this.SITENORECCOMECOUNT.Width = 140;
            // 
            // COMEPROBLEMCOUNT
            // 
            this.COMEPROBLEMCOUNT.Caption = "已登记问题件";
            this.COMEPROBLEMCOUNT.FieldName = "COMEPROBLEMCOUNT";
            this.COMEPROBLEMCOUNT.Name = "COMEPROBLEMCOUNT";
            this.COMEPROBLEMCOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "COMEPROBLEMCOUNT", "{0}")});
            this.COMEPROBLEMCOUNT.Visible = true;
            this.COMEPROBLEMCOUNT.Width = 140;
            // 
            // NOCOMEPROBLEMCOUNT
            // 
            this.NOCOMEPROBLEMCOUNT.Caption = "未登记问题件";
            this.NOCOMEPROBLEMCOUNT.FieldName = "NOCOMEPROBLEMCOUNT";
            this.NOCOMEPROBLEMCOUNT.Name = "NOCOMEPROBLEMCOUNT";
            this.NOCOMEPROBLEMCOUNT.Visible = true;
            this.NOCOMEPROBLEMCOUNT.Width = 138;
            // 
            // COMERATE
            // 
            this.COMERATE.Caption = "到件扫描率(%)";
            this.COMERATE.FieldName = "COMERATE";
            this.COMERATE.Name = "COMERATE";
            this.COMERATE.Visible = true;
            this.COMERATE.Width = 140;
            // 
            // FINE
            // 
            this.FINE.Caption = "罚款";
            this.FINE.ColumnEdit = this.repositoryItemCheckEdit1;
            this.FINE.FieldName = "FINE";
            this.FINE.Name = "FINE";
            this.FINE.Visible = true;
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
            // gc_Structurc3
            // 
            this.gc_Structurc3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Structurc3.Location = new System.Drawing.Point(0, 319);
            this.gc_Structurc3.MainView = this.gv_Structurc3;
            this.gc_Structurc3.Name = "gc_Structurc3";
            this.gc_Structurc3.Size = new System.Drawing.Size(1004, 247);
            this.gc_Structurc3.TabIndex = 6;
            this.gc_Structurc3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Structurc3});
            // 
            // gv_Structurc3
            // 
            this.gv_Structurc3.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Structurc3.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Structurc3.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Structurc3.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Structurc3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT,
            this.SCAN_SITE,
            this.PRE_OR_NEXT_STATION,
            this.COME_DATE,
            this.COME_SITE});
            this.gv_Structurc3.GridControl = this.gc_Structurc3;
            this.gv_Structurc3.Name = "gv_Structurc3";
            this.gv_Structurc3.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Structurc3.OptionsBehavior.Editable = false;
            this.gv_Structurc3.OptionsBehavior.ReadOnly = true;
            this.gv_Structurc3.OptionsSelection.MultiSelect = true;
            this.gv_Structurc3.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Structurc3.OptionsView.ColumnAutoWidth = false;
            this.gv_Structurc3.OptionsView.ShowFooter = true;
            this.gv_Structurc3.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 120;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Visible = true;
            this.PIECE_NUMBER.VisibleIndex = 1;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Visible = true;
            this.SETTLEMENT_WEIGHT.VisibleIndex = 2;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "扫描中心";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 3;
            this.SCAN_SITE.Width = 130;
            // 
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.Caption = "中心发件下一网点";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 4;
            this.PRE_OR_NEXT_STATION.Width = 130;
            // 
            // COME_DATE
            // 
            this.COME_DATE.Caption = "网点到件扫描时间";
            this.COME_DATE.FieldName = "COME_DATE";
            this.COME_DATE.Name = "COME_DATE";
            this.COME_DATE.Visible = true;
            this.COME_DATE.VisibleIndex = 5;
            this.COME_DATE.Width = 150;
            // 
            // COME_SITE
            // 
            this.COME_SITE.Caption = "网点到件上一网点";
            this.COME_SITE.FieldName = "COME_SITE";
            this.COME_SITE.Name = "COME_SITE";
            this.COME_SITE.Visible = true;
            this.COME_SITE.VisibleIndex = 6;
            this.COME_SITE.Width = 150;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 286);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1004, 33);
            this.panelControl2.TabIndex = 5;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(14, 7);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(120, 14);
            this.labelControl9.TabIndex = 27;
            this.labelControl9.Text = "双击统计结果查看明细";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Point1;
            this.curDataSource1.CurGridView = this.gv_Point;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gc_Structurc3;
            this.curDataSource2.CurGridView = this.gv_Structurc3;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // FrmPointSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 566);
            this.Controls.Add(this.gc_Structurc3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.gc_Point1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmPointSend";
            this.Text = "网点到件";
            this.Load += new System.EventHandler(this.FrmPointSend_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ChildFiltering.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PRE_OR_NEXT_STATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SCAN_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SUPERIOR_FINANCE_CENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Class.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Point1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Point)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Structurc3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Structurc3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit chk_ChildFiltering;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private CurButtonEdit cbe_PRE_OR_NEXT_STATION;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CurButtonEdit cbe_SCAN_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurButtonEdit cbe_SUPERIOR_FINANCE_CENTER;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_Class;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraGrid.GridControl gc_Point1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Point;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTERCOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITECOMECOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITENORECCOMECOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn COMEPROBLEMCOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn COMERATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FINE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.GridControl gc_Structurc3;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Structurc3;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn COME_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn COME_SITE;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private CurDataSource curDataSource1;
        private System.Data.DataTable dt_data = new System.Data.DataTable();
        private System.Data.DataTable dt_struc = new System.Data.DataTable();
        private System.Data.DataTable dt_site = new System.Data.DataTable();
        private System.Data.DataTable dt_Scancenter = new System.Data.DataTable();
        private System.Data.DataTable dt_center = new System.Data.DataTable();
        private CurDataSource curDataSource2;
        private DevExpress.XtraEditors.DateEdit cbe_date;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NOCOMEPROBLEMCOUNT;
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private System.Collections.Generic.Dictionary<string, string> dic = new System.Collections.Generic.Dictionary<string, string>();
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraEditors.SimpleButton btn_ExportNode;
        private DevExpress.XtraEditors.SimpleButton btn_ExportStructurc;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn SETTLEMENT_WEIGHT;
    }
}
