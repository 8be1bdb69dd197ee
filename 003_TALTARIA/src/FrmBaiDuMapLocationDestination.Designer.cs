namespace TALTARIA
{
    partial class FrmBaiDuMapLocationDestination
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.xtAll = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Province = new DevExpress.XtraGrid.GridControl();
            this.gv_Province = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PROVINCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AREA_NAME_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_aa_flag = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl_Area = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Areaname = new DevExpress.XtraEditors.LabelControl();
            this.txt_AREA_NAME = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_City = new DevExpress.XtraGrid.GridControl();
            this.gv_City = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CITY_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVINCE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CITY_NAME_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RANGE_NAME_OLD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVINCE_OLD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_diy_flag = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl_City = new DevExpress.XtraEditors.PanelControl();
            this.cbe_AREA_NAME = new CurButtonEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Area = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CITY_NAME = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Cityname = new System.Windows.Forms.Label();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Town = new DevExpress.XtraGrid.GridControl();
            this.gv_Town = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TOWN_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CITY_NAME1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVINCE4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOWN_NAME_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COUNTY_NAME_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CITY_NAME_OLD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVINCE_OLD3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_tn_flag = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl_Town = new DevExpress.XtraEditors.PanelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_CITY_NAME = new CurButtonEdit();
            this.cbe_PROVINCE2 = new CurButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Province = new System.Windows.Forms.Label();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TOWN_NAME = new DevExpress.XtraEditors.TextEdit();
            this.lbl_City = new System.Windows.Forms.Label();
            this.lbl_Townname = new System.Windows.Forms.Label();
            this.curDataSource1 = new CurDataSource();
            this.curDataSource2 = new CurDataSource();
            this.curDataSource3 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.xtAll)).BeginInit();
            this.xtAll.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Province)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Province)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_aa_flag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Area)).BeginInit();
            this.panelControl_Area.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AREA_NAME.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_City)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_City)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_diy_flag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_City)).BeginInit();
            this.panelControl_City.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_AREA_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CITY_NAME.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Town)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Town)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_tn_flag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Town)).BeginInit();
            this.panelControl_Town.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CITY_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PROVINCE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TOWN_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource3)).BeginInit();
            this.SuspendLayout();
            // 
            // xtAll
            // 
            this.xtAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtAll.Location = new System.Drawing.Point(0, 0);
            this.xtAll.Name = "xtAll";
            this.xtAll.SelectedTabPage = this.xtraTabPage1;
            this.xtAll.Size = new System.Drawing.Size(972, 513);
            this.xtAll.TabIndex = 0;
            this.xtAll.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gc_Province);
            this.xtraTabPage1.Controls.Add(this.panelControl_Area);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(966, 484);
            this.xtraTabPage1.Text = "省份管理";
            // 
            // gc_Province
            // 
            this.gc_Province.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Province.Location = new System.Drawing.Point(0, 52);
            this.gc_Province.MainView = this.gv_Province;
            this.gc_Province.Name = "gc_Province";
            this.gc_Province.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rep_aa_flag});
            this.gc_Province.Size = new System.Drawing.Size(966, 432);
            this.gc_Province.TabIndex = 9;
            this.gc_Province.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Province});
            // 
            // gv_Province
            // 
            this.gv_Province.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Province.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Province.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Province.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Province.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PROVINCE,
            this.AREA_NAME_OLD});
            this.gv_Province.GridControl = this.gc_Province;
            this.gv_Province.Name = "gv_Province";
            this.gv_Province.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Province.OptionsBehavior.ReadOnly = true;
            this.gv_Province.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Province.OptionsSelection.MultiSelect = true;
            this.gv_Province.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Province.OptionsView.ColumnAutoWidth = false;
            this.gv_Province.OptionsView.ShowFooter = true;
            this.gv_Province.OptionsView.ShowGroupPanel = false;
            // 
            // PROVINCE
            // 
            this.PROVINCE.Caption = "省份名称";
            this.PROVINCE.FieldName = "PROVINCE";
            this.PROVINCE.Name = "PROVINCE";
            this.PROVINCE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "PROVINCE", "总行数:{0}")});
            this.PROVINCE.Visible = true;
            this.PROVINCE.VisibleIndex = 0;
            this.PROVINCE.Width = 134;
            // 
            // AREA_NAME_OLD
            // 
            this.AREA_NAME_OLD.Caption = "AREA_NAME_OLD";
            this.AREA_NAME_OLD.FieldName = "AREA_NAME_OLD";
            this.AREA_NAME_OLD.Name = "AREA_NAME_OLD";
            // 
            // rep_aa_flag
            // 
            this.rep_aa_flag.AutoHeight = false;
            this.rep_aa_flag.Caption = "Check";
            this.rep_aa_flag.Name = "rep_aa_flag";
            this.rep_aa_flag.ValueChecked = "1";
            this.rep_aa_flag.ValueUnchecked = "0";
            // 
            // panelControl_Area
            // 
            this.panelControl_Area.Controls.Add(this.labelControl5);
            this.panelControl_Area.Controls.Add(this.labelControl2);
            this.panelControl_Area.Controls.Add(this.lbl_Areaname);
            this.panelControl_Area.Controls.Add(this.txt_AREA_NAME);
            this.panelControl_Area.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Area.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Area.Name = "panelControl_Area";
            this.panelControl_Area.Size = new System.Drawing.Size(966, 52);
            this.panelControl_Area.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(11, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(252, 14);
            this.labelControl5.TabIndex = 44;
            this.labelControl5.Text = "数据修改、删除后需要点击保存才会修改成功！";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(193, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "*";
            // 
            // lbl_Areaname
            // 
            this.lbl_Areaname.Location = new System.Drawing.Point(19, 26);
            this.lbl_Areaname.Name = "lbl_Areaname";
            this.lbl_Areaname.Size = new System.Drawing.Size(48, 14);
            this.lbl_Areaname.TabIndex = 33;
            this.lbl_Areaname.Text = "省份名称";
            // 
            // txt_AREA_NAME
            // 
            this.txt_AREA_NAME.Location = new System.Drawing.Point(70, 23);
            this.txt_AREA_NAME.Name = "txt_AREA_NAME";
            this.txt_AREA_NAME.Properties.MaxLength = 15;
            this.txt_AREA_NAME.Size = new System.Drawing.Size(120, 20);
            this.txt_AREA_NAME.TabIndex = 32;
            this.txt_AREA_NAME.Tag = "PROVINCE";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gc_City);
            this.xtraTabPage2.Controls.Add(this.panelControl_City);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(966, 484);
            this.xtraTabPage2.Text = "城市管理";
            // 
            // gc_City
            // 
            this.gc_City.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_City.Location = new System.Drawing.Point(0, 64);
            this.gc_City.MainView = this.gv_City;
            this.gc_City.Name = "gc_City";
            this.gc_City.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rep_diy_flag});
            this.gc_City.Size = new System.Drawing.Size(966, 420);
            this.gc_City.TabIndex = 5;
            this.gc_City.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_City});
            // 
            // gv_City
            // 
            this.gv_City.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_City.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_City.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_City.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_City.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CITY_NAME,
            this.PROVINCE1,
            this.CITY_NAME_OLD,
            this.RANGE_NAME_OLD1,
            this.PROVINCE_OLD2});
            this.gv_City.GridControl = this.gc_City;
            this.gv_City.Name = "gv_City";
            this.gv_City.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_City.OptionsBehavior.ReadOnly = true;
            this.gv_City.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_City.OptionsSelection.MultiSelect = true;
            this.gv_City.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_City.OptionsView.ColumnAutoWidth = false;
            this.gv_City.OptionsView.ShowFooter = true;
            this.gv_City.OptionsView.ShowGroupPanel = false;
            // 
            // CITY_NAME
            // 
            this.CITY_NAME.Caption = "城市名称";
            this.CITY_NAME.FieldName = "CITY_NAME";
            this.CITY_NAME.Name = "CITY_NAME";
            this.CITY_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CITY_NAME", "总行数:{0}")});
            this.CITY_NAME.Visible = true;
            this.CITY_NAME.VisibleIndex = 0;
            this.CITY_NAME.Width = 131;
            // 
            // PROVINCE1
            // 
            this.PROVINCE1.Caption = "所属省份";
            this.PROVINCE1.FieldName = "PROVINCE";
            this.PROVINCE1.Name = "PROVINCE1";
            this.PROVINCE1.Visible = true;
            this.PROVINCE1.VisibleIndex = 1;
            this.PROVINCE1.Width = 137;
            // 
            // CITY_NAME_OLD
            // 
            this.CITY_NAME_OLD.Caption = "CITY_NAME_OLD";
            this.CITY_NAME_OLD.FieldName = "CITY_NAME_OLD";
            this.CITY_NAME_OLD.Name = "CITY_NAME_OLD";
            // 
            // RANGE_NAME_OLD1
            // 
            this.RANGE_NAME_OLD1.Caption = "RANGE_NAME_OLD";
            this.RANGE_NAME_OLD1.FieldName = "RANGE_NAME_OLD";
            this.RANGE_NAME_OLD1.Name = "RANGE_NAME_OLD1";
            // 
            // PROVINCE_OLD2
            // 
            this.PROVINCE_OLD2.Caption = "PROVINCE_OLD";
            this.PROVINCE_OLD2.FieldName = "PROVINCE_OLD";
            this.PROVINCE_OLD2.Name = "PROVINCE_OLD2";
            // 
            // rep_diy_flag
            // 
            this.rep_diy_flag.AutoHeight = false;
            this.rep_diy_flag.Caption = "Check";
            this.rep_diy_flag.Name = "rep_diy_flag";
            this.rep_diy_flag.ValueChecked = "1";
            this.rep_diy_flag.ValueUnchecked = "0";
            // 
            // panelControl_City
            // 
            this.panelControl_City.Controls.Add(this.cbe_AREA_NAME);
            this.panelControl_City.Controls.Add(this.labelControl19);
            this.panelControl_City.Controls.Add(this.lbl_Area);
            this.panelControl_City.Controls.Add(this.labelControl21);
            this.panelControl_City.Controls.Add(this.labelControl15);
            this.panelControl_City.Controls.Add(this.txt_CITY_NAME);
            this.panelControl_City.Controls.Add(this.lbl_Cityname);
            this.panelControl_City.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_City.Location = new System.Drawing.Point(0, 0);
            this.panelControl_City.Name = "panelControl_City";
            this.panelControl_City.Size = new System.Drawing.Size(966, 64);
            this.panelControl_City.TabIndex = 4;
            // 
            // cbe_AREA_NAME
            // 
            this.cbe_AREA_NAME.Config = null;
            this.cbe_AREA_NAME.ConnectTxt = null;
            this.cbe_AREA_NAME.Location = new System.Drawing.Point(299, 26);
            this.cbe_AREA_NAME.Name = "cbe_AREA_NAME";
            this.cbe_AREA_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_AREA_NAME.Properties.MaxLength = 15;
            this.cbe_AREA_NAME.Result = null;
            this.cbe_AREA_NAME.Searchcolumn = null;
            this.cbe_AREA_NAME.Showtextcolumn = null;
            this.cbe_AREA_NAME.Size = new System.Drawing.Size(120, 20);
            this.cbe_AREA_NAME.SourceData = null;
            this.cbe_AREA_NAME.TabIndex = 160;
            this.cbe_AREA_NAME.Tag = "PROVINCE";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl19.Location = new System.Drawing.Point(422, 29);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(7, 14);
            this.labelControl19.TabIndex = 162;
            this.labelControl19.Text = "*";
            // 
            // lbl_Area
            // 
            this.lbl_Area.Location = new System.Drawing.Point(245, 30);
            this.lbl_Area.Name = "lbl_Area";
            this.lbl_Area.Size = new System.Drawing.Size(48, 14);
            this.lbl_Area.TabIndex = 161;
            this.lbl_Area.Text = "所属省份";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl21.Location = new System.Drawing.Point(29, 5);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(252, 14);
            this.labelControl21.TabIndex = 159;
            this.labelControl21.Text = "数据修改、删除后需要点击保存才会修改成功！";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl15.Location = new System.Drawing.Point(206, 30);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(7, 14);
            this.labelControl15.TabIndex = 149;
            this.labelControl15.Text = "*";
            // 
            // txt_CITY_NAME
            // 
            this.txt_CITY_NAME.EnterMoveNextControl = true;
            this.txt_CITY_NAME.Location = new System.Drawing.Point(83, 27);
            this.txt_CITY_NAME.Name = "txt_CITY_NAME";
            this.txt_CITY_NAME.Properties.MaxLength = 25;
            this.txt_CITY_NAME.Size = new System.Drawing.Size(120, 20);
            this.txt_CITY_NAME.TabIndex = 0;
            this.txt_CITY_NAME.Tag = "CITY_NAME";
            // 
            // lbl_Cityname
            // 
            this.lbl_Cityname.AutoSize = true;
            this.lbl_Cityname.Location = new System.Drawing.Point(26, 29);
            this.lbl_Cityname.Name = "lbl_Cityname";
            this.lbl_Cityname.Size = new System.Drawing.Size(55, 14);
            this.lbl_Cityname.TabIndex = 148;
            this.lbl_Cityname.Text = "城市名称";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gc_Town);
            this.xtraTabPage3.Controls.Add(this.panelControl_Town);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(966, 484);
            this.xtraTabPage3.Text = "区/县管理";
            // 
            // gc_Town
            // 
            this.gc_Town.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Town.Location = new System.Drawing.Point(0, 59);
            this.gc_Town.MainView = this.gv_Town;
            this.gc_Town.Name = "gc_Town";
            this.gc_Town.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rep_tn_flag});
            this.gc_Town.Size = new System.Drawing.Size(966, 425);
            this.gc_Town.TabIndex = 4;
            this.gc_Town.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Town});
            // 
            // gv_Town
            // 
            this.gv_Town.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Town.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Town.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Town.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Town.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.TOWN_NAME,
            this.CITY_NAME1,
            this.PROVINCE4,
            this.TOWN_NAME_OLD,
            this.COUNTY_NAME_OLD,
            this.CITY_NAME_OLD1,
            this.PROVINCE_OLD3});
            this.gv_Town.GridControl = this.gc_Town;
            this.gv_Town.Name = "gv_Town";
            this.gv_Town.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Town.OptionsBehavior.ReadOnly = true;
            this.gv_Town.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Town.OptionsSelection.MultiSelect = true;
            this.gv_Town.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Town.OptionsView.ColumnAutoWidth = false;
            this.gv_Town.OptionsView.ShowFooter = true;
            this.gv_Town.OptionsView.ShowGroupPanel = false;
            // 
            // TOWN_NAME
            // 
            this.TOWN_NAME.Caption = "区/县名称";
            this.TOWN_NAME.FieldName = "TOWN_NAME";
            this.TOWN_NAME.Name = "TOWN_NAME";
            this.TOWN_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TOWN_NAME", "总行数:{0}")});
            this.TOWN_NAME.Visible = true;
            this.TOWN_NAME.VisibleIndex = 0;
            this.TOWN_NAME.Width = 142;
            // 
            // CITY_NAME1
            // 
            this.CITY_NAME1.Caption = "所属城市";
            this.CITY_NAME1.FieldName = "CITY_NAME";
            this.CITY_NAME1.Name = "CITY_NAME1";
            this.CITY_NAME1.Visible = true;
            this.CITY_NAME1.VisibleIndex = 1;
            this.CITY_NAME1.Width = 154;
            // 
            // PROVINCE4
            // 
            this.PROVINCE4.AppearanceHeader.Options.UseTextOptions = true;
            this.PROVINCE4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROVINCE4.Caption = "省份";
            this.PROVINCE4.FieldName = "PROVINCE";
            this.PROVINCE4.Name = "PROVINCE4";
            this.PROVINCE4.Visible = true;
            this.PROVINCE4.VisibleIndex = 2;
            this.PROVINCE4.Width = 138;
            // 
            // TOWN_NAME_OLD
            // 
            this.TOWN_NAME_OLD.Caption = "TOWN_NAME_OLD";
            this.TOWN_NAME_OLD.FieldName = "TOWN_NAME_OLD";
            this.TOWN_NAME_OLD.Name = "TOWN_NAME_OLD";
            // 
            // COUNTY_NAME_OLD
            // 
            this.COUNTY_NAME_OLD.Caption = "COUNTY_NAME_OLD";
            this.COUNTY_NAME_OLD.FieldName = "COUNTY_NAME_OLD";
            this.COUNTY_NAME_OLD.Name = "COUNTY_NAME_OLD";
            // 
            // CITY_NAME_OLD1
            // 
            this.CITY_NAME_OLD1.Caption = "CITY_NAME_OLD";
            this.CITY_NAME_OLD1.FieldName = "CITY_NAME_OLD";
            this.CITY_NAME_OLD1.Name = "CITY_NAME_OLD1";
            // 
            // PROVINCE_OLD3
            // 
            this.PROVINCE_OLD3.Caption = "PROVINCE_OLD";
            this.PROVINCE_OLD3.FieldName = "PROVINCE_OLD";
            this.PROVINCE_OLD3.Name = "PROVINCE_OLD3";
            // 
            // rep_tn_flag
            // 
            this.rep_tn_flag.AutoHeight = false;
            this.rep_tn_flag.Caption = "Check";
            this.rep_tn_flag.Name = "rep_tn_flag";
            this.rep_tn_flag.ValueChecked = "1";
            this.rep_tn_flag.ValueUnchecked = "0";
            // 
            // panelControl_Town
            // 
            this.panelControl_Town.Controls.Add(this.labelControl22);
            this.panelControl_Town.Controls.Add(this.cbe_CITY_NAME);
            this.panelControl_Town.Controls.Add(this.cbe_PROVINCE2);
            this.panelControl_Town.Controls.Add(this.labelControl6);
            this.panelControl_Town.Controls.Add(this.lbl_Province);
            this.panelControl_Town.Controls.Add(this.labelControl7);
            this.panelControl_Town.Controls.Add(this.labelControl8);
            this.panelControl_Town.Controls.Add(this.txt_TOWN_NAME);
            this.panelControl_Town.Controls.Add(this.lbl_City);
            this.panelControl_Town.Controls.Add(this.lbl_Townname);
            this.panelControl_Town.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Town.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Town.Name = "panelControl_Town";
            this.panelControl_Town.Size = new System.Drawing.Size(966, 59);
            this.panelControl_Town.TabIndex = 3;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl22.Location = new System.Drawing.Point(23, 3);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(252, 14);
            this.labelControl22.TabIndex = 144;
            this.labelControl22.Text = "数据修改、删除后需要点击保存才会修改成功！";
            // 
            // cbe_CITY_NAME
            // 
            this.cbe_CITY_NAME.Config = null;
            this.cbe_CITY_NAME.ConnectTxt = null;
            this.cbe_CITY_NAME.EnterMoveNextControl = true;
            this.cbe_CITY_NAME.Location = new System.Drawing.Point(283, 23);
            this.cbe_CITY_NAME.Name = "cbe_CITY_NAME";
            this.cbe_CITY_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_CITY_NAME.Properties.MaxLength = 25;
            this.cbe_CITY_NAME.Result = null;
            this.cbe_CITY_NAME.Searchcolumn = null;
            this.cbe_CITY_NAME.Showtextcolumn = null;
            this.cbe_CITY_NAME.Size = new System.Drawing.Size(120, 20);
            this.cbe_CITY_NAME.SourceData = null;
            this.cbe_CITY_NAME.TabIndex = 1;
            this.cbe_CITY_NAME.Tag = "CITY_NAME";
            this.cbe_CITY_NAME.Validated += new System.EventHandler(this.cbe_CITY_NAME_Validated);
            // 
            // cbe_PROVINCE2
            // 
            this.cbe_PROVINCE2.Config = null;
            this.cbe_PROVINCE2.ConnectTxt = null;
            this.cbe_PROVINCE2.EnterMoveNextControl = true;
            this.cbe_PROVINCE2.Location = new System.Drawing.Point(487, 23);
            this.cbe_PROVINCE2.Name = "cbe_PROVINCE2";
            this.cbe_PROVINCE2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_PROVINCE2.Properties.MaxLength = 15;
            this.cbe_PROVINCE2.Result = null;
            this.cbe_PROVINCE2.Searchcolumn = null;
            this.cbe_PROVINCE2.Showtextcolumn = null;
            this.cbe_PROVINCE2.Size = new System.Drawing.Size(120, 20);
            this.cbe_PROVINCE2.SourceData = null;
            this.cbe_PROVINCE2.TabIndex = 2;
            this.cbe_PROVINCE2.Tag = "PROVINCE";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(409, 29);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 14);
            this.labelControl6.TabIndex = 143;
            this.labelControl6.Text = "*";
            // 
            // lbl_Province
            // 
            this.lbl_Province.AutoSize = true;
            this.lbl_Province.Location = new System.Drawing.Point(429, 28);
            this.lbl_Province.Name = "lbl_Province";
            this.lbl_Province.Size = new System.Drawing.Size(55, 14);
            this.lbl_Province.TabIndex = 142;
            this.lbl_Province.Text = "所属省份";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(613, 27);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(7, 14);
            this.labelControl7.TabIndex = 141;
            this.labelControl7.Text = "*";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Location = new System.Drawing.Point(204, 26);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(7, 14);
            this.labelControl8.TabIndex = 140;
            this.labelControl8.Text = "*";
            // 
            // txt_TOWN_NAME
            // 
            this.txt_TOWN_NAME.EnterMoveNextControl = true;
            this.txt_TOWN_NAME.Location = new System.Drawing.Point(81, 23);
            this.txt_TOWN_NAME.Name = "txt_TOWN_NAME";
            this.txt_TOWN_NAME.Properties.MaxLength = 25;
            this.txt_TOWN_NAME.Size = new System.Drawing.Size(120, 20);
            this.txt_TOWN_NAME.TabIndex = 0;
            this.txt_TOWN_NAME.Tag = "TOWN_NAME";
            // 
            // lbl_City
            // 
            this.lbl_City.AutoSize = true;
            this.lbl_City.Location = new System.Drawing.Point(227, 26);
            this.lbl_City.Name = "lbl_City";
            this.lbl_City.Size = new System.Drawing.Size(55, 14);
            this.lbl_City.TabIndex = 138;
            this.lbl_City.Text = "所属城市";
            // 
            // lbl_Townname
            // 
            this.lbl_Townname.AutoSize = true;
            this.lbl_Townname.Location = new System.Drawing.Point(20, 23);
            this.lbl_Townname.Name = "lbl_Townname";
            this.lbl_Townname.Size = new System.Drawing.Size(60, 14);
            this.lbl_Townname.TabIndex = 139;
            this.lbl_Townname.Text = "区/县名称";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Province;
            this.curDataSource1.CurGridView = this.gv_Province;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl_Area;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gc_City;
            this.curDataSource2.CurGridView = this.gv_City;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = this.panelControl_City;
            this.curDataSource2.FrmFullName = null;
            // 
            // curDataSource3
            // 
            this.curDataSource3.CurAddCellValueChanged = true;
            this.curDataSource3.CurAddLeave = true;
            this.curDataSource3.CurGridControl = this.gc_Town;
            this.curDataSource3.CurGridView = this.gv_Town;
            this.curDataSource3.CurLockRow = true;
            this.curDataSource3.CurPanelControl = this.panelControl_Town;
            this.curDataSource3.FrmFullName = null;
            // 
            // FrmBaiDuMapLocationDestination
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 513);
            this.Controls.Add(this.xtAll);
            this.Name = "FrmBaiDuMapLocationDestination";
            this.Text = "百度地图地理位置管理";
            this.Load += new System.EventHandler(this.FrmBaiDuMapLocationDestination_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtAll)).EndInit();
            this.xtAll.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Province)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Province)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_aa_flag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Area)).EndInit();
            this.panelControl_Area.ResumeLayout(false);
            this.panelControl_Area.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AREA_NAME.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_City)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_City)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_diy_flag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_City)).EndInit();
            this.panelControl_City.ResumeLayout(false);
            this.panelControl_City.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_AREA_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CITY_NAME.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Town)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Town)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_tn_flag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Town)).EndInit();
            this.panelControl_Town.ResumeLayout(false);
            this.panelControl_Town.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CITY_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PROVINCE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TOWN_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtAll;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.PanelControl panelControl_Area;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lbl_Areaname;
        private DevExpress.XtraEditors.TextEdit txt_AREA_NAME;
        private DevExpress.XtraGrid.GridControl gc_Province;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Province;
        private DevExpress.XtraGrid.Columns.GridColumn PROVINCE;
        private DevExpress.XtraGrid.Columns.GridColumn AREA_NAME_OLD;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_aa_flag;
        private DevExpress.XtraEditors.PanelControl panelControl_City;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txt_CITY_NAME;
        private System.Windows.Forms.Label lbl_Cityname;
        private DevExpress.XtraGrid.GridControl gc_City;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_City;
        private DevExpress.XtraGrid.Columns.GridColumn CITY_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PROVINCE1;
        private DevExpress.XtraGrid.Columns.GridColumn CITY_NAME_OLD;
        private DevExpress.XtraGrid.Columns.GridColumn RANGE_NAME_OLD1;
        private DevExpress.XtraGrid.Columns.GridColumn PROVINCE_OLD2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_diy_flag;
        private DevExpress.XtraEditors.PanelControl panelControl_Town;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private CurButtonEdit cbe_CITY_NAME;
        private CurButtonEdit cbe_PROVINCE2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.Label lbl_Province;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_TOWN_NAME;
        private System.Windows.Forms.Label lbl_City;
        private System.Windows.Forms.Label lbl_Townname;
        private DevExpress.XtraGrid.GridControl gc_Town;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Town;
        private DevExpress.XtraGrid.Columns.GridColumn TOWN_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CITY_NAME1;
        private DevExpress.XtraGrid.Columns.GridColumn PROVINCE4;
        private DevExpress.XtraGrid.Columns.GridColumn TOWN_NAME_OLD;
        private DevExpress.XtraGrid.Columns.GridColumn COUNTY_NAME_OLD;
        private DevExpress.XtraGrid.Columns.GridColumn CITY_NAME_OLD1;
        private DevExpress.XtraGrid.Columns.GridColumn PROVINCE_OLD3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_tn_flag;
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private CurDataSource curDataSource3;
        private CurButtonEdit cbe_AREA_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl lbl_Area;
    }
}
