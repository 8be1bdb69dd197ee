namespace TALTARIA
{
    partial class FrmCenterEmpAndCarLineQuery
    {
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl pc_all;
        private CurButtonEdit cbe_OWNER_SITE1;
        private DevExpress.XtraEditors.LabelControl lbl_SiteName;
        private DevExpress.XtraEditors.TextEdit txt_EMPLOYEE_NAME1;
        private DevExpress.XtraEditors.TextEdit txt_EMPLOYEE_CODE1;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_DEPT_NAME;
        private DevExpress.XtraGrid.GridControl gc_Employee;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Employee;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn EMPLOYEE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn EMPLOYEE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SEX;
        private DevExpress.XtraGrid.Columns.GridColumn PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn MOBILE_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rep_linkregister;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CurButtonEdit txt_SUPERIOR_SITE_SEL;
        private DevExpress.XtraEditors.TextEdit txt_CARD_NO_SEL;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_NAME_SEL;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_NUMBER_SEL;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.GridControl gc_Summary;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Summary;
        private DevExpress.XtraGrid.Columns.GridColumn CARD_NO;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_SITE1;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn BRAND;
        private DevExpress.XtraGrid.Columns.GridColumn MODEL;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Employee = new DevExpress.XtraGrid.GridControl();
            this.gv_Employee = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.OWNER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EMPLOYEE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EMPLOYEE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MOBILE_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_linkregister = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.pc_all = new DevExpress.XtraEditors.PanelControl();
            this.cbe_OWNER_SITE1 = new CurButtonEdit();
            this.lbl_SiteName = new DevExpress.XtraEditors.LabelControl();
            this.txt_EMPLOYEE_NAME1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_EMPLOYEE_CODE1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbx_DEPT_NAME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Summary = new DevExpress.XtraGrid.GridControl();
            this.gv_Summary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CARD_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OWNER_SITE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BRAND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txt_SUPERIOR_SITE_SEL = new CurButtonEdit();
            this.txt_CARD_NO_SEL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TRUCK_NAME_SEL = new DevExpress.XtraEditors.TextEdit();
            this.txt_TRUCK_NUMBER_SEL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource1 = new CurDataSource();
            this.curDataSource2 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Employee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Employee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_linkregister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_all)).BeginInit();
            this.pc_all.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_OWNER_SITE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMPLOYEE_NAME1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMPLOYEE_CODE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_DEPT_NAME.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SUPERIOR_SITE_SEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CARD_NO_SEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NAME_SEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NUMBER_SEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1016, 531);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gc_Employee);
            this.xtraTabPage1.Controls.Add(this.pc_all);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1010, 502);
            this.xtraTabPage1.Text = "中心员工";
            // 
            // gc_Employee
            // 
            this.gc_Employee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Employee.Location = new System.Drawing.Point(0, 47);
            this.gc_Employee.MainView = this.gv_Employee;
            this.gc_Employee.Name = "gc_Employee";
            this.gc_Employee.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rep_linkregister,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemDateEdit1});
            this.gc_Employee.Size = new System.Drawing.Size(1010, 455);
            this.gc_Employee.TabIndex = 5;
            this.gc_Employee.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Employee});
            // 
            // gv_Employee
            // 
            this.gv_Employee.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Employee.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Employee.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Employee.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Employee.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.OWNER_SITE,
            this.EMPLOYEE_CODE,
            this.EMPLOYEE_NAME,
            this.DEPT_NAME,
            this.SEX,
            this.PHONE,
            this.MOBILE_PHONE,
            this.REMARK});
            this.gv_Employee.GridControl = this.gc_Employee;
            this.gv_Employee.Name = "gv_Employee";
            this.gv_Employee.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Employee.OptionsBehavior.Editable = false;
            this.gv_Employee.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gv_Employee.OptionsBehavior.ReadOnly = true;
            this.gv_Employee.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Employee.OptionsSelection.MultiSelect = true;
            this.gv_Employee.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Employee.OptionsView.ColumnAutoWidth = false;
            this.gv_Employee.OptionsView.ShowFooter = true;
            this.gv_Employee.OptionsView.ShowGroupPanel = false;
            // 
            // OWNER_SITE
            // 
            this.OWNER_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.OWNER_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OWNER_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.OWNER_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OWNER_SITE.Caption = "所属网点";
            this.OWNER_SITE.FieldName = "OWNER_SITE";
            this.OWNER_SITE.Name = "OWNER_SITE";
            this.OWNER_SITE.OptionsColumn.AllowEdit = false;
            this.OWNER_SITE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "OWNER_SITE", "总行数:{0}")});
            this.OWNER_SITE.Visible = true;
            this.OWNER_SITE.VisibleIndex = 0;
            this.OWNER_SITE.Width = 113;
            // 
            // EMPLOYEE_CODE
            // 
            this.EMPLOYEE_CODE.AppearanceCell.Options.UseTextOptions = true;
            this.EMPLOYEE_CODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.EMPLOYEE_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.EMPLOYEE_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EMPLOYEE_CODE.Caption = "员工编号";
            this.EMPLOYEE_CODE.FieldName = "EMPLOYEE_CODE";
            this.EMPLOYEE_CODE.Name = "EMPLOYEE_CODE";
            this.EMPLOYEE_CODE.OptionsColumn.AllowEdit = false;
            this.EMPLOYEE_CODE.Visible = true;
            this.EMPLOYEE_CODE.VisibleIndex = 1;
            this.EMPLOYEE_CODE.Width = 125;
            // 
            // EMPLOYEE_NAME
            // 
            this.EMPLOYEE_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.EMPLOYEE_NAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.EMPLOYEE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.EMPLOYEE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EMPLOYEE_NAME.Caption = "员工姓名";
            this.EMPLOYEE_NAME.FieldName = "EMPLOYEE_NAME";
            this.EMPLOYEE_NAME.Name = "EMPLOYEE_NAME";
            this.EMPLOYEE_NAME.OptionsColumn.AllowEdit = false;
            this.EMPLOYEE_NAME.Visible = true;
            this.EMPLOYEE_NAME.VisibleIndex = 2;
            this.EMPLOYEE_NAME.Width = 126;
            // 
            // DEPT_NAME
            // 
            this.DEPT_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.DEPT_NAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DEPT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.DEPT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DEPT_NAME.Caption = "部门";
            this.DEPT_NAME.FieldName = "DEPT_NAME";
            this.DEPT_NAME.Name = "DEPT_NAME";
            this.DEPT_NAME.OptionsColumn.AllowEdit = false;
            this.DEPT_NAME.Visible = true;
            this.DEPT_NAME.VisibleIndex = 3;
            this.DEPT_NAME.Width = 90;
            // 
            // SEX
            // 
            this.SEX.AppearanceHeader.Options.UseTextOptions = true;
            this.SEX.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEX.Caption = "性别";
            this.SEX.FieldName = "SEX";
            this.SEX.Name = "SEX";
            this.SEX.Visible = true;
            this.SEX.VisibleIndex = 4;
            // 
            // PHONE
            // 
            this.PHONE.AppearanceCell.Options.UseTextOptions = true;
            this.PHONE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PHONE.AppearanceHeader.Options.UseTextOptions = true;
            this.PHONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PHONE.Caption = "电话";
            this.PHONE.FieldName = "PHONE";
            this.PHONE.Name = "PHONE";
            this.PHONE.OptionsColumn.AllowEdit = false;
            this.PHONE.Visible = true;
            this.PHONE.VisibleIndex = 5;
            this.PHONE.Width = 104;
            // 
            // MOBILE_PHONE
            // 
            this.MOBILE_PHONE.AppearanceHeader.Options.UseTextOptions = true;
            this.MOBILE_PHONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MOBILE_PHONE.Caption = "手机";
            this.MOBILE_PHONE.FieldName = "MOBILE_PHONE";
            this.MOBILE_PHONE.Name = "MOBILE_PHONE";
            this.MOBILE_PHONE.Visible = true;
            this.MOBILE_PHONE.VisibleIndex = 6;
            this.MOBILE_PHONE.Width = 107;
            // 
            // REMARK
            // 
            this.REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 7;
            this.REMARK.Width = 153;
            // 
            // rep_linkregister
            // 
            this.rep_linkregister.Appearance.Options.UseTextOptions = true;
            this.rep_linkregister.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.rep_linkregister.AutoHeight = false;
            this.rep_linkregister.Caption = "重置密码";
            this.rep_linkregister.Name = "rep_linkregister";
            this.rep_linkregister.SingleClick = true;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit2.ValueChecked = 1D;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit4.ValueChecked = 1D;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0D;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemDateEdit1.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.repositoryItemDateEdit1.MaxLength = 15;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // pc_all
            // 
            this.pc_all.Controls.Add(this.cbe_OWNER_SITE1);
            this.pc_all.Controls.Add(this.lbl_SiteName);
            this.pc_all.Controls.Add(this.txt_EMPLOYEE_NAME1);
            this.pc_all.Controls.Add(this.txt_EMPLOYEE_CODE1);
            this.pc_all.Controls.Add(this.labelControl15);
            this.pc_all.Controls.Add(this.labelControl2);
            this.pc_all.Controls.Add(this.labelControl1);
            this.pc_all.Controls.Add(this.cbx_DEPT_NAME);
            this.pc_all.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_all.Location = new System.Drawing.Point(0, 0);
            this.pc_all.Name = "pc_all";
            this.pc_all.Size = new System.Drawing.Size(1010, 47);
            this.pc_all.TabIndex = 2;
            // 
            // cbe_OWNER_SITE1
            // 
            this.cbe_OWNER_SITE1.Config = null;
            this.cbe_OWNER_SITE1.ConnectTxt = null;
            this.cbe_OWNER_SITE1.Enabled = false;
            this.cbe_OWNER_SITE1.Location = new System.Drawing.Point(675, 13);
            this.cbe_OWNER_SITE1.Name = "cbe_OWNER_SITE1";
            this.cbe_OWNER_SITE1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_OWNER_SITE1.Result = null;
            this.cbe_OWNER_SITE1.Searchcolumn = null;
            this.cbe_OWNER_SITE1.Showtextcolumn = null;
            this.cbe_OWNER_SITE1.Size = new System.Drawing.Size(120, 20);
            this.cbe_OWNER_SITE1.SourceData = null;
            this.cbe_OWNER_SITE1.TabIndex = 237;
            this.cbe_OWNER_SITE1.Tag = "OWNER_SITE";
            // 
            // lbl_SiteName
            // 
            this.lbl_SiteName.Location = new System.Drawing.Point(621, 16);
            this.lbl_SiteName.Name = "lbl_SiteName";
            this.lbl_SiteName.Size = new System.Drawing.Size(48, 14);
            this.lbl_SiteName.TabIndex = 4;
            this.lbl_SiteName.Text = "所属网点";
            // 
            // txt_EMPLOYEE_NAME1
            // 
            this.txt_EMPLOYEE_NAME1.Location = new System.Drawing.Point(284, 13);
            this.txt_EMPLOYEE_NAME1.Name = "txt_EMPLOYEE_NAME1";
            this.txt_EMPLOYEE_NAME1.Size = new System.Drawing.Size(120, 20);
            this.txt_EMPLOYEE_NAME1.TabIndex = 1;
            this.txt_EMPLOYEE_NAME1.Tag = "EMPLOYEE_NAME";
            // 
            // txt_EMPLOYEE_CODE1
            // 
            this.txt_EMPLOYEE_CODE1.Location = new System.Drawing.Point(97, 13);
            this.txt_EMPLOYEE_CODE1.Name = "txt_EMPLOYEE_CODE1";
            this.txt_EMPLOYEE_CODE1.Size = new System.Drawing.Size(120, 20);
            this.txt_EMPLOYEE_CODE1.TabIndex = 0;
            this.txt_EMPLOYEE_CODE1.Tag = "EMPLOYEE_CODE";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(425, 16);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 232;
            this.labelControl15.Text = "所属部门";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(232, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "员工姓名";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(45, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "员工编号";
            // 
            // cbx_DEPT_NAME
            // 
            this.cbx_DEPT_NAME.EnterMoveNextControl = true;
            this.cbx_DEPT_NAME.Location = new System.Drawing.Point(478, 13);
            this.cbx_DEPT_NAME.Name = "cbx_DEPT_NAME";
            this.cbx_DEPT_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_DEPT_NAME.Properties.Items.AddRange(new object[] {
            "仓库操作员",
            "取派员",
            "双重身份",
            "承包区",
            "文员"});
            this.cbx_DEPT_NAME.Properties.MaxLength = 15;
            this.cbx_DEPT_NAME.Size = new System.Drawing.Size(120, 20);
            this.cbx_DEPT_NAME.TabIndex = 5;
            this.cbx_DEPT_NAME.Tag = "DEPT_NAME";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gc_Summary);
            this.xtraTabPage2.Controls.Add(this.panelControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1010, 502);
            this.xtraTabPage2.Text = "车线";
            // 
            // gc_Summary
            // 
            this.gc_Summary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Summary.Location = new System.Drawing.Point(0, 46);
            this.gc_Summary.MainView = this.gv_Summary;
            this.gc_Summary.Name = "gc_Summary";
            this.gc_Summary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit5});
            this.gc_Summary.Size = new System.Drawing.Size(1010, 456);
            this.gc_Summary.TabIndex = 3;
            this.gc_Summary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Summary});
            // 
            // gv_Summary
            // 
            this.gv_Summary.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Summary.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Summary.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.AppearancePrint.FooterPanel.Options.UseTextOptions = true;
            this.gv_Summary.AppearancePrint.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CARD_NO,
            this.TRUCK_NAME,
            this.OWNER_SITE1,
            this.SCAN_MAN,
            this.TRUCK_NUMBER,
            this.BRAND,
            this.MODEL,
            this.TRUCK_MAN,
            this.TRUCK_PHONE,
            this.REMARK1});
            this.gv_Summary.GridControl = this.gc_Summary;
            this.gv_Summary.Name = "gv_Summary";
            this.gv_Summary.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Summary.OptionsSelection.MultiSelect = true;
            this.gv_Summary.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Summary.OptionsView.ColumnAutoWidth = false;
            this.gv_Summary.OptionsView.ShowFooter = true;
            this.gv_Summary.OptionsView.ShowGroupPanel = false;
            // 
            // CARD_NO
            // 
            this.CARD_NO.Caption = "班车编号";
            this.CARD_NO.FieldName = "CARD_NO";
            this.CARD_NO.Name = "CARD_NO";
            this.CARD_NO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CARD_NO", "总行数:{0}")});
            this.CARD_NO.Visible = true;
            this.CARD_NO.VisibleIndex = 0;
            this.CARD_NO.Width = 85;
            // 
            // TRUCK_NAME
            // 
            this.TRUCK_NAME.Caption = "班车名称";
            this.TRUCK_NAME.FieldName = "TRUCK_NAME";
            this.TRUCK_NAME.Name = "TRUCK_NAME";
            this.TRUCK_NAME.Visible = true;
            this.TRUCK_NAME.VisibleIndex = 1;
            this.TRUCK_NAME.Width = 91;
            // 
            // OWNER_SITE1
            // 
            this.OWNER_SITE1.Caption = "所属网点";
            this.OWNER_SITE1.FieldName = "OWNER_SITE";
            this.OWNER_SITE1.Name = "OWNER_SITE1";
            this.OWNER_SITE1.Visible = true;
            this.OWNER_SITE1.VisibleIndex = 2;
            this.OWNER_SITE1.Width = 104;
            // 
            // SCAN_MAN
            // 
            this.SCAN_MAN.Caption = "扫描员工";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.VisibleIndex = 3;
            this.SCAN_MAN.Width = 91;
            // 
            // TRUCK_NUMBER
            // 
            this.TRUCK_NUMBER.Caption = "车牌号";
            this.TRUCK_NUMBER.FieldName = "TRUCK_NUMBER";
            this.TRUCK_NUMBER.Name = "TRUCK_NUMBER";
            this.TRUCK_NUMBER.Visible = true;
            this.TRUCK_NUMBER.VisibleIndex = 4;
            this.TRUCK_NUMBER.Width = 84;
            // 
            // BRAND
            // 
            this.BRAND.Caption = "品牌";
            this.BRAND.FieldName = "BRAND";
            this.BRAND.Name = "BRAND";
            this.BRAND.Visible = true;
            this.BRAND.VisibleIndex = 5;
            this.BRAND.Width = 77;
            // 
            // MODEL
            // 
            this.MODEL.Caption = "型号";
            this.MODEL.FieldName = "MODEL";
            this.MODEL.Name = "MODEL";
            this.MODEL.Visible = true;
            this.MODEL.VisibleIndex = 6;
            this.MODEL.Width = 85;
            // 
            // TRUCK_MAN
            // 
            this.TRUCK_MAN.Caption = "车主";
            this.TRUCK_MAN.FieldName = "TRUCK_MAN";
            this.TRUCK_MAN.Name = "TRUCK_MAN";
            this.TRUCK_MAN.Visible = true;
            this.TRUCK_MAN.VisibleIndex = 7;
            this.TRUCK_MAN.Width = 83;
            // 
            // TRUCK_PHONE
            // 
            this.TRUCK_PHONE.Caption = "联系电话";
            this.TRUCK_PHONE.FieldName = "TRUCK_PHONE";
            this.TRUCK_PHONE.Name = "TRUCK_PHONE";
            this.TRUCK_PHONE.Visible = true;
            this.TRUCK_PHONE.VisibleIndex = 8;
            this.TRUCK_PHONE.Width = 105;
            // 
            // REMARK1
            // 
            this.REMARK1.Caption = "备注";
            this.REMARK1.FieldName = "REMARK";
            this.REMARK1.Name = "REMARK1";
            this.REMARK1.Visible = true;
            this.REMARK1.VisibleIndex = 9;
            this.REMARK1.Width = 200;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit5.ValueChecked = 1D;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0D;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txt_SUPERIOR_SITE_SEL);
            this.panelControl1.Controls.Add(this.txt_CARD_NO_SEL);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_TRUCK_NAME_SEL);
            this.panelControl1.Controls.Add(this.txt_TRUCK_NUMBER_SEL);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1010, 46);
            this.panelControl1.TabIndex = 1;
            // 
            // txt_SUPERIOR_SITE_SEL
            // 
            this.txt_SUPERIOR_SITE_SEL.Config = null;
            this.txt_SUPERIOR_SITE_SEL.ConnectTxt = null;
            this.txt_SUPERIOR_SITE_SEL.Location = new System.Drawing.Point(741, 13);
            this.txt_SUPERIOR_SITE_SEL.Name = "txt_SUPERIOR_SITE_SEL";
            this.txt_SUPERIOR_SITE_SEL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_SUPERIOR_SITE_SEL.Result = null;
            this.txt_SUPERIOR_SITE_SEL.Searchcolumn = null;
            this.txt_SUPERIOR_SITE_SEL.Showtextcolumn = null;
            this.txt_SUPERIOR_SITE_SEL.Size = new System.Drawing.Size(140, 20);
            this.txt_SUPERIOR_SITE_SEL.SourceData = null;
            this.txt_SUPERIOR_SITE_SEL.TabIndex = 4;
            this.txt_SUPERIOR_SITE_SEL.Tag = "OWNER_SITE";
            // 
            // txt_CARD_NO_SEL
            // 
            this.txt_CARD_NO_SEL.EnterMoveNextControl = true;
            this.txt_CARD_NO_SEL.Location = new System.Drawing.Point(94, 14);
            this.txt_CARD_NO_SEL.Name = "txt_CARD_NO_SEL";
            this.txt_CARD_NO_SEL.Properties.MaxLength = 10;
            this.txt_CARD_NO_SEL.Size = new System.Drawing.Size(140, 20);
            this.txt_CARD_NO_SEL.TabIndex = 1;
            this.txt_CARD_NO_SEL.Tag = "CARD_NO";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(40, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "班车编号";
            // 
            // txt_TRUCK_NAME_SEL
            // 
            this.txt_TRUCK_NAME_SEL.EnterMoveNextControl = true;
            this.txt_TRUCK_NAME_SEL.Location = new System.Drawing.Point(306, 14);
            this.txt_TRUCK_NAME_SEL.Name = "txt_TRUCK_NAME_SEL";
            this.txt_TRUCK_NAME_SEL.Properties.MaxLength = 25;
            this.txt_TRUCK_NAME_SEL.Size = new System.Drawing.Size(140, 20);
            this.txt_TRUCK_NAME_SEL.TabIndex = 2;
            this.txt_TRUCK_NAME_SEL.Tag = "TRUCK_NAME";
            // 
            // txt_TRUCK_NUMBER_SEL
            // 
            this.txt_TRUCK_NUMBER_SEL.EnterMoveNextControl = true;
            this.txt_TRUCK_NUMBER_SEL.Location = new System.Drawing.Point(525, 14);
            this.txt_TRUCK_NUMBER_SEL.Name = "txt_TRUCK_NUMBER_SEL";
            this.txt_TRUCK_NUMBER_SEL.Properties.MaxLength = 15;
            this.txt_TRUCK_NUMBER_SEL.Size = new System.Drawing.Size(140, 20);
            this.txt_TRUCK_NUMBER_SEL.TabIndex = 3;
            this.txt_TRUCK_NUMBER_SEL.Tag = "TRUCK_NUMBER";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(252, 16);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "班车名称";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(687, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "所属网点";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(483, 17);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "车牌号";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Employee;
            this.curDataSource1.CurGridView = this.gv_Employee;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gc_Summary;
            this.curDataSource2.CurGridView = this.gv_Summary;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // FrmCenterEmpAndCarLineQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 531);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmCenterEmpAndCarLineQuery";
            this.Text = "中心员工及车线查询";
            this.Load += new System.EventHandler(this.FrmCenterEmpAndCarLineQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Employee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Employee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_linkregister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_all)).EndInit();
            this.pc_all.ResumeLayout(false);
            this.pc_all.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_OWNER_SITE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMPLOYEE_NAME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMPLOYEE_CODE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_DEPT_NAME.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SUPERIOR_SITE_SEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CARD_NO_SEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NAME_SEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NUMBER_SEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
