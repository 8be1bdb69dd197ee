namespace TALTARIA
{
    partial class FrmLonginOutManage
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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Employee = new DevExpress.XtraGrid.GridControl();
            this.gv_Employee = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.EMPLOYEE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EMPLOYEE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OWNER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BAR_PASSWORD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EMPLOYEE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OWNER_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_linkregister = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pc_all = new DevExpress.XtraEditors.PanelControl();
            this.cbe_TS_ID = new CurButtonEdit();
            this.btn_LoginOut = new DevExpress.XtraEditors.SimpleButton();
            this.ck_ContainSubsite = new DevExpress.XtraEditors.CheckEdit();
            this.lbl_SiteName = new DevExpress.XtraEditors.LabelControl();
            this.txt_EName = new DevExpress.XtraEditors.TextEdit();
            this.txt_ECode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.tree_Site = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.sb_Open = new DevExpress.XtraEditors.SimpleButton();
            this.btn_LoginOutBySite = new DevExpress.XtraEditors.SimpleButton();
            this.sb_TheAll = new DevExpress.XtraEditors.SimpleButton();
            this.sb_SelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Employee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Employee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_linkregister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_all)).BeginInit();
            this.pc_all.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TS_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ContainSubsite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ECode.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tree_Site)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(950, 488);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gc_Employee);
            this.xtraTabPage1.Controls.Add(this.pc_all);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(944, 459);
            this.xtraTabPage1.Text = "按员工下线";
            // 
            // gc_Employee
            // 
            this.gc_Employee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Employee.Location = new System.Drawing.Point(0, 55);
            this.gc_Employee.MainView = this.gv_Employee;
            this.gc_Employee.Name = "gc_Employee";
            this.gc_Employee.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rep_linkregister,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gc_Employee.Size = new System.Drawing.Size(944, 404);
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
            this.EMPLOYEE_CODE,
            this.EMPLOYEE_NAME,
            this.OWNER_SITE,
            this.DEPT_NAME,
            this.PHONE,
            this.ADDRESS,
            this.BAR_PASSWORD,
            this.EMPLOYEE_TYPE,
            this.OWNER_RANGE});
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
            this.EMPLOYEE_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "E_CODE", "总行数：{0}")});
            this.EMPLOYEE_CODE.Visible = true;
            this.EMPLOYEE_CODE.VisibleIndex = 0;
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
            this.EMPLOYEE_NAME.VisibleIndex = 1;
            this.EMPLOYEE_NAME.Width = 91;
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
            this.OWNER_SITE.Visible = true;
            this.OWNER_SITE.VisibleIndex = 2;
            this.OWNER_SITE.Width = 113;
            // 
            // DEPT_NAME
            // 
            this.DEPT_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.DEPT_NAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DEPT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.DEPT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DEPT_NAME.Caption = "所属部门";
            this.DEPT_NAME.FieldName = "DEPT_NAME";
            this.DEPT_NAME.Name = "DEPT_NAME";
            this.DEPT_NAME.OptionsColumn.AllowEdit = false;
            this.DEPT_NAME.Visible = true;
            this.DEPT_NAME.VisibleIndex = 3;
            this.DEPT_NAME.Width = 90;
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
            this.PHONE.VisibleIndex = 4;
            this.PHONE.Width = 104;
            // 
            // ADDRESS
            // 
            this.ADDRESS.AppearanceCell.Options.UseTextOptions = true;
            this.ADDRESS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ADDRESS.AppearanceHeader.Options.UseTextOptions = true;
            this.ADDRESS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ADDRESS.Caption = "地址";
            this.ADDRESS.FieldName = "ADDRESS";
            this.ADDRESS.Name = "ADDRESS";
            this.ADDRESS.OptionsColumn.AllowEdit = false;
            this.ADDRESS.Visible = true;
            this.ADDRESS.VisibleIndex = 5;
            this.ADDRESS.Width = 102;
            // 
            // BAR_PASSWORD
            // 
            this.BAR_PASSWORD.AppearanceCell.Options.UseTextOptions = true;
            this.BAR_PASSWORD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BAR_PASSWORD.AppearanceHeader.Options.UseTextOptions = true;
            this.BAR_PASSWORD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BAR_PASSWORD.Caption = "巴枪密码";
            this.BAR_PASSWORD.FieldName = "BAR_PASSWORD";
            this.BAR_PASSWORD.Name = "BAR_PASSWORD";
            this.BAR_PASSWORD.OptionsColumn.AllowEdit = false;
            this.BAR_PASSWORD.Visible = true;
            this.BAR_PASSWORD.VisibleIndex = 6;
            this.BAR_PASSWORD.Width = 107;
            // 
            // EMPLOYEE_TYPE
            // 
            this.EMPLOYEE_TYPE.AppearanceCell.Options.UseTextOptions = true;
            this.EMPLOYEE_TYPE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.EMPLOYEE_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.EMPLOYEE_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EMPLOYEE_TYPE.Caption = "操作员类型";
            this.EMPLOYEE_TYPE.FieldName = "EMPLOYEE_TYPE";
            this.EMPLOYEE_TYPE.Name = "EMPLOYEE_TYPE";
            this.EMPLOYEE_TYPE.OptionsColumn.AllowEdit = false;
            this.EMPLOYEE_TYPE.Visible = true;
            this.EMPLOYEE_TYPE.VisibleIndex = 7;
            this.EMPLOYEE_TYPE.Width = 86;
            // 
            // OWNER_RANGE
            // 
            this.OWNER_RANGE.AppearanceCell.Options.UseTextOptions = true;
            this.OWNER_RANGE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OWNER_RANGE.AppearanceHeader.Options.UseTextOptions = true;
            this.OWNER_RANGE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OWNER_RANGE.Caption = "所属承包区";
            this.OWNER_RANGE.FieldName = "OWNER_RANGE";
            this.OWNER_RANGE.Name = "OWNER_RANGE";
            this.OWNER_RANGE.OptionsColumn.AllowEdit = false;
            this.OWNER_RANGE.Visible = true;
            this.OWNER_RANGE.VisibleIndex = 8;
            this.OWNER_RANGE.Width = 93;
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
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = 1D;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0D;
            // 
            // pc_all
            // 
            this.pc_all.Controls.Add(this.cbe_TS_ID);
            this.pc_all.Controls.Add(this.btn_LoginOut);
            this.pc_all.Controls.Add(this.ck_ContainSubsite);
            this.pc_all.Controls.Add(this.lbl_SiteName);
            this.pc_all.Controls.Add(this.txt_EName);
            this.pc_all.Controls.Add(this.txt_ECode);
            this.pc_all.Controls.Add(this.labelControl2);
            this.pc_all.Controls.Add(this.labelControl1);
            this.pc_all.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_all.Location = new System.Drawing.Point(0, 0);
            this.pc_all.Name = "pc_all";
            this.pc_all.Size = new System.Drawing.Size(944, 55);
            this.pc_all.TabIndex = 1;
            // 
            // cbe_TS_ID
            // 
            this.cbe_TS_ID.Config = null;
            this.cbe_TS_ID.ConnectTxt = null;
            this.cbe_TS_ID.Location = new System.Drawing.Point(535, 15);
            this.cbe_TS_ID.Name = "cbe_TS_ID";
            this.cbe_TS_ID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_TS_ID.Result = null;
            this.cbe_TS_ID.Searchcolumn = null;
            this.cbe_TS_ID.Showtextcolumn = null;
            this.cbe_TS_ID.Size = new System.Drawing.Size(121, 20);
            this.cbe_TS_ID.SourceData = null;
            this.cbe_TS_ID.TabIndex = 10;
            this.cbe_TS_ID.Tag = "OWNER_SITE";
            // 
            // btn_LoginOut
            // 
            this.btn_LoginOut.Location = new System.Drawing.Point(796, 12);
            this.btn_LoginOut.Name = "btn_LoginOut";
            this.btn_LoginOut.Size = new System.Drawing.Size(110, 27);
            this.btn_LoginOut.TabIndex = 9;
            this.btn_LoginOut.Text = "强制下线";
            this.btn_LoginOut.Click += new System.EventHandler(this.btn_LoginOut_Click);
            // 
            // ck_ContainSubsite
            // 
            this.ck_ContainSubsite.Location = new System.Drawing.Point(682, 16);
            this.ck_ContainSubsite.Name = "ck_ContainSubsite";
            this.ck_ContainSubsite.Properties.Caption = "含下级网点";
            this.ck_ContainSubsite.Size = new System.Drawing.Size(106, 19);
            this.ck_ContainSubsite.TabIndex = 6;
            // 
            // lbl_SiteName
            // 
            this.lbl_SiteName.Location = new System.Drawing.Point(470, 19);
            this.lbl_SiteName.Name = "lbl_SiteName";
            this.lbl_SiteName.Size = new System.Drawing.Size(48, 14);
            this.lbl_SiteName.TabIndex = 4;
            this.lbl_SiteName.Text = "所属网点";
            // 
            // txt_EName
            // 
            this.txt_EName.Location = new System.Drawing.Point(308, 15);
            this.txt_EName.Name = "txt_EName";
            this.txt_EName.Size = new System.Drawing.Size(136, 20);
            this.txt_EName.TabIndex = 1;
            this.txt_EName.Tag = "EMPLOYEE_NAME";
            this.txt_EName.Visible = false;
            // 
            // txt_ECode
            // 
            this.txt_ECode.Location = new System.Drawing.Point(90, 15);
            this.txt_ECode.Name = "txt_ECode";
            this.txt_ECode.Size = new System.Drawing.Size(136, 20);
            this.txt_ECode.TabIndex = 0;
            this.txt_ECode.Tag = "EMPLOYEE_CODE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(247, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "员工姓名";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(29, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "员工编号";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.panelControl2);
            this.xtraTabPage2.Controls.Add(this.panelControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(944, 459);
            this.xtraTabPage2.Text = "按网点下线";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.tree_Site);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 46);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(944, 413);
            this.panelControl2.TabIndex = 1;
            // 
            // tree_Site
            // 
            this.tree_Site.Appearance.SelectedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.tree_Site.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.LawnGreen;
            this.tree_Site.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Red;
            this.tree_Site.Appearance.SelectedRow.Options.UseBackColor = true;
            this.tree_Site.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.tree_Site.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.tree_Site.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Site.Location = new System.Drawing.Point(2, 2);
            this.tree_Site.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tree_Site.LookAndFeel.UseWindowsXPTheme = true;
            this.tree_Site.Name = "tree_Site";
            this.tree_Site.OptionsBehavior.Editable = false;
            this.tree_Site.OptionsBehavior.PopulateServiceColumns = true;
            this.tree_Site.OptionsView.ShowCheckBoxes = true;
            this.tree_Site.OptionsView.ShowColumns = false;
            this.tree_Site.OptionsView.ShowHorzLines = false;
            this.tree_Site.OptionsView.ShowIndicator = false;
            this.tree_Site.OptionsView.ShowVertLines = false;
            this.tree_Site.Size = new System.Drawing.Size(940, 409);
            this.tree_Site.TabIndex = 1;
            this.tree_Site.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.tree_Site_BeforeCheckNode);
            this.tree_Site.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tree_Site_AfterCheckNode);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "SITE_NAME";
            this.treeListColumn1.MinWidth = 30;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 89;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblName);
            this.panelControl1.Controls.Add(this.txt_Name);
            this.panelControl1.Controls.Add(this.sb_Open);
            this.panelControl1.Controls.Add(this.btn_LoginOutBySite);
            this.panelControl1.Controls.Add(this.sb_TheAll);
            this.panelControl1.Controls.Add(this.sb_SelectAll);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(944, 46);
            this.panelControl1.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(302, 22);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(48, 14);
            this.lblName.TabIndex = 19;
            this.lblName.Text = "搜索名称";
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(353, 19);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(140, 20);
            this.txt_Name.TabIndex = 20;
            this.txt_Name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Name_KeyDown);
            // 
            // sb_Open
            // 
            this.sb_Open.Location = new System.Drawing.Point(11, 14);
            this.sb_Open.Name = "sb_Open";
            this.sb_Open.Size = new System.Drawing.Size(87, 27);
            this.sb_Open.TabIndex = 17;
            this.sb_Open.Text = "展开";
            this.sb_Open.Click += new System.EventHandler(this.sb_Open_Click);
            // 
            // btn_LoginOutBySite
            // 
            this.btn_LoginOutBySite.Location = new System.Drawing.Point(532, 14);
            this.btn_LoginOutBySite.Name = "btn_LoginOutBySite";
            this.btn_LoginOutBySite.Size = new System.Drawing.Size(110, 27);
            this.btn_LoginOutBySite.TabIndex = 18;
            this.btn_LoginOutBySite.Text = "强制下线";
            this.btn_LoginOutBySite.Click += new System.EventHandler(this.btn_LoginOutBySite_Click);
            // 
            // sb_TheAll
            // 
            this.sb_TheAll.Location = new System.Drawing.Point(196, 14);
            this.sb_TheAll.Name = "sb_TheAll";
            this.sb_TheAll.Size = new System.Drawing.Size(87, 27);
            this.sb_TheAll.TabIndex = 15;
            this.sb_TheAll.Text = "反选";
            this.sb_TheAll.Click += new System.EventHandler(this.sb_TheAll_Click);
            // 
            // sb_SelectAll
            // 
            this.sb_SelectAll.Location = new System.Drawing.Point(104, 14);
            this.sb_SelectAll.Name = "sb_SelectAll";
            this.sb_SelectAll.Size = new System.Drawing.Size(87, 27);
            this.sb_SelectAll.TabIndex = 16;
            this.sb_SelectAll.Text = "全选";
            this.sb_SelectAll.Click += new System.EventHandler(this.sb_SelectAll_Click);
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
            // FrmLonginOutManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 488);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmLonginOutManage";
            this.Text = "强制下线管理";
            this.Load += new System.EventHandler(this.FrmLonginOutManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Employee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Employee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_linkregister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_all)).EndInit();
            this.pc_all.ResumeLayout(false);
            this.pc_all.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TS_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ContainSubsite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ECode.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tree_Site)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl pc_all;
        private DevExpress.XtraEditors.SimpleButton btn_LoginOut;
        private DevExpress.XtraEditors.CheckEdit ck_ContainSubsite;
        private DevExpress.XtraEditors.LabelControl lbl_SiteName;
        private DevExpress.XtraEditors.TextEdit txt_EName;
        private DevExpress.XtraEditors.TextEdit txt_ECode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraTreeList.TreeList tree_Site;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sb_Open;
        private DevExpress.XtraEditors.SimpleButton btn_LoginOutBySite;
        private DevExpress.XtraEditors.SimpleButton sb_TheAll;
        private DevExpress.XtraEditors.SimpleButton sb_SelectAll;
        private DevExpress.XtraGrid.GridControl gc_Employee;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Employee;
        private DevExpress.XtraGrid.Columns.GridColumn EMPLOYEE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn EMPLOYEE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn ADDRESS;
        private DevExpress.XtraGrid.Columns.GridColumn BAR_PASSWORD;
        private DevExpress.XtraGrid.Columns.GridColumn EMPLOYEE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_RANGE;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rep_linkregister;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private CurDataSource curDataSource1;
        private CurButtonEdit cbe_TS_ID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txt_Name;
    }
}
