namespace TALTARIA
{
    partial class FrmMaintenanceVehicles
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.pc_all = new DevExpress.XtraEditors.PanelControl();
            this.ube_TRUCK_NAME1 = new CurButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_BL_USE1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_BACK_TYPE1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ube_Site1 = new CurButtonEdit();
            this.cmb_CLASS1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.CLASS_NAME = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource1 = new CurDataSource();
            this.gc_MaintenanceVehicles = new DevExpress.XtraGrid.GridControl();
            this.gv_MaintenanceVehicles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BL_USE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.TRUCK_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OWNER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CLASS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BACK_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ARRIVE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ARRIVE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.START_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.START_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LOAD_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pc_Add = new DevExpress.XtraEditors.PanelControl();
            this.txt_ARRIVE_TIME = new DevExpress.XtraEditors.TimeEdit();
            this.chk_BL_USE = new DevExpress.XtraEditors.CheckEdit();
            this.cmb_START_DATE = new DevExpress.XtraEditors.DateEdit();
            this.cmb_ARRIVE_DATE = new DevExpress.XtraEditors.DateEdit();
            this.txt_LOAD_TIME = new DevExpress.XtraEditors.TextEdit();
            this.txt_MODIFIER = new DevExpress.XtraEditors.TextEdit();
            this.txt_CREATE_MAN1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_START_TIME = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.dat_MODIFY_DATE = new DevExpress.XtraEditors.DateEdit();
            this.ube_MODIFY_SITE = new CurButtonEdit();
            this.cmb_CLASS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.dat_CREATE_DATE = new DevExpress.XtraEditors.DateEdit();
            this.ube_CREATE_SITE = new CurButtonEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ube_OWNER_SITE = new CurButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ube_TRUCK_NAME = new CurButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_BACK_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pc_all)).BeginInit();
            this.pc_all.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_TRUCK_NAME1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BL_USE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BACK_TYPE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_Site1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CLASS1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_MaintenanceVehicles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_MaintenanceVehicles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Add)).BeginInit();
            this.pc_Add.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ARRIVE_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_BL_USE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_START_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_START_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ARRIVE_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ARRIVE_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LOAD_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MODIFIER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CREATE_MAN1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_START_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat_MODIFY_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat_MODIFY_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_MODIFY_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CLASS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat_CREATE_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat_CREATE_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_CREATE_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_OWNER_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_TRUCK_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BACK_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pc_all
            // 
            this.pc_all.Controls.Add(this.ube_TRUCK_NAME1);
            this.pc_all.Controls.Add(this.labelControl6);
            this.pc_all.Controls.Add(this.cmb_BL_USE1);
            this.pc_all.Controls.Add(this.cmb_BACK_TYPE1);
            this.pc_all.Controls.Add(this.ube_Site1);
            this.pc_all.Controls.Add(this.cmb_CLASS1);
            this.pc_all.Controls.Add(this.labelControl2);
            this.pc_all.Controls.Add(this.labelControl1);
            this.pc_all.Controls.Add(this.labelControl3);
            this.pc_all.Controls.Add(this.CLASS_NAME);
            this.pc_all.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_all.Location = new System.Drawing.Point(0, 0);
            this.pc_all.Name = "pc_all";
            this.pc_all.Size = new System.Drawing.Size(1066, 40);
            this.pc_all.TabIndex = 0;
            // 
            // ube_TRUCK_NAME1
            // 
            this.ube_TRUCK_NAME1.Config = null;
            this.ube_TRUCK_NAME1.ConnectTxt = null;
            this.ube_TRUCK_NAME1.EditValue = "";
            this.ube_TRUCK_NAME1.EnterMoveNextControl = true;
            this.ube_TRUCK_NAME1.Location = new System.Drawing.Point(390, 12);
            this.ube_TRUCK_NAME1.Name = "ube_TRUCK_NAME1";
            this.ube_TRUCK_NAME1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_TRUCK_NAME1.Result = null;
            this.ube_TRUCK_NAME1.Searchcolumn = null;
            this.ube_TRUCK_NAME1.Showtextcolumn = null;
            this.ube_TRUCK_NAME1.Size = new System.Drawing.Size(140, 20);
            this.ube_TRUCK_NAME1.SourceData = null;
            this.ube_TRUCK_NAME1.TabIndex = 13;
            this.ube_TRUCK_NAME1.Tag = "TRUCK_NAME";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(336, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 97;
            this.labelControl6.Text = "班车名称";
            // 
            // cmb_BL_USE1
            // 
            this.cmb_BL_USE1.EditValue = "全部";
            this.cmb_BL_USE1.EnterMoveNextControl = true;
            this.cmb_BL_USE1.Location = new System.Drawing.Point(726, 13);
            this.cmb_BL_USE1.Name = "cmb_BL_USE1";
            this.cmb_BL_USE1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_BL_USE1.Properties.Items.AddRange(new object[] {
            "全部",
            "是",
            "否"});
            this.cmb_BL_USE1.Size = new System.Drawing.Size(60, 20);
            this.cmb_BL_USE1.TabIndex = 15;
            this.cmb_BL_USE1.Tag = "BL_USE";
            // 
            // cmb_BACK_TYPE1
            // 
            this.cmb_BACK_TYPE1.EditValue = "全部";
            this.cmb_BACK_TYPE1.EnterMoveNextControl = true;
            this.cmb_BACK_TYPE1.Location = new System.Drawing.Point(599, 13);
            this.cmb_BACK_TYPE1.Name = "cmb_BACK_TYPE1";
            this.cmb_BACK_TYPE1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_BACK_TYPE1.Properties.Items.AddRange(new object[] {
            "全部",
            "往",
            "返"});
            this.cmb_BACK_TYPE1.Size = new System.Drawing.Size(60, 20);
            this.cmb_BACK_TYPE1.TabIndex = 14;
            this.cmb_BACK_TYPE1.Tag = "BACK_TYPE";
            // 
            // ube_Site1
            // 
            this.ube_Site1.Config = null;
            this.ube_Site1.ConnectTxt = null;
            this.ube_Site1.EditValue = "";
            this.ube_Site1.EnterMoveNextControl = true;
            this.ube_Site1.Location = new System.Drawing.Point(58, 10);
            this.ube_Site1.Name = "ube_Site1";
            this.ube_Site1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_Site1.Result = null;
            this.ube_Site1.Searchcolumn = null;
            this.ube_Site1.Showtextcolumn = null;
            this.ube_Site1.Size = new System.Drawing.Size(140, 20);
            this.ube_Site1.SourceData = null;
            this.ube_Site1.TabIndex = 11;
            this.ube_Site1.Tag = "OWNER_SITE";
            // 
            // cmb_CLASS1
            // 
            this.cmb_CLASS1.EnterMoveNextControl = true;
            this.cmb_CLASS1.Location = new System.Drawing.Point(245, 12);
            this.cmb_CLASS1.Name = "cmb_CLASS1";
            this.cmb_CLASS1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_CLASS1.Size = new System.Drawing.Size(70, 20);
            this.cmb_CLASS1.TabIndex = 12;
            this.cmb_CLASS1.Tag = "CLASS";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(672, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 95;
            this.labelControl2.Text = "是否启用";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(544, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 93;
            this.labelControl1.Text = "往返类型";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(7, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 89;
            this.labelControl3.Text = "网点名称";
            // 
            // CLASS_NAME
            // 
            this.CLASS_NAME.Location = new System.Drawing.Point(215, 15);
            this.CLASS_NAME.Name = "CLASS_NAME";
            this.CLASS_NAME.Size = new System.Drawing.Size(24, 14);
            this.CLASS_NAME.TabIndex = 91;
            this.CLASS_NAME.Text = "班次";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_MaintenanceVehicles;
            this.curDataSource1.CurGridView = this.gv_MaintenanceVehicles;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.pc_Add;
            this.curDataSource1.FrmFullName = null;
            // 
            // gc_MaintenanceVehicles
            // 
            this.gc_MaintenanceVehicles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_MaintenanceVehicles.Location = new System.Drawing.Point(2, 2);
            this.gc_MaintenanceVehicles.MainView = this.gv_MaintenanceVehicles;
            this.gc_MaintenanceVehicles.Name = "gc_MaintenanceVehicles";
            this.gc_MaintenanceVehicles.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc_MaintenanceVehicles.Size = new System.Drawing.Size(1062, 432);
            this.gc_MaintenanceVehicles.TabIndex = 11;
            this.gc_MaintenanceVehicles.Tag = "MODIFIER";
            this.gc_MaintenanceVehicles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_MaintenanceVehicles});
            // 
            // gv_MaintenanceVehicles
            // 
            this.gv_MaintenanceVehicles.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_MaintenanceVehicles.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_MaintenanceVehicles.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.gv_MaintenanceVehicles.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_MaintenanceVehicles.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_MaintenanceVehicles.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_MaintenanceVehicles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BL_USE,
            this.TRUCK_NAME,
            this.OWNER_SITE,
            this.CLASS,
            this.BACK_TYPE,
            this.ARRIVE_DATE,
            this.ARRIVE_TIME,
            this.START_DATE,
            this.START_TIME,
            this.LOAD_TIME,
            this.CREATE_SITE,
            this.CREATE_DATE,
            this.CREATE_MAN,
            this.MODIFY_SITE,
            this.MODIFY_DATE,
            this.MODIFIER});
            this.gv_MaintenanceVehicles.GridControl = this.gc_MaintenanceVehicles;
            this.gv_MaintenanceVehicles.Name = "gv_MaintenanceVehicles";
            this.gv_MaintenanceVehicles.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_MaintenanceVehicles.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_MaintenanceVehicles.OptionsSelection.MultiSelect = true;
            this.gv_MaintenanceVehicles.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_MaintenanceVehicles.OptionsView.ColumnAutoWidth = false;
            this.gv_MaintenanceVehicles.OptionsView.ShowFooter = true;
            this.gv_MaintenanceVehicles.OptionsView.ShowGroupPanel = false;
            this.gv_MaintenanceVehicles.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_MaintenanceVehicles_FocusedRowChanged);
            // 
            // BL_USE
            // 
            this.BL_USE.Caption = "是否启用";
            this.BL_USE.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_USE.FieldName = "BL_USE";
            this.BL_USE.Name = "BL_USE";
            this.BL_USE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BL_USE", "总行数:{0}")});
            this.BL_USE.Visible = true;
            this.BL_USE.VisibleIndex = 0;
            this.BL_USE.Width = 90;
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
            // TRUCK_NAME
            // 
            this.TRUCK_NAME.Caption = "班车名称";
            this.TRUCK_NAME.FieldName = "TRUCK_NAME";
            this.TRUCK_NAME.Name = "TRUCK_NAME";
            this.TRUCK_NAME.Visible = true;
            this.TRUCK_NAME.VisibleIndex = 1;
            this.TRUCK_NAME.Width = 120;
            // 
            // OWNER_SITE
            // 
            this.OWNER_SITE.Caption = "网点名称";
            this.OWNER_SITE.FieldName = "OWNER_SITE";
            this.OWNER_SITE.Name = "OWNER_SITE";
            this.OWNER_SITE.Visible = true;
            this.OWNER_SITE.VisibleIndex = 2;
            this.OWNER_SITE.Width = 120;
            // 
            // CLASS
            // 
            this.CLASS.Caption = "班次";
            this.CLASS.FieldName = "CLASS";
            this.CLASS.Name = "CLASS";
            this.CLASS.Visible = true;
            this.CLASS.VisibleIndex = 3;
            this.CLASS.Width = 100;
            // 
            // BACK_TYPE
            // 
            this.BACK_TYPE.Caption = "往返类型";
            this.BACK_TYPE.FieldName = "BACK_TYPE";
            this.BACK_TYPE.Name = "BACK_TYPE";
            this.BACK_TYPE.Visible = true;
            this.BACK_TYPE.VisibleIndex = 4;
            this.BACK_TYPE.Width = 100;
            // 
            // ARRIVE_DATE
            // 
            this.ARRIVE_DATE.Caption = "到站日期";
            this.ARRIVE_DATE.FieldName = "ARRIVE_DATE";
            this.ARRIVE_DATE.Name = "ARRIVE_DATE";
            this.ARRIVE_DATE.Visible = true;
            this.ARRIVE_DATE.VisibleIndex = 5;
            this.ARRIVE_DATE.Width = 120;
            // 
            // ARRIVE_TIME
            // 
            this.ARRIVE_TIME.Caption = "到站时间";
            this.ARRIVE_TIME.FieldName = "ARRIVE_TIME";
            this.ARRIVE_TIME.Name = "ARRIVE_TIME";
            this.ARRIVE_TIME.Visible = true;
            this.ARRIVE_TIME.VisibleIndex = 6;
            this.ARRIVE_TIME.Width = 132;
            // 
            // START_DATE
            // 
            this.START_DATE.Caption = "出站日期";
            this.START_DATE.FieldName = "START_DATE";
            this.START_DATE.Name = "START_DATE";
            this.START_DATE.Visible = true;
            this.START_DATE.VisibleIndex = 7;
            this.START_DATE.Width = 120;
            // 
            // START_TIME
            // 
            this.START_TIME.Caption = "出站时间";
            this.START_TIME.FieldName = "START_TIME";
            this.START_TIME.Name = "START_TIME";
            this.START_TIME.Visible = true;
            this.START_TIME.VisibleIndex = 8;
            this.START_TIME.Width = 132;
            // 
            // LOAD_TIME
            // 
            this.LOAD_TIME.Caption = "卸货时间";
            this.LOAD_TIME.FieldName = "LOAD_TIME";
            this.LOAD_TIME.Name = "LOAD_TIME";
            this.LOAD_TIME.Visible = true;
            this.LOAD_TIME.VisibleIndex = 9;
            this.LOAD_TIME.Width = 132;
            // 
            // CREATE_SITE
            // 
            this.CREATE_SITE.Caption = "创建网点";
            this.CREATE_SITE.FieldName = "CREATE_SITE";
            this.CREATE_SITE.Name = "CREATE_SITE";
            this.CREATE_SITE.Visible = true;
            this.CREATE_SITE.VisibleIndex = 10;
            this.CREATE_SITE.Width = 120;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "创建时间";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.VisibleIndex = 11;
            this.CREATE_DATE.Width = 132;
            // 
            // CREATE_MAN
            // 
            this.CREATE_MAN.Caption = "创建人";
            this.CREATE_MAN.FieldName = "CREATE_MAN";
            this.CREATE_MAN.Name = "CREATE_MAN";
            this.CREATE_MAN.Visible = true;
            this.CREATE_MAN.VisibleIndex = 12;
            this.CREATE_MAN.Width = 110;
            // 
            // MODIFY_SITE
            // 
            this.MODIFY_SITE.Caption = "更新网点";
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            this.MODIFY_SITE.Visible = true;
            this.MODIFY_SITE.VisibleIndex = 13;
            this.MODIFY_SITE.Width = 120;
            // 
            // MODIFY_DATE
            // 
            this.MODIFY_DATE.Caption = "更新时间";
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            this.MODIFY_DATE.Visible = true;
            this.MODIFY_DATE.VisibleIndex = 14;
            this.MODIFY_DATE.Width = 132;
            // 
            // MODIFIER
            // 
            this.MODIFIER.Caption = "更新人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.Visible = true;
            this.MODIFIER.VisibleIndex = 15;
            this.MODIFIER.Width = 110;
            // 
            // pc_Add
            // 
            this.pc_Add.Controls.Add(this.txt_ARRIVE_TIME);
            this.pc_Add.Controls.Add(this.chk_BL_USE);
            this.pc_Add.Controls.Add(this.cmb_START_DATE);
            this.pc_Add.Controls.Add(this.cmb_ARRIVE_DATE);
            this.pc_Add.Controls.Add(this.txt_LOAD_TIME);
            this.pc_Add.Controls.Add(this.txt_MODIFIER);
            this.pc_Add.Controls.Add(this.txt_CREATE_MAN1);
            this.pc_Add.Controls.Add(this.txt_START_TIME);
            this.pc_Add.Controls.Add(this.labelControl16);
            this.pc_Add.Controls.Add(this.labelControl17);
            this.pc_Add.Controls.Add(this.dat_MODIFY_DATE);
            this.pc_Add.Controls.Add(this.ube_MODIFY_SITE);
            this.pc_Add.Controls.Add(this.cmb_CLASS);
            this.pc_Add.Controls.Add(this.labelControl18);
            this.pc_Add.Controls.Add(this.labelControl15);
            this.pc_Add.Controls.Add(this.labelControl12);
            this.pc_Add.Controls.Add(this.labelControl14);
            this.pc_Add.Controls.Add(this.labelControl20);
            this.pc_Add.Controls.Add(this.dat_CREATE_DATE);
            this.pc_Add.Controls.Add(this.ube_CREATE_SITE);
            this.pc_Add.Controls.Add(this.labelControl13);
            this.pc_Add.Controls.Add(this.labelControl21);
            this.pc_Add.Controls.Add(this.labelControl8);
            this.pc_Add.Controls.Add(this.labelControl11);
            this.pc_Add.Controls.Add(this.ube_OWNER_SITE);
            this.pc_Add.Controls.Add(this.labelControl5);
            this.pc_Add.Controls.Add(this.ube_TRUCK_NAME);
            this.pc_Add.Controls.Add(this.labelControl7);
            this.pc_Add.Controls.Add(this.cmb_BACK_TYPE);
            this.pc_Add.Controls.Add(this.labelControl9);
            this.pc_Add.Controls.Add(this.labelControl10);
            this.pc_Add.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Add.Location = new System.Drawing.Point(0, 40);
            this.pc_Add.Name = "pc_Add";
            this.pc_Add.Size = new System.Drawing.Size(1066, 129);
            this.pc_Add.TabIndex = 2;
            this.pc_Add.Tag = "CREATE_MAN";
            // 
            // txt_ARRIVE_TIME
            // 
            this.txt_ARRIVE_TIME.EditValue = null;
            this.txt_ARRIVE_TIME.EnterMoveNextControl = true;
            this.txt_ARRIVE_TIME.Location = new System.Drawing.Point(687, 11);
            this.txt_ARRIVE_TIME.Name = "txt_ARRIVE_TIME";
            this.txt_ARRIVE_TIME.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_ARRIVE_TIME.Properties.Appearance.Options.UseBackColor = true;
            this.txt_ARRIVE_TIME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_ARRIVE_TIME.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_ARRIVE_TIME.Properties.DisplayFormat.FormatString = "T";
            this.txt_ARRIVE_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_ARRIVE_TIME.Properties.EditFormat.FormatString = "T";
            this.txt_ARRIVE_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_ARRIVE_TIME.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_ARRIVE_TIME.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_ARRIVE_TIME.Size = new System.Drawing.Size(140, 20);
            this.txt_ARRIVE_TIME.TabIndex = 4;
            this.txt_ARRIVE_TIME.Tag = "ARRIVE_TIME";
            // 
            // chk_BL_USE
            // 
            this.chk_BL_USE.Location = new System.Drawing.Point(634, 96);
            this.chk_BL_USE.Name = "chk_BL_USE";
            this.chk_BL_USE.Properties.Caption = "是否启用";
            this.chk_BL_USE.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_BL_USE.Properties.ValueChecked = 1D;
            this.chk_BL_USE.Properties.ValueUnchecked = 0D;
            this.chk_BL_USE.Size = new System.Drawing.Size(75, 19);
            this.chk_BL_USE.TabIndex = 10;
            this.chk_BL_USE.Tag = "BL_USE";
            // 
            // cmb_START_DATE
            // 
            this.cmb_START_DATE.EditValue = null;
            this.cmb_START_DATE.EnterMoveNextControl = true;
            this.cmb_START_DATE.Location = new System.Drawing.Point(58, 39);
            this.cmb_START_DATE.Name = "cmb_START_DATE";
            this.cmb_START_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_START_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_START_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.cmb_START_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.cmb_START_DATE.Size = new System.Drawing.Size(140, 20);
            this.cmb_START_DATE.TabIndex = 5;
            this.cmb_START_DATE.Tag = "START_DATE";
            // 
            // cmb_ARRIVE_DATE
            // 
            this.cmb_ARRIVE_DATE.EditValue = null;
            this.cmb_ARRIVE_DATE.EnterMoveNextControl = true;
            this.cmb_ARRIVE_DATE.Location = new System.Drawing.Point(477, 11);
            this.cmb_ARRIVE_DATE.Name = "cmb_ARRIVE_DATE";
            this.cmb_ARRIVE_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ARRIVE_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ARRIVE_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.cmb_ARRIVE_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.cmb_ARRIVE_DATE.Size = new System.Drawing.Size(140, 20);
            this.cmb_ARRIVE_DATE.TabIndex = 3;
            this.cmb_ARRIVE_DATE.Tag = "ARRIVE_DATE";
            // 
            // txt_LOAD_TIME
            // 
            this.txt_LOAD_TIME.EnterMoveNextControl = true;
            this.txt_LOAD_TIME.Location = new System.Drawing.Point(687, 69);
            this.txt_LOAD_TIME.Name = "txt_LOAD_TIME";
            this.txt_LOAD_TIME.Properties.Mask.EditMask = "d";
            this.txt_LOAD_TIME.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_LOAD_TIME.Properties.MaxLength = 25;
            this.txt_LOAD_TIME.Size = new System.Drawing.Size(140, 20);
            this.txt_LOAD_TIME.TabIndex = 9;
            this.txt_LOAD_TIME.Tag = "LOAD_TIME";
            // 
            // txt_MODIFIER
            // 
            this.txt_MODIFIER.EnterMoveNextControl = true;
            this.txt_MODIFIER.Location = new System.Drawing.Point(480, 95);
            this.txt_MODIFIER.Name = "txt_MODIFIER";
            this.txt_MODIFIER.Properties.Mask.EditMask = "d";
            this.txt_MODIFIER.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_MODIFIER.Properties.MaxLength = 25;
            this.txt_MODIFIER.Size = new System.Drawing.Size(137, 20);
            this.txt_MODIFIER.TabIndex = 169;
            this.txt_MODIFIER.Tag = "MODIFIER";
            // 
            // txt_CREATE_MAN1
            // 
            this.txt_CREATE_MAN1.EnterMoveNextControl = true;
            this.txt_CREATE_MAN1.Location = new System.Drawing.Point(480, 69);
            this.txt_CREATE_MAN1.Name = "txt_CREATE_MAN1";
            this.txt_CREATE_MAN1.Properties.Mask.EditMask = "d";
            this.txt_CREATE_MAN1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_CREATE_MAN1.Properties.MaxLength = 25;
            this.txt_CREATE_MAN1.Size = new System.Drawing.Size(137, 20);
            this.txt_CREATE_MAN1.TabIndex = 168;
            this.txt_CREATE_MAN1.Tag = "CREATE_MAN";
            // 
            // txt_START_TIME
            // 
            this.txt_START_TIME.EditValue = null;
            this.txt_START_TIME.EnterMoveNextControl = true;
            this.txt_START_TIME.Location = new System.Drawing.Point(263, 39);
            this.txt_START_TIME.Name = "txt_START_TIME";
            this.txt_START_TIME.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_START_TIME.Properties.Appearance.Options.UseBackColor = true;
            this.txt_START_TIME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_START_TIME.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_START_TIME.Properties.DisplayFormat.FormatString = "T";
            this.txt_START_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_START_TIME.Properties.EditFormat.FormatString = "T";
            this.txt_START_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_START_TIME.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_START_TIME.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_START_TIME.Size = new System.Drawing.Size(140, 20);
            this.txt_START_TIME.TabIndex = 6;
            this.txt_START_TIME.Tag = "START_TIME";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(438, 96);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 14);
            this.labelControl16.TabIndex = 164;
            this.labelControl16.Text = "更新人";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(209, 98);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 163;
            this.labelControl17.Text = "更新时间";
            // 
            // dat_MODIFY_DATE
            // 
            this.dat_MODIFY_DATE.EditValue = null;
            this.dat_MODIFY_DATE.Location = new System.Drawing.Point(263, 95);
            this.dat_MODIFY_DATE.Name = "dat_MODIFY_DATE";
            this.dat_MODIFY_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dat_MODIFY_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dat_MODIFY_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dat_MODIFY_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dat_MODIFY_DATE.Size = new System.Drawing.Size(140, 20);
            this.dat_MODIFY_DATE.TabIndex = 162;
            this.dat_MODIFY_DATE.Tag = "MODIFY_DATE";
            // 
            // ube_MODIFY_SITE
            // 
            this.ube_MODIFY_SITE.Config = null;
            this.ube_MODIFY_SITE.ConnectTxt = null;
            this.ube_MODIFY_SITE.EditValue = "";
            this.ube_MODIFY_SITE.Location = new System.Drawing.Point(58, 95);
            this.ube_MODIFY_SITE.Name = "ube_MODIFY_SITE";
            this.ube_MODIFY_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_MODIFY_SITE.Result = null;
            this.ube_MODIFY_SITE.Searchcolumn = null;
            this.ube_MODIFY_SITE.Showtextcolumn = null;
            this.ube_MODIFY_SITE.Size = new System.Drawing.Size(140, 20);
            this.ube_MODIFY_SITE.SourceData = null;
            this.ube_MODIFY_SITE.TabIndex = 161;
            this.ube_MODIFY_SITE.Tag = "MODIFY_SITE";
            // 
            // cmb_CLASS
            // 
            this.cmb_CLASS.EnterMoveNextControl = true;
            this.cmb_CLASS.Location = new System.Drawing.Point(687, 37);
            this.cmb_CLASS.Name = "cmb_CLASS";
            this.cmb_CLASS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_CLASS.Size = new System.Drawing.Size(140, 20);
            this.cmb_CLASS.TabIndex = 8;
            this.cmb_CLASS.Tag = "CLASS";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(7, 98);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 160;
            this.labelControl18.Text = "更新网点";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(655, 40);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(24, 14);
            this.labelControl15.TabIndex = 158;
            this.labelControl15.Text = "班次";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(438, 69);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 14);
            this.labelControl12.TabIndex = 154;
            this.labelControl12.Text = "创建人";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(209, 72);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 153;
            this.labelControl14.Text = "创建时间";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(636, 12);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 136;
            this.labelControl20.Text = "到站时间";
            // 
            // dat_CREATE_DATE
            // 
            this.dat_CREATE_DATE.EditValue = null;
            this.dat_CREATE_DATE.Location = new System.Drawing.Point(263, 69);
            this.dat_CREATE_DATE.Name = "dat_CREATE_DATE";
            this.dat_CREATE_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dat_CREATE_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dat_CREATE_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dat_CREATE_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dat_CREATE_DATE.Size = new System.Drawing.Size(140, 20);
            this.dat_CREATE_DATE.TabIndex = 152;
            this.dat_CREATE_DATE.Tag = "CREATE_DATE";
            // 
            // ube_CREATE_SITE
            // 
            this.ube_CREATE_SITE.Config = null;
            this.ube_CREATE_SITE.ConnectTxt = null;
            this.ube_CREATE_SITE.EditValue = "";
            this.ube_CREATE_SITE.Location = new System.Drawing.Point(58, 69);
            this.ube_CREATE_SITE.Name = "ube_CREATE_SITE";
            this.ube_CREATE_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_CREATE_SITE.Result = null;
            this.ube_CREATE_SITE.Searchcolumn = null;
            this.ube_CREATE_SITE.Showtextcolumn = null;
            this.ube_CREATE_SITE.Size = new System.Drawing.Size(140, 20);
            this.ube_CREATE_SITE.SourceData = null;
            this.ube_CREATE_SITE.TabIndex = 149;
            this.ube_CREATE_SITE.Tag = "CREATE_SITE";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(7, 72);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 148;
            this.labelControl13.Text = "创建网点";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(636, 72);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 14);
            this.labelControl21.TabIndex = 144;
            this.labelControl21.Text = "卸货时间";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(7, 40);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 141;
            this.labelControl8.Text = "出站日期";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(210, 42);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 140;
            this.labelControl11.Text = "出站时间";
            // 
            // ube_OWNER_SITE
            // 
            this.ube_OWNER_SITE.Config = null;
            this.ube_OWNER_SITE.ConnectTxt = null;
            this.ube_OWNER_SITE.EditValue = "";
            this.ube_OWNER_SITE.EnterMoveNextControl = true;
            this.ube_OWNER_SITE.Location = new System.Drawing.Point(263, 14);
            this.ube_OWNER_SITE.Name = "ube_OWNER_SITE";
            this.ube_OWNER_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_OWNER_SITE.Result = null;
            this.ube_OWNER_SITE.Searchcolumn = null;
            this.ube_OWNER_SITE.Showtextcolumn = null;
            this.ube_OWNER_SITE.Size = new System.Drawing.Size(140, 20);
            this.ube_OWNER_SITE.SourceData = null;
            this.ube_OWNER_SITE.TabIndex = 2;
            this.ube_OWNER_SITE.Tag = "OWNER_SITE";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(212, 16);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 133;
            this.labelControl5.Text = "网点名称";
            // 
            // ube_TRUCK_NAME
            // 
            this.ube_TRUCK_NAME.Config = null;
            this.ube_TRUCK_NAME.ConnectTxt = null;
            this.ube_TRUCK_NAME.EditValue = "";
            this.ube_TRUCK_NAME.EnterMoveNextControl = true;
            this.ube_TRUCK_NAME.Location = new System.Drawing.Point(58, 11);
            this.ube_TRUCK_NAME.Name = "ube_TRUCK_NAME";
            this.ube_TRUCK_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_TRUCK_NAME.Result = null;
            this.ube_TRUCK_NAME.Searchcolumn = null;
            this.ube_TRUCK_NAME.Showtextcolumn = null;
            this.ube_TRUCK_NAME.Size = new System.Drawing.Size(140, 20);
            this.ube_TRUCK_NAME.SourceData = null;
            this.ube_TRUCK_NAME.TabIndex = 1;
            this.ube_TRUCK_NAME.Tag = "TRUCK_NAME";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(7, 14);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 131;
            this.labelControl7.Text = "班车名称";
            // 
            // cmb_BACK_TYPE
            // 
            this.cmb_BACK_TYPE.EditValue = "";
            this.cmb_BACK_TYPE.EnterMoveNextControl = true;
            this.cmb_BACK_TYPE.Location = new System.Drawing.Point(477, 37);
            this.cmb_BACK_TYPE.Name = "cmb_BACK_TYPE";
            this.cmb_BACK_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_BACK_TYPE.Properties.Items.AddRange(new object[] {
            "全部",
            "往",
            "返"});
            this.cmb_BACK_TYPE.Size = new System.Drawing.Size(140, 20);
            this.cmb_BACK_TYPE.TabIndex = 7;
            this.cmb_BACK_TYPE.Tag = "BACK_TYPE";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(426, 40);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 109;
            this.labelControl9.Text = "往返类型";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(423, 14);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 105;
            this.labelControl10.Text = "到站日期";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gc_MaintenanceVehicles);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 169);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1066, 436);
            this.panelControl1.TabIndex = 3;
            // 
            // FrmMaintenanceVehicles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1066, 605);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pc_Add);
            this.Controls.Add(this.pc_all);
            this.Name = "FrmMaintenanceVehicles";
            this.Text = "车辆运行时刻维护";
            this.Load += new System.EventHandler(this.FrmMaintenanceVehicles_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pc_all)).EndInit();
            this.pc_all.ResumeLayout(false);
            this.pc_all.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_TRUCK_NAME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BL_USE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BACK_TYPE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_Site1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CLASS1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_MaintenanceVehicles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_MaintenanceVehicles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Add)).EndInit();
            this.pc_Add.ResumeLayout(false);
            this.pc_Add.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ARRIVE_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_BL_USE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_START_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_START_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ARRIVE_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ARRIVE_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LOAD_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MODIFIER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CREATE_MAN1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_START_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat_MODIFY_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat_MODIFY_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_MODIFY_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CLASS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat_CREATE_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat_CREATE_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_CREATE_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_OWNER_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_TRUCK_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BACK_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pc_all;
        private CurButtonEdit ube_Site1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_BL_USE1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_BACK_TYPE1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_CLASS1;
        private DevExpress.XtraEditors.LabelControl CLASS_NAME;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.PanelControl pc_Add;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_BACK_TYPE;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private CurButtonEdit ube_TRUCK_NAME1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurButtonEdit ube_OWNER_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private CurButtonEdit ube_TRUCK_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.DateEdit dat_MODIFY_DATE;
        private CurButtonEdit ube_MODIFY_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_CLASS;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit dat_CREATE_DATE;
        private CurButtonEdit ube_CREATE_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TimeEdit txt_START_TIME;
        private DevExpress.XtraEditors.TextEdit txt_LOAD_TIME;
        private DevExpress.XtraEditors.TextEdit txt_MODIFIER;
        private DevExpress.XtraEditors.TextEdit txt_CREATE_MAN1;
        private DevExpress.XtraEditors.DateEdit cmb_START_DATE;
        private DevExpress.XtraEditors.DateEdit cmb_ARRIVE_DATE;
        private DevExpress.XtraEditors.CheckEdit chk_BL_USE;
        private DevExpress.XtraGrid.GridControl gc_MaintenanceVehicles;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_MaintenanceVehicles;
        private DevExpress.XtraGrid.Columns.GridColumn BL_USE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn CLASS;
        private DevExpress.XtraGrid.Columns.GridColumn BACK_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn ARRIVE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn ARRIVE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn START_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn START_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn LOAD_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER;
        private DevExpress.XtraEditors.TimeEdit txt_ARRIVE_TIME;
    }
}
