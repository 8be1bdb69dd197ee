namespace TALTARIA
{
    partial class FrmCustomerManage
    {
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.IsOk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cbe_CUSTOMER_OWNER_SITE = new TALTARIA.CurButtonEdit();
            this.ck_BL_BACK = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_NOCHECK = new DevExpress.XtraEditors.CheckEdit();
            this.ck_NextSite = new DevExpress.XtraEditors.CheckEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_CUSTOMER_NAME = new DevExpress.XtraEditors.TextEdit();
            this.txt_CUSTOMER_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_FIELD_MAN = new TALTARIA.CurButtonEdit();
            this.cbe_OPERATION_EMPLOYEE = new TALTARIA.CurButtonEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_CUSTOMER_BALANCE_MODE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_CUSTOMER_ADDRESS = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CUSTOMER_PHONE1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.ck_BL_BACK1 = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_NOCHECK1 = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_NET = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_OPEN = new DevExpress.XtraEditors.CheckEdit();
            this.cbe_FIELD_MAN1 = new TALTARIA.CurButtonEdit();
            this.cbe_EMPLOYEE_CODE = new TALTARIA.CurButtonEdit();
            this.cbe_CUSTOMER_OWNER_SITE1 = new TALTARIA.CurButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_CUSTOMER_BALANCE_MODE1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_BANK_NAME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_PROV = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_HACCOUNT_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_GOODS_RATE = new DevExpress.XtraEditors.TextEdit();
            this.txt_LOW_MONEY = new DevExpress.XtraEditors.TextEdit();
            this.txt_CUSTOMER_PHONE11 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txt_OPERATION_EMPLOYEE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BACK_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CUSTOMER_ADDRESS1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BANK_SUB = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_HOLDER = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BANK_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txt_FINANCE_LINKMAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CUSTOMER_PHONE2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CUSTOMER_FAX = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CUSTOMER_FULL_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CUSTOMER_LINKMAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CUSTOMER_NAME1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CUSTOMER_CODE1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REBATE_TIME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbox_CITY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grid_Customer = new DevExpress.XtraGrid.GridControl();
            this.gv_Customer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CUSTOMER_OWNER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbtn_CUSTOMER_OWNER_SITE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.CUSTOMER_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUSTOMER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUSTOMER_FULL_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUSTOMER_BALANCE_MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbox_CUSTOMER_BALANCE_MODE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.CUSTOMER_LINKMAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUSTOMER_PHONE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.CUSTOMER_FAX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUSTOMER_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUSTOMER_PHONE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.FINANCE_LINKMAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EMPLOYEE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbtn_EMPLOYEE_CODE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.OPERATION_EMPLOYEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FIELD_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbtn_FIELD_MAN = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.BANK_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbox_BANK_NAME = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.BANK_SUB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BANK_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HOLDER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbtn_PROV = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.CITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbox_CITY = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.HACCOUNT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.BACK_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REBATE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.BL_OPEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_VIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_BACK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_AUDIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_NET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUSTOMER_OWNER_SITECODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_NOCHECK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LOW_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_RATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.tmTypenameIBE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CUSTOMER_OWNER_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_BACK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_NOCHECK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_NextSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_FIELD_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_OPERATION_EMPLOYEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CUSTOMER_BALANCE_MODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_ADDRESS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_PHONE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_BACK1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_NOCHECK1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_NET.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_OPEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_FIELD_MAN1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_EMPLOYEE_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CUSTOMER_OWNER_SITE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CUSTOMER_BALANCE_MODE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BANK_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PROV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_HACCOUNT_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_RATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LOW_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_PHONE11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OPERATION_EMPLOYEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BACK_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_ADDRESS1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BANK_SUB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HOLDER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BANK_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FINANCE_LINKMAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_PHONE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_FAX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_FULL_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_LINKMAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_NAME1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_CODE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REBATE_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_CITY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Customer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Customer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtn_CUSTOMER_OWNER_SITE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbox_CUSTOMER_BALANCE_MODE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtn_EMPLOYEE_CODE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtn_FIELD_MAN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbox_BANK_NAME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtn_PROV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbox_CITY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmTypenameIBE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            //
            // IsOk
            //
            this.IsOk.Caption = "成功与否标识";
            this.IsOk.FieldName = "IsOk";
            this.IsOk.Name = "IsOk";
            //
            // panelControl1
            //
            this.panelControl1.Controls.Add(this.cbe_CUSTOMER_OWNER_SITE);
            this.panelControl1.Controls.Add(this.ck_BL_BACK);
            this.panelControl1.Controls.Add(this.ck_BL_NOCHECK);
            this.panelControl1.Controls.Add(this.ck_NextSite);
            this.panelControl1.Controls.Add(this.label23);
            this.panelControl1.Controls.Add(this.txt_CUSTOMER_NAME);
            this.panelControl1.Controls.Add(this.txt_CUSTOMER_CODE);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cbe_FIELD_MAN);
            this.panelControl1.Controls.Add(this.cbe_OPERATION_EMPLOYEE);
            this.panelControl1.Controls.Add(this.labelControl29);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl23);
            this.panelControl1.Controls.Add(this.cbe_CUSTOMER_BALANCE_MODE);
            this.panelControl1.Controls.Add(this.txt_CUSTOMER_ADDRESS);
            this.panelControl1.Controls.Add(this.labelControl35);
            this.panelControl1.Controls.Add(this.txt_CUSTOMER_PHONE1);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl36);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1079, 70);
            this.panelControl1.TabIndex = 1;
            //
            // cbe_CUSTOMER_OWNER_SITE
            //
            this.cbe_CUSTOMER_OWNER_SITE.Config = null;
            this.cbe_CUSTOMER_OWNER_SITE.ConnectTxt = null;
            this.cbe_CUSTOMER_OWNER_SITE.Location = new System.Drawing.Point(714, 34);
            this.cbe_CUSTOMER_OWNER_SITE.Name = "cbe_CUSTOMER_OWNER_SITE";
            this.cbe_CUSTOMER_OWNER_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_CUSTOMER_OWNER_SITE.Result = null;
            this.cbe_CUSTOMER_OWNER_SITE.Searchcolumn = null;
            this.cbe_CUSTOMER_OWNER_SITE.Showtextcolumn = null;
            this.cbe_CUSTOMER_OWNER_SITE.Size = new System.Drawing.Size(120, 20);
            this.cbe_CUSTOMER_OWNER_SITE.SourceData = null;
            this.cbe_CUSTOMER_OWNER_SITE.TabIndex = 307;
            this.cbe_CUSTOMER_OWNER_SITE.Tag = "CUSTOMER_OWNER_SITE";
            //
            // ck_BL_BACK
            //
            this.ck_BL_BACK.EnterMoveNextControl = true;
            this.ck_BL_BACK.Location = new System.Drawing.Point(847, 6);
            this.ck_BL_BACK.Name = "ck_BL_BACK";
            this.ck_BL_BACK.Properties.Caption = "直退客户";
            this.ck_BL_BACK.Size = new System.Drawing.Size(74, 19);
            this.ck_BL_BACK.TabIndex = 306;
            this.ck_BL_BACK.Tag = "BL_BACK";
            //
            // ck_BL_NOCHECK
            //
            this.ck_BL_NOCHECK.EnterMoveNextControl = true;
            this.ck_BL_NOCHECK.Location = new System.Drawing.Point(921, 6);
            this.ck_BL_NOCHECK.Name = "ck_BL_NOCHECK";
            this.ck_BL_NOCHECK.Properties.Caption = "核销单号不检查";
            this.ck_BL_NOCHECK.Size = new System.Drawing.Size(113, 19);
            this.ck_BL_NOCHECK.TabIndex = 306;
            this.ck_BL_NOCHECK.Tag = "BL_NOCHECK";
            //
            // ck_NextSite
            //
            this.ck_NextSite.EnterMoveNextControl = true;
            this.ck_NextSite.Location = new System.Drawing.Point(846, 34);
            this.ck_NextSite.Name = "ck_NextSite";
            this.ck_NextSite.Properties.Caption = "含下级网点";
            this.ck_NextSite.Size = new System.Drawing.Size(89, 19);
            this.ck_NextSite.TabIndex = 306;
            this.ck_NextSite.Tag = "";
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(660, 38);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(55, 14);
            this.label23.TabIndex = 123;
            this.label23.Text = "所属站点";
            //
            // txt_CUSTOMER_NAME
            //
            this.txt_CUSTOMER_NAME.Location = new System.Drawing.Point(295, 7);
            this.txt_CUSTOMER_NAME.Name = "txt_CUSTOMER_NAME";
            this.txt_CUSTOMER_NAME.Properties.MaxLength = 20;
            this.txt_CUSTOMER_NAME.Size = new System.Drawing.Size(120, 20);
            this.txt_CUSTOMER_NAME.TabIndex = 1;
            this.txt_CUSTOMER_NAME.Tag = "CUSTOMER_NAME1";
            //
            // txt_CUSTOMER_CODE
            //
            this.txt_CUSTOMER_CODE.Location = new System.Drawing.Point(92, 8);
            this.txt_CUSTOMER_CODE.Name = "txt_CUSTOMER_CODE";
            this.txt_CUSTOMER_CODE.Properties.MaxLength = 20;
            this.txt_CUSTOMER_CODE.Size = new System.Drawing.Size(120, 20);
            this.txt_CUSTOMER_CODE.TabIndex = 0;
            this.txt_CUSTOMER_CODE.Tag = "CUSTOMER_CODE1";
            //
            // labelControl3
            //
            this.labelControl3.Location = new System.Drawing.Point(242, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "客户简称";
            //
            // cbe_FIELD_MAN
            //
            this.cbe_FIELD_MAN.Config = null;
            this.cbe_FIELD_MAN.ConnectTxt = null;
            this.cbe_FIELD_MAN.Location = new System.Drawing.Point(714, 6);
            this.cbe_FIELD_MAN.Name = "cbe_FIELD_MAN";
            this.cbe_FIELD_MAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_FIELD_MAN.Properties.MaxLength = 20;
            this.cbe_FIELD_MAN.Result = null;
            this.cbe_FIELD_MAN.Searchcolumn = null;
            this.cbe_FIELD_MAN.Showtextcolumn = null;
            this.cbe_FIELD_MAN.Size = new System.Drawing.Size(120, 20);
            this.cbe_FIELD_MAN.SourceData = null;
            this.cbe_FIELD_MAN.TabIndex = 1;
            this.cbe_FIELD_MAN.Tag = "FIELD_MAN";
            this.cbe_FIELD_MAN.Leave += new System.EventHandler(this.txt_E_CODE_Leave);
            //
            // cbe_OPERATION_EMPLOYEE
            //
            this.cbe_OPERATION_EMPLOYEE.Config = null;
            this.cbe_OPERATION_EMPLOYEE.ConnectTxt = null;
            this.cbe_OPERATION_EMPLOYEE.Location = new System.Drawing.Point(485, 7);
            this.cbe_OPERATION_EMPLOYEE.Name = "cbe_OPERATION_EMPLOYEE";
            this.cbe_OPERATION_EMPLOYEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_OPERATION_EMPLOYEE.Properties.MaxLength = 20;
            this.cbe_OPERATION_EMPLOYEE.Result = null;
            this.cbe_OPERATION_EMPLOYEE.Searchcolumn = null;
            this.cbe_OPERATION_EMPLOYEE.Showtextcolumn = null;
            this.cbe_OPERATION_EMPLOYEE.Size = new System.Drawing.Size(120, 20);
            this.cbe_OPERATION_EMPLOYEE.SourceData = null;
            this.cbe_OPERATION_EMPLOYEE.TabIndex = 1;
            this.cbe_OPERATION_EMPLOYEE.Tag = "OPERATION_EMPLOYEE";
            this.cbe_OPERATION_EMPLOYEE.Leave += new System.EventHandler(this.txt_E_CODE_Leave);
            //
            // labelControl29
            //
            this.labelControl29.Location = new System.Drawing.Point(634, 9);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(77, 14);
            this.labelControl29.TabIndex = 401;
            this.labelControl29.Text = "业务员/承包区";
            //
            // labelControl1
            //
            this.labelControl1.Location = new System.Drawing.Point(40, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "客户编号";
            //
            // labelControl23
            //
            this.labelControl23.Location = new System.Drawing.Point(445, 11);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(36, 14);
            this.labelControl23.TabIndex = 401;
            this.labelControl23.Text = "业务员";
            //
            // cbe_CUSTOMER_BALANCE_MODE
            //
            this.cbe_CUSTOMER_BALANCE_MODE.EditValue = "";
            this.cbe_CUSTOMER_BALANCE_MODE.EnterMoveNextControl = true;
            this.cbe_CUSTOMER_BALANCE_MODE.Location = new System.Drawing.Point(485, 37);
            this.cbe_CUSTOMER_BALANCE_MODE.Name = "cbe_CUSTOMER_BALANCE_MODE";
            this.cbe_CUSTOMER_BALANCE_MODE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_CUSTOMER_BALANCE_MODE.Properties.MaxLength = 10;
            this.cbe_CUSTOMER_BALANCE_MODE.Properties.PopupSizeable = true;
            this.cbe_CUSTOMER_BALANCE_MODE.Size = new System.Drawing.Size(120, 20);
            this.cbe_CUSTOMER_BALANCE_MODE.TabIndex = 14;
            this.cbe_CUSTOMER_BALANCE_MODE.Tag = "CUSTOMER_BALANCE_MODE";
            //
            // txt_CUSTOMER_ADDRESS
            //
            this.txt_CUSTOMER_ADDRESS.EnterMoveNextControl = true;
            this.txt_CUSTOMER_ADDRESS.Location = new System.Drawing.Point(295, 37);
            this.txt_CUSTOMER_ADDRESS.Name = "txt_CUSTOMER_ADDRESS";
            this.txt_CUSTOMER_ADDRESS.Properties.MaxLength = 150;
            this.txt_CUSTOMER_ADDRESS.Size = new System.Drawing.Size(121, 20);
            this.txt_CUSTOMER_ADDRESS.TabIndex = 13;
            this.txt_CUSTOMER_ADDRESS.Tag = "CUSTOMER_ADDRESS";
            //
            // labelControl35
            //
            this.labelControl35.Location = new System.Drawing.Point(268, 40);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(24, 14);
            this.labelControl35.TabIndex = 433;
            this.labelControl35.Text = "地址";
            //
            // txt_CUSTOMER_PHONE1
            //
            this.txt_CUSTOMER_PHONE1.EnterMoveNextControl = true;
            this.txt_CUSTOMER_PHONE1.Location = new System.Drawing.Point(92, 38);
            this.txt_CUSTOMER_PHONE1.Name = "txt_CUSTOMER_PHONE1";
            this.txt_CUSTOMER_PHONE1.Properties.MaxLength = 15;
            this.txt_CUSTOMER_PHONE1.Size = new System.Drawing.Size(120, 20);
            this.txt_CUSTOMER_PHONE1.TabIndex = 8;
            this.txt_CUSTOMER_PHONE1.Tag = "CUSTOMER_PHONE1";
            //
            // labelControl5
            //
            this.labelControl5.Location = new System.Drawing.Point(62, 41);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 417;
            this.labelControl5.Text = "电话";
            //
            // labelControl36
            //
            this.labelControl36.Location = new System.Drawing.Point(434, 40);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(48, 14);
            this.labelControl36.TabIndex = 413;
            this.labelControl36.Text = "付款方式";
            //
            // panelControl2
            //
            this.panelControl2.Controls.Add(this.labelControl39);
            this.panelControl2.Controls.Add(this.ck_BL_BACK1);
            this.panelControl2.Controls.Add(this.ck_BL_NOCHECK1);
            this.panelControl2.Controls.Add(this.ck_BL_NET);
            this.panelControl2.Controls.Add(this.ck_BL_OPEN);
            this.panelControl2.Controls.Add(this.cbe_FIELD_MAN1);
            this.panelControl2.Controls.Add(this.cbe_EMPLOYEE_CODE);
            this.panelControl2.Controls.Add(this.cbe_CUSTOMER_OWNER_SITE1);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.cbe_CUSTOMER_BALANCE_MODE1);
            this.panelControl2.Controls.Add(this.txt_BANK_NAME);
            this.panelControl2.Controls.Add(this.cbe_PROV);
            this.panelControl2.Controls.Add(this.cb_HACCOUNT_TYPE);
            this.panelControl2.Controls.Add(this.txt_GOODS_RATE);
            this.panelControl2.Controls.Add(this.txt_LOW_MONEY);
            this.panelControl2.Controls.Add(this.txt_CUSTOMER_PHONE11);
            this.panelControl2.Controls.Add(this.labelControl37);
            this.panelControl2.Controls.Add(this.txt_REMARK);
            this.panelControl2.Controls.Add(this.labelControl25);
            this.panelControl2.Controls.Add(this.txt_OPERATION_EMPLOYEE);
            this.panelControl2.Controls.Add(this.labelControl38);
            this.panelControl2.Controls.Add(this.labelControl24);
            this.panelControl2.Controls.Add(this.txt_BACK_CODE);
            this.panelControl2.Controls.Add(this.labelControl22);
            this.panelControl2.Controls.Add(this.labelControl21);
            this.panelControl2.Controls.Add(this.txt_CUSTOMER_ADDRESS1);
            this.panelControl2.Controls.Add(this.labelControl20);
            this.panelControl2.Controls.Add(this.txt_BANK_SUB);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.txt_HOLDER);
            this.panelControl2.Controls.Add(this.labelControl19);
            this.panelControl2.Controls.Add(this.txt_BANK_CODE);
            this.panelControl2.Controls.Add(this.labelControl18);
            this.panelControl2.Controls.Add(this.labelControl17);
            this.panelControl2.Controls.Add(this.labelControl16);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.labelControl15);
            this.panelControl2.Controls.Add(this.labelControl14);
            this.panelControl2.Controls.Add(this.txt_FINANCE_LINKMAN);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.txt_CUSTOMER_PHONE2);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.txt_CUSTOMER_FAX);
            this.panelControl2.Controls.Add(this.labelControl26);
            this.panelControl2.Controls.Add(this.labelControl27);
            this.panelControl2.Controls.Add(this.txt_CUSTOMER_FULL_NAME);
            this.panelControl2.Controls.Add(this.labelControl28);
            this.panelControl2.Controls.Add(this.txt_CUSTOMER_LINKMAN);
            this.panelControl2.Controls.Add(this.labelControl30);
            this.panelControl2.Controls.Add(this.txt_CUSTOMER_NAME1);
            this.panelControl2.Controls.Add(this.labelControl31);
            this.panelControl2.Controls.Add(this.txt_CUSTOMER_CODE1);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.labelControl32);
            this.panelControl2.Controls.Add(this.labelControl33);
            this.panelControl2.Controls.Add(this.labelControl34);
            this.panelControl2.Controls.Add(this.txt_REBATE_TIME);
            this.panelControl2.Controls.Add(this.cbox_CITY);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 70);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1079, 234);
            this.panelControl2.TabIndex = 3;
            //
            // labelControl39
            //
            this.labelControl39.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl39.Location = new System.Drawing.Point(20, 4);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(252, 14);
            this.labelControl39.TabIndex = 453;
            this.labelControl39.Text = "数据修改、删除后需要点击保存才会修改成功！";
            //
            // ck_BL_BACK1
            //
            this.ck_BL_BACK1.EnterMoveNextControl = true;
            this.ck_BL_BACK1.Location = new System.Drawing.Point(911, 181);
            this.ck_BL_BACK1.Name = "ck_BL_BACK1";
            this.ck_BL_BACK1.Properties.Caption = "货款中心直退客户";
            this.ck_BL_BACK1.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_BACK1.Properties.ReadOnly = true;
            this.ck_BL_BACK1.Properties.ValueChecked = ((object)(1D));
            this.ck_BL_BACK1.Properties.ValueUnchecked = ((object)(0D));
            this.ck_BL_BACK1.Size = new System.Drawing.Size(123, 19);
            this.ck_BL_BACK1.TabIndex = 28;
            this.ck_BL_BACK1.Tag = "BL_BACK";
            //
            // ck_BL_NOCHECK1
            //
            this.ck_BL_NOCHECK1.EnterMoveNextControl = true;
            this.ck_BL_NOCHECK1.Location = new System.Drawing.Point(800, 181);
            this.ck_BL_NOCHECK1.Name = "ck_BL_NOCHECK1";
            this.ck_BL_NOCHECK1.Properties.Caption = "核销单号不检查";
            this.ck_BL_NOCHECK1.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_NOCHECK1.Properties.ValueChecked = ((object)(1D));
            this.ck_BL_NOCHECK1.Properties.ValueUnchecked = ((object)(0D));
            this.ck_BL_NOCHECK1.Size = new System.Drawing.Size(112, 19);
            this.ck_BL_NOCHECK1.TabIndex = 27;
            this.ck_BL_NOCHECK1.Tag = "BL_NOCHECK";
            //
            // ck_BL_NET
            //
            this.ck_BL_NET.EnterMoveNextControl = true;
            this.ck_BL_NET.Location = new System.Drawing.Point(808, 103);
            this.ck_BL_NET.Name = "ck_BL_NET";
            this.ck_BL_NET.Properties.Caption = "网银退款";
            this.ck_BL_NET.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_NET.Properties.ValueChecked = ((object)(1D));
            this.ck_BL_NET.Properties.ValueUnchecked = ((object)(0D));
            this.ck_BL_NET.Size = new System.Drawing.Size(70, 19);
            this.ck_BL_NET.TabIndex = 26;
            this.ck_BL_NET.Tag = "BL_NET";
            //
            // ck_BL_OPEN
            //
            this.ck_BL_OPEN.EnterMoveNextControl = true;
            this.ck_BL_OPEN.Location = new System.Drawing.Point(724, 181);
            this.ck_BL_OPEN.Name = "ck_BL_OPEN";
            this.ck_BL_OPEN.Properties.Caption = "是否启用";
            this.ck_BL_OPEN.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_OPEN.Properties.ValueChecked = ((object)(1D));
            this.ck_BL_OPEN.Properties.ValueUnchecked = ((object)(0D));
            this.ck_BL_OPEN.Size = new System.Drawing.Size(70, 19);
            this.ck_BL_OPEN.TabIndex = 26;
            this.ck_BL_OPEN.Tag = "BL_OPEN";
            //
            // cbe_FIELD_MAN1
            //
            this.cbe_FIELD_MAN1.Config = null;
            this.cbe_FIELD_MAN1.ConnectTxt = null;
            this.cbe_FIELD_MAN1.EnterMoveNextControl = true;
            this.cbe_FIELD_MAN1.Location = new System.Drawing.Point(274, 50);
            this.cbe_FIELD_MAN1.Name = "cbe_FIELD_MAN1";
            this.cbe_FIELD_MAN1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_FIELD_MAN1.Properties.MaxLength = 15;
            this.cbe_FIELD_MAN1.Result = null;
            this.cbe_FIELD_MAN1.Searchcolumn = null;
            this.cbe_FIELD_MAN1.Showtextcolumn = null;
            this.cbe_FIELD_MAN1.Size = new System.Drawing.Size(120, 20);
            this.cbe_FIELD_MAN1.SourceData = null;
            this.cbe_FIELD_MAN1.TabIndex = 6;
            this.cbe_FIELD_MAN1.Tag = "FIELD_MAN";
            this.cbe_FIELD_MAN1.Leave += new System.EventHandler(this.txt_E_CODE_Leave);
            //
            // cbe_EMPLOYEE_CODE
            //
            this.cbe_EMPLOYEE_CODE.Config = null;
            this.cbe_EMPLOYEE_CODE.ConnectTxt = null;
            this.cbe_EMPLOYEE_CODE.EnterMoveNextControl = true;
            this.cbe_EMPLOYEE_CODE.Location = new System.Drawing.Point(714, 23);
            this.cbe_EMPLOYEE_CODE.Name = "cbe_EMPLOYEE_CODE";
            this.cbe_EMPLOYEE_CODE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_EMPLOYEE_CODE.Properties.MaxLength = 20;
            this.cbe_EMPLOYEE_CODE.Result = null;
            this.cbe_EMPLOYEE_CODE.Searchcolumn = null;
            this.cbe_EMPLOYEE_CODE.Showtextcolumn = null;
            this.cbe_EMPLOYEE_CODE.Size = new System.Drawing.Size(120, 20);
            this.cbe_EMPLOYEE_CODE.SourceData = null;
            this.cbe_EMPLOYEE_CODE.TabIndex = 3;
            this.cbe_EMPLOYEE_CODE.Tag = "EMPLOYEE_CODE";
            this.cbe_EMPLOYEE_CODE.Leave += new System.EventHandler(this.txt_E_CODE_Leave);
            //
            // cbe_CUSTOMER_OWNER_SITE1
            //
            this.cbe_CUSTOMER_OWNER_SITE1.Config = null;
            this.cbe_CUSTOMER_OWNER_SITE1.ConnectTxt = null;
            this.cbe_CUSTOMER_OWNER_SITE1.EnterMoveNextControl = true;
            this.cbe_CUSTOMER_OWNER_SITE1.Location = new System.Drawing.Point(70, 24);
            this.cbe_CUSTOMER_OWNER_SITE1.Name = "cbe_CUSTOMER_OWNER_SITE1";
            this.cbe_CUSTOMER_OWNER_SITE1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_CUSTOMER_OWNER_SITE1.Properties.MaxLength = 15;
            this.cbe_CUSTOMER_OWNER_SITE1.Result = null;
            this.cbe_CUSTOMER_OWNER_SITE1.Searchcolumn = null;
            this.cbe_CUSTOMER_OWNER_SITE1.Showtextcolumn = null;
            this.cbe_CUSTOMER_OWNER_SITE1.Size = new System.Drawing.Size(120, 20);
            this.cbe_CUSTOMER_OWNER_SITE1.SourceData = null;
            this.cbe_CUSTOMER_OWNER_SITE1.TabIndex = 0;
            this.cbe_CUSTOMER_OWNER_SITE1.Tag = "CUSTOMER_OWNER_SITE";
            this.cbe_CUSTOMER_OWNER_SITE1.Leave += new System.EventHandler(this.cbe_SE_NAME_Leave);
            //
            // labelControl8
            //
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Location = new System.Drawing.Point(193, 52);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(7, 14);
            this.labelControl8.TabIndex = 452;
            this.labelControl8.Text = "*";
            //
            // labelControl7
            //
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(604, 28);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(7, 14);
            this.labelControl7.TabIndex = 451;
            this.labelControl7.Text = "*";
            //
            // labelControl6
            //
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(194, 28);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 14);
            this.labelControl6.TabIndex = 450;
            this.labelControl6.Text = "*";
            //
            // labelControl4
            //
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(397, 27);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(7, 14);
            this.labelControl4.TabIndex = 123;
            this.labelControl4.Text = "*";
            //
            // cbe_CUSTOMER_BALANCE_MODE1
            //
            this.cbe_CUSTOMER_BALANCE_MODE1.EditValue = "";
            this.cbe_CUSTOMER_BALANCE_MODE1.EnterMoveNextControl = true;
            this.cbe_CUSTOMER_BALANCE_MODE1.Location = new System.Drawing.Point(70, 50);
            this.cbe_CUSTOMER_BALANCE_MODE1.Name = "cbe_CUSTOMER_BALANCE_MODE1";
            this.cbe_CUSTOMER_BALANCE_MODE1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_CUSTOMER_BALANCE_MODE1.Properties.MaxLength = 5;
            this.cbe_CUSTOMER_BALANCE_MODE1.Properties.PopupSizeable = true;
            this.cbe_CUSTOMER_BALANCE_MODE1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_CUSTOMER_BALANCE_MODE1.Size = new System.Drawing.Size(120, 20);
            this.cbe_CUSTOMER_BALANCE_MODE1.TabIndex = 5;
            this.cbe_CUSTOMER_BALANCE_MODE1.Tag = "CUSTOMER_BALANCE_MODE";
            //
            // txt_BANK_NAME
            //
            this.txt_BANK_NAME.EditValue = "中国工商银行";
            this.txt_BANK_NAME.EnterMoveNextControl = true;
            this.txt_BANK_NAME.Location = new System.Drawing.Point(70, 130);
            this.txt_BANK_NAME.Name = "txt_BANK_NAME";
            this.txt_BANK_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_BANK_NAME.Properties.Items.AddRange(new object[] {
            "招商银行",
            "中国工商银行",
            "中国建设银行",
            "上海浦东发展银行",
            "中国农业银行",
            "兴业银行",
            "北京银行",
            "中国光大银行",
            "中国民生银行",
            "中信实业银行",
            "广东发展银行",
            "平安银行(含深发展)",
            "中国银行",
            "中国交通银行",
            "中国邮政储蓄银行/邮政储汇",
            "其他银行"});
            this.txt_BANK_NAME.Properties.MaxLength = 25;
            this.txt_BANK_NAME.Properties.PopupSizeable = true;
            this.txt_BANK_NAME.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txt_BANK_NAME.Size = new System.Drawing.Size(120, 20);
            this.txt_BANK_NAME.TabIndex = 14;
            this.txt_BANK_NAME.Tag = "BANK_NAME";
            //
            // cbe_PROV
            //
            this.cbe_PROV.EditValue = "";
            this.cbe_PROV.EnterMoveNextControl = true;
            this.cbe_PROV.Location = new System.Drawing.Point(313, 155);
            this.cbe_PROV.Name = "cbe_PROV";
            this.cbe_PROV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_PROV.Properties.MaxLength = 25;
            this.cbe_PROV.Properties.PopupSizeable = true;
            this.cbe_PROV.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_PROV.Size = new System.Drawing.Size(149, 20);
            this.cbe_PROV.TabIndex = 19;
            this.cbe_PROV.Tag = "PROV";
            this.cbe_PROV.Leave += new System.EventHandler(this.cbe_PROV_Leave);
            //
            // cb_HACCOUNT_TYPE
            //
            this.cb_HACCOUNT_TYPE.EditValue = "";
            this.cb_HACCOUNT_TYPE.EnterMoveNextControl = true;
            this.cb_HACCOUNT_TYPE.Location = new System.Drawing.Point(70, 156);
            this.cb_HACCOUNT_TYPE.Name = "cb_HACCOUNT_TYPE";
            this.cb_HACCOUNT_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_HACCOUNT_TYPE.Properties.Items.AddRange(new object[] {
            "对公",
            "对私"});
            this.cb_HACCOUNT_TYPE.Properties.MaxLength = 10;
            this.cb_HACCOUNT_TYPE.Properties.PopupSizeable = true;
            this.cb_HACCOUNT_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_HACCOUNT_TYPE.Size = new System.Drawing.Size(120, 20);
            this.cb_HACCOUNT_TYPE.TabIndex = 18;
            this.cb_HACCOUNT_TYPE.Tag = "HACCOUNT_TYPE";
            //
            // txt_GOODS_RATE
            //
            this.txt_GOODS_RATE.EnterMoveNextControl = true;
            this.txt_GOODS_RATE.Location = new System.Drawing.Point(313, 182);
            this.txt_GOODS_RATE.Name = "txt_GOODS_RATE";
            this.txt_GOODS_RATE.Properties.Mask.EditMask = "d";
            this.txt_GOODS_RATE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_GOODS_RATE.Properties.MaxLength = 8;
            this.txt_GOODS_RATE.Size = new System.Drawing.Size(150, 20);
            this.txt_GOODS_RATE.TabIndex = 22;
            this.txt_GOODS_RATE.Tag = "GOODS_RATE";
            //
            // txt_LOW_MONEY
            //
            this.txt_LOW_MONEY.EnterMoveNextControl = true;
            this.txt_LOW_MONEY.Location = new System.Drawing.Point(70, 182);
            this.txt_LOW_MONEY.Name = "txt_LOW_MONEY";
            this.txt_LOW_MONEY.Properties.Mask.EditMask = "d";
            this.txt_LOW_MONEY.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_LOW_MONEY.Properties.MaxLength = 8;
            this.txt_LOW_MONEY.Size = new System.Drawing.Size(120, 20);
            this.txt_LOW_MONEY.TabIndex = 21;
            this.txt_LOW_MONEY.Tag = "LOW_MONEY";
            //
            // txt_CUSTOMER_PHONE11
            //
            this.txt_CUSTOMER_PHONE11.EnterMoveNextControl = true;
            this.txt_CUSTOMER_PHONE11.Location = new System.Drawing.Point(655, 76);
            this.txt_CUSTOMER_PHONE11.Name = "txt_CUSTOMER_PHONE11";
            this.txt_CUSTOMER_PHONE11.Properties.Mask.EditMask = "([0-9]+\\d*)";
            this.txt_CUSTOMER_PHONE11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_CUSTOMER_PHONE11.Properties.MaxLength = 15;
            this.txt_CUSTOMER_PHONE11.Size = new System.Drawing.Size(120, 20);
            this.txt_CUSTOMER_PHONE11.TabIndex = 9;
            this.txt_CUSTOMER_PHONE11.Tag = "CUSTOMER_PHONE1";
            //
            // labelControl37
            //
            this.labelControl37.Location = new System.Drawing.Point(625, 79);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(24, 14);
            this.labelControl37.TabIndex = 417;
            this.labelControl37.Text = "电话";
            //
            // txt_REMARK
            //
            this.txt_REMARK.EnterMoveNextControl = true;
            this.txt_REMARK.Location = new System.Drawing.Point(70, 207);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Properties.MaxLength = 256;
            this.txt_REMARK.Size = new System.Drawing.Size(629, 20);
            this.txt_REMARK.TabIndex = 24;
            this.txt_REMARK.Tag = "REMARK";
            //
            // labelControl25
            //
            this.labelControl25.Location = new System.Drawing.Point(38, 210);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(24, 14);
            this.labelControl25.TabIndex = 443;
            this.labelControl25.Text = "备注";
            //
            // txt_OPERATION_EMPLOYEE
            //
            this.txt_OPERATION_EMPLOYEE.EnterMoveNextControl = true;
            this.txt_OPERATION_EMPLOYEE.Location = new System.Drawing.Point(903, 23);
            this.txt_OPERATION_EMPLOYEE.Name = "txt_OPERATION_EMPLOYEE";
            this.txt_OPERATION_EMPLOYEE.Properties.MaxLength = 15;
            this.txt_OPERATION_EMPLOYEE.Size = new System.Drawing.Size(120, 20);
            this.txt_OPERATION_EMPLOYEE.TabIndex = 4;
            this.txt_OPERATION_EMPLOYEE.Tag = "OPERATION_EMPLOYEE";
            //
            // labelControl38
            //
            this.labelControl38.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl38.Location = new System.Drawing.Point(880, 106);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(156, 14);
            this.labelControl38.TabIndex = 441;
            this.labelControl38.Text = "（中心才可做网银退款审核）";
            //
            // labelControl24
            //
            this.labelControl24.Location = new System.Drawing.Point(860, 26);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(36, 14);
            this.labelControl24.TabIndex = 441;
            this.labelControl24.Text = "寄件人";
            //
            // txt_BACK_CODE
            //
            this.txt_BACK_CODE.EnterMoveNextControl = true;
            this.txt_BACK_CODE.Location = new System.Drawing.Point(800, 207);
            this.txt_BACK_CODE.Name = "txt_BACK_CODE";
            this.txt_BACK_CODE.Properties.Mask.EditMask = "d";
            this.txt_BACK_CODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_BACK_CODE.Properties.MaxLength = 10;
            this.txt_BACK_CODE.Properties.ReadOnly = true;
            this.txt_BACK_CODE.Size = new System.Drawing.Size(120, 20);
            this.txt_BACK_CODE.TabIndex = 25;
            this.txt_BACK_CODE.Tag = "BACK_CODE";
            //
            // labelControl22
            //
            this.labelControl22.Location = new System.Drawing.Point(724, 210);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(72, 14);
            this.labelControl22.TabIndex = 437;
            this.labelControl22.Text = "直退客户账户";
            //
            // labelControl21
            //
            this.labelControl21.Location = new System.Drawing.Point(211, 159);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(96, 14);
            this.labelControl21.TabIndex = 435;
            this.labelControl21.Text = "开户银行所在省份";
            //
            // txt_CUSTOMER_ADDRESS1
            //
            this.txt_CUSTOMER_ADDRESS1.EnterMoveNextControl = true;
            this.txt_CUSTOMER_ADDRESS1.Location = new System.Drawing.Point(70, 102);
            this.txt_CUSTOMER_ADDRESS1.Name = "txt_CUSTOMER_ADDRESS1";
            this.txt_CUSTOMER_ADDRESS1.Properties.MaxLength = 150;
            this.txt_CUSTOMER_ADDRESS1.Size = new System.Drawing.Size(324, 20);
            this.txt_CUSTOMER_ADDRESS1.TabIndex = 11;
            this.txt_CUSTOMER_ADDRESS1.Tag = "CUSTOMER_ADDRESS";
            //
            // labelControl20
            //
            this.labelControl20.Location = new System.Drawing.Point(43, 105);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(24, 14);
            this.labelControl20.TabIndex = 433;
            this.labelControl20.Text = "地址";
            //
            // txt_BANK_SUB
            //
            this.txt_BANK_SUB.EnterMoveNextControl = true;
            this.txt_BANK_SUB.Location = new System.Drawing.Point(751, 130);
            this.txt_BANK_SUB.Name = "txt_BANK_SUB";
            this.txt_BANK_SUB.Properties.MaxLength = 50;
            this.txt_BANK_SUB.Size = new System.Drawing.Size(316, 20);
            this.txt_BANK_SUB.TabIndex = 17;
            this.txt_BANK_SUB.Tag = "BANK_SUB";
            //
            // labelControl10
            //
            this.labelControl10.Location = new System.Drawing.Point(675, 133);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(72, 14);
            this.labelControl10.TabIndex = 431;
            this.labelControl10.Text = "开户支行名称";
            //
            // txt_HOLDER
            //
            this.txt_HOLDER.EnterMoveNextControl = true;
            this.txt_HOLDER.Location = new System.Drawing.Point(532, 130);
            this.txt_HOLDER.Name = "txt_HOLDER";
            this.txt_HOLDER.Properties.MaxLength = 100;
            this.txt_HOLDER.Size = new System.Drawing.Size(120, 20);
            this.txt_HOLDER.TabIndex = 16;
            this.txt_HOLDER.Tag = "HOLDER";
            //
            // labelControl19
            //
            this.labelControl19.Location = new System.Drawing.Point(492, 133);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(36, 14);
            this.labelControl19.TabIndex = 431;
            this.labelControl19.Text = "开户人";
            //
            // txt_BANK_CODE
            //
            this.txt_BANK_CODE.EnterMoveNextControl = true;
            this.txt_BANK_CODE.Location = new System.Drawing.Point(274, 130);
            this.txt_BANK_CODE.Name = "txt_BANK_CODE";
            this.txt_BANK_CODE.Properties.Mask.EditMask = "([0-9]+\\d*)";
            this.txt_BANK_CODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_BANK_CODE.Properties.MaxLength = 30;
            this.txt_BANK_CODE.Size = new System.Drawing.Size(188, 20);
            this.txt_BANK_CODE.TabIndex = 15;
            this.txt_BANK_CODE.Tag = "BANK_CODE";
            //
            // labelControl18
            //
            this.labelControl18.Location = new System.Drawing.Point(222, 133);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 429;
            this.labelControl18.Text = "银行账号";
            //
            // labelControl17
            //
            this.labelControl17.Location = new System.Drawing.Point(19, 159);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 427;
            this.labelControl17.Text = "账户类型";
            //
            // labelControl16
            //
            this.labelControl16.Location = new System.Drawing.Point(17, 132);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 425;
            this.labelControl16.Text = "开户银行";
            //
            // labelControl12
            //
            this.labelControl12.Location = new System.Drawing.Point(478, 158);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(96, 14);
            this.labelControl12.TabIndex = 423;
            this.labelControl12.Text = "开户银行所在城市";
            //
            // labelControl13
            //
            this.labelControl13.Location = new System.Drawing.Point(210, 185);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(96, 14);
            this.labelControl13.TabIndex = 421;
            this.labelControl13.Text = "代收货款手续费率";
            //
            // labelControl15
            //
            this.labelControl15.Location = new System.Drawing.Point(525, 183);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 423;
            this.labelControl15.Text = "返款时效";
            //
            // labelControl14
            //
            this.labelControl14.Location = new System.Drawing.Point(6, 185);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 421;
            this.labelControl14.Text = "最低手续费";
            //
            // txt_FINANCE_LINKMAN
            //
            this.txt_FINANCE_LINKMAN.EnterMoveNextControl = true;
            this.txt_FINANCE_LINKMAN.Location = new System.Drawing.Point(655, 102);
            this.txt_FINANCE_LINKMAN.Name = "txt_FINANCE_LINKMAN";
            this.txt_FINANCE_LINKMAN.Properties.MaxLength = 15;
            this.txt_FINANCE_LINKMAN.Size = new System.Drawing.Size(120, 20);
            this.txt_FINANCE_LINKMAN.TabIndex = 13;
            this.txt_FINANCE_LINKMAN.Tag = "FINANCE_LINKMAN";
            //
            // labelControl11
            //
            this.labelControl11.Location = new System.Drawing.Point(592, 105);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 419;
            this.labelControl11.Text = "财务联系人";
            //
            // txt_CUSTOMER_PHONE2
            //
            this.txt_CUSTOMER_PHONE2.EnterMoveNextControl = true;
            this.txt_CUSTOMER_PHONE2.Location = new System.Drawing.Point(466, 102);
            this.txt_CUSTOMER_PHONE2.Name = "txt_CUSTOMER_PHONE2";
            this.txt_CUSTOMER_PHONE2.Properties.Mask.EditMask = "([0-9]+\\d*)";
            this.txt_CUSTOMER_PHONE2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_CUSTOMER_PHONE2.Properties.MaxLength = 15;
            this.txt_CUSTOMER_PHONE2.Size = new System.Drawing.Size(120, 20);
            this.txt_CUSTOMER_PHONE2.TabIndex = 12;
            this.txt_CUSTOMER_PHONE2.Tag = "CUSTOMER_PHONE2";
            //
            // labelControl2
            //
            this.labelControl2.Location = new System.Drawing.Point(415, 105);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 419;
            this.labelControl2.Text = "财务电话";
            //
            // txt_CUSTOMER_FAX
            //
            this.txt_CUSTOMER_FAX.EnterMoveNextControl = true;
            this.txt_CUSTOMER_FAX.Location = new System.Drawing.Point(838, 75);
            this.txt_CUSTOMER_FAX.Name = "txt_CUSTOMER_FAX";
            this.txt_CUSTOMER_FAX.Properties.MaxLength = 30;
            this.txt_CUSTOMER_FAX.Size = new System.Drawing.Size(120, 20);
            this.txt_CUSTOMER_FAX.TabIndex = 10;
            this.txt_CUSTOMER_FAX.Tag = "CUSTOMER_FAX";
            //
            // labelControl26
            //
            this.labelControl26.Location = new System.Drawing.Point(810, 78);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(24, 14);
            this.labelControl26.TabIndex = 415;
            this.labelControl26.Text = "传真";
            //
            // labelControl27
            //
            this.labelControl27.Location = new System.Drawing.Point(19, 53);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(48, 14);
            this.labelControl27.TabIndex = 413;
            this.labelControl27.Text = "付款方式";
            //
            // txt_CUSTOMER_FULL_NAME
            //
            this.txt_CUSTOMER_FULL_NAME.EnterMoveNextControl = true;
            this.txt_CUSTOMER_FULL_NAME.Location = new System.Drawing.Point(70, 76);
            this.txt_CUSTOMER_FULL_NAME.Name = "txt_CUSTOMER_FULL_NAME";
            this.txt_CUSTOMER_FULL_NAME.Properties.MaxLength = 50;
            this.txt_CUSTOMER_FULL_NAME.Size = new System.Drawing.Size(324, 20);
            this.txt_CUSTOMER_FULL_NAME.TabIndex = 7;
            this.txt_CUSTOMER_FULL_NAME.Tag = "CUSTOMER_FULL_NAME";
            //
            // labelControl28
            //
            this.labelControl28.Location = new System.Drawing.Point(18, 78);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(48, 14);
            this.labelControl28.TabIndex = 411;
            this.labelControl28.Text = "公司全称";
            //
            // txt_CUSTOMER_LINKMAN
            //
            this.txt_CUSTOMER_LINKMAN.EnterMoveNextControl = true;
            this.txt_CUSTOMER_LINKMAN.Location = new System.Drawing.Point(466, 75);
            this.txt_CUSTOMER_LINKMAN.Name = "txt_CUSTOMER_LINKMAN";
            this.txt_CUSTOMER_LINKMAN.Properties.MaxLength = 15;
            this.txt_CUSTOMER_LINKMAN.Size = new System.Drawing.Size(120, 20);
            this.txt_CUSTOMER_LINKMAN.TabIndex = 8;
            this.txt_CUSTOMER_LINKMAN.Tag = "CUSTOMER_LINKMAN";
            //
            // labelControl30
            //
            this.labelControl30.Location = new System.Drawing.Point(426, 77);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(36, 14);
            this.labelControl30.TabIndex = 407;
            this.labelControl30.Text = "联系人";
            //
            // txt_CUSTOMER_NAME1
            //
            this.txt_CUSTOMER_NAME1.EnterMoveNextControl = true;
            this.txt_CUSTOMER_NAME1.Location = new System.Drawing.Point(481, 24);
            this.txt_CUSTOMER_NAME1.Name = "txt_CUSTOMER_NAME1";
            this.txt_CUSTOMER_NAME1.Properties.MaxLength = 15;
            this.txt_CUSTOMER_NAME1.Size = new System.Drawing.Size(120, 20);
            this.txt_CUSTOMER_NAME1.TabIndex = 2;
            this.txt_CUSTOMER_NAME1.Tag = "CUSTOMER_NAME";
            this.txt_CUSTOMER_NAME1.Leave += new System.EventHandler(this.txt_CUSTOMER_NAME1_Leave);
            //
            // labelControl31
            //
            this.labelControl31.Location = new System.Drawing.Point(429, 26);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(48, 14);
            this.labelControl31.TabIndex = 405;
            this.labelControl31.Text = "客户简称";
            //
            // txt_CUSTOMER_CODE1
            //
            this.txt_CUSTOMER_CODE1.EditValue = " ";
            this.txt_CUSTOMER_CODE1.EnterMoveNextControl = true;
            this.txt_CUSTOMER_CODE1.Location = new System.Drawing.Point(274, 24);
            this.txt_CUSTOMER_CODE1.Name = "txt_CUSTOMER_CODE1";
            this.txt_CUSTOMER_CODE1.Properties.MaxLength = 20;
            this.txt_CUSTOMER_CODE1.Properties.ReadOnly = true;
            this.txt_CUSTOMER_CODE1.Size = new System.Drawing.Size(120, 20);
            this.txt_CUSTOMER_CODE1.TabIndex = 1;
            this.txt_CUSTOMER_CODE1.Tag = "CUSTOMER_CODE";
            //
            // labelControl9
            //
            this.labelControl9.Location = new System.Drawing.Point(211, 54);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 401;
            this.labelControl9.Text = "所属外务员";
            //
            // labelControl32
            //
            this.labelControl32.Location = new System.Drawing.Point(223, 28);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(48, 14);
            this.labelControl32.TabIndex = 403;
            this.labelControl32.Text = "客户编号";
            //
            // labelControl33
            //
            this.labelControl33.Location = new System.Drawing.Point(627, 26);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(84, 14);
            this.labelControl33.TabIndex = 401;
            this.labelControl33.Text = "所属业务员编号";
            //
            // labelControl34
            //
            this.labelControl34.Location = new System.Drawing.Point(20, 26);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(48, 14);
            this.labelControl34.TabIndex = 399;
            this.labelControl34.Text = "所属网点";
            //
            // txt_REBATE_TIME
            //
            this.txt_REBATE_TIME.EditValue = "T+0";
            this.txt_REBATE_TIME.EnterMoveNextControl = true;
            this.txt_REBATE_TIME.Location = new System.Drawing.Point(579, 180);
            this.txt_REBATE_TIME.Name = "txt_REBATE_TIME";
            this.txt_REBATE_TIME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_REBATE_TIME.Properties.Items.AddRange(new object[] {
            "T+0",
            "T+1",
            "T+2",
            "T+3",
            "T+4",
            "T+5"});
            this.txt_REBATE_TIME.Properties.MaxLength = 10;
            this.txt_REBATE_TIME.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txt_REBATE_TIME.Size = new System.Drawing.Size(120, 20);
            this.txt_REBATE_TIME.TabIndex = 23;
            this.txt_REBATE_TIME.Tag = "REBATE_TIME";
            //
            // cbox_CITY
            //
            this.cbox_CITY.Location = new System.Drawing.Point(579, 155);
            this.cbox_CITY.Name = "cbox_CITY";
            this.cbox_CITY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbox_CITY.Properties.MaxLength = 25;
            this.cbox_CITY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbox_CITY.Size = new System.Drawing.Size(488, 20);
            this.cbox_CITY.TabIndex = 20;
            this.cbox_CITY.Tag = "CITY";
            //
            // grid_Customer
            //
            this.grid_Customer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Customer.Location = new System.Drawing.Point(0, 304);
            this.grid_Customer.MainView = this.gv_Customer;
            this.grid_Customer.Name = "grid_Customer";
            this.grid_Customer.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemSpinEdit1,
            this.rbtn_EMPLOYEE_CODE,
            this.tmTypenameIBE,
            this.repositoryItemComboBox1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.rbtn_CUSTOMER_OWNER_SITE,
            this.rbtn_FIELD_MAN,
            this.rbox_CUSTOMER_BALANCE_MODE,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.rbox_BANK_NAME,
            this.repositoryItemComboBox2,
            this.rbtn_PROV,
            this.repositoryItemComboBox3,
            this.rbox_CITY});
            this.grid_Customer.Size = new System.Drawing.Size(1079, 201);
            this.grid_Customer.TabIndex = 4;
            this.grid_Customer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Customer});
            //
            // gv_Customer
            //
            this.gv_Customer.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Customer.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Customer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CUSTOMER_OWNER_SITE,
            this.CUSTOMER_CODE,
            this.CUSTOMER_NAME,
            this.CUSTOMER_FULL_NAME,
            this.CUSTOMER_BALANCE_MODE,
            this.CUSTOMER_LINKMAN,
            this.CUSTOMER_PHONE1,
            this.CUSTOMER_FAX,
            this.CUSTOMER_ADDRESS,
            this.CUSTOMER_PHONE2,
            this.FINANCE_LINKMAN,
            this.EMPLOYEE_CODE,
            this.OPERATION_EMPLOYEE,
            this.FIELD_MAN,
            this.BANK_NAME,
            this.BANK_SUB,
            this.BANK_CODE,
            this.HOLDER,
            this.PROV,
            this.CITY,
            this.HACCOUNT_TYPE,
            this.BACK_CODE,
            this.REBATE_TIME,
            this.BL_OPEN,
            this.BL_VIP,
            this.BL_BACK,
            this.BL_AUDIT,
            this.BL_NET,
            this.REMARK,
            this.IsOk,
            this.CUSTOMER_OWNER_SITECODE,
            this.BL_NOCHECK,
            this.LOW_MONEY,
            this.GOODS_RATE});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[IsOk] == \'1\'";
            this.gv_Customer.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gv_Customer.GridControl = this.grid_Customer;
            this.gv_Customer.Name = "gv_Customer";
            this.gv_Customer.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Customer.OptionsBehavior.ReadOnly = true;
            this.gv_Customer.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Customer.OptionsSelection.MultiSelect = true;
            this.gv_Customer.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Customer.OptionsView.ColumnAutoWidth = false;
            this.gv_Customer.OptionsView.ShowFooter = true;
            this.gv_Customer.OptionsView.ShowGroupPanel = false;
            //
            // CUSTOMER_OWNER_SITE
            //
            this.CUSTOMER_OWNER_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.CUSTOMER_OWNER_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUSTOMER_OWNER_SITE.Caption = "所属网点";
            this.CUSTOMER_OWNER_SITE.ColumnEdit = this.rbtn_CUSTOMER_OWNER_SITE;
            this.CUSTOMER_OWNER_SITE.FieldName = "CUSTOMER_OWNER_SITE";
            this.CUSTOMER_OWNER_SITE.Name = "CUSTOMER_OWNER_SITE";
            this.CUSTOMER_OWNER_SITE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CUSTOMER_OWNER_SITE", "总行数:{0}")});
            this.CUSTOMER_OWNER_SITE.Visible = true;
            this.CUSTOMER_OWNER_SITE.VisibleIndex = 0;
            this.CUSTOMER_OWNER_SITE.Width = 120;
            //
            // rbtn_CUSTOMER_OWNER_SITE
            //
            this.rbtn_CUSTOMER_OWNER_SITE.AutoHeight = false;
            this.rbtn_CUSTOMER_OWNER_SITE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbtn_CUSTOMER_OWNER_SITE.Name = "rbtn_CUSTOMER_OWNER_SITE";
            this.rbtn_CUSTOMER_OWNER_SITE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbtn_CUSTOMER_OWNER_SITE_ButtonClick);
            //
            // CUSTOMER_CODE
            //
            this.CUSTOMER_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.CUSTOMER_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUSTOMER_CODE.Caption = "客户编号";
            this.CUSTOMER_CODE.FieldName = "CUSTOMER_CODE";
            this.CUSTOMER_CODE.Name = "CUSTOMER_CODE";
            this.CUSTOMER_CODE.OptionsColumn.AllowEdit = false;
            this.CUSTOMER_CODE.Visible = true;
            this.CUSTOMER_CODE.VisibleIndex = 1;
            this.CUSTOMER_CODE.Width = 103;
            //
            // CUSTOMER_NAME
            //
            this.CUSTOMER_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.CUSTOMER_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUSTOMER_NAME.Caption = "客户简称";
            this.CUSTOMER_NAME.FieldName = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Name = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Visible = true;
            this.CUSTOMER_NAME.VisibleIndex = 2;
            this.CUSTOMER_NAME.Width = 113;
            //
            // CUSTOMER_FULL_NAME
            //
            this.CUSTOMER_FULL_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.CUSTOMER_FULL_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUSTOMER_FULL_NAME.Caption = "公司全称";
            this.CUSTOMER_FULL_NAME.FieldName = "CUSTOMER_FULL_NAME";
            this.CUSTOMER_FULL_NAME.Name = "CUSTOMER_FULL_NAME";
            this.CUSTOMER_FULL_NAME.Visible = true;
            this.CUSTOMER_FULL_NAME.VisibleIndex = 3;
            this.CUSTOMER_FULL_NAME.Width = 133;
            //
            // CUSTOMER_BALANCE_MODE
            //
            this.CUSTOMER_BALANCE_MODE.AppearanceHeader.Options.UseTextOptions = true;
            this.CUSTOMER_BALANCE_MODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUSTOMER_BALANCE_MODE.Caption = "付款方式";
            this.CUSTOMER_BALANCE_MODE.ColumnEdit = this.rbox_CUSTOMER_BALANCE_MODE;
            this.CUSTOMER_BALANCE_MODE.FieldName = "CUSTOMER_BALANCE_MODE";
            this.CUSTOMER_BALANCE_MODE.Name = "CUSTOMER_BALANCE_MODE";
            this.CUSTOMER_BALANCE_MODE.Visible = true;
            this.CUSTOMER_BALANCE_MODE.VisibleIndex = 4;
            this.CUSTOMER_BALANCE_MODE.Width = 97;
            //
            // rbox_CUSTOMER_BALANCE_MODE
            //
            this.rbox_CUSTOMER_BALANCE_MODE.AutoHeight = false;
            this.rbox_CUSTOMER_BALANCE_MODE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rbox_CUSTOMER_BALANCE_MODE.Name = "rbox_CUSTOMER_BALANCE_MODE";
            this.rbox_CUSTOMER_BALANCE_MODE.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            //
            // CUSTOMER_LINKMAN
            //
            this.CUSTOMER_LINKMAN.AppearanceHeader.Options.UseTextOptions = true;
            this.CUSTOMER_LINKMAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUSTOMER_LINKMAN.Caption = "联系人";
            this.CUSTOMER_LINKMAN.FieldName = "CUSTOMER_LINKMAN";
            this.CUSTOMER_LINKMAN.Name = "CUSTOMER_LINKMAN";
            this.CUSTOMER_LINKMAN.Visible = true;
            this.CUSTOMER_LINKMAN.VisibleIndex = 5;
            this.CUSTOMER_LINKMAN.Width = 102;
            //
            // CUSTOMER_PHONE1
            //
            this.CUSTOMER_PHONE1.AppearanceHeader.Options.UseTextOptions = true;
            this.CUSTOMER_PHONE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUSTOMER_PHONE1.Caption = "电话";
            this.CUSTOMER_PHONE1.ColumnEdit = this.repositoryItemTextEdit1;
            this.CUSTOMER_PHONE1.FieldName = "CUSTOMER_PHONE1";
            this.CUSTOMER_PHONE1.Name = "CUSTOMER_PHONE1";
            this.CUSTOMER_PHONE1.Visible = true;
            this.CUSTOMER_PHONE1.VisibleIndex = 6;
            this.CUSTOMER_PHONE1.Width = 122;
            //
            // repositoryItemTextEdit1
            //
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "([0-9]+\\d*)";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            //
            // CUSTOMER_FAX
            //
            this.CUSTOMER_FAX.AppearanceHeader.Options.UseTextOptions = true;
            this.CUSTOMER_FAX.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUSTOMER_FAX.Caption = "传真";
            this.CUSTOMER_FAX.FieldName = "CUSTOMER_FAX";
            this.CUSTOMER_FAX.Name = "CUSTOMER_FAX";
            this.CUSTOMER_FAX.Visible = true;
            this.CUSTOMER_FAX.VisibleIndex = 7;
            this.CUSTOMER_FAX.Width = 106;
            //
            // CUSTOMER_ADDRESS
            //
            this.CUSTOMER_ADDRESS.AppearanceHeader.Options.UseTextOptions = true;
            this.CUSTOMER_ADDRESS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUSTOMER_ADDRESS.Caption = "地址";
            this.CUSTOMER_ADDRESS.FieldName = "CUSTOMER_ADDRESS";
            this.CUSTOMER_ADDRESS.Name = "CUSTOMER_ADDRESS";
            this.CUSTOMER_ADDRESS.Visible = true;
            this.CUSTOMER_ADDRESS.VisibleIndex = 8;
            this.CUSTOMER_ADDRESS.Width = 120;
            //
            // CUSTOMER_PHONE2
            //
            this.CUSTOMER_PHONE2.AppearanceHeader.Options.UseTextOptions = true;
            this.CUSTOMER_PHONE2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUSTOMER_PHONE2.Caption = "财务电话";
            this.CUSTOMER_PHONE2.ColumnEdit = this.repositoryItemTextEdit2;
            this.CUSTOMER_PHONE2.FieldName = "CUSTOMER_PHONE2";
            this.CUSTOMER_PHONE2.Name = "CUSTOMER_PHONE2";
            this.CUSTOMER_PHONE2.Visible = true;
            this.CUSTOMER_PHONE2.VisibleIndex = 9;
            this.CUSTOMER_PHONE2.Width = 122;
            //
            // repositoryItemTextEdit2
            //
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "([0-9]+\\d*)";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            //
            // FINANCE_LINKMAN
            //
            this.FINANCE_LINKMAN.AppearanceCell.Options.UseTextOptions = true;
            this.FINANCE_LINKMAN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FINANCE_LINKMAN.AppearanceHeader.Options.UseTextOptions = true;
            this.FINANCE_LINKMAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FINANCE_LINKMAN.Caption = "财务联系人";
            this.FINANCE_LINKMAN.FieldName = "FINANCE_LINKMAN";
            this.FINANCE_LINKMAN.Name = "FINANCE_LINKMAN";
            this.FINANCE_LINKMAN.Visible = true;
            this.FINANCE_LINKMAN.VisibleIndex = 10;
            this.FINANCE_LINKMAN.Width = 92;
            //
            // EMPLOYEE_CODE
            //
            this.EMPLOYEE_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.EMPLOYEE_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EMPLOYEE_CODE.Caption = "业务员编号";
            this.EMPLOYEE_CODE.ColumnEdit = this.rbtn_EMPLOYEE_CODE;
            this.EMPLOYEE_CODE.FieldName = "EMPLOYEE_CODE";
            this.EMPLOYEE_CODE.Name = "EMPLOYEE_CODE";
            this.EMPLOYEE_CODE.Visible = true;
            this.EMPLOYEE_CODE.VisibleIndex = 12;
            this.EMPLOYEE_CODE.Width = 119;
            //
            // rbtn_EMPLOYEE_CODE
            //
            this.rbtn_EMPLOYEE_CODE.AutoHeight = false;
            this.rbtn_EMPLOYEE_CODE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbtn_EMPLOYEE_CODE.Name = "rbtn_EMPLOYEE_CODE";
            this.rbtn_EMPLOYEE_CODE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.eCodeIBE_ButtonClick);
            //
            // OPERATION_EMPLOYEE
            //
            this.OPERATION_EMPLOYEE.AppearanceHeader.Options.UseTextOptions = true;
            this.OPERATION_EMPLOYEE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OPERATION_EMPLOYEE.Caption = "业务员";
            this.OPERATION_EMPLOYEE.FieldName = "OPERATION_EMPLOYEE";
            this.OPERATION_EMPLOYEE.Name = "OPERATION_EMPLOYEE";
            this.OPERATION_EMPLOYEE.OptionsColumn.AllowEdit = false;
            this.OPERATION_EMPLOYEE.Visible = true;
            this.OPERATION_EMPLOYEE.VisibleIndex = 11;
            this.OPERATION_EMPLOYEE.Width = 93;
            //
            // FIELD_MAN
            //
            this.FIELD_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.FIELD_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FIELD_MAN.Caption = "外务员";
            this.FIELD_MAN.ColumnEdit = this.rbtn_FIELD_MAN;
            this.FIELD_MAN.FieldName = "FIELD_MAN";
            this.FIELD_MAN.Name = "FIELD_MAN";
            this.FIELD_MAN.Visible = true;
            this.FIELD_MAN.VisibleIndex = 13;
            //
            // rbtn_FIELD_MAN
            //
            this.rbtn_FIELD_MAN.AutoHeight = false;
            this.rbtn_FIELD_MAN.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbtn_FIELD_MAN.Name = "rbtn_FIELD_MAN";
            this.rbtn_FIELD_MAN.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbtn_FIELD_MAN_ButtonClick);
            //
            // BANK_NAME
            //
            this.BANK_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.BANK_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BANK_NAME.Caption = "开户银行";
            this.BANK_NAME.ColumnEdit = this.rbox_BANK_NAME;
            this.BANK_NAME.FieldName = "BANK_NAME";
            this.BANK_NAME.Name = "BANK_NAME";
            this.BANK_NAME.Visible = true;
            this.BANK_NAME.VisibleIndex = 14;
            this.BANK_NAME.Width = 99;
            //
            // rbox_BANK_NAME
            //
            this.rbox_BANK_NAME.AutoHeight = false;
            this.rbox_BANK_NAME.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rbox_BANK_NAME.Items.AddRange(new object[] {
            "招商银行",
            "中国工商银行",
            "中国建设银行",
            "上海浦东发展银行",
            "中国农业银行",
            "兴业银行",
            "北京银行",
            "中国光大银行",
            "中国民生银行",
            "中信实业银行",
            "广东发展银行",
            "平安银行(含深发展)",
            "中国银行",
            "中国交通银行",
            "中国邮政储蓄银行/邮政储汇",
            "其他银行"});
            this.rbox_BANK_NAME.Name = "rbox_BANK_NAME";
            this.rbox_BANK_NAME.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            //
            // BANK_SUB
            //
            this.BANK_SUB.AppearanceHeader.Options.UseTextOptions = true;
            this.BANK_SUB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BANK_SUB.Caption = "开户支行名称";
            this.BANK_SUB.FieldName = "BANK_SUB";
            this.BANK_SUB.Name = "BANK_SUB";
            this.BANK_SUB.Visible = true;
            this.BANK_SUB.VisibleIndex = 15;
            this.BANK_SUB.Width = 98;
            //
            // BANK_CODE
            //
            this.BANK_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BANK_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BANK_CODE.Caption = "银行账号";
            this.BANK_CODE.FieldName = "BANK_CODE";
            this.BANK_CODE.Name = "BANK_CODE";
            this.BANK_CODE.Visible = true;
            this.BANK_CODE.VisibleIndex = 16;
            this.BANK_CODE.Width = 144;
            //
            // HOLDER
            //
            this.HOLDER.AppearanceHeader.Options.UseTextOptions = true;
            this.HOLDER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.HOLDER.Caption = "开户名";
            this.HOLDER.FieldName = "HOLDER";
            this.HOLDER.Name = "HOLDER";
            this.HOLDER.Visible = true;
            this.HOLDER.VisibleIndex = 17;
            this.HOLDER.Width = 85;
            //
            // PROV
            //
            this.PROV.AppearanceHeader.Options.UseTextOptions = true;
            this.PROV.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROV.Caption = "开户银行所在省份";
            this.PROV.ColumnEdit = this.rbtn_PROV;
            this.PROV.FieldName = "PROV";
            this.PROV.Name = "PROV";
            this.PROV.Visible = true;
            this.PROV.VisibleIndex = 18;
            this.PROV.Width = 129;
            //
            // rbtn_PROV
            //
            this.rbtn_PROV.AutoHeight = false;
            this.rbtn_PROV.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rbtn_PROV.Name = "rbtn_PROV";
            this.rbtn_PROV.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rbtn_PROV.Leave += new System.EventHandler(this.rbtn_PROV_Leave);
            //
            // CITY
            //
            this.CITY.AppearanceHeader.Options.UseTextOptions = true;
            this.CITY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CITY.Caption = "开户银行所在市";
            this.CITY.ColumnEdit = this.rbox_CITY;
            this.CITY.FieldName = "CITY";
            this.CITY.Name = "CITY";
            this.CITY.Visible = true;
            this.CITY.VisibleIndex = 19;
            this.CITY.Width = 116;
            //
            // rbox_CITY
            //
            this.rbox_CITY.AutoHeight = false;
            this.rbox_CITY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rbox_CITY.Name = "rbox_CITY";
            this.rbox_CITY.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            //
            // HACCOUNT_TYPE
            //
            this.HACCOUNT_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.HACCOUNT_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.HACCOUNT_TYPE.Caption = "对公/对私";
            this.HACCOUNT_TYPE.ColumnEdit = this.repositoryItemComboBox2;
            this.HACCOUNT_TYPE.FieldName = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE.Name = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE.Visible = true;
            this.HACCOUNT_TYPE.VisibleIndex = 20;
            this.HACCOUNT_TYPE.Width = 106;
            //
            // repositoryItemComboBox2
            //
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            "对公",
            "对私"});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            //
            // BACK_CODE
            //
            this.BACK_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BACK_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BACK_CODE.Caption = "货款直退客户账号";
            this.BACK_CODE.FieldName = "BACK_CODE";
            this.BACK_CODE.Name = "BACK_CODE";
            this.BACK_CODE.Visible = true;
            this.BACK_CODE.VisibleIndex = 21;
            this.BACK_CODE.Width = 115;
            //
            // REBATE_TIME
            //
            this.REBATE_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.REBATE_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REBATE_TIME.Caption = "返款时效";
            this.REBATE_TIME.ColumnEdit = this.repositoryItemComboBox3;
            this.REBATE_TIME.FieldName = "REBATE_TIME";
            this.REBATE_TIME.Name = "REBATE_TIME";
            this.REBATE_TIME.Visible = true;
            this.REBATE_TIME.VisibleIndex = 22;
            //
            // repositoryItemComboBox3
            //
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Items.AddRange(new object[] {
            "T+0",
            "T+1",
            "T+2",
            "T+3",
            "T+4",
            "T+5"});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            this.repositoryItemComboBox3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            //
            // BL_OPEN
            //
            this.BL_OPEN.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_OPEN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_OPEN.Caption = "是否启用";
            this.BL_OPEN.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_OPEN.FieldName = "BL_OPEN";
            this.BL_OPEN.Name = "BL_OPEN";
            this.BL_OPEN.Visible = true;
            this.BL_OPEN.VisibleIndex = 23;
            //
            // repositoryItemCheckEdit3
            //
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit3.ValueUnchecked = ((object)(0D));
            //
            // BL_VIP
            //
            this.BL_VIP.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_VIP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_VIP.Caption = "VIP客户";
            this.BL_VIP.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_VIP.FieldName = "BL_VIP";
            this.BL_VIP.Name = "BL_VIP";
            this.BL_VIP.Visible = true;
            this.BL_VIP.VisibleIndex = 24;
            //
            // repositoryItemCheckEdit1
            //
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit1.ValueUnchecked = ((object)(0D));
            //
            // BL_BACK
            //
            this.BL_BACK.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_BACK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_BACK.Caption = "直退标识";
            this.BL_BACK.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_BACK.FieldName = "BL_BACK";
            this.BL_BACK.Name = "BL_BACK";
            this.BL_BACK.Visible = true;
            this.BL_BACK.VisibleIndex = 25;
            //
            // repositoryItemCheckEdit2
            //
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit2.ValueUnchecked = ((object)(0D));
            //
            // BL_AUDIT
            //
            this.BL_AUDIT.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_AUDIT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_AUDIT.Caption = "审核标识";
            this.BL_AUDIT.ColumnEdit = this.repositoryItemCheckEdit4;
            this.BL_AUDIT.FieldName = "BL_AUDIT";
            this.BL_AUDIT.Name = "BL_AUDIT";
            this.BL_AUDIT.Visible = true;
            this.BL_AUDIT.VisibleIndex = 26;
            this.BL_AUDIT.Width = 73;
            //
            // repositoryItemCheckEdit4
            //
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit4.ValueUnchecked = ((object)(0D));
            //
            // BL_NET
            //
            this.BL_NET.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_NET.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_NET.Caption = "网银退款";
            this.BL_NET.ColumnEdit = this.repositoryItemCheckEdit5;
            this.BL_NET.FieldName = "BL_NET";
            this.BL_NET.Name = "BL_NET";
            this.BL_NET.Visible = true;
            this.BL_NET.VisibleIndex = 27;
            //
            // repositoryItemCheckEdit5
            //
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit5.ValueUnchecked = ((object)(0D));
            //
            // REMARK
            //
            this.REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 28;
            this.REMARK.Width = 134;
            //
            // CUSTOMER_OWNER_SITECODE
            //
            this.CUSTOMER_OWNER_SITECODE.Caption = "网点编号";
            this.CUSTOMER_OWNER_SITECODE.FieldName = "CUSTOMER_OWNER_SITECODE";
            this.CUSTOMER_OWNER_SITECODE.Name = "CUSTOMER_OWNER_SITECODE";
            //
            // BL_NOCHECK
            //
            this.BL_NOCHECK.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_NOCHECK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_NOCHECK.Caption = "BL_NOCHECK";
            this.BL_NOCHECK.FieldName = "BL_NOCHECK";
            this.BL_NOCHECK.Name = "BL_NOCHECK";
            //
            // LOW_MONEY
            //
            this.LOW_MONEY.Caption = "最低手续费";
            this.LOW_MONEY.FieldName = "LOW_MONEY";
            this.LOW_MONEY.Name = "LOW_MONEY";
            //
            // GOODS_RATE
            //
            this.GOODS_RATE.Caption = "代收货款手续费率";
            this.GOODS_RATE.FieldName = "GOODS_RATE";
            this.GOODS_RATE.Name = "GOODS_RATE";
            //
            // repositoryItemButtonEdit1
            //
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            //
            // repositoryItemSpinEdit1
            //
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Mask.EditMask = "([1-9]+\\d*)|([1-9]+\\d*\\.\\d{1,2})|([0-9]\\.\\d{1,2})";
            this.repositoryItemSpinEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            //
            // tmTypenameIBE
            //
            this.tmTypenameIBE.AutoHeight = false;
            this.tmTypenameIBE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tmTypenameIBE.Name = "tmTypenameIBE";
            //
            // repositoryItemComboBox1
            //
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "客户",
            "网点",
            "转运代理",
            "VIP客户"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            //
            // curDataSource1
            //
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.grid_Customer;
            this.curDataSource1.CurGridView = this.gv_Customer;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl2;
            this.curDataSource1.FrmFullName = null;
            //
            // FrmCustomerManage
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1079, 505);
            this.Controls.Add(this.grid_Customer);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCustomerManage";
            this.Text = "客户管理";
            this.Load += new System.EventHandler(this.FrmCustomerManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CUSTOMER_OWNER_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_BACK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_NOCHECK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_NextSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_FIELD_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_OPERATION_EMPLOYEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CUSTOMER_BALANCE_MODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_ADDRESS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_PHONE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_BACK1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_NOCHECK1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_NET.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_OPEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_FIELD_MAN1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_EMPLOYEE_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CUSTOMER_OWNER_SITE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CUSTOMER_BALANCE_MODE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BANK_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PROV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_HACCOUNT_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_RATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LOW_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_PHONE11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OPERATION_EMPLOYEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BACK_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_ADDRESS1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BANK_SUB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HOLDER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BANK_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FINANCE_LINKMAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_PHONE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_FAX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_FULL_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_LINKMAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_NAME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMER_CODE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REBATE_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_CITY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Customer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Customer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtn_CUSTOMER_OWNER_SITE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbox_CUSTOMER_BALANCE_MODE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtn_EMPLOYEE_CODE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtn_FIELD_MAN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbox_BANK_NAME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtn_PROV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbox_CITY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmTypenameIBE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
