namespace TALTARIA
{
    partial class FrmSiteSignPackage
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
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Export = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.date_change = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cur_PRE_OR_NEXT_STATION = new TALTARIA.CurButtonEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.date_Begin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.date_Last = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SCAN_SITE = new TALTARIA.CurButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_Center = new TALTARIA.CurButtonEdit();
            this.cbe_CLASS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comSelect = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gc_Summary1 = new DevExpress.XtraGrid.GridControl();
            this.gv_Summary = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PRE_OR_NEXT_STATION1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.COUNT1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.NORMAL_SIGN_COUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PROBLEM_COUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.OVERTIME_SIGN_COUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.UNSIGN_COUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SIGN_RATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ck_All = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_DATE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOPAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DS_Summary = new TALTARIA.CurDataSource();
            this.DS_Detail = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_change.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_change.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PRE_OR_NEXT_STATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Last.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Last.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SCAN_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Center.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CLASS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Detail)).BeginInit();
            this.SuspendLayout();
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_Export);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.date_change);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.cur_PRE_OR_NEXT_STATION);
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.date_Begin);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.date_Last);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cur_SCAN_SITE);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cbe_Center);
            this.panelControl1.Controls.Add(this.cbe_CLASS);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.comSelect);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1113, 70);
            this.panelControl1.TabIndex = 0;
            // 
            // btn_Export
            // 
            this.btn_Export.Location = new System.Drawing.Point(937, 11);
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.Size = new System.Drawing.Size(75, 23);
            this.btn_Export.TabIndex = 36;
            this.btn_Export.Text = "导出";
            this.btn_Export.Click += new System.EventHandler(this.btn_Export_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(42, 16);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 14);
            this.labelControl10.TabIndex = 34;
            this.labelControl10.Text = "日期";
            // 
            // date_change
            // 
            this.date_change.EditValue = null;
            this.date_change.Location = new System.Drawing.Point(69, 13);
            this.date_change.Name = "date_change";
            this.date_change.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_change.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_change.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_change.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_change.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.date_change.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_change.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.date_change.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_change.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.date_change.Size = new System.Drawing.Size(118, 20);
            this.date_change.TabIndex = 33;
            this.date_change.EditValueChanged += new System.EventHandler(this.date_change_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(382, 42);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 30;
            this.labelControl8.Text = "下一网点";
            // 
            // cur_PRE_OR_NEXT_STATION
            // 
            this.cur_PRE_OR_NEXT_STATION.Config = null;
            this.cur_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.cur_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(436, 39);
            this.cur_PRE_OR_NEXT_STATION.Name = "cur_PRE_OR_NEXT_STATION";
            this.cur_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_PRE_OR_NEXT_STATION.Result = null;
            this.cur_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.cur_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.cur_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(120, 20);
            this.cur_PRE_OR_NEXT_STATION.SourceData = null;
            this.cur_PRE_OR_NEXT_STATION.TabIndex = 7;
            this.cur_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(231, 38);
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
            this.date_End.TabIndex = 6;
            this.date_End.Tag = "endDate";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(213, 41);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 27;
            this.labelControl5.Text = "至";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(18, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 26;
            this.labelControl4.Text = "扫描时间";
            // 
            // date_Begin
            // 
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(69, 39);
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
            this.date_Begin.Size = new System.Drawing.Size(140, 20);
            this.date_Begin.TabIndex = 5;
            this.date_Begin.Tag = "beginDate";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(569, 42);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(96, 14);
            this.labelControl7.TabIndex = 23;
            this.labelControl7.Text = "正常签收截止时间";
            // 
            // date_Last
            // 
            this.date_Last.EditValue = null;
            this.date_Last.Location = new System.Drawing.Point(668, 39);
            this.date_Last.Name = "date_Last";
            this.date_Last.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Last.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Last.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Last.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Last.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Last.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Last.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Last.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Last.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Last.Size = new System.Drawing.Size(140, 20);
            this.date_Last.TabIndex = 4;
            this.date_Last.Tag = "beginDate1";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(382, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "扫描中心";
            // 
            // cur_SCAN_SITE
            // 
            this.cur_SCAN_SITE.Config = null;
            this.cur_SCAN_SITE.ConnectTxt = null;
            this.cur_SCAN_SITE.Location = new System.Drawing.Point(436, 12);
            this.cur_SCAN_SITE.Name = "cur_SCAN_SITE";
            this.cur_SCAN_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SCAN_SITE.Result = null;
            this.cur_SCAN_SITE.Searchcolumn = null;
            this.cur_SCAN_SITE.Showtextcolumn = null;
            this.cur_SCAN_SITE.Size = new System.Drawing.Size(120, 20);
            this.cur_SCAN_SITE.SourceData = null;
            this.cur_SCAN_SITE.TabIndex = 3;
            this.cur_SCAN_SITE.Tag = "SCAN_SITE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(614, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "财务中心";
            // 
            // cbe_Center
            // 
            this.cbe_Center.Config = null;
            this.cbe_Center.ConnectTxt = null;
            this.cbe_Center.Location = new System.Drawing.Point(668, 13);
            this.cbe_Center.Name = "cbe_Center";
            this.cbe_Center.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_Center.Properties.ReadOnly = true;
            this.cbe_Center.Result = null;
            this.cbe_Center.Searchcolumn = null;
            this.cbe_Center.Showtextcolumn = null;
            this.cbe_Center.Size = new System.Drawing.Size(140, 20);
            this.cbe_Center.SourceData = null;
            this.cbe_Center.TabIndex = 2;
            // 
            // cbe_CLASS
            // 
            this.cbe_CLASS.Location = new System.Drawing.Point(231, 12);
            this.cbe_CLASS.Name = "cbe_CLASS";
            this.cbe_CLASS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_CLASS.Properties.Items.AddRange(new object[] {
            "中班",
            "晚班"});
            this.cbe_CLASS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_CLASS.Size = new System.Drawing.Size(140, 20);
            this.cbe_CLASS.TabIndex = 1;
            this.cbe_CLASS.Tag = "CLASS";
            this.cbe_CLASS.EditValueChanged += new System.EventHandler(this.cbe_CLASS_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(203, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "班次";
            // 
            // comSelect
            // 
            this.comSelect.EditValue = "汇总数据";
            this.comSelect.Location = new System.Drawing.Point(831, 13);
            this.comSelect.Name = "comSelect";
            this.comSelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comSelect.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.comSelect.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.comSelect.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.comSelect.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.comSelect.Properties.Items.AddRange(new object[] {
            "汇总数据",
            "明细数据"});
            this.comSelect.Size = new System.Drawing.Size(93, 20);
            this.comSelect.TabIndex = 35;
            this.comSelect.Tag = "beginDate1";
            // 
            // gc_Summary1
            // 
            this.gc_Summary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gc_Summary1.Location = new System.Drawing.Point(0, 70);
            this.gc_Summary1.MainView = this.gv_Summary;
            this.gc_Summary1.Name = "gc_Summary1";
            this.gc_Summary1.Size = new System.Drawing.Size(1113, 215);
            this.gc_Summary1.TabIndex = 1;
            this.gc_Summary1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Summary});
            // 
            // gv_Summary
            // 
            this.gv_Summary.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Summary.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Summary.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.gv_Summary.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.PRE_OR_NEXT_STATION1,
            this.COUNT1,
            this.NORMAL_SIGN_COUNT,
            this.PROBLEM_COUNT,
            this.OVERTIME_SIGN_COUNT,
            this.gridColumn6,
            this.UNSIGN_COUNT,
            this.SIGN_RATE,
            this.gridColumn9});
            this.gv_Summary.GridControl = this.gc_Summary1;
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
            this.gv_Summary.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Summary_RowClick);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.PRE_OR_NEXT_STATION1);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 140;
            // 
            // PRE_OR_NEXT_STATION1
            // 
            this.PRE_OR_NEXT_STATION1.Caption = "网点名称";
            this.PRE_OR_NEXT_STATION1.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION1.Name = "PRE_OR_NEXT_STATION1";
            this.PRE_OR_NEXT_STATION1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SCAN_SITE", "总数:{0}")});
            this.PRE_OR_NEXT_STATION1.Visible = true;
            this.PRE_OR_NEXT_STATION1.Width = 140;
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.COUNT1);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 120;
            // 
            // COUNT1
            // 
            this.COUNT1.Caption = "中心发件数量";
            this.COUNT1.FieldName = "COUNT1";
            this.COUNT1.Name = "COUNT1";
            this.COUNT1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "COUNT1", "{0}")});
            this.COUNT1.Visible = true;
            this.COUNT1.Width = 120;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "网点派件";
            this.gridBand3.Columns.Add(this.NORMAL_SIGN_COUNT);
            this.gridBand3.Columns.Add(this.PROBLEM_COUNT);
            this.gridBand3.Columns.Add(this.OVERTIME_SIGN_COUNT);
            this.gridBand3.Columns.Add(this.gridColumn6);
            this.gridBand3.Columns.Add(this.UNSIGN_COUNT);
            this.gridBand3.Columns.Add(this.SIGN_RATE);
            this.gridBand3.Columns.Add(this.gridColumn9);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 560;
            // 
            // NORMAL_SIGN_COUNT
            // 
            this.NORMAL_SIGN_COUNT.Caption = "正常签收数";
            this.NORMAL_SIGN_COUNT.FieldName = "NORMAL_SIGN_COUNT";
            this.NORMAL_SIGN_COUNT.Name = "NORMAL_SIGN_COUNT";
            this.NORMAL_SIGN_COUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NORMAL_SIGN_COUNT", "{0}")});
            this.NORMAL_SIGN_COUNT.Visible = true;
            this.NORMAL_SIGN_COUNT.Width = 120;
            // 
            // PROBLEM_COUNT
            // 
            this.PROBLEM_COUNT.Caption = "问题数";
            this.PROBLEM_COUNT.FieldName = "PROBLEM_COUNT";
            this.PROBLEM_COUNT.Name = "PROBLEM_COUNT";
            this.PROBLEM_COUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PROBLEM_COUNT", "{0}")});
            this.PROBLEM_COUNT.Visible = true;
            this.PROBLEM_COUNT.Width = 100;
            // 
            // OVERTIME_SIGN_COUNT
            // 
            this.OVERTIME_SIGN_COUNT.Caption = "超时签收数";
            this.OVERTIME_SIGN_COUNT.FieldName = "OVERTIME_SIGN_COUNT";
            this.OVERTIME_SIGN_COUNT.Name = "OVERTIME_SIGN_COUNT";
            this.OVERTIME_SIGN_COUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OVERTIME_SIGN_COUNT", "{0}")});
            this.OVERTIME_SIGN_COUNT.Visible = true;
            this.OVERTIME_SIGN_COUNT.Width = 120;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "超时问题数";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "", "总件数:{0}")});
            this.gridColumn6.Width = 120;
            // 
            // UNSIGN_COUNT
            // 
            this.UNSIGN_COUNT.Caption = "未录派件数";
            this.UNSIGN_COUNT.FieldName = "UNSIGN_COUNT";
            this.UNSIGN_COUNT.Name = "UNSIGN_COUNT";
            this.UNSIGN_COUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UNSIGN_COUNT", "{0}")});
            this.UNSIGN_COUNT.Visible = true;
            this.UNSIGN_COUNT.Width = 120;
            // 
            // SIGN_RATE
            // 
            this.SIGN_RATE.Caption = "签收率（%）";
            this.SIGN_RATE.FieldName = "SIGN_RATE";
            this.SIGN_RATE.Name = "SIGN_RATE";
            this.SIGN_RATE.Visible = true;
            this.SIGN_RATE.Width = 100;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "录派件单率(%)";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Width = 140;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.ck_All);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 285);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1113, 33);
            this.panelControl2.TabIndex = 2;
            // 
            // ck_All
            // 
            this.ck_All.Location = new System.Drawing.Point(166, 6);
            this.ck_All.Name = "ck_All";
            this.ck_All.Properties.Caption = "查看所有网点明细，请勾上再双击汇总结果中的单元格";
            this.ck_All.Size = new System.Drawing.Size(315, 19);
            this.ck_All.TabIndex = 35;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(15, 7);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(132, 14);
            this.labelControl9.TabIndex = 27;
            this.labelControl9.Text = "---双击统计结果查看明细";
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.Location = new System.Drawing.Point(0, 318);
            this.gc_Detail.MainView = this.gv_Detail1;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.Size = new System.Drawing.Size(1113, 211);
            this.gc_Detail.TabIndex = 3;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail1});
            // 
            // gv_Detail1
            // 
            this.gv_Detail1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Detail1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SCAN_DATE,
            this.SCAN_SITE1,
            this.PRE_OR_NEXT_STATION,
            this.REGISTER_DATE,
            this.DISPATCH_MAN,
            this.DISPATCH_DATE1,
            this.DISPATCH_SITE,
            this.STATE,
            this.SIGN_MAN,
            this.DESTINATION,
            this.gridColumn20,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT,
            this.TOPAYMENT,
            this.GOODS_PAYMENT});
            this.gv_Detail1.GridControl = this.gc_Detail;
            this.gv_Detail1.Name = "gv_Detail1";
            this.gv_Detail1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Detail1.OptionsBehavior.Editable = false;
            this.gv_Detail1.OptionsBehavior.ReadOnly = true;
            this.gv_Detail1.OptionsSelection.MultiSelect = true;
            this.gv_Detail1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Detail1.OptionsView.ColumnAutoWidth = false;
            this.gv_Detail1.OptionsView.ShowFooter = true;
            this.gv_Detail1.OptionsView.ShowGroupPanel = false;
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
            // SCAN_DATE
            // 
            this.SCAN_DATE.Caption = "扫描时间";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 1;
            this.SCAN_DATE.Width = 150;
            // 
            // SCAN_SITE1
            // 
            this.SCAN_SITE1.Caption = "扫描中心";
            this.SCAN_SITE1.FieldName = "SCAN_SITE";
            this.SCAN_SITE1.Name = "SCAN_SITE1";
            this.SCAN_SITE1.Visible = true;
            this.SCAN_SITE1.VisibleIndex = 2;
            this.SCAN_SITE1.Width = 130;
            // 
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.Caption = "下一网点";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 3;
            this.PRE_OR_NEXT_STATION.Width = 130;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.Caption = "录单时间";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.VisibleIndex = 4;
            this.REGISTER_DATE.Width = 150;
            // 
            // DISPATCH_MAN
            // 
            this.DISPATCH_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_MAN.Caption = "派件人";
            this.DISPATCH_MAN.FieldName = "DISPATCH_MAN";
            this.DISPATCH_MAN.Name = "DISPATCH_MAN";
            this.DISPATCH_MAN.Visible = true;
            this.DISPATCH_MAN.VisibleIndex = 5;
            this.DISPATCH_MAN.Width = 103;
            // 
            // DISPATCH_DATE1
            // 
            this.DISPATCH_DATE1.Caption = "派送时间";
            this.DISPATCH_DATE1.FieldName = "DISPATCH_DATE1";
            this.DISPATCH_DATE1.Name = "DISPATCH_DATE1";
            this.DISPATCH_DATE1.Visible = true;
            this.DISPATCH_DATE1.VisibleIndex = 6;
            this.DISPATCH_DATE1.Width = 150;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "派件网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 7;
            this.DISPATCH_SITE.Width = 110;
            // 
            // STATE
            // 
            this.STATE.Caption = "签收状态";
            this.STATE.FieldName = "STATE";
            this.STATE.Name = "STATE";
            this.STATE.Visible = true;
            this.STATE.VisibleIndex = 8;
            // 
            // SIGN_MAN
            // 
            this.SIGN_MAN.Caption = "签收人/未签收原因";
            this.SIGN_MAN.FieldName = "SIGN_MAN";
            this.SIGN_MAN.Name = "SIGN_MAN";
            this.SIGN_MAN.Visible = true;
            this.SIGN_MAN.VisibleIndex = 9;
            this.SIGN_MAN.Width = 140;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 10;
            this.DESTINATION.Width = 110;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "派件网点";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 11;
            this.gridColumn20.Width = 120;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE_NUMBER", "总件数:{0}")});
            this.PIECE_NUMBER.Visible = true;
            this.PIECE_NUMBER.VisibleIndex = 12;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SETTLEMENT_WEIGHT", "总重量:{0}")});
            this.SETTLEMENT_WEIGHT.Visible = true;
            this.SETTLEMENT_WEIGHT.VisibleIndex = 13;
            // 
            // TOPAYMENT
            // 
            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOPAYMENT", "总金额:{0}")});
            this.TOPAYMENT.Visible = true;
            this.TOPAYMENT.VisibleIndex = 14;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.Caption = "代收款";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "总金额:{0}")});
            this.GOODS_PAYMENT.Visible = true;
            this.GOODS_PAYMENT.VisibleIndex = 15;
            // 
            // DS_Summary
            // 
            this.DS_Summary.CurAddCellValueChanged = true;
            this.DS_Summary.CurAddLeave = true;
            this.DS_Summary.CurGridControl = this.gc_Summary1;
            this.DS_Summary.CurGridView = this.gv_Summary;
            this.DS_Summary.CurLockRow = true;
            this.DS_Summary.CurPanelControl = null;
            this.DS_Summary.FrmFullName = null;
            // 
            // DS_Detail
            // 
            this.DS_Detail.CurAddCellValueChanged = true;
            this.DS_Detail.CurAddLeave = true;
            this.DS_Detail.CurGridControl = this.gc_Detail;
            this.DS_Detail.CurGridView = this.gv_Detail1;
            this.DS_Detail.CurLockRow = true;
            this.DS_Detail.CurPanelControl = null;
            this.DS_Detail.FrmFullName = null;
            // 
            // FrmSiteSignPackage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1113, 529);
            this.Controls.Add(this.gc_Detail);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.gc_Summary1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSiteSignPackage";
            this.Text = "本站派件签收率";
            this.Load += new System.EventHandler(this.FrmSiteSignPackage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_change.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_change.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PRE_OR_NEXT_STATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Last.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Last.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SCAN_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Center.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CLASS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Detail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_CLASS;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurButtonEdit cbe_Center;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CurButtonEdit cur_SCAN_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit date_Last;
        private DevExpress.XtraEditors.DateEdit date_Begin;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private CurButtonEdit cur_PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.GridControl gc_Summary1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Summary;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_OR_NEXT_STATION1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn COUNT1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NORMAL_SIGN_COUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROBLEM_COUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OVERTIME_SIGN_COUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn UNSIGN_COUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_RATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit ck_All;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail1;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE1;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_DATE1;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn STATE;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn TOPAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private CurDataSource DS_Summary;
        private CurDataSource DS_Detail;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.DateEdit date_change;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_MAN;
        private DevExpress.XtraEditors.SimpleButton btn_Export;
        private DevExpress.XtraEditors.ComboBoxEdit comSelect;
    }
}
