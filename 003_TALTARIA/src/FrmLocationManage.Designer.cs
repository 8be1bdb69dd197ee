namespace TALTARIA
{
    partial class FrmLocationManage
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
            this.components = new System.ComponentModel.Container();
            this.tabInfo = new DevExpress.XtraTab.XtraTabControl();
            this.Area_Manage = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Area = new DevExpress.XtraGrid.GridControl();
            this.gv_Area = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AREA_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AREA_NAME_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_aa_flag = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl_Area = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Areaname = new DevExpress.XtraEditors.LabelControl();
            this.txt_AREA_NAME = new DevExpress.XtraEditors.TextEdit();
            this.Province_Manage = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Province = new DevExpress.XtraGrid.GridControl();
            this.gv_Province = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PROVINCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AREA_NAME1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVINCE_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_pe_flag = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl_Province = new DevExpress.XtraEditors.PanelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_AREA_NAME = new CurButtonEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Area = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Provincename = new DevExpress.XtraEditors.LabelControl();
            this.txt_PROVINCE = new DevExpress.XtraEditors.TextEdit();
            this.District_Manage = new DevExpress.XtraTab.XtraTabPage();
            this.gc_District = new DevExpress.XtraGrid.GridControl();
            this.gv_District = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RANGE_NAME1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVINCE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AREA_NAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RANGE_NAME_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVINCE_OLD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_dt_flag = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl_District = new DevExpress.XtraEditors.PanelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_AREA_NAME1 = new CurButtonEdit();
            this.cbe_PROVINCE = new CurButtonEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_ProvinceDis = new System.Windows.Forms.Label();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txt_RANGE_NAME = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Districtname = new System.Windows.Forms.Label();
            this.City_Manage = new DevExpress.XtraTab.XtraTabPage();
            this.gc_City = new DevExpress.XtraGrid.GridControl();
            this.gv_City = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CITY_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RANGE_NAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVINCE3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AREA_NAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MAIL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PHONE_AREA_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CITY_NAME_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RANGE_NAME_OLD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVINCE_OLD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_diy_flag = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl_City = new DevExpress.XtraEditors.PanelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_RANGE_NAME = new CurButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_RANGE_NAME_City = new DevExpress.XtraEditors.LabelControl();
            this.txt_PROVINCE1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_PHONE_AREA_CODE = new DevExpress.XtraEditors.TextEdit();
            this.lbl_PHONE_AREA_CODE = new System.Windows.Forms.Label();
            this.txt_MAIL_CODE = new DevExpress.XtraEditors.TextEdit();
            this.lbl_MAIL_CODE = new System.Windows.Forms.Label();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_District = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CITY_NAME = new DevExpress.XtraEditors.TextEdit();
            this.lbl_PidCity = new System.Windows.Forms.Label();
            this.lbl_Cityname = new System.Windows.Forms.Label();
            this.Town_Manage = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Town = new DevExpress.XtraGrid.GridControl();
            this.gv_Town = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TOWN_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COUNTY_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CITY_NAME1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVINCE4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOWN_NAME_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COUNTY_NAME_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CITY_NAME_OLD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVINCE_OLD3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_tn_flag = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl_Town = new DevExpress.XtraEditors.PanelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_COUNTY_NAME = new CurButtonEdit();
            this.cbe_CITY_NAME = new CurButtonEdit();
            this.cbe_PROVINCE2 = new CurButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Province = new System.Windows.Forms.Label();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_TOWN_NAME = new DevExpress.XtraEditors.TextEdit();
            this.lbl_City = new System.Windows.Forms.Label();
            this.lbl_Townname = new System.Windows.Forms.Label();
            this.tipMessage = new DevExpress.Utils.ToolTipController(this.components);
            this.curDataSource_Area = new CurDataSource();
            this.curDataSource_Province = new CurDataSource();
            this.curDataSource_Town = new CurDataSource();
            this.curDataSource_District = new CurDataSource();
            this.curDataSource_City = new CurDataSource();
            this.cub_pro = new CurButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInfo)).BeginInit();
            this.tabInfo.SuspendLayout();
            this.Area_Manage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Area)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Area)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_aa_flag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Area)).BeginInit();
            this.panelControl_Area.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AREA_NAME.Properties)).BeginInit();
            this.Province_Manage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Province)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Province)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_pe_flag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Province)).BeginInit();
            this.panelControl_Province.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_AREA_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROVINCE.Properties)).BeginInit();
            this.District_Manage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_District)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_District)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_dt_flag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_District)).BeginInit();
            this.panelControl_District.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_AREA_NAME1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PROVINCE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RANGE_NAME.Properties)).BeginInit();
            this.City_Manage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_City)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_City)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_diy_flag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_City)).BeginInit();
            this.panelControl_City.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_RANGE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROVINCE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PHONE_AREA_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MAIL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CITY_NAME.Properties)).BeginInit();
            this.Town_Manage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Town)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Town)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_tn_flag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Town)).BeginInit();
            this.panelControl_Town.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_COUNTY_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CITY_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PROVINCE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TOWN_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_Area)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_Province)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_Town)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_District)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_City)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_pro.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabInfo
            // 
            this.tabInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabInfo.Location = new System.Drawing.Point(0, 0);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.SelectedTabPage = this.Area_Manage;
            this.tabInfo.Size = new System.Drawing.Size(933, 430);
            this.tabInfo.TabIndex = 5;
            this.tabInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Area_Manage,
            this.Province_Manage,
            this.District_Manage,
            this.City_Manage,
            this.Town_Manage});
            this.tabInfo.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabInfo_SelectedPageChanged);
            // 
            // Area_Manage
            // 
            this.Area_Manage.Controls.Add(this.gc_Area);
            this.Area_Manage.Controls.Add(this.panelControl_Area);
            this.Area_Manage.Name = "Area_Manage";
            this.Area_Manage.Size = new System.Drawing.Size(927, 401);
            this.Area_Manage.Text = "省份管理";
            // 
            // gc_Area
            // 
            this.gc_Area.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Area.Location = new System.Drawing.Point(0, 52);
            this.gc_Area.MainView = this.gv_Area;
            this.gc_Area.Name = "gc_Area";
            this.gc_Area.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rep_aa_flag});
            this.gc_Area.Size = new System.Drawing.Size(927, 349);
            this.gc_Area.TabIndex = 6;
            this.gc_Area.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Area});
            // 
            // gv_Area
            // 
            this.gv_Area.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Area.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Area.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Area.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Area.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.AREA_NAME,
            this.AREA_NAME_OLD});
            this.gv_Area.GridControl = this.gc_Area;
            this.gv_Area.Name = "gv_Area";
            this.gv_Area.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Area.OptionsBehavior.ReadOnly = true;
            this.gv_Area.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Area.OptionsSelection.MultiSelect = true;
            this.gv_Area.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Area.OptionsView.ColumnAutoWidth = false;
            this.gv_Area.OptionsView.ShowFooter = true;
            this.gv_Area.OptionsView.ShowGroupPanel = false;
            // 
            // AREA_NAME
            // 
            this.AREA_NAME.Caption = "省份名称";
            this.AREA_NAME.FieldName = "AREA_NAME";
            this.AREA_NAME.Name = "AREA_NAME";
            this.AREA_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "AA_NAME", "总行数:{0}")});
            this.AREA_NAME.Visible = true;
            this.AREA_NAME.VisibleIndex = 0;
            this.AREA_NAME.Width = 134;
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
            this.panelControl_Area.Size = new System.Drawing.Size(927, 52);
            this.panelControl_Area.TabIndex = 7;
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
            this.txt_AREA_NAME.Tag = "AREA_NAME";
            // 
            // Province_Manage
            // 
            this.Province_Manage.Controls.Add(this.gc_Province);
            this.Province_Manage.Controls.Add(this.panelControl_Province);
            this.Province_Manage.Name = "Province_Manage";
            this.Province_Manage.Size = new System.Drawing.Size(927, 401);
            this.Province_Manage.Text = "片区管理";
            // 
            // gc_Province
            // 
            this.gc_Province.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Province.Location = new System.Drawing.Point(0, 54);
            this.gc_Province.MainView = this.gv_Province;
            this.gc_Province.Name = "gc_Province";
            this.gc_Province.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rep_pe_flag});
            this.gc_Province.Size = new System.Drawing.Size(927, 347);
            this.gc_Province.TabIndex = 8;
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
            this.AREA_NAME1,
            this.PROVINCE_OLD});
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
            this.PROVINCE.Caption = "片区名称";
            this.PROVINCE.FieldName = "PROVINCE";
            this.PROVINCE.Name = "PROVINCE";
            this.PROVINCE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "PE_NAME", "总行数:{0}")});
            this.PROVINCE.Visible = true;
            this.PROVINCE.VisibleIndex = 0;
            this.PROVINCE.Width = 128;
            // 
            // AREA_NAME1
            // 
            this.AREA_NAME1.Caption = "所属省份";
            this.AREA_NAME1.FieldName = "AREA_NAME";
            this.AREA_NAME1.Name = "AREA_NAME1";
            this.AREA_NAME1.Visible = true;
            this.AREA_NAME1.VisibleIndex = 1;
            this.AREA_NAME1.Width = 135;
            // 
            // PROVINCE_OLD
            // 
            this.PROVINCE_OLD.Caption = "PROVINCE_OLD";
            this.PROVINCE_OLD.FieldName = "PROVINCE_OLD";
            this.PROVINCE_OLD.Name = "PROVINCE_OLD";
            // 
            // rep_pe_flag
            // 
            this.rep_pe_flag.AutoHeight = false;
            this.rep_pe_flag.Caption = "Check";
            this.rep_pe_flag.Name = "rep_pe_flag";
            this.rep_pe_flag.ValueChecked = "1";
            this.rep_pe_flag.ValueUnchecked = "0";
            // 
            // panelControl_Province
            // 
            this.panelControl_Province.Controls.Add(this.labelControl12);
            this.panelControl_Province.Controls.Add(this.cbe_AREA_NAME);
            this.panelControl_Province.Controls.Add(this.labelControl19);
            this.panelControl_Province.Controls.Add(this.labelControl1);
            this.panelControl_Province.Controls.Add(this.lbl_Area);
            this.panelControl_Province.Controls.Add(this.lbl_Provincename);
            this.panelControl_Province.Controls.Add(this.txt_PROVINCE);
            this.panelControl_Province.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Province.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Province.Name = "panelControl_Province";
            this.panelControl_Province.Size = new System.Drawing.Size(927, 54);
            this.panelControl_Province.TabIndex = 9;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Location = new System.Drawing.Point(11, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(252, 14);
            this.labelControl12.TabIndex = 137;
            this.labelControl12.Text = "数据修改、删除后需要点击保存才会修改成功！";
            // 
            // cbe_AREA_NAME
            // 
            this.cbe_AREA_NAME.Config = null;
            this.cbe_AREA_NAME.ConnectTxt = null;
            this.cbe_AREA_NAME.Location = new System.Drawing.Point(267, 22);
            this.cbe_AREA_NAME.Name = "cbe_AREA_NAME";
            this.cbe_AREA_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_AREA_NAME.Properties.MaxLength = 15;
            this.cbe_AREA_NAME.Result = null;
            this.cbe_AREA_NAME.Searchcolumn = null;
            this.cbe_AREA_NAME.Showtextcolumn = null;
            this.cbe_AREA_NAME.Size = new System.Drawing.Size(120, 20);
            this.cbe_AREA_NAME.SourceData = null;
            this.cbe_AREA_NAME.TabIndex = 1;
            this.cbe_AREA_NAME.Tag = "AREA_NAME";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl19.Location = new System.Drawing.Point(390, 25);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(7, 14);
            this.labelControl19.TabIndex = 136;
            this.labelControl19.Text = "*";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(194, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 133;
            this.labelControl1.Text = "*";
            // 
            // lbl_Area
            // 
            this.lbl_Area.Location = new System.Drawing.Point(213, 26);
            this.lbl_Area.Name = "lbl_Area";
            this.lbl_Area.Size = new System.Drawing.Size(48, 14);
            this.lbl_Area.TabIndex = 132;
            this.lbl_Area.Text = "所属省份";
            // 
            // lbl_Provincename
            // 
            this.lbl_Provincename.Location = new System.Drawing.Point(17, 24);
            this.lbl_Provincename.Name = "lbl_Provincename";
            this.lbl_Provincename.Size = new System.Drawing.Size(48, 14);
            this.lbl_Provincename.TabIndex = 131;
            this.lbl_Provincename.Text = "片区名称";
            // 
            // txt_PROVINCE
            // 
            this.txt_PROVINCE.EnterMoveNextControl = true;
            this.txt_PROVINCE.Location = new System.Drawing.Point(71, 22);
            this.txt_PROVINCE.Name = "txt_PROVINCE";
            this.txt_PROVINCE.Properties.MaxLength = 15;
            this.txt_PROVINCE.Size = new System.Drawing.Size(120, 20);
            this.txt_PROVINCE.TabIndex = 0;
            this.txt_PROVINCE.Tag = "PROVINCE";
            // 
            // District_Manage
            // 
            this.District_Manage.Controls.Add(this.gc_District);
            this.District_Manage.Controls.Add(this.panelControl_District);
            this.District_Manage.Name = "District_Manage";
            this.District_Manage.Size = new System.Drawing.Size(927, 401);
            this.District_Manage.Text = "区域管理";
            // 
            // gc_District
            // 
            this.gc_District.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_District.Location = new System.Drawing.Point(0, 79);
            this.gc_District.MainView = this.gv_District;
            this.gc_District.Name = "gc_District";
            this.gc_District.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rep_dt_flag});
            this.gc_District.Size = new System.Drawing.Size(927, 322);
            this.gc_District.TabIndex = 1;
            this.gc_District.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_District,
            this.gridView1});
            // 
            // gv_District
            // 
            this.gv_District.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_District.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_District.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_District.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_District.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RANGE_NAME1,
            this.PROVINCE1,
            this.AREA_NAME2,
            this.RANGE_NAME_OLD,
            this.PROVINCE_OLD1});
            this.gv_District.GridControl = this.gc_District;
            this.gv_District.Name = "gv_District";
            this.gv_District.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_District.OptionsBehavior.ReadOnly = true;
            this.gv_District.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_District.OptionsSelection.MultiSelect = true;
            this.gv_District.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_District.OptionsView.ColumnAutoWidth = false;
            this.gv_District.OptionsView.ShowFooter = true;
            this.gv_District.OptionsView.ShowGroupPanel = false;
            // 
            // RANGE_NAME1
            // 
            this.RANGE_NAME1.Caption = "区域名称";
            this.RANGE_NAME1.FieldName = "RANGE_NAME";
            this.RANGE_NAME1.Name = "RANGE_NAME1";
            this.RANGE_NAME1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DT_NAME", "总行数:{0}")});
            this.RANGE_NAME1.Visible = true;
            this.RANGE_NAME1.VisibleIndex = 0;
            this.RANGE_NAME1.Width = 131;
            // 
            // PROVINCE1
            // 
            this.PROVINCE1.Caption = "所属片区";
            this.PROVINCE1.FieldName = "PROVINCE";
            this.PROVINCE1.Name = "PROVINCE1";
            this.PROVINCE1.Visible = true;
            this.PROVINCE1.VisibleIndex = 1;
            this.PROVINCE1.Width = 131;
            // 
            // AREA_NAME2
            // 
            this.AREA_NAME2.Caption = "所属省份";
            this.AREA_NAME2.FieldName = "AREA_NAME";
            this.AREA_NAME2.Name = "AREA_NAME2";
            this.AREA_NAME2.Visible = true;
            this.AREA_NAME2.VisibleIndex = 2;
            this.AREA_NAME2.Width = 149;
            // 
            // RANGE_NAME_OLD
            // 
            this.RANGE_NAME_OLD.Caption = "RANGE_NAME_OLD";
            this.RANGE_NAME_OLD.FieldName = "RANGE_NAME_OLD";
            this.RANGE_NAME_OLD.Name = "RANGE_NAME_OLD";
            // 
            // PROVINCE_OLD1
            // 
            this.PROVINCE_OLD1.Caption = "PROVINCE_OLD";
            this.PROVINCE_OLD1.FieldName = "PROVINCE_OLD";
            this.PROVINCE_OLD1.Name = "PROVINCE_OLD1";
            // 
            // rep_dt_flag
            // 
            this.rep_dt_flag.AutoHeight = false;
            this.rep_dt_flag.Caption = "Check";
            this.rep_dt_flag.Name = "rep_dt_flag";
            this.rep_dt_flag.ValueChecked = "1";
            this.rep_dt_flag.ValueUnchecked = "0";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gc_District;
            this.gridView1.Name = "gridView1";
            // 
            // panelControl_District
            // 
            this.panelControl_District.Controls.Add(this.labelControl20);
            this.panelControl_District.Controls.Add(this.cbe_AREA_NAME1);
            this.panelControl_District.Controls.Add(this.cbe_PROVINCE);
            this.panelControl_District.Controls.Add(this.labelControl16);
            this.panelControl_District.Controls.Add(this.labelControl17);
            this.panelControl_District.Controls.Add(this.lbl_ProvinceDis);
            this.panelControl_District.Controls.Add(this.labelControl3);
            this.panelControl_District.Controls.Add(this.labelControl18);
            this.panelControl_District.Controls.Add(this.txt_RANGE_NAME);
            this.panelControl_District.Controls.Add(this.lbl_Districtname);
            this.panelControl_District.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_District.Location = new System.Drawing.Point(0, 0);
            this.panelControl_District.Name = "panelControl_District";
            this.panelControl_District.Size = new System.Drawing.Size(927, 79);
            this.panelControl_District.TabIndex = 2;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl20.Location = new System.Drawing.Point(32, 5);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(252, 14);
            this.labelControl20.TabIndex = 149;
            this.labelControl20.Text = "数据修改、删除后需要点击保存才会修改成功！";
            // 
            // cbe_AREA_NAME1
            // 
            this.cbe_AREA_NAME1.Config = null;
            this.cbe_AREA_NAME1.ConnectTxt = null;
            this.cbe_AREA_NAME1.Location = new System.Drawing.Point(274, 23);
            this.cbe_AREA_NAME1.Name = "cbe_AREA_NAME1";
            this.cbe_AREA_NAME1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_AREA_NAME1.Properties.MaxLength = 15;
            this.cbe_AREA_NAME1.Result = null;
            this.cbe_AREA_NAME1.Searchcolumn = null;
            this.cbe_AREA_NAME1.Showtextcolumn = null;
            this.cbe_AREA_NAME1.Size = new System.Drawing.Size(120, 20);
            this.cbe_AREA_NAME1.SourceData = null;
            this.cbe_AREA_NAME1.TabIndex = 1;
            this.cbe_AREA_NAME1.Tag = "PROVINCE";
            this.cbe_AREA_NAME1.Leave += new System.EventHandler(this.cbe_PROVINCE_Leave);
            // 
            // cbe_PROVINCE
            // 
            this.cbe_PROVINCE.Config = null;
            this.cbe_PROVINCE.ConnectTxt = null;
            this.cbe_PROVINCE.EnterMoveNextControl = true;
            this.cbe_PROVINCE.Location = new System.Drawing.Point(85, 49);
            this.cbe_PROVINCE.Name = "cbe_PROVINCE";
            this.cbe_PROVINCE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_PROVINCE.Properties.MaxLength = 15;
            this.cbe_PROVINCE.Result = null;
            this.cbe_PROVINCE.Searchcolumn = null;
            this.cbe_PROVINCE.Showtextcolumn = null;
            this.cbe_PROVINCE.Size = new System.Drawing.Size(120, 20);
            this.cbe_PROVINCE.SourceData = null;
            this.cbe_PROVINCE.TabIndex = 2;
            this.cbe_PROVINCE.Tag = "AREA_NAME";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl16.Location = new System.Drawing.Point(400, 26);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(7, 14);
            this.labelControl16.TabIndex = 148;
            this.labelControl16.Text = "*";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(221, 26);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 147;
            this.labelControl17.Text = "所属片区";
            // 
            // lbl_ProvinceDis
            // 
            this.lbl_ProvinceDis.AutoSize = true;
            this.lbl_ProvinceDis.Location = new System.Drawing.Point(27, 52);
            this.lbl_ProvinceDis.Name = "lbl_ProvinceDis";
            this.lbl_ProvinceDis.Size = new System.Drawing.Size(55, 14);
            this.lbl_ProvinceDis.TabIndex = 146;
            this.lbl_ProvinceDis.Text = "所属省份";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(208, 53);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 14);
            this.labelControl3.TabIndex = 145;
            this.labelControl3.Text = "*";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl18.Location = new System.Drawing.Point(208, 26);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(7, 14);
            this.labelControl18.TabIndex = 145;
            this.labelControl18.Text = "*";
            // 
            // txt_RANGE_NAME
            // 
            this.txt_RANGE_NAME.EnterMoveNextControl = true;
            this.txt_RANGE_NAME.Location = new System.Drawing.Point(85, 23);
            this.txt_RANGE_NAME.Name = "txt_RANGE_NAME";
            this.txt_RANGE_NAME.Properties.MaxLength = 15;
            this.txt_RANGE_NAME.Size = new System.Drawing.Size(120, 20);
            this.txt_RANGE_NAME.TabIndex = 0;
            this.txt_RANGE_NAME.Tag = "RANGE_NAME";
            // 
            // lbl_Districtname
            // 
            this.lbl_Districtname.AutoSize = true;
            this.lbl_Districtname.Location = new System.Drawing.Point(28, 26);
            this.lbl_Districtname.Name = "lbl_Districtname";
            this.lbl_Districtname.Size = new System.Drawing.Size(55, 14);
            this.lbl_Districtname.TabIndex = 144;
            this.lbl_Districtname.Text = "区域名称";
            // 
            // City_Manage
            // 
            this.City_Manage.Controls.Add(this.gc_City);
            this.City_Manage.Controls.Add(this.panelControl_City);
            this.City_Manage.Name = "City_Manage";
            this.City_Manage.Size = new System.Drawing.Size(927, 401);
            this.City_Manage.Text = "城市管理";
            // 
            // gc_City
            // 
            this.gc_City.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_City.Location = new System.Drawing.Point(0, 83);
            this.gc_City.MainView = this.gv_City;
            this.gc_City.Name = "gc_City";
            this.gc_City.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rep_diy_flag});
            this.gc_City.Size = new System.Drawing.Size(927, 318);
            this.gc_City.TabIndex = 2;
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
            this.RANGE_NAME2,
            this.PROVINCE3,
            this.AREA_NAME3,
            this.MAIL_CODE,
            this.PHONE_AREA_CODE,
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
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CIY_NAME", "总行数:{0}")});
            this.CITY_NAME.Visible = true;
            this.CITY_NAME.VisibleIndex = 0;
            this.CITY_NAME.Width = 131;
            // 
            // RANGE_NAME2
            // 
            this.RANGE_NAME2.Caption = "所属区域";
            this.RANGE_NAME2.FieldName = "RANGE_NAME";
            this.RANGE_NAME2.Name = "RANGE_NAME2";
            this.RANGE_NAME2.Visible = true;
            this.RANGE_NAME2.VisibleIndex = 2;
            this.RANGE_NAME2.Width = 133;
            // 
            // PROVINCE3
            // 
            this.PROVINCE3.Caption = "所属片区";
            this.PROVINCE3.FieldName = "PROVINCE";
            this.PROVINCE3.Name = "PROVINCE3";
            this.PROVINCE3.Visible = true;
            this.PROVINCE3.VisibleIndex = 1;
            this.PROVINCE3.Width = 109;
            // 
            // AREA_NAME3
            // 
            this.AREA_NAME3.Caption = "所属省份";
            this.AREA_NAME3.FieldName = "AREA_NAME";
            this.AREA_NAME3.Name = "AREA_NAME3";
            this.AREA_NAME3.Visible = true;
            this.AREA_NAME3.VisibleIndex = 3;
            this.AREA_NAME3.Width = 137;
            // 
            // MAIL_CODE
            // 
            this.MAIL_CODE.Caption = "邮编";
            this.MAIL_CODE.FieldName = "MAIL_CODE";
            this.MAIL_CODE.Name = "MAIL_CODE";
            this.MAIL_CODE.Visible = true;
            this.MAIL_CODE.VisibleIndex = 4;
            this.MAIL_CODE.Width = 145;
            // 
            // PHONE_AREA_CODE
            // 
            this.PHONE_AREA_CODE.Caption = "电话区号";
            this.PHONE_AREA_CODE.FieldName = "PHONE_AREA_CODE";
            this.PHONE_AREA_CODE.Name = "PHONE_AREA_CODE";
            this.PHONE_AREA_CODE.Visible = true;
            this.PHONE_AREA_CODE.VisibleIndex = 5;
            this.PHONE_AREA_CODE.Width = 143;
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
            this.panelControl_City.Controls.Add(this.cub_pro);
            this.panelControl_City.Controls.Add(this.labelControl21);
            this.panelControl_City.Controls.Add(this.cbe_RANGE_NAME);
            this.panelControl_City.Controls.Add(this.labelControl9);
            this.panelControl_City.Controls.Add(this.labelControl10);
            this.panelControl_City.Controls.Add(this.labelControl11);
            this.panelControl_City.Controls.Add(this.lbl_RANGE_NAME_City);
            this.panelControl_City.Controls.Add(this.txt_PROVINCE1);
            this.panelControl_City.Controls.Add(this.txt_PHONE_AREA_CODE);
            this.panelControl_City.Controls.Add(this.lbl_PHONE_AREA_CODE);
            this.panelControl_City.Controls.Add(this.txt_MAIL_CODE);
            this.panelControl_City.Controls.Add(this.lbl_MAIL_CODE);
            this.panelControl_City.Controls.Add(this.labelControl13);
            this.panelControl_City.Controls.Add(this.lbl_District);
            this.panelControl_City.Controls.Add(this.labelControl14);
            this.panelControl_City.Controls.Add(this.labelControl15);
            this.panelControl_City.Controls.Add(this.txt_CITY_NAME);
            this.panelControl_City.Controls.Add(this.lbl_PidCity);
            this.panelControl_City.Controls.Add(this.lbl_Cityname);
            this.panelControl_City.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_City.Location = new System.Drawing.Point(0, 0);
            this.panelControl_City.Name = "panelControl_City";
            this.panelControl_City.Size = new System.Drawing.Size(927, 83);
            this.panelControl_City.TabIndex = 3;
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
            // cbe_RANGE_NAME
            // 
            this.cbe_RANGE_NAME.Config = null;
            this.cbe_RANGE_NAME.ConnectTxt = null;
            this.cbe_RANGE_NAME.EnterMoveNextControl = true;
            this.cbe_RANGE_NAME.Location = new System.Drawing.Point(279, 26);
            this.cbe_RANGE_NAME.Name = "cbe_RANGE_NAME";
            this.cbe_RANGE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_RANGE_NAME.Properties.MaxLength = 15;
            this.cbe_RANGE_NAME.Result = null;
            this.cbe_RANGE_NAME.Searchcolumn = null;
            this.cbe_RANGE_NAME.Showtextcolumn = null;
            this.cbe_RANGE_NAME.Size = new System.Drawing.Size(120, 20);
            this.cbe_RANGE_NAME.SourceData = null;
            this.cbe_RANGE_NAME.TabIndex = 1;
            this.cbe_RANGE_NAME.Tag = "RANGE_NAME";
            this.cbe_RANGE_NAME.Leave += new System.EventHandler(this.cbe_RANGE_NAME_Leave);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Location = new System.Drawing.Point(206, 56);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(7, 14);
            this.labelControl9.TabIndex = 158;
            this.labelControl9.Text = "*";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Location = new System.Drawing.Point(604, 59);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(7, 14);
            this.labelControl10.TabIndex = 157;
            this.labelControl10.Text = "*";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Location = new System.Drawing.Point(402, 56);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 14);
            this.labelControl11.TabIndex = 156;
            this.labelControl11.Text = "*";
            // 
            // lbl_RANGE_NAME_City
            // 
            this.lbl_RANGE_NAME_City.Location = new System.Drawing.Point(424, 29);
            this.lbl_RANGE_NAME_City.Name = "lbl_RANGE_NAME_City";
            this.lbl_RANGE_NAME_City.Size = new System.Drawing.Size(48, 14);
            this.lbl_RANGE_NAME_City.TabIndex = 155;
            this.lbl_RANGE_NAME_City.Text = "所属片区";
            // 
            // txt_PROVINCE1
            // 
            this.txt_PROVINCE1.EnterMoveNextControl = true;
            this.txt_PROVINCE1.Location = new System.Drawing.Point(83, 53);
            this.txt_PROVINCE1.Name = "txt_PROVINCE1";
            this.txt_PROVINCE1.Properties.MaxLength = 10;
            this.txt_PROVINCE1.Properties.ReadOnly = true;
            this.txt_PROVINCE1.Size = new System.Drawing.Size(120, 20);
            this.txt_PROVINCE1.TabIndex = 3;
            this.txt_PROVINCE1.Tag = "AREA_NAME";
            // 
            // txt_PHONE_AREA_CODE
            // 
            this.txt_PHONE_AREA_CODE.EnterMoveNextControl = true;
            this.txt_PHONE_AREA_CODE.Location = new System.Drawing.Point(481, 53);
            this.txt_PHONE_AREA_CODE.Name = "txt_PHONE_AREA_CODE";
            this.txt_PHONE_AREA_CODE.Properties.MaxLength = 10;
            this.txt_PHONE_AREA_CODE.Size = new System.Drawing.Size(120, 20);
            this.txt_PHONE_AREA_CODE.TabIndex = 5;
            this.txt_PHONE_AREA_CODE.Tag = "PHONE_AREA_CODE";
            // 
            // lbl_PHONE_AREA_CODE
            // 
            this.lbl_PHONE_AREA_CODE.AutoSize = true;
            this.lbl_PHONE_AREA_CODE.Location = new System.Drawing.Point(424, 56);
            this.lbl_PHONE_AREA_CODE.Name = "lbl_PHONE_AREA_CODE";
            this.lbl_PHONE_AREA_CODE.Size = new System.Drawing.Size(55, 14);
            this.lbl_PHONE_AREA_CODE.TabIndex = 154;
            this.lbl_PHONE_AREA_CODE.Text = "电话区号";
            // 
            // txt_MAIL_CODE
            // 
            this.txt_MAIL_CODE.EnterMoveNextControl = true;
            this.txt_MAIL_CODE.Location = new System.Drawing.Point(279, 53);
            this.txt_MAIL_CODE.Name = "txt_MAIL_CODE";
            this.txt_MAIL_CODE.Properties.MaxLength = 10;
            this.txt_MAIL_CODE.Size = new System.Drawing.Size(120, 20);
            this.txt_MAIL_CODE.TabIndex = 4;
            this.txt_MAIL_CODE.Tag = "MAIL_CODE";
            // 
            // lbl_MAIL_CODE
            // 
            this.lbl_MAIL_CODE.AutoSize = true;
            this.lbl_MAIL_CODE.Location = new System.Drawing.Point(246, 56);
            this.lbl_MAIL_CODE.Name = "lbl_MAIL_CODE";
            this.lbl_MAIL_CODE.Size = new System.Drawing.Size(31, 14);
            this.lbl_MAIL_CODE.TabIndex = 153;
            this.lbl_MAIL_CODE.Text = "邮编";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Location = new System.Drawing.Point(402, 29);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(7, 14);
            this.labelControl13.TabIndex = 152;
            this.labelControl13.Text = "*";
            // 
            // lbl_District
            // 
            this.lbl_District.Location = new System.Drawing.Point(225, 29);
            this.lbl_District.Name = "lbl_District";
            this.lbl_District.Size = new System.Drawing.Size(48, 14);
            this.lbl_District.TabIndex = 151;
            this.lbl_District.Text = "所属区域";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl14.Location = new System.Drawing.Point(604, 30);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(7, 14);
            this.labelControl14.TabIndex = 150;
            this.labelControl14.Text = "*";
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
            // lbl_PidCity
            // 
            this.lbl_PidCity.AutoSize = true;
            this.lbl_PidCity.Location = new System.Drawing.Point(26, 57);
            this.lbl_PidCity.Name = "lbl_PidCity";
            this.lbl_PidCity.Size = new System.Drawing.Size(55, 14);
            this.lbl_PidCity.TabIndex = 147;
            this.lbl_PidCity.Text = "所属省份";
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
            // Town_Manage
            // 
            this.Town_Manage.Controls.Add(this.gc_Town);
            this.Town_Manage.Controls.Add(this.panelControl_Town);
            this.Town_Manage.Name = "Town_Manage";
            this.Town_Manage.Size = new System.Drawing.Size(927, 401);
            this.Town_Manage.Text = "区/县管理";
            // 
            // gc_Town
            // 
            this.gc_Town.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Town.Location = new System.Drawing.Point(0, 79);
            this.gc_Town.MainView = this.gv_Town;
            this.gc_Town.Name = "gc_Town";
            this.gc_Town.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rep_tn_flag});
            this.gc_Town.Size = new System.Drawing.Size(927, 322);
            this.gc_Town.TabIndex = 1;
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
            this.COUNTY_NAME,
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
            // COUNTY_NAME
            // 
            this.COUNTY_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.COUNTY_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.COUNTY_NAME.Caption = "所属区域";
            this.COUNTY_NAME.FieldName = "COUNTY_NAME";
            this.COUNTY_NAME.Name = "COUNTY_NAME";
            this.COUNTY_NAME.Visible = true;
            this.COUNTY_NAME.VisibleIndex = 1;
            this.COUNTY_NAME.Width = 138;
            // 
            // CITY_NAME1
            // 
            this.CITY_NAME1.Caption = "所属城市";
            this.CITY_NAME1.FieldName = "CITY_NAME";
            this.CITY_NAME1.Name = "CITY_NAME1";
            this.CITY_NAME1.Visible = true;
            this.CITY_NAME1.VisibleIndex = 2;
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
            this.PROVINCE4.VisibleIndex = 3;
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
            this.panelControl_Town.Controls.Add(this.cbe_COUNTY_NAME);
            this.panelControl_Town.Controls.Add(this.cbe_CITY_NAME);
            this.panelControl_Town.Controls.Add(this.cbe_PROVINCE2);
            this.panelControl_Town.Controls.Add(this.labelControl6);
            this.panelControl_Town.Controls.Add(this.labelControl4);
            this.panelControl_Town.Controls.Add(this.lbl_Province);
            this.panelControl_Town.Controls.Add(this.labelControl7);
            this.panelControl_Town.Controls.Add(this.labelControl8);
            this.panelControl_Town.Controls.Add(this.label1);
            this.panelControl_Town.Controls.Add(this.txt_TOWN_NAME);
            this.panelControl_Town.Controls.Add(this.lbl_City);
            this.panelControl_Town.Controls.Add(this.lbl_Townname);
            this.panelControl_Town.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Town.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Town.Name = "panelControl_Town";
            this.panelControl_Town.Size = new System.Drawing.Size(927, 79);
            this.panelControl_Town.TabIndex = 2;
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
            // cbe_COUNTY_NAME
            // 
            this.cbe_COUNTY_NAME.Config = null;
            this.cbe_COUNTY_NAME.ConnectTxt = null;
            this.cbe_COUNTY_NAME.Location = new System.Drawing.Point(285, 20);
            this.cbe_COUNTY_NAME.Name = "cbe_COUNTY_NAME";
            this.cbe_COUNTY_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_COUNTY_NAME.Properties.MaxLength = 15;
            this.cbe_COUNTY_NAME.Result = null;
            this.cbe_COUNTY_NAME.Searchcolumn = null;
            this.cbe_COUNTY_NAME.Showtextcolumn = null;
            this.cbe_COUNTY_NAME.Size = new System.Drawing.Size(120, 20);
            this.cbe_COUNTY_NAME.SourceData = null;
            this.cbe_COUNTY_NAME.TabIndex = 1;
            this.cbe_COUNTY_NAME.Tag = "COUNTY_NAME";
            this.cbe_COUNTY_NAME.Leave += new System.EventHandler(this.cbe_PROVINCE2_Leave);
            // 
            // cbe_CITY_NAME
            // 
            this.cbe_CITY_NAME.Config = null;
            this.cbe_CITY_NAME.ConnectTxt = null;
            this.cbe_CITY_NAME.EnterMoveNextControl = true;
            this.cbe_CITY_NAME.Location = new System.Drawing.Point(81, 46);
            this.cbe_CITY_NAME.Name = "cbe_CITY_NAME";
            this.cbe_CITY_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_CITY_NAME.Properties.MaxLength = 25;
            this.cbe_CITY_NAME.Result = null;
            this.cbe_CITY_NAME.Searchcolumn = null;
            this.cbe_CITY_NAME.Showtextcolumn = null;
            this.cbe_CITY_NAME.Size = new System.Drawing.Size(120, 20);
            this.cbe_CITY_NAME.SourceData = null;
            this.cbe_CITY_NAME.TabIndex = 2;
            this.cbe_CITY_NAME.Tag = "CITY_NAME";
            // 
            // cbe_PROVINCE2
            // 
            this.cbe_PROVINCE2.Config = null;
            this.cbe_PROVINCE2.ConnectTxt = null;
            this.cbe_PROVINCE2.EnterMoveNextControl = true;
            this.cbe_PROVINCE2.Location = new System.Drawing.Point(285, 43);
            this.cbe_PROVINCE2.Name = "cbe_PROVINCE2";
            this.cbe_PROVINCE2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_PROVINCE2.Properties.MaxLength = 15;
            this.cbe_PROVINCE2.Result = null;
            this.cbe_PROVINCE2.Searchcolumn = null;
            this.cbe_PROVINCE2.Showtextcolumn = null;
            this.cbe_PROVINCE2.Size = new System.Drawing.Size(120, 20);
            this.cbe_PROVINCE2.SourceData = null;
            this.cbe_PROVINCE2.TabIndex = 3;
            this.cbe_PROVINCE2.Tag = "PROVINCE";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(207, 52);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 14);
            this.labelControl6.TabIndex = 143;
            this.labelControl6.Text = "*";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(411, 26);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(7, 14);
            this.labelControl4.TabIndex = 141;
            this.labelControl4.Text = "*";
            // 
            // lbl_Province
            // 
            this.lbl_Province.AutoSize = true;
            this.lbl_Province.Location = new System.Drawing.Point(227, 48);
            this.lbl_Province.Name = "lbl_Province";
            this.lbl_Province.Size = new System.Drawing.Size(55, 14);
            this.lbl_Province.TabIndex = 142;
            this.lbl_Province.Text = "所属省份";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(411, 52);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(229, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 138;
            this.label1.Text = "所属区域";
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
            this.lbl_City.Location = new System.Drawing.Point(25, 49);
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
            // tipMessage
            // 
            this.tipMessage.AppearanceTitle.ForeColor = System.Drawing.Color.Red;
            this.tipMessage.AppearanceTitle.Options.UseForeColor = true;
            // 
            // curDataSource_Area
            // 
            this.curDataSource_Area.CurAddCellValueChanged = true;
            this.curDataSource_Area.CurAddLeave = true;
            this.curDataSource_Area.CurGridControl = this.gc_Area;
            this.curDataSource_Area.CurGridView = this.gv_Area;
            this.curDataSource_Area.CurLockRow = true;
            this.curDataSource_Area.CurPanelControl = this.panelControl_Area;
            this.curDataSource_Area.FrmFullName = null;
            // 
            // curDataSource_Province
            // 
            this.curDataSource_Province.CurAddCellValueChanged = true;
            this.curDataSource_Province.CurAddLeave = true;
            this.curDataSource_Province.CurGridControl = this.gc_Province;
            this.curDataSource_Province.CurGridView = this.gv_Province;
            this.curDataSource_Province.CurLockRow = true;
            this.curDataSource_Province.CurPanelControl = this.panelControl_Province;
            this.curDataSource_Province.FrmFullName = null;
            // 
            // curDataSource_Town
            // 
            this.curDataSource_Town.CurAddCellValueChanged = true;
            this.curDataSource_Town.CurAddLeave = true;
            this.curDataSource_Town.CurGridControl = this.gc_Town;
            this.curDataSource_Town.CurGridView = this.gv_Town;
            this.curDataSource_Town.CurLockRow = true;
            this.curDataSource_Town.CurPanelControl = this.panelControl_Town;
            this.curDataSource_Town.FrmFullName = null;
            // 
            // curDataSource_District
            // 
            this.curDataSource_District.CurAddCellValueChanged = true;
            this.curDataSource_District.CurAddLeave = true;
            this.curDataSource_District.CurGridControl = this.gc_District;
            this.curDataSource_District.CurGridView = this.gv_District;
            this.curDataSource_District.CurLockRow = true;
            this.curDataSource_District.CurPanelControl = this.panelControl_District;
            this.curDataSource_District.FrmFullName = null;
            // 
            // curDataSource_City
            // 
            this.curDataSource_City.CurAddCellValueChanged = true;
            this.curDataSource_City.CurAddLeave = true;
            this.curDataSource_City.CurGridControl = this.gc_City;
            this.curDataSource_City.CurGridView = this.gv_City;
            this.curDataSource_City.CurLockRow = true;
            this.curDataSource_City.CurPanelControl = this.panelControl_City;
            this.curDataSource_City.FrmFullName = null;
            // 
            // cub_pro
            // 
            this.cub_pro.Config = null;
            this.cub_pro.ConnectTxt = null;
            this.cub_pro.Location = new System.Drawing.Point(481, 26);
            this.cub_pro.Name = "cub_pro";
            this.cub_pro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cub_pro.Properties.MaxLength = 15;
            this.cub_pro.Result = null;
            this.cub_pro.Searchcolumn = null;
            this.cub_pro.Showtextcolumn = null;
            this.cub_pro.Size = new System.Drawing.Size(120, 20);
            this.cub_pro.SourceData = null;
            this.cub_pro.TabIndex = 160;
            this.cub_pro.Tag = "PROVINCE";
            // 
            // FrmLocationManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 430);
            this.Controls.Add(this.tabInfo);
            this.Name = "FrmLocationManage";
            this.Text = "地点管理页面";
            this.Load += new System.EventHandler(this.FrmLocationManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabInfo)).EndInit();
            this.tabInfo.ResumeLayout(false);
            this.Area_Manage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Area)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Area)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_aa_flag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Area)).EndInit();
            this.panelControl_Area.ResumeLayout(false);
            this.panelControl_Area.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AREA_NAME.Properties)).EndInit();
            this.Province_Manage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Province)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Province)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_pe_flag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Province)).EndInit();
            this.panelControl_Province.ResumeLayout(false);
            this.panelControl_Province.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_AREA_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROVINCE.Properties)).EndInit();
            this.District_Manage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_District)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_District)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_dt_flag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_District)).EndInit();
            this.panelControl_District.ResumeLayout(false);
            this.panelControl_District.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_AREA_NAME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PROVINCE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RANGE_NAME.Properties)).EndInit();
            this.City_Manage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_City)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_City)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_diy_flag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_City)).EndInit();
            this.panelControl_City.ResumeLayout(false);
            this.panelControl_City.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_RANGE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROVINCE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PHONE_AREA_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MAIL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CITY_NAME.Properties)).EndInit();
            this.Town_Manage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Town)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Town)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_tn_flag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Town)).EndInit();
            this.panelControl_Town.ResumeLayout(false);
            this.panelControl_Town.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_COUNTY_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CITY_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PROVINCE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TOWN_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_Area)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_Province)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_Town)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_District)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_City)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_pro.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl tabInfo;
        private DevExpress.XtraTab.XtraTabPage Area_Manage;
        private DevExpress.XtraGrid.GridControl gc_Area;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Area;
        private DevExpress.XtraGrid.Columns.GridColumn AREA_NAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_aa_flag;
        private DevExpress.XtraEditors.PanelControl panelControl_Area;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lbl_Areaname;
        private DevExpress.XtraEditors.TextEdit txt_AREA_NAME;
        private DevExpress.XtraTab.XtraTabPage Province_Manage;
        private DevExpress.XtraGrid.GridControl gc_Province;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Province;
        private DevExpress.XtraGrid.Columns.GridColumn PROVINCE;
        private DevExpress.XtraGrid.Columns.GridColumn AREA_NAME1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_pe_flag;
        private DevExpress.XtraEditors.PanelControl panelControl_Province;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lbl_Area;
        private DevExpress.XtraEditors.LabelControl lbl_Provincename;
        private DevExpress.XtraEditors.TextEdit txt_PROVINCE;
        private DevExpress.XtraGrid.GridControl gc_District;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_District;
        private DevExpress.XtraGrid.Columns.GridColumn RANGE_NAME1;
        private DevExpress.XtraGrid.Columns.GridColumn PROVINCE1;
        private DevExpress.XtraGrid.Columns.GridColumn AREA_NAME2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_dt_flag;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl_District;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private System.Windows.Forms.Label lbl_ProvinceDis;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txt_RANGE_NAME;
        private System.Windows.Forms.Label lbl_Districtname;
        private DevExpress.XtraTab.XtraTabPage City_Manage;
        private DevExpress.XtraGrid.GridControl gc_City;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_City;
        private DevExpress.XtraGrid.Columns.GridColumn CITY_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn RANGE_NAME2;
        private DevExpress.XtraGrid.Columns.GridColumn PROVINCE3;
        private DevExpress.XtraGrid.Columns.GridColumn AREA_NAME3;
        private DevExpress.XtraGrid.Columns.GridColumn MAIL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn PHONE_AREA_CODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_diy_flag;
        private DevExpress.XtraEditors.PanelControl panelControl_City;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl lbl_RANGE_NAME_City;
        private DevExpress.XtraEditors.TextEdit txt_PHONE_AREA_CODE;
        private System.Windows.Forms.Label lbl_PHONE_AREA_CODE;
        private DevExpress.XtraEditors.TextEdit txt_MAIL_CODE;
        private System.Windows.Forms.Label lbl_MAIL_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl lbl_District;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txt_CITY_NAME;
        private System.Windows.Forms.Label lbl_PidCity;
        private System.Windows.Forms.Label lbl_Cityname;
        private DevExpress.XtraTab.XtraTabPage Town_Manage;
        private DevExpress.XtraGrid.GridControl gc_Town;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Town;
        private DevExpress.XtraGrid.Columns.GridColumn TOWN_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CITY_NAME1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_tn_flag;
        private DevExpress.XtraEditors.PanelControl panelControl_Town;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.Label lbl_Province;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_TOWN_NAME;
        private System.Windows.Forms.Label lbl_City;
        private System.Windows.Forms.Label lbl_Townname;
        private DevExpress.Utils.ToolTipController tipMessage;
        private CurDataSource curDataSource_Area;
        private CurDataSource curDataSource_Province;
        private CurDataSource curDataSource_Town;
        private CurDataSource curDataSource_District;
        private CurDataSource curDataSource_City;
        private CurButtonEdit cbe_AREA_NAME;
        private CurButtonEdit cbe_PROVINCE;
        private CurButtonEdit cbe_AREA_NAME1;
        private CurButtonEdit cbe_RANGE_NAME;
        private CurButtonEdit cbe_PROVINCE2;
        private CurButtonEdit cbe_CITY_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PROVINCE4;
        private DevExpress.XtraTab.XtraTabPage District_Manage;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CurButtonEdit cbe_COUNTY_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Columns.GridColumn COUNTY_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn AREA_NAME_OLD;
        private DevExpress.XtraGrid.Columns.GridColumn PROVINCE_OLD;
        private DevExpress.XtraGrid.Columns.GridColumn RANGE_NAME_OLD;
        private DevExpress.XtraGrid.Columns.GridColumn PROVINCE_OLD1;
        private DevExpress.XtraGrid.Columns.GridColumn CITY_NAME_OLD;
        private DevExpress.XtraGrid.Columns.GridColumn RANGE_NAME_OLD1;
        private DevExpress.XtraGrid.Columns.GridColumn PROVINCE_OLD2;
        private DevExpress.XtraGrid.Columns.GridColumn TOWN_NAME_OLD;
        private DevExpress.XtraGrid.Columns.GridColumn COUNTY_NAME_OLD;
        private DevExpress.XtraGrid.Columns.GridColumn CITY_NAME_OLD1;
        private DevExpress.XtraGrid.Columns.GridColumn PROVINCE_OLD3;
        private DevExpress.XtraEditors.TextEdit txt_PROVINCE1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private CurButtonEdit cub_pro;
    }
}
