namespace TALTARIA
{
    partial class FrmEmployeeManage
    {
        private void InitializeComponent()
        {
            this.pc_all = new DevExpress.XtraEditors.PanelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.crb_PROVINCE = new CurButtonEdit();
            this.sb_UpdateApp = new DevExpress.XtraEditors.SimpleButton();
            this.cbe_OWNER_RANGE = new CurButtonEdit();
            this.cbe_OWNER_SITE1 = new CurButtonEdit();
            this.sb_UpdateData = new DevExpress.XtraEditors.SimpleButton();
            this.ck_ContainSubsite = new DevExpress.XtraEditors.CheckEdit();
            this.lbl_SiteName = new DevExpress.XtraEditors.LabelControl();
            this.txt_EMPLOYEE_NAME1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_EMPLOYEE_CODE1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cbx_DEPT_NAME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbx_BL_OPEN = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbx_OWNER_RANGE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_MOBILE_PHONE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PHONE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.bt_Nopl = new DevExpress.XtraEditors.SimpleButton();
            this.bt_pl = new DevExpress.XtraEditors.SimpleButton();
            this.ck_BL_OPEN_APP = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.cbe_OWNER_RANGE1 = new CurButtonEdit();
            this.cbe_TSBK_NAME = new CurButtonEdit();
            this.cbe_OWNER_SITE = new CurButtonEdit();
            this.tl_ROLE = new DevExpress.XtraTreeList.TreeList();
            this.A_ID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.AUTHORITY_NAME = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.A_LEVEL = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ck_BL_OPEN = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Dep = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Group = new DevExpress.XtraEditors.LabelControl();
            this.cbx_DEPT_NAME1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbx_SEX = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_EMPLOYEE_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ADDRESS = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txt_IDENTITY_CARD = new DevExpress.XtraEditors.TextEdit();
            this.txt_PHONE1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_BAR_PASSWORD = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txt_MOBILE_PHONE1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Site = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Name = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Code = new DevExpress.XtraEditors.LabelControl();
            this.txt_ORDER_NUM = new DevExpress.XtraEditors.TextEdit();
            this.txt_EMPLOYEE_NAME = new DevExpress.XtraEditors.TextEdit();
            this.txt_OWNER_SITE_CODE = new DevExpress.XtraEditors.TextEdit();
            this.date_END_DATE = new DevExpress.XtraEditors.DateEdit();
            this.date_ENTRY_DATE = new DevExpress.XtraEditors.DateEdit();
            this.cbx_BIRTH_DATE = new DevExpress.XtraEditors.DateEdit();
            this.mme_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.txt_RANGE = new DevExpress.XtraEditors.MemoEdit();
            this.gc_Employee1 = new DevExpress.XtraGrid.GridControl();
            this.gv_Employee = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.OWNER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbtn_OWNER_SITE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.OWNER_SITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EMPLOYEE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORDER_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EMPLOYEE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbox_DEPT_NAME = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.IDENTITY_CARD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbox_SEX = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.BIRTH_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.MOBILE_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ENTRY_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.END_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_OPEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.OWNER_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rvtn_OWNER_RANGE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BAR_PASSWORD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rtxt_BAR_PASSWORD = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.EMPLOYEE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbox_EMPLOYEE_TYPE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.E_PWD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_linkregister = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.UPDATEBASE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.UPDATEDLL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CREATE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RIDS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_OPEN_APP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PROVINCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.pc_all)).BeginInit();
            this.pc_all.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crb_PROVINCE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_OWNER_RANGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_OWNER_SITE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ContainSubsite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMPLOYEE_NAME1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMPLOYEE_CODE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_DEPT_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_BL_OPEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_OWNER_RANGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MOBILE_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_OPEN_APP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_OWNER_RANGE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TSBK_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_OWNER_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_ROLE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_OPEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_DEPT_NAME1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_SEX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_EMPLOYEE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ADDRESS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_IDENTITY_CARD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PHONE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BAR_PASSWORD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MOBILE_PHONE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ORDER_NUM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMPLOYEE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OWNER_SITE_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_END_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_END_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ENTRY_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ENTRY_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_BIRTH_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_BIRTH_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RANGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Employee1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Employee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtn_OWNER_SITE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbox_DEPT_NAME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbox_SEX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rvtn_OWNER_RANGE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxt_BAR_PASSWORD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbox_EMPLOYEE_TYPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_linkregister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // pc_all
            // 
            this.pc_all.Controls.Add(this.labelControl26);
            this.pc_all.Controls.Add(this.crb_PROVINCE);
            this.pc_all.Controls.Add(this.sb_UpdateApp);
            this.pc_all.Controls.Add(this.cbe_OWNER_RANGE);
            this.pc_all.Controls.Add(this.cbe_OWNER_SITE1);
            this.pc_all.Controls.Add(this.sb_UpdateData);
            this.pc_all.Controls.Add(this.ck_ContainSubsite);
            this.pc_all.Controls.Add(this.lbl_SiteName);
            this.pc_all.Controls.Add(this.txt_EMPLOYEE_NAME1);
            this.pc_all.Controls.Add(this.txt_EMPLOYEE_CODE1);
            this.pc_all.Controls.Add(this.labelControl17);
            this.pc_all.Controls.Add(this.labelControl15);
            this.pc_all.Controls.Add(this.labelControl2);
            this.pc_all.Controls.Add(this.labelControl1);
            this.pc_all.Controls.Add(this.labelControl8);
            this.pc_all.Controls.Add(this.labelControl7);
            this.pc_all.Controls.Add(this.cbx_DEPT_NAME);
            this.pc_all.Controls.Add(this.cbx_BL_OPEN);
            this.pc_all.Controls.Add(this.cbx_OWNER_RANGE);
            this.pc_all.Controls.Add(this.txt_MOBILE_PHONE);
            this.pc_all.Controls.Add(this.labelControl14);
            this.pc_all.Controls.Add(this.txt_PHONE);
            this.pc_all.Controls.Add(this.labelControl11);
            this.pc_all.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_all.Location = new System.Drawing.Point(0, 0);
            this.pc_all.Name = "pc_all";
            this.pc_all.Size = new System.Drawing.Size(1112, 70);
            this.pc_all.TabIndex = 1;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(783, 13);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(48, 14);
            this.labelControl26.TabIndex = 424;
            this.labelControl26.Text = "片区名称";
            // 
            // crb_PROVINCE
            // 
            this.crb_PROVINCE.Config = null;
            this.crb_PROVINCE.ConnectTxt = null;
            this.crb_PROVINCE.EnterMoveNextControl = true;
            this.crb_PROVINCE.Location = new System.Drawing.Point(837, 10);
            this.crb_PROVINCE.Name = "crb_PROVINCE";
            this.crb_PROVINCE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.crb_PROVINCE.Properties.MaxLength = 15;
            this.crb_PROVINCE.Result = null;
            this.crb_PROVINCE.Searchcolumn = null;
            this.crb_PROVINCE.Showtextcolumn = null;
            this.crb_PROVINCE.Size = new System.Drawing.Size(101, 20);
            this.crb_PROVINCE.SourceData = null;
            this.crb_PROVINCE.TabIndex = 423;
            this.crb_PROVINCE.Tag = "PROVINCE";
            // 
            // sb_UpdateApp
            // 
            this.sb_UpdateApp.Location = new System.Drawing.Point(1044, 6);
            this.sb_UpdateApp.Name = "sb_UpdateApp";
            this.sb_UpdateApp.Size = new System.Drawing.Size(56, 27);
            this.sb_UpdateApp.TabIndex = 8;
            this.sb_UpdateApp.Text = "更新程序";
            this.sb_UpdateApp.Visible = false;
            // 
            // cbe_OWNER_RANGE
            // 
            this.cbe_OWNER_RANGE.Config = null;
            this.cbe_OWNER_RANGE.ConnectTxt = null;
            this.cbe_OWNER_RANGE.Location = new System.Drawing.Point(656, 40);
            this.cbe_OWNER_RANGE.Name = "cbe_OWNER_RANGE";
            this.cbe_OWNER_RANGE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_OWNER_RANGE.Properties.MaxLength = 15;
            this.cbe_OWNER_RANGE.Result = null;
            this.cbe_OWNER_RANGE.Searchcolumn = null;
            this.cbe_OWNER_RANGE.Showtextcolumn = null;
            this.cbe_OWNER_RANGE.Size = new System.Drawing.Size(120, 20);
            this.cbe_OWNER_RANGE.SourceData = null;
            this.cbe_OWNER_RANGE.TabIndex = 237;
            this.cbe_OWNER_RANGE.Tag = "OWNER_RANGE";
            this.cbe_OWNER_RANGE.Leave += new System.EventHandler(this.txt_EmpName_Leave);
            // 
            // cbe_OWNER_SITE1
            // 
            this.cbe_OWNER_SITE1.Config = null;
            this.cbe_OWNER_SITE1.ConnectTxt = null;
            this.cbe_OWNER_SITE1.Location = new System.Drawing.Point(457, 13);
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
            // sb_UpdateData
            // 
            this.sb_UpdateData.Location = new System.Drawing.Point(953, 6);
            this.sb_UpdateData.Name = "sb_UpdateData";
            this.sb_UpdateData.Size = new System.Drawing.Size(85, 27);
            this.sb_UpdateData.TabIndex = 8;
            this.sb_UpdateData.Text = "更新基础数据";
            this.sb_UpdateData.Visible = false;
            // 
            // ck_ContainSubsite
            // 
            this.ck_ContainSubsite.Location = new System.Drawing.Point(947, 40);
            this.ck_ContainSubsite.Name = "ck_ContainSubsite";
            this.ck_ContainSubsite.Properties.Caption = "含下级网点";
            this.ck_ContainSubsite.Size = new System.Drawing.Size(91, 19);
            this.ck_ContainSubsite.TabIndex = 6;
            // 
            // lbl_SiteName
            // 
            this.lbl_SiteName.Location = new System.Drawing.Point(403, 16);
            this.lbl_SiteName.Name = "lbl_SiteName";
            this.lbl_SiteName.Size = new System.Drawing.Size(48, 14);
            this.lbl_SiteName.TabIndex = 4;
            this.lbl_SiteName.Text = "所属网点";
            // 
            // txt_EMPLOYEE_NAME1
            // 
            this.txt_EMPLOYEE_NAME1.Location = new System.Drawing.Point(264, 13);
            this.txt_EMPLOYEE_NAME1.Name = "txt_EMPLOYEE_NAME1";
            this.txt_EMPLOYEE_NAME1.Size = new System.Drawing.Size(120, 20);
            this.txt_EMPLOYEE_NAME1.TabIndex = 1;
            this.txt_EMPLOYEE_NAME1.Tag = "EMPLOYEE_NAME1";
            // 
            // txt_EMPLOYEE_CODE1
            // 
            this.txt_EMPLOYEE_CODE1.Location = new System.Drawing.Point(77, 13);
            this.txt_EMPLOYEE_CODE1.Name = "txt_EMPLOYEE_CODE1";
            this.txt_EMPLOYEE_CODE1.Size = new System.Drawing.Size(120, 20);
            this.txt_EMPLOYEE_CODE1.TabIndex = 0;
            this.txt_EMPLOYEE_CODE1.Tag = "EMPLOYEE_CODE1";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(592, 42);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 14);
            this.labelControl17.TabIndex = 225;
            this.labelControl17.Text = "所属承包区";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(404, 42);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 232;
            this.labelControl15.Text = "所属部门";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(212, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "员工姓名";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(25, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "员工编号";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(783, 44);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 224;
            this.labelControl8.Text = "启用标识";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(592, 16);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 224;
            this.labelControl7.Text = "承包区标识";
            // 
            // cbx_DEPT_NAME
            // 
            this.cbx_DEPT_NAME.EnterMoveNextControl = true;
            this.cbx_DEPT_NAME.Location = new System.Drawing.Point(457, 39);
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
            this.cbx_DEPT_NAME.Leave += new System.EventHandler(this.cb_TM_TYPENAME_Leave);
            // 
            // cbx_BL_OPEN
            // 
            this.cbx_BL_OPEN.EnterMoveNextControl = true;
            this.cbx_BL_OPEN.Location = new System.Drawing.Point(837, 39);
            this.cbx_BL_OPEN.Name = "cbx_BL_OPEN";
            this.cbx_BL_OPEN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_BL_OPEN.Properties.Items.AddRange(new object[] {
            "全部",
            "已启用",
            "未启用"});
            this.cbx_BL_OPEN.Properties.MaxLength = 15;
            this.cbx_BL_OPEN.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbx_BL_OPEN.Size = new System.Drawing.Size(101, 20);
            this.cbx_BL_OPEN.TabIndex = 5;
            this.cbx_BL_OPEN.Tag = "BL_OPEN";
            this.cbx_BL_OPEN.Leave += new System.EventHandler(this.cb_TM_TYPENAME_Leave);
            // 
            // cbx_OWNER_RANGE
            // 
            this.cbx_OWNER_RANGE.EditValue = "全部";
            this.cbx_OWNER_RANGE.EnterMoveNextControl = true;
            this.cbx_OWNER_RANGE.Location = new System.Drawing.Point(656, 13);
            this.cbx_OWNER_RANGE.Name = "cbx_OWNER_RANGE";
            this.cbx_OWNER_RANGE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_OWNER_RANGE.Properties.Items.AddRange(new object[] {
            "全部",
            "有",
            "无"});
            this.cbx_OWNER_RANGE.Properties.MaxLength = 15;
            this.cbx_OWNER_RANGE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbx_OWNER_RANGE.Size = new System.Drawing.Size(120, 20);
            this.cbx_OWNER_RANGE.TabIndex = 5;
            this.cbx_OWNER_RANGE.Tag = "OWNER_RANGE";
            this.cbx_OWNER_RANGE.Leave += new System.EventHandler(this.cb_TM_TYPENAME_Leave);
            // 
            // txt_MOBILE_PHONE
            // 
            this.txt_MOBILE_PHONE.EnterMoveNextControl = true;
            this.txt_MOBILE_PHONE.Location = new System.Drawing.Point(264, 39);
            this.txt_MOBILE_PHONE.Name = "txt_MOBILE_PHONE";
            this.txt_MOBILE_PHONE.Properties.MaxLength = 25;
            this.txt_MOBILE_PHONE.Size = new System.Drawing.Size(120, 20);
            this.txt_MOBILE_PHONE.TabIndex = 3;
            this.txt_MOBILE_PHONE.Tag = "MOBILE_PHONE";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(236, 42);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(24, 14);
            this.labelControl14.TabIndex = 218;
            this.labelControl14.Text = "手机";
            // 
            // txt_PHONE
            // 
            this.txt_PHONE.EnterMoveNextControl = true;
            this.txt_PHONE.Location = new System.Drawing.Point(77, 39);
            this.txt_PHONE.Name = "txt_PHONE";
            this.txt_PHONE.Properties.MaxLength = 25;
            this.txt_PHONE.Size = new System.Drawing.Size(120, 20);
            this.txt_PHONE.TabIndex = 3;
            this.txt_PHONE.Tag = "PHONE";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(49, 42);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 218;
            this.labelControl11.Text = "电话";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.bt_Nopl);
            this.panelControl1.Controls.Add(this.bt_pl);
            this.panelControl1.Controls.Add(this.ck_BL_OPEN_APP);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.cbe_OWNER_RANGE1);
            this.panelControl1.Controls.Add(this.cbe_TSBK_NAME);
            this.panelControl1.Controls.Add(this.cbe_OWNER_SITE);
            this.panelControl1.Controls.Add(this.tl_ROLE);
            this.panelControl1.Controls.Add(this.ck_BL_OPEN);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.lbl_Dep);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl23);
            this.panelControl1.Controls.Add(this.labelControl22);
            this.panelControl1.Controls.Add(this.labelControl20);
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Controls.Add(this.lbl_Group);
            this.panelControl1.Controls.Add(this.cbx_DEPT_NAME1);
            this.panelControl1.Controls.Add(this.cbx_SEX);
            this.panelControl1.Controls.Add(this.cb_EMPLOYEE_TYPE);
            this.panelControl1.Controls.Add(this.labelControl25);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.txt_ADDRESS);
            this.panelControl1.Controls.Add(this.labelControl21);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.txt_IDENTITY_CARD);
            this.panelControl1.Controls.Add(this.txt_PHONE1);
            this.panelControl1.Controls.Add(this.txt_BAR_PASSWORD);
            this.panelControl1.Controls.Add(this.labelControl24);
            this.panelControl1.Controls.Add(this.txt_MOBILE_PHONE1);
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Controls.Add(this.labelControl34);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.lbl_Site);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.lbl_Name);
            this.panelControl1.Controls.Add(this.lbl_Code);
            this.panelControl1.Controls.Add(this.txt_ORDER_NUM);
            this.panelControl1.Controls.Add(this.txt_EMPLOYEE_NAME);
            this.panelControl1.Controls.Add(this.txt_OWNER_SITE_CODE);
            this.panelControl1.Controls.Add(this.date_END_DATE);
            this.panelControl1.Controls.Add(this.date_ENTRY_DATE);
            this.panelControl1.Controls.Add(this.cbx_BIRTH_DATE);
            this.panelControl1.Controls.Add(this.mme_REMARK);
            this.panelControl1.Controls.Add(this.txt_RANGE);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 70);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1112, 284);
            this.panelControl1.TabIndex = 3;
            // 
            // bt_Nopl
            // 
            this.bt_Nopl.Location = new System.Drawing.Point(523, 216);
            this.bt_Nopl.Name = "bt_Nopl";
            this.bt_Nopl.Size = new System.Drawing.Size(120, 29);
            this.bt_Nopl.TabIndex = 241;
            this.bt_Nopl.Text = "批量不启用APP";
            this.bt_Nopl.Click += new System.EventHandler(this.bt_Nopl_Click);
            // 
            // bt_pl
            // 
            this.bt_pl.Location = new System.Drawing.Point(523, 179);
            this.bt_pl.Name = "bt_pl";
            this.bt_pl.Size = new System.Drawing.Size(120, 29);
            this.bt_pl.TabIndex = 240;
            this.bt_pl.Text = "批量启用APP";
            this.bt_pl.Click += new System.EventHandler(this.bt_pl_Click);
            // 
            // ck_BL_OPEN_APP
            // 
            this.ck_BL_OPEN_APP.EditValue = ((double)(1));
            this.ck_BL_OPEN_APP.EnterMoveNextControl = true;
            this.ck_BL_OPEN_APP.Location = new System.Drawing.Point(521, 151);
            this.ck_BL_OPEN_APP.Name = "ck_BL_OPEN_APP";
            this.ck_BL_OPEN_APP.Properties.Caption = "是否启用APP";
            this.ck_BL_OPEN_APP.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_OPEN_APP.Properties.ValueChecked = ((double)(1));
            this.ck_BL_OPEN_APP.Properties.ValueUnchecked = ((double)(0));
            this.ck_BL_OPEN_APP.Size = new System.Drawing.Size(122, 19);
            this.ck_BL_OPEN_APP.TabIndex = 239;
            this.ck_BL_OPEN_APP.Tag = "BL_OPEN_APP";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(716, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(252, 14);
            this.labelControl3.TabIndex = 238;
            this.labelControl3.Text = "数据修改、删除后需要点击保存才会修改成功！";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(928, 50);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(86, 29);
            this.simpleButton1.TabIndex = 237;
            this.simpleButton1.Text = "批量新增员工";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // cbe_OWNER_RANGE1
            // 
            this.cbe_OWNER_RANGE1.Config = null;
            this.cbe_OWNER_RANGE1.ConnectTxt = null;
            this.cbe_OWNER_RANGE1.EnterMoveNextControl = true;
            this.cbe_OWNER_RANGE1.Location = new System.Drawing.Point(322, 151);
            this.cbe_OWNER_RANGE1.Name = "cbe_OWNER_RANGE1";
            this.cbe_OWNER_RANGE1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_OWNER_RANGE1.Properties.MaxLength = 15;
            this.cbe_OWNER_RANGE1.Result = null;
            this.cbe_OWNER_RANGE1.Searchcolumn = null;
            this.cbe_OWNER_RANGE1.Showtextcolumn = null;
            this.cbe_OWNER_RANGE1.Size = new System.Drawing.Size(120, 20);
            this.cbe_OWNER_RANGE1.SourceData = null;
            this.cbe_OWNER_RANGE1.TabIndex = 15;
            this.cbe_OWNER_RANGE1.Tag = "OWNER_RANGE";
            this.cbe_OWNER_RANGE1.Leave += new System.EventHandler(this.txt_EmpName_Leave);
            // 
            // cbe_TSBK_NAME
            // 
            this.cbe_TSBK_NAME.Config = null;
            this.cbe_TSBK_NAME.ConnectTxt = null;
            this.cbe_TSBK_NAME.EnterMoveNextControl = true;
            this.cbe_TSBK_NAME.Location = new System.Drawing.Point(582, 253);
            this.cbe_TSBK_NAME.Name = "cbe_TSBK_NAME";
            this.cbe_TSBK_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_TSBK_NAME.Properties.MaxLength = 15;
            this.cbe_TSBK_NAME.Result = null;
            this.cbe_TSBK_NAME.Searchcolumn = null;
            this.cbe_TSBK_NAME.Showtextcolumn = null;
            this.cbe_TSBK_NAME.Size = new System.Drawing.Size(118, 20);
            this.cbe_TSBK_NAME.SourceData = null;
            this.cbe_TSBK_NAME.TabIndex = 16;
            this.cbe_TSBK_NAME.Tag = "TSBK_NAME";
            this.cbe_TSBK_NAME.Visible = false;
            this.cbe_TSBK_NAME.Leave += new System.EventHandler(this.txt_EmpName_Leave);
            // 
            // cbe_OWNER_SITE
            // 
            this.cbe_OWNER_SITE.Config = null;
            this.cbe_OWNER_SITE.ConnectTxt = null;
            this.cbe_OWNER_SITE.EnterMoveNextControl = true;
            this.cbe_OWNER_SITE.Location = new System.Drawing.Point(523, 19);
            this.cbe_OWNER_SITE.Name = "cbe_OWNER_SITE";
            this.cbe_OWNER_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_OWNER_SITE.Properties.MaxLength = 15;
            this.cbe_OWNER_SITE.Result = null;
            this.cbe_OWNER_SITE.Searchcolumn = null;
            this.cbe_OWNER_SITE.Showtextcolumn = null;
            this.cbe_OWNER_SITE.Size = new System.Drawing.Size(120, 20);
            this.cbe_OWNER_SITE.SourceData = null;
            this.cbe_OWNER_SITE.TabIndex = 2;
            this.cbe_OWNER_SITE.Tag = "OWNER_SITE";
            this.cbe_OWNER_SITE.Leave += new System.EventHandler(this.ube_SE_NAME_Leave);
            this.cbe_OWNER_SITE.Validating += new System.ComponentModel.CancelEventHandler(this.cbe_OWNER_SITE_Validating);
            // 
            // tl_ROLE
            // 
            this.tl_ROLE.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.A_ID,
            this.AUTHORITY_NAME,
            this.A_LEVEL});
            this.tl_ROLE.Enabled = false;
            this.tl_ROLE.Location = new System.Drawing.Point(717, 22);
            this.tl_ROLE.Name = "tl_ROLE";
            this.tl_ROLE.OptionsBehavior.PopulateServiceColumns = true;
            this.tl_ROLE.OptionsView.ShowCheckBoxes = true;
            this.tl_ROLE.OptionsView.ShowColumns = false;
            this.tl_ROLE.OptionsView.ShowHorzLines = false;
            this.tl_ROLE.OptionsView.ShowIndicator = false;
            this.tl_ROLE.OptionsView.ShowVertLines = false;
            this.tl_ROLE.Size = new System.Drawing.Size(207, 251);
            this.tl_ROLE.TabIndex = 19;
            this.tl_ROLE.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.tl_ROLE_BeforeCheckNode);
            this.tl_ROLE.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tl_ROLE_AfterCheckNode);
            // 
            // A_ID
            // 
            this.A_ID.Caption = "A_ID";
            this.A_ID.FieldName = "A_ID";
            this.A_ID.MinWidth = 86;
            this.A_ID.Name = "A_ID";
            this.A_ID.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
            this.A_ID.Width = 145;
            // 
            // AUTHORITY_NAME
            // 
            this.AUTHORITY_NAME.Caption = "权限";
            this.AUTHORITY_NAME.FieldName = "AUTHORITY_NAME";
            this.AUTHORITY_NAME.MinWidth = 86;
            this.AUTHORITY_NAME.Name = "AUTHORITY_NAME";
            this.AUTHORITY_NAME.OptionsColumn.AllowEdit = false;
            this.AUTHORITY_NAME.Visible = true;
            this.AUTHORITY_NAME.VisibleIndex = 0;
            this.AUTHORITY_NAME.Width = 146;
            // 
            // A_LEVEL
            // 
            this.A_LEVEL.Caption = "A_LEVEL";
            this.A_LEVEL.FieldName = "A_LEVEL";
            this.A_LEVEL.Name = "A_LEVEL";
            // 
            // ck_BL_OPEN
            // 
            this.ck_BL_OPEN.EditValue = ((double)(1));
            this.ck_BL_OPEN.EnterMoveNextControl = true;
            this.ck_BL_OPEN.Location = new System.Drawing.Point(521, 73);
            this.ck_BL_OPEN.Name = "ck_BL_OPEN";
            this.ck_BL_OPEN.Properties.Caption = "是否启用该员工";
            this.ck_BL_OPEN.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_OPEN.Properties.ValueChecked = ((double)(1));
            this.ck_BL_OPEN.Properties.ValueUnchecked = ((double)(0));
            this.ck_BL_OPEN.Size = new System.Drawing.Size(110, 19);
            this.ck_BL_OPEN.TabIndex = 7;
            this.ck_BL_OPEN.Tag = "BL_OPEN";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(663, 22);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 236;
            this.labelControl13.Text = "员工角色";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Location = new System.Drawing.Point(248, 50);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 233;
            this.labelControl12.Text = "*";
            // 
            // lbl_Dep
            // 
            this.lbl_Dep.Location = new System.Drawing.Point(61, 50);
            this.lbl_Dep.Name = "lbl_Dep";
            this.lbl_Dep.Size = new System.Drawing.Size(48, 14);
            this.lbl_Dep.TabIndex = 232;
            this.lbl_Dep.Text = "所属部门";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(258, 153);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 225;
            this.labelControl6.Text = "所属承包区";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(270, 128);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(48, 14);
            this.labelControl23.TabIndex = 224;
            this.labelControl23.Text = "合同日期";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(61, 128);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(48, 14);
            this.labelControl22.TabIndex = 224;
            this.labelControl22.Text = "入职日期";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(270, 102);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 224;
            this.labelControl20.Text = "出生年月";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(85, 102);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(24, 14);
            this.labelControl19.TabIndex = 224;
            this.labelControl19.Text = "性别";
            // 
            // lbl_Group
            // 
            this.lbl_Group.Location = new System.Drawing.Point(49, 154);
            this.lbl_Group.Name = "lbl_Group";
            this.lbl_Group.Size = new System.Drawing.Size(60, 14);
            this.lbl_Group.TabIndex = 224;
            this.lbl_Group.Text = "操作员类型";
            // 
            // cbx_DEPT_NAME1
            // 
            this.cbx_DEPT_NAME1.EnterMoveNextControl = true;
            this.cbx_DEPT_NAME1.Location = new System.Drawing.Point(113, 47);
            this.cbx_DEPT_NAME1.Name = "cbx_DEPT_NAME1";
            this.cbx_DEPT_NAME1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_DEPT_NAME1.Properties.Items.AddRange(new object[] {
            "仓库操作员",
            "取派员",
            "双重身份",
            "承包区",
            "文员"});
            this.cbx_DEPT_NAME1.Properties.MaxLength = 15;
            this.cbx_DEPT_NAME1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbx_DEPT_NAME1.Size = new System.Drawing.Size(132, 20);
            this.cbx_DEPT_NAME1.TabIndex = 3;
            this.cbx_DEPT_NAME1.Tag = "DEPT_NAME";
            this.cbx_DEPT_NAME1.Leave += new System.EventHandler(this.txt_EmpName_Leave);
            // 
            // cbx_SEX
            // 
            this.cbx_SEX.EnterMoveNextControl = true;
            this.cbx_SEX.Location = new System.Drawing.Point(113, 99);
            this.cbx_SEX.Name = "cbx_SEX";
            this.cbx_SEX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_SEX.Properties.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cbx_SEX.Properties.MaxLength = 15;
            this.cbx_SEX.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbx_SEX.Size = new System.Drawing.Size(132, 20);
            this.cbx_SEX.TabIndex = 8;
            this.cbx_SEX.Tag = "SEX";
            this.cbx_SEX.Leave += new System.EventHandler(this.cb_TM_TYPENAME_Leave);
            // 
            // cb_EMPLOYEE_TYPE
            // 
            this.cb_EMPLOYEE_TYPE.EnterMoveNextControl = true;
            this.cb_EMPLOYEE_TYPE.Location = new System.Drawing.Point(113, 151);
            this.cb_EMPLOYEE_TYPE.Name = "cb_EMPLOYEE_TYPE";
            this.cb_EMPLOYEE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_EMPLOYEE_TYPE.Properties.Items.AddRange(new object[] {
            "仓库操作员",
            "取派员",
            "双重身份",
            "承包区",
            "文员",
            "承包区"});
            this.cb_EMPLOYEE_TYPE.Properties.MaxLength = 15;
            this.cb_EMPLOYEE_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_EMPLOYEE_TYPE.Size = new System.Drawing.Size(132, 20);
            this.cb_EMPLOYEE_TYPE.TabIndex = 14;
            this.cb_EMPLOYEE_TYPE.Tag = "EMPLOYEE_TYPE";
            this.cb_EMPLOYEE_TYPE.Leave += new System.EventHandler(this.cb_TM_TYPENAME_Leave);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(85, 231);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(24, 14);
            this.labelControl25.TabIndex = 221;
            this.labelControl25.Text = "备注";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(60, 180);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 221;
            this.labelControl5.Text = "收派范围";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(85, 76);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(24, 14);
            this.labelControl9.TabIndex = 221;
            this.labelControl9.Text = "住址";
            // 
            // txt_ADDRESS
            // 
            this.txt_ADDRESS.EnterMoveNextControl = true;
            this.txt_ADDRESS.Location = new System.Drawing.Point(113, 73);
            this.txt_ADDRESS.Name = "txt_ADDRESS";
            this.txt_ADDRESS.Properties.MaxLength = 50;
            this.txt_ADDRESS.Size = new System.Drawing.Size(329, 20);
            this.txt_ADDRESS.TabIndex = 6;
            this.txt_ADDRESS.Tag = "ADDRESS";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(451, 101);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 14);
            this.labelControl21.TabIndex = 218;
            this.labelControl21.Text = "身份证号";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(294, 50);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(24, 14);
            this.labelControl16.TabIndex = 218;
            this.labelControl16.Text = "电话";
            // 
            // txt_IDENTITY_CARD
            // 
            this.txt_IDENTITY_CARD.EnterMoveNextControl = true;
            this.txt_IDENTITY_CARD.Location = new System.Drawing.Point(502, 98);
            this.txt_IDENTITY_CARD.Name = "txt_IDENTITY_CARD";
            this.txt_IDENTITY_CARD.Properties.Mask.EditMask = "n";
            this.txt_IDENTITY_CARD.Properties.MaxLength = 20;
            this.txt_IDENTITY_CARD.Size = new System.Drawing.Size(141, 20);
            this.txt_IDENTITY_CARD.TabIndex = 10;
            this.txt_IDENTITY_CARD.Tag = "IDENTITY_CARD";
            // 
            // txt_PHONE1
            // 
            this.txt_PHONE1.EnterMoveNextControl = true;
            this.txt_PHONE1.Location = new System.Drawing.Point(322, 47);
            this.txt_PHONE1.Name = "txt_PHONE1";
            this.txt_PHONE1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_PHONE1.Properties.Mask.EditMask = "([0-9]+\\d*)";
            this.txt_PHONE1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_PHONE1.Properties.MaxLength = 25;
            this.txt_PHONE1.Size = new System.Drawing.Size(120, 20);
            this.txt_PHONE1.TabIndex = 4;
            this.txt_PHONE1.Tag = "PHONE";
            // 
            // txt_BAR_PASSWORD
            // 
            this.txt_BAR_PASSWORD.EnterMoveNextControl = true;
            this.txt_BAR_PASSWORD.Location = new System.Drawing.Point(523, 125);
            this.txt_BAR_PASSWORD.Name = "txt_BAR_PASSWORD";
            this.txt_BAR_PASSWORD.Properties.Mask.EditMask = "d";
            this.txt_BAR_PASSWORD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_BAR_PASSWORD.Properties.MaxLength = 10;
            this.txt_BAR_PASSWORD.Size = new System.Drawing.Size(120, 20);
            this.txt_BAR_PASSWORD.TabIndex = 13;
            this.txt_BAR_PASSWORD.Tag = "BAR_PASSWORD";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(471, 128);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 218;
            this.labelControl24.Text = "扫描密码";
            // 
            // txt_MOBILE_PHONE1
            // 
            this.txt_MOBILE_PHONE1.EnterMoveNextControl = true;
            this.txt_MOBILE_PHONE1.Location = new System.Drawing.Point(523, 47);
            this.txt_MOBILE_PHONE1.Name = "txt_MOBILE_PHONE1";
            this.txt_MOBILE_PHONE1.Properties.Mask.EditMask = "([0-9]+\\d*)";
            this.txt_MOBILE_PHONE1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_MOBILE_PHONE1.Properties.MaxLength = 25;
            this.txt_MOBILE_PHONE1.Size = new System.Drawing.Size(120, 20);
            this.txt_MOBILE_PHONE1.TabIndex = 5;
            this.txt_MOBILE_PHONE1.Tag = "MOBILE_PHONE";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(495, 50);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(24, 14);
            this.labelControl18.TabIndex = 218;
            this.labelControl18.Text = "手机";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(528, 256);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(48, 14);
            this.labelControl34.TabIndex = 215;
            this.labelControl34.Text = "所属账套";
            this.labelControl34.Visible = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Location = new System.Drawing.Point(646, 22);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(7, 14);
            this.labelControl10.TabIndex = 214;
            this.labelControl10.Text = "*";
            // 
            // lbl_Site
            // 
            this.lbl_Site.Location = new System.Drawing.Point(471, 22);
            this.lbl_Site.Name = "lbl_Site";
            this.lbl_Site.Size = new System.Drawing.Size(48, 14);
            this.lbl_Site.TabIndex = 213;
            this.lbl_Site.Text = "所属网点";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(445, 22);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(7, 14);
            this.labelControl4.TabIndex = 197;
            this.labelControl4.Text = "*";
            // 
            // lbl_Name
            // 
            this.lbl_Name.Location = new System.Drawing.Point(270, 22);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(48, 14);
            this.lbl_Name.TabIndex = 195;
            this.lbl_Name.Text = "员工姓名";
            // 
            // lbl_Code
            // 
            this.lbl_Code.Location = new System.Drawing.Point(61, 22);
            this.lbl_Code.Name = "lbl_Code";
            this.lbl_Code.Size = new System.Drawing.Size(48, 14);
            this.lbl_Code.TabIndex = 194;
            this.lbl_Code.Text = "员工编号";
            // 
            // txt_ORDER_NUM
            // 
            this.txt_ORDER_NUM.EnterMoveNextControl = true;
            this.txt_ORDER_NUM.Location = new System.Drawing.Point(183, 19);
            this.txt_ORDER_NUM.Name = "txt_ORDER_NUM";
            this.txt_ORDER_NUM.Properties.Mask.EditMask = "([0-9]+\\d*)";
            this.txt_ORDER_NUM.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_ORDER_NUM.Properties.MaxLength = 3;
            this.txt_ORDER_NUM.Size = new System.Drawing.Size(62, 20);
            this.txt_ORDER_NUM.TabIndex = 1;
            this.txt_ORDER_NUM.Tag = "ORDER_NUM";
            this.txt_ORDER_NUM.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Code_Validating);
            // 
            // txt_EMPLOYEE_NAME
            // 
            this.txt_EMPLOYEE_NAME.EnterMoveNextControl = true;
            this.txt_EMPLOYEE_NAME.Location = new System.Drawing.Point(322, 21);
            this.txt_EMPLOYEE_NAME.Name = "txt_EMPLOYEE_NAME";
            this.txt_EMPLOYEE_NAME.Properties.MaxLength = 15;
            this.txt_EMPLOYEE_NAME.Size = new System.Drawing.Size(120, 20);
            this.txt_EMPLOYEE_NAME.TabIndex = 1;
            this.txt_EMPLOYEE_NAME.Tag = "EMPLOYEE_NAME";
            this.txt_EMPLOYEE_NAME.Leave += new System.EventHandler(this.txt_EMPLOYEE_NAME_Leave);
            // 
            // txt_OWNER_SITE_CODE
            // 
            this.txt_OWNER_SITE_CODE.EnterMoveNextControl = true;
            this.txt_OWNER_SITE_CODE.Location = new System.Drawing.Point(113, 19);
            this.txt_OWNER_SITE_CODE.Name = "txt_OWNER_SITE_CODE";
            this.txt_OWNER_SITE_CODE.Properties.MaxLength = 10;
            this.txt_OWNER_SITE_CODE.Properties.ReadOnly = true;
            this.txt_OWNER_SITE_CODE.Size = new System.Drawing.Size(69, 20);
            this.txt_OWNER_SITE_CODE.TabIndex = 0;
            this.txt_OWNER_SITE_CODE.Tag = "OWNER_SITE_CODE";
            // 
            // date_END_DATE
            // 
            this.date_END_DATE.EditValue = null;
            this.date_END_DATE.EnterMoveNextControl = true;
            this.date_END_DATE.Location = new System.Drawing.Point(322, 125);
            this.date_END_DATE.Name = "date_END_DATE";
            this.date_END_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_END_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_END_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_END_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_END_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_END_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_END_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_END_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_END_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_END_DATE.Properties.MaxLength = 15;
            this.date_END_DATE.Size = new System.Drawing.Size(120, 20);
            this.date_END_DATE.TabIndex = 12;
            this.date_END_DATE.Tag = "END_DATE";
            this.date_END_DATE.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.cbx_BIRTH_DATE_CustomDisplayText);
            this.date_END_DATE.Leave += new System.EventHandler(this.cb_TM_TYPENAME_Leave);
            // 
            // date_ENTRY_DATE
            // 
            this.date_ENTRY_DATE.EditValue = null;
            this.date_ENTRY_DATE.EnterMoveNextControl = true;
            this.date_ENTRY_DATE.Location = new System.Drawing.Point(113, 125);
            this.date_ENTRY_DATE.Name = "date_ENTRY_DATE";
            this.date_ENTRY_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_ENTRY_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_ENTRY_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_ENTRY_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_ENTRY_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_ENTRY_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_ENTRY_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_ENTRY_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_ENTRY_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_ENTRY_DATE.Properties.MaxLength = 15;
            this.date_ENTRY_DATE.Size = new System.Drawing.Size(132, 20);
            this.date_ENTRY_DATE.TabIndex = 11;
            this.date_ENTRY_DATE.Tag = "ENTRY_DATE";
            this.date_ENTRY_DATE.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.cbx_BIRTH_DATE_CustomDisplayText);
            this.date_ENTRY_DATE.Leave += new System.EventHandler(this.cb_TM_TYPENAME_Leave);
            // 
            // cbx_BIRTH_DATE
            // 
            this.cbx_BIRTH_DATE.EditValue = null;
            this.cbx_BIRTH_DATE.EnterMoveNextControl = true;
            this.cbx_BIRTH_DATE.Location = new System.Drawing.Point(322, 98);
            this.cbx_BIRTH_DATE.Name = "cbx_BIRTH_DATE";
            this.cbx_BIRTH_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_BIRTH_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_BIRTH_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.cbx_BIRTH_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.cbx_BIRTH_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.cbx_BIRTH_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cbx_BIRTH_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.cbx_BIRTH_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cbx_BIRTH_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.cbx_BIRTH_DATE.Properties.MaxLength = 15;
            this.cbx_BIRTH_DATE.Size = new System.Drawing.Size(120, 20);
            this.cbx_BIRTH_DATE.TabIndex = 9;
            this.cbx_BIRTH_DATE.Tag = "BIRTH_DATE";
            this.cbx_BIRTH_DATE.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.cbx_BIRTH_DATE_CustomDisplayText);
            this.cbx_BIRTH_DATE.Validating += new System.ComponentModel.CancelEventHandler(this.cbx_BIRTH_DATE_Validating);
            // 
            // mme_REMARK
            // 
            this.mme_REMARK.EnterMoveNextControl = true;
            this.mme_REMARK.Location = new System.Drawing.Point(113, 228);
            this.mme_REMARK.Name = "mme_REMARK";
            this.mme_REMARK.Properties.MaxLength = 25;
            this.mme_REMARK.Size = new System.Drawing.Size(386, 45);
            this.mme_REMARK.TabIndex = 18;
            this.mme_REMARK.Tag = "REMARK";
            this.mme_REMARK.UseOptimizedRendering = true;
            // 
            // txt_RANGE
            // 
            this.txt_RANGE.EnterMoveNextControl = true;
            this.txt_RANGE.Location = new System.Drawing.Point(113, 177);
            this.txt_RANGE.Name = "txt_RANGE";
            this.txt_RANGE.Properties.MaxLength = 500;
            this.txt_RANGE.Size = new System.Drawing.Size(386, 45);
            this.txt_RANGE.TabIndex = 17;
            this.txt_RANGE.Tag = "RANGE";
            this.txt_RANGE.UseOptimizedRendering = true;
            // 
            // gc_Employee1
            // 
            this.gc_Employee1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Employee1.Location = new System.Drawing.Point(0, 354);
            this.gc_Employee1.MainView = this.gv_Employee;
            this.gc_Employee1.Name = "gc_Employee1";
            this.gc_Employee1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rep_linkregister,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemDateEdit1,
            this.rbtn_OWNER_SITE,
            this.rbox_DEPT_NAME,
            this.rbox_SEX,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemDateEdit2,
            this.repositoryItemDateEdit3,
            this.rvtn_OWNER_RANGE,
            this.rbox_EMPLOYEE_TYPE,
            this.rtxt_BAR_PASSWORD,
            this.repositoryItemCheckEdit5});
            this.gc_Employee1.Size = new System.Drawing.Size(1112, 157);
            this.gc_Employee1.TabIndex = 4;
            this.gc_Employee1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.OWNER_SITE_CODE,
            this.EMPLOYEE_CODE,
            this.ORDER_NUM,
            this.EMPLOYEE_NAME,
            this.DEPT_NAME,
            this.IDENTITY_CARD,
            this.SEX,
            this.BIRTH_DATE,
            this.PHONE,
            this.MOBILE_PHONE,
            this.ADDRESS,
            this.ENTRY_DATE,
            this.END_DATE,
            this.RANGE,
            this.BL_OPEN,
            this.OWNER_RANGE,
            this.REMARK,
            this.BAR_PASSWORD,
            this.EMPLOYEE_TYPE,
            this.E_PWD,
            this.UPDATEBASE,
            this.UPDATEDLL,
            this.CREATE_DATE,
            this.CREATE_MAN,
            this.CREATE_SITE,
            this.RIDS,
            this.BL_OPEN_APP,
            this.PROVINCE});
            this.gv_Employee.GridControl = this.gc_Employee1;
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
            this.gv_Employee.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GridInfo_RowCellClick);
            this.gv_Employee.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Employee_FocusedRowChanged);
            this.gv_Employee.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_Employee_BeforeLeaveRow);
            this.gv_Employee.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_Employee_CustomColumnDisplayText);
            // 
            // OWNER_SITE
            // 
            this.OWNER_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.OWNER_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OWNER_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.OWNER_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OWNER_SITE.Caption = "所属网点";
            this.OWNER_SITE.ColumnEdit = this.rbtn_OWNER_SITE;
            this.OWNER_SITE.FieldName = "OWNER_SITE";
            this.OWNER_SITE.Name = "OWNER_SITE";
            this.OWNER_SITE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "OWNER_SITE", "总行数:{0}")});
            this.OWNER_SITE.Visible = true;
            this.OWNER_SITE.VisibleIndex = 0;
            this.OWNER_SITE.Width = 113;
            // 
            // rbtn_OWNER_SITE
            // 
            this.rbtn_OWNER_SITE.AutoHeight = false;
            this.rbtn_OWNER_SITE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbtn_OWNER_SITE.Name = "rbtn_OWNER_SITE";
            this.rbtn_OWNER_SITE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbtn_OWNER_SITE_ButtonClick);
            this.rbtn_OWNER_SITE.Leave += new System.EventHandler(this.ube_SE_NAME_Leave);
            // 
            // OWNER_SITE_CODE
            // 
            this.OWNER_SITE_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.OWNER_SITE_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OWNER_SITE_CODE.Caption = "所属网点编号";
            this.OWNER_SITE_CODE.FieldName = "OWNER_SITE_CODE";
            this.OWNER_SITE_CODE.Name = "OWNER_SITE_CODE";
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
            // ORDER_NUM
            // 
            this.ORDER_NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.ORDER_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ORDER_NUM.Caption = "员工序号";
            this.ORDER_NUM.FieldName = "ORDER_NUM";
            this.ORDER_NUM.Name = "ORDER_NUM";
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
            this.DEPT_NAME.Caption = "所属部门";
            this.DEPT_NAME.ColumnEdit = this.rbox_DEPT_NAME;
            this.DEPT_NAME.FieldName = "DEPT_NAME";
            this.DEPT_NAME.Name = "DEPT_NAME";
            this.DEPT_NAME.Visible = true;
            this.DEPT_NAME.VisibleIndex = 4;
            this.DEPT_NAME.Width = 90;
            // 
            // rbox_DEPT_NAME
            // 
            this.rbox_DEPT_NAME.AutoHeight = false;
            this.rbox_DEPT_NAME.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rbox_DEPT_NAME.Name = "rbox_DEPT_NAME";
            this.rbox_DEPT_NAME.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rbox_DEPT_NAME.Leave += new System.EventHandler(this.txt_EmpName_Leave);
            // 
            // IDENTITY_CARD
            // 
            this.IDENTITY_CARD.AppearanceHeader.Options.UseTextOptions = true;
            this.IDENTITY_CARD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IDENTITY_CARD.Caption = "身份证号";
            this.IDENTITY_CARD.FieldName = "IDENTITY_CARD";
            this.IDENTITY_CARD.Name = "IDENTITY_CARD";
            this.IDENTITY_CARD.Visible = true;
            this.IDENTITY_CARD.VisibleIndex = 5;
            this.IDENTITY_CARD.Width = 125;
            // 
            // SEX
            // 
            this.SEX.AppearanceHeader.Options.UseTextOptions = true;
            this.SEX.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEX.Caption = "性别";
            this.SEX.ColumnEdit = this.rbox_SEX;
            this.SEX.FieldName = "SEX";
            this.SEX.Name = "SEX";
            this.SEX.Visible = true;
            this.SEX.VisibleIndex = 6;
            // 
            // rbox_SEX
            // 
            this.rbox_SEX.AutoHeight = false;
            this.rbox_SEX.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rbox_SEX.Items.AddRange(new object[] {
            "男",
            "女"});
            this.rbox_SEX.Name = "rbox_SEX";
            this.rbox_SEX.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // BIRTH_DATE
            // 
            this.BIRTH_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.BIRTH_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BIRTH_DATE.Caption = "出生年月";
            this.BIRTH_DATE.ColumnEdit = this.repositoryItemDateEdit1;
            this.BIRTH_DATE.DisplayFormat.FormatString = "d";
            this.BIRTH_DATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.BIRTH_DATE.FieldName = "BIRTH_DATE";
            this.BIRTH_DATE.Name = "BIRTH_DATE";
            this.BIRTH_DATE.Visible = true;
            this.BIRTH_DATE.VisibleIndex = 7;
            this.BIRTH_DATE.Width = 127;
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
            // PHONE
            // 
            this.PHONE.AppearanceCell.Options.UseTextOptions = true;
            this.PHONE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PHONE.AppearanceHeader.Options.UseTextOptions = true;
            this.PHONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PHONE.Caption = "电话";
            this.PHONE.ColumnEdit = this.repositoryItemTextEdit1;
            this.PHONE.FieldName = "PHONE";
            this.PHONE.Name = "PHONE";
            this.PHONE.Visible = true;
            this.PHONE.VisibleIndex = 8;
            this.PHONE.Width = 104;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "([0-9]+\\d*)";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // MOBILE_PHONE
            // 
            this.MOBILE_PHONE.AppearanceHeader.Options.UseTextOptions = true;
            this.MOBILE_PHONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MOBILE_PHONE.Caption = "手机";
            this.MOBILE_PHONE.ColumnEdit = this.repositoryItemTextEdit2;
            this.MOBILE_PHONE.FieldName = "MOBILE_PHONE";
            this.MOBILE_PHONE.Name = "MOBILE_PHONE";
            this.MOBILE_PHONE.Visible = true;
            this.MOBILE_PHONE.VisibleIndex = 9;
            this.MOBILE_PHONE.Width = 107;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "([0-9]+\\d*)";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // ADDRESS
            // 
            this.ADDRESS.AppearanceCell.Options.UseTextOptions = true;
            this.ADDRESS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ADDRESS.AppearanceHeader.Options.UseTextOptions = true;
            this.ADDRESS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ADDRESS.Caption = "住址";
            this.ADDRESS.FieldName = "ADDRESS";
            this.ADDRESS.Name = "ADDRESS";
            this.ADDRESS.Visible = true;
            this.ADDRESS.VisibleIndex = 10;
            this.ADDRESS.Width = 124;
            // 
            // ENTRY_DATE
            // 
            this.ENTRY_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.ENTRY_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ENTRY_DATE.Caption = "入职日期";
            this.ENTRY_DATE.ColumnEdit = this.repositoryItemDateEdit2;
            this.ENTRY_DATE.FieldName = "ENTRY_DATE";
            this.ENTRY_DATE.Name = "ENTRY_DATE";
            this.ENTRY_DATE.Visible = true;
            this.ENTRY_DATE.VisibleIndex = 11;
            this.ENTRY_DATE.Width = 143;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemDateEdit2.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // END_DATE
            // 
            this.END_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.END_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.END_DATE.Caption = "合同日期";
            this.END_DATE.ColumnEdit = this.repositoryItemDateEdit3;
            this.END_DATE.FieldName = "END_DATE";
            this.END_DATE.Name = "END_DATE";
            this.END_DATE.Visible = true;
            this.END_DATE.VisibleIndex = 12;
            this.END_DATE.Width = 139;
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemDateEdit3.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            // 
            // RANGE
            // 
            this.RANGE.AppearanceHeader.Options.UseTextOptions = true;
            this.RANGE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RANGE.Caption = "收派范围";
            this.RANGE.FieldName = "RANGE";
            this.RANGE.Name = "RANGE";
            this.RANGE.Visible = true;
            this.RANGE.VisibleIndex = 13;
            this.RANGE.Width = 174;
            // 
            // BL_OPEN
            // 
            this.BL_OPEN.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_OPEN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_OPEN.Caption = "启用";
            this.BL_OPEN.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_OPEN.FieldName = "BL_OPEN";
            this.BL_OPEN.Name = "BL_OPEN";
            this.BL_OPEN.Visible = true;
            this.BL_OPEN.VisibleIndex = 14;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = ((double)(1));
            this.repositoryItemCheckEdit3.ValueUnchecked = ((double)(0));
            // 
            // OWNER_RANGE
            // 
            this.OWNER_RANGE.AppearanceCell.Options.UseTextOptions = true;
            this.OWNER_RANGE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OWNER_RANGE.AppearanceHeader.Options.UseTextOptions = true;
            this.OWNER_RANGE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OWNER_RANGE.Caption = "所属承包区";
            this.OWNER_RANGE.ColumnEdit = this.rvtn_OWNER_RANGE;
            this.OWNER_RANGE.FieldName = "OWNER_RANGE";
            this.OWNER_RANGE.Name = "OWNER_RANGE";
            this.OWNER_RANGE.Visible = true;
            this.OWNER_RANGE.VisibleIndex = 15;
            this.OWNER_RANGE.Width = 93;
            // 
            // rvtn_OWNER_RANGE
            // 
            this.rvtn_OWNER_RANGE.AutoHeight = false;
            this.rvtn_OWNER_RANGE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rvtn_OWNER_RANGE.Name = "rvtn_OWNER_RANGE";
            this.rvtn_OWNER_RANGE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rvtn_OWNER_RANGE_ButtonClick);
            this.rvtn_OWNER_RANGE.Leave += new System.EventHandler(this.txt_EmpName_Leave);
            // 
            // REMARK
            // 
            this.REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 18;
            this.REMARK.Width = 153;
            // 
            // BAR_PASSWORD
            // 
            this.BAR_PASSWORD.AppearanceCell.Options.UseTextOptions = true;
            this.BAR_PASSWORD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BAR_PASSWORD.AppearanceHeader.Options.UseTextOptions = true;
            this.BAR_PASSWORD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BAR_PASSWORD.Caption = "巴枪密码";
            this.BAR_PASSWORD.ColumnEdit = this.rtxt_BAR_PASSWORD;
            this.BAR_PASSWORD.FieldName = "BAR_PASSWORD";
            this.BAR_PASSWORD.Name = "BAR_PASSWORD";
            this.BAR_PASSWORD.Visible = true;
            this.BAR_PASSWORD.VisibleIndex = 16;
            this.BAR_PASSWORD.Width = 107;
            // 
            // rtxt_BAR_PASSWORD
            // 
            this.rtxt_BAR_PASSWORD.AutoHeight = false;
            this.rtxt_BAR_PASSWORD.Mask.EditMask = "d";
            this.rtxt_BAR_PASSWORD.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rtxt_BAR_PASSWORD.Name = "rtxt_BAR_PASSWORD";
            this.rtxt_BAR_PASSWORD.PasswordChar = '*';
            // 
            // EMPLOYEE_TYPE
            // 
            this.EMPLOYEE_TYPE.AppearanceCell.Options.UseTextOptions = true;
            this.EMPLOYEE_TYPE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.EMPLOYEE_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.EMPLOYEE_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EMPLOYEE_TYPE.Caption = "操作员类型";
            this.EMPLOYEE_TYPE.ColumnEdit = this.rbox_EMPLOYEE_TYPE;
            this.EMPLOYEE_TYPE.FieldName = "EMPLOYEE_TYPE";
            this.EMPLOYEE_TYPE.Name = "EMPLOYEE_TYPE";
            this.EMPLOYEE_TYPE.Visible = true;
            this.EMPLOYEE_TYPE.VisibleIndex = 3;
            this.EMPLOYEE_TYPE.Width = 101;
            // 
            // rbox_EMPLOYEE_TYPE
            // 
            this.rbox_EMPLOYEE_TYPE.AutoHeight = false;
            this.rbox_EMPLOYEE_TYPE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rbox_EMPLOYEE_TYPE.Items.AddRange(new object[] {
            "仓库操作员",
            "取派员",
            "双重身份",
            "承包区",
            "文员"});
            this.rbox_EMPLOYEE_TYPE.Name = "rbox_EMPLOYEE_TYPE";
            this.rbox_EMPLOYEE_TYPE.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rbox_EMPLOYEE_TYPE.Leave += new System.EventHandler(this.cb_TM_TYPENAME_Leave);
            // 
            // E_PWD
            // 
            this.E_PWD.AppearanceCell.Options.UseTextOptions = true;
            this.E_PWD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.E_PWD.AppearanceHeader.Options.UseTextOptions = true;
            this.E_PWD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.E_PWD.Caption = "重置密码";
            this.E_PWD.ColumnEdit = this.rep_linkregister;
            this.E_PWD.FieldName = "EMPLOYEE_CODE";
            this.E_PWD.Name = "E_PWD";
            this.E_PWD.OptionsColumn.AllowEdit = false;
            this.E_PWD.Visible = true;
            this.E_PWD.VisibleIndex = 17;
            this.E_PWD.Width = 112;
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
            // UPDATEBASE
            // 
            this.UPDATEBASE.Caption = "更新基础数据";
            this.UPDATEBASE.ColumnEdit = this.repositoryItemCheckEdit1;
            this.UPDATEBASE.FieldName = "UPDATEBASE";
            this.UPDATEBASE.Name = "UPDATEBASE";
            this.UPDATEBASE.Width = 88;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = ((double)(1));
            this.repositoryItemCheckEdit1.ValueUnchecked = ((double)(0));
            // 
            // UPDATEDLL
            // 
            this.UPDATEDLL.Caption = "更新程序";
            this.UPDATEDLL.ColumnEdit = this.repositoryItemCheckEdit2;
            this.UPDATEDLL.FieldName = "UPDATEDLL";
            this.UPDATEDLL.Name = "UPDATEDLL";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = ((double)(1));
            this.repositoryItemCheckEdit2.ValueUnchecked = ((double)(0));
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "CREATE_DATE";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            // 
            // CREATE_MAN
            // 
            this.CREATE_MAN.Caption = "CREATE_MAN";
            this.CREATE_MAN.FieldName = "CREATE_MAN";
            this.CREATE_MAN.Name = "CREATE_MAN";
            // 
            // CREATE_SITE
            // 
            this.CREATE_SITE.Caption = "CREATE_SITE";
            this.CREATE_SITE.FieldName = "CREATE_SITE";
            this.CREATE_SITE.Name = "CREATE_SITE";
            // 
            // RIDS
            // 
            this.RIDS.Caption = "RIDS";
            this.RIDS.FieldName = "RIDS";
            this.RIDS.Name = "RIDS";
            // 
            // BL_OPEN_APP
            // 
            this.BL_OPEN_APP.Caption = "APP启用标识";
            this.BL_OPEN_APP.ColumnEdit = this.repositoryItemCheckEdit5;
            this.BL_OPEN_APP.FieldName = "BL_OPEN_APP";
            this.BL_OPEN_APP.Name = "BL_OPEN_APP";
            this.BL_OPEN_APP.Visible = true;
            this.BL_OPEN_APP.VisibleIndex = 19;
            this.BL_OPEN_APP.Width = 79;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = ((double)(1));
            this.repositoryItemCheckEdit5.ValueUnchecked = ((double)(0));
            // 
            // PROVINCE
            // 
            this.PROVINCE.Caption = "片区名称";
            this.PROVINCE.FieldName = "PROVINCE";
            this.PROVINCE.Name = "PROVINCE";
            this.PROVINCE.Visible = true;
            this.PROVINCE.VisibleIndex = 20;
            this.PROVINCE.Width = 100;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = ((double)(1));
            this.repositoryItemCheckEdit4.ValueUnchecked = ((double)(0));
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Employee1;
            this.curDataSource1.CurGridView = this.gv_Employee;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmEmployeeManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1112, 511);
            this.Controls.Add(this.gc_Employee1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pc_all);
            this.Name = "FrmEmployeeManage";
            this.Text = "员工管理";
            this.Load += new System.EventHandler(this.FrmEmployeeManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pc_all)).EndInit();
            this.pc_all.ResumeLayout(false);
            this.pc_all.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crb_PROVINCE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_OWNER_RANGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_OWNER_SITE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ContainSubsite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMPLOYEE_NAME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMPLOYEE_CODE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_DEPT_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_BL_OPEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_OWNER_RANGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MOBILE_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_OPEN_APP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_OWNER_RANGE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TSBK_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_OWNER_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_ROLE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_OPEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_DEPT_NAME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_SEX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_EMPLOYEE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ADDRESS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_IDENTITY_CARD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PHONE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BAR_PASSWORD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MOBILE_PHONE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ORDER_NUM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMPLOYEE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OWNER_SITE_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_END_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_END_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ENTRY_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ENTRY_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_BIRTH_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_BIRTH_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RANGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Employee1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Employee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtn_OWNER_SITE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbox_DEPT_NAME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbox_SEX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rvtn_OWNER_RANGE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxt_BAR_PASSWORD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbox_EMPLOYEE_TYPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_linkregister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
