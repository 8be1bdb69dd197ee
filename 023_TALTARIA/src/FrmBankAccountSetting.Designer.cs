namespace TALTARIA
{
    partial class FrmBankAccountSetting
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ListItem listItem1 = new ListItem();
            ListItem listItem2 = new ListItem();
            ListItem listItem3 = new ListItem();
            ListItem listItem4 = new ListItem();
            ListItem listItem5 = new ListItem();
            ListItem listItem6 = new ListItem();
            ListItem listItem7 = new ListItem();
            ListItem listItem8 = new ListItem();

            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.curButtonEdit2 = new TALTARIA.CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BL_HOLD = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BL_OPEN = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BL_CONFIRM = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SUPERIOR_SITE = new TALTARIA.CurButtonEdit();
            this.lbl_ACCOUNT_NAME = new DevExpress.XtraEditors.LabelControl();
            this.tab = new DevExpress.XtraTab.XtraTabControl();
            this.tabSiteAccount = new DevExpress.XtraTab.XtraTabPage();
            this.gc_SiteAccount = new DevExpress.XtraGrid.GridControl();
            this.gv_SiteAccount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BL_CONFIRM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_OPEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_HOLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SUPERIOR_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbe_SUPERIOR_SITE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.BANK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.BANK_SUB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HACCOUNT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox5 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.HOLDER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbe_HOLDER = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.HPROVINCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcb_HPROVINCE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.HCITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HOLDER_CARD_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox6 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.HOLDER_CARD_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HPHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCOUNT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.tabCenterEmpAccount = new DevExpress.XtraTab.XtraTabPage();
            this.gc_CenterEmpAccount = new DevExpress.XtraGrid.GridControl();
            this.gv_CenterEmpAccount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BL_OPEN_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_HOLD_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SUPERIOR_SITE_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbe_SUPERIOR_SITE_CENTEREMP = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ACCOUNT_NAME_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbe_ACCOUNT_NAME_CENTEREMP = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.BANK_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.BANK_SUB_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCOUNT_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HACCOUNT_TYPE_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox7 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.HOLDER_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbe_HOLDER_CENTEREMP = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.HPROVINCE_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcb_HPROVINCE_CENTEREMP = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.HCITY_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HOLDER_CARD_TYPE_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox8 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.HOLDER_CARD_NO_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HPHONE_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_MAN_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_SITE_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_DATE_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_SITE_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_DATE_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_CONFIRM_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.tabCenterProvideAccount = new DevExpress.XtraTab.XtraTabPage();
            this.gc_CenterProvideAccount = new DevExpress.XtraGrid.GridControl();
            this.gv_CenterProvideAccount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BL_OPEN_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_HOLD_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SUPERIOR_SITE_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbe_SUPERIOR_SITE_CENTERPROVIDE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ACCOUNT_NAME_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbe_ACCOUNT_NAME_CENTERPROVIDE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.BANK_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.BANK_SUB_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCOUNT_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HACCOUNT_TYPE_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox9 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.HOLDER_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbe_HOLDER_CENTERPROVIDE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.HPROVINCE_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcb_HPROVINCE_CENTERPROVIDE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.HCITY_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HOLDER_CARD_TYPE_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox10 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.HOLDER_CARD_NO_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HPHONE_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_MAN_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_SITE_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_DATE_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_SITE_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_DATE_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_CONFIRM_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.tabCenterStitchingAccount = new DevExpress.XtraTab.XtraTabPage();
            this.gc_CenterStitchingAccount = new DevExpress.XtraGrid.GridControl();
            this.gv_CenterStitchingAccount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BL_CONFIRM_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_OPEN_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_HOLD_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SUPERIOR_SITE_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbe_SUPERIOR_SITE_CENTERSTITING = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ACCOUNT_NAME_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbe_ACCOUNT_NAME_CENTERSTITING = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.BANK_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.BANK_SUB_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCOUNT_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HACCOUNT_TYPE_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox11 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.HOLDER_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbe_HOLDER_CENTERSTITING = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.HPROVINCE_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcb_HPROVINCE_CENTERSTITING = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.HCITY_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HOLDER_CARD_TYPE_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox12 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.HOLDER_CARD_NO_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HPHONE_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_MAN_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_SITE_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_DATE_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_SITE_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_DATE_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.DS_SiteAccount = new TALTARIA.CurDataSource();
            this.DS_CenterEmpAccount = new TALTARIA.CurDataSource();
            this.DS_CenterProvideAccount = new TALTARIA.CurDataSource();
            this.DS_CenterStitingAccount = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curButtonEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_HOLD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_OPEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_CONFIRM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SUPERIOR_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
            this.tab.SuspendLayout();
            this.tabSiteAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SiteAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SiteAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_SUPERIOR_SITE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_HOLDER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcb_HPROVINCE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.tabCenterEmpAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CenterEmpAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CenterEmpAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_SUPERIOR_SITE_CENTEREMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_ACCOUNT_NAME_CENTEREMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_HOLDER_CENTEREMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcb_HPROVINCE_CENTEREMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            this.tabCenterProvideAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CenterProvideAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CenterProvideAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_SUPERIOR_SITE_CENTERPROVIDE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_ACCOUNT_NAME_CENTERPROVIDE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_HOLDER_CENTERPROVIDE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcb_HPROVINCE_CENTERPROVIDE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            this.tabCenterStitchingAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CenterStitchingAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CenterStitchingAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_SUPERIOR_SITE_CENTERSTITING)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_ACCOUNT_NAME_CENTERSTITING)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_HOLDER_CENTERSTITING)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcb_HPROVINCE_CENTERSTITING)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_SiteAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_CenterEmpAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_CenterProvideAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_CenterStitingAccount)).BeginInit();
            this.SuspendLayout();
            //
            // panelControl1
            //
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.curButtonEdit2);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cb_BL_HOLD);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cb_BL_OPEN);
            this.panelControl1.Controls.Add(this.textEdit3);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.textEdit1);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.cb_BL_CONFIRM);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.cur_SUPERIOR_SITE);
            this.panelControl1.Controls.Add(this.lbl_ACCOUNT_NAME);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1347, 80);
            this.panelControl1.TabIndex = 2;
            //
            // labelControl6
            //
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(6, 42);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(527, 19);
            this.labelControl6.TabIndex = 142;
            this.labelControl6.Text = "注意：每个分页修改数据后都需要按保存按钮才能保存数据到服务器！";
            //
            // curButtonEdit2
            //
            this.curButtonEdit2.Config = null;
            this.curButtonEdit2.ConnectTxt = null;
            this.curButtonEdit2.Location = new System.Drawing.Point(614, 14);
            this.curButtonEdit2.Name = "curButtonEdit2";
            this.curButtonEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.curButtonEdit2.Result = null;
            this.curButtonEdit2.Searchcolumn = null;
            this.curButtonEdit2.Showtextcolumn = null;
            this.curButtonEdit2.Size = new System.Drawing.Size(120, 20);
            this.curButtonEdit2.SourceData = null;
            this.curButtonEdit2.TabIndex = 141;
            //
            // labelControl3
            //
            this.labelControl3.Location = new System.Drawing.Point(572, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 140;
            this.labelControl3.Text = "供应商";
            //
            // cb_BL_HOLD
            //
            this.cb_BL_HOLD.EditValue = "全部";
            this.cb_BL_HOLD.Location = new System.Drawing.Point(495, 13);
            this.cb_BL_HOLD.Name = "cb_BL_HOLD";
            this.cb_BL_HOLD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_HOLD.Properties.Items.AddRange(new object[] {
            "全部",
            "是",
            "否"});
            this.cb_BL_HOLD.Size = new System.Drawing.Size(71, 20);
            this.cb_BL_HOLD.TabIndex = 139;
            this.cb_BL_HOLD.Tag = "BL_HOLD";
            //
            // labelControl2
            //
            this.labelControl2.Location = new System.Drawing.Point(441, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 138;
            this.labelControl2.Text = "是否代扣";
            //
            // cb_BL_OPEN
            //
            this.cb_BL_OPEN.EditValue = "全部";
            this.cb_BL_OPEN.Location = new System.Drawing.Point(243, 12);
            this.cb_BL_OPEN.Name = "cb_BL_OPEN";
            this.cb_BL_OPEN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_OPEN.Properties.Items.AddRange(new object[] {
            "全部",
            "是",
            "否"});
            this.cb_BL_OPEN.Size = new System.Drawing.Size(63, 20);
            this.cb_BL_OPEN.TabIndex = 137;
            this.cb_BL_OPEN.Tag = "BL_OPEN";
            //
            // textEdit3
            //
            this.textEdit3.Enabled = false;
            this.textEdit3.Location = new System.Drawing.Point(813, 20);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 3.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit3.Size = new System.Drawing.Size(25, 12);
            this.textEdit3.TabIndex = 136;
            //
            // labelControl10
            //
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Location = new System.Drawing.Point(844, 18);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 135;
            this.labelControl10.Text = "已审核";
            //
            // textEdit1
            //
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(740, 18);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 3.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit1.Size = new System.Drawing.Size(25, 12);
            this.textEdit1.TabIndex = 134;
            //
            // labelControl9
            //
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Location = new System.Drawing.Point(771, 17);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 133;
            this.labelControl9.Text = "已启用";
            //
            // cb_BL_CONFIRM
            //
            this.cb_BL_CONFIRM.EditValue = "全部";
            this.cb_BL_CONFIRM.Location = new System.Drawing.Point(364, 13);
            this.cb_BL_CONFIRM.Name = "cb_BL_CONFIRM";
            this.cb_BL_CONFIRM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_CONFIRM.Properties.Items.AddRange(new object[] {
            "全部",
            "是",
            "否"});
            this.cb_BL_CONFIRM.Size = new System.Drawing.Size(71, 20);
            this.cb_BL_CONFIRM.TabIndex = 128;
            this.cb_BL_CONFIRM.Tag = "BL_CONFIRM";
            //
            // labelControl1
            //
            this.labelControl1.Location = new System.Drawing.Point(310, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 127;
            this.labelControl1.Text = "是否审核";
            //
            // labelControl5
            //
            this.labelControl5.Location = new System.Drawing.Point(191, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "是否启用";
            //
            // cur_SUPERIOR_SITE
            //
            this.cur_SUPERIOR_SITE.Config = null;
            this.cur_SUPERIOR_SITE.ConnectTxt = null;
            this.cur_SUPERIOR_SITE.EditValue = "";
            this.cur_SUPERIOR_SITE.Location = new System.Drawing.Point(65, 10);
            this.cur_SUPERIOR_SITE.Name = "cur_SUPERIOR_SITE";
            this.cur_SUPERIOR_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SUPERIOR_SITE.Result = null;
            this.cur_SUPERIOR_SITE.Searchcolumn = null;
            this.cur_SUPERIOR_SITE.Showtextcolumn = null;
            this.cur_SUPERIOR_SITE.Size = new System.Drawing.Size(120, 20);
            this.cur_SUPERIOR_SITE.SourceData = null;
            this.cur_SUPERIOR_SITE.TabIndex = 9;
            this.cur_SUPERIOR_SITE.Tag = "SUPERIOR_SITE";
            //
            // lbl_ACCOUNT_NAME
            //
            this.lbl_ACCOUNT_NAME.Location = new System.Drawing.Point(6, 14);
            this.lbl_ACCOUNT_NAME.Name = "lbl_ACCOUNT_NAME";
            this.lbl_ACCOUNT_NAME.Size = new System.Drawing.Size(48, 14);
            this.lbl_ACCOUNT_NAME.TabIndex = 8;
            this.lbl_ACCOUNT_NAME.Text = "网点名称";
            //
            // tab
            //
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.Location = new System.Drawing.Point(0, 80);
            this.tab.Name = "tab";
            this.tab.SelectedTabPage = this.tabSiteAccount;
            this.tab.Size = new System.Drawing.Size(1347, 423);
            this.tab.TabIndex = 3;
            this.tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabSiteAccount,
            this.tabCenterEmpAccount,
            this.tabCenterProvideAccount,
            this.tabCenterStitchingAccount});
            this.tab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tab_SelectedPageChanged);
            //
            // tabSiteAccount
            //
            this.tabSiteAccount.Controls.Add(this.gc_SiteAccount);
            this.tabSiteAccount.Name = "tabSiteAccount";
            this.tabSiteAccount.Size = new System.Drawing.Size(1341, 394);
            this.tabSiteAccount.Text = "网点账号";
            //
            // gc_SiteAccount
            //
            this.gc_SiteAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SiteAccount.Location = new System.Drawing.Point(0, 0);
            this.gc_SiteAccount.MainView = this.gv_SiteAccount;
            this.gc_SiteAccount.Name = "gc_SiteAccount";
            this.gc_SiteAccount.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemImageComboBox1,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckEdit7,
            this.rbe_SUPERIOR_SITE,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox5,
            this.rbe_HOLDER,
            this.rcb_HPROVINCE,
            this.repositoryItemComboBox6});
            this.gc_SiteAccount.Size = new System.Drawing.Size(1341, 394);
            this.gc_SiteAccount.TabIndex = 2;
            this.gc_SiteAccount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SiteAccount});
            //
            // gv_SiteAccount
            //
            this.gv_SiteAccount.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_SiteAccount.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SiteAccount.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_SiteAccount.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SiteAccount.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BL_CONFIRM,
            this.BL_OPEN,
            this.BL_HOLD,
            this.SUPERIOR_SITE,
            this.BANK,
            this.BANK_SUB,
            this.ACCOUNT,
            this.HACCOUNT_TYPE,
            this.HOLDER,
            this.HPROVINCE,
            this.HCITY,
            this.HOLDER_CARD_TYPE,
            this.HOLDER_CARD_NO,
            this.HPHONE,
            this.REMARK,
            this.CREATE_MAN,
            this.CREATE_SITE,
            this.CREATE_DATE,
            this.MODIFIER,
            this.MODIFY_SITE,
            this.MODIFY_DATE,
            this.ACCOUNT_TYPE});
            this.gv_SiteAccount.GridControl = this.gc_SiteAccount;
            this.gv_SiteAccount.Name = "gv_SiteAccount";
            this.gv_SiteAccount.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_SiteAccount.OptionsBehavior.Editable = false;
            this.gv_SiteAccount.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_SiteAccount.OptionsSelection.MultiSelect = true;
            this.gv_SiteAccount.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_SiteAccount.OptionsView.ColumnAutoWidth = false;
            this.gv_SiteAccount.OptionsView.ShowFooter = true;
            this.gv_SiteAccount.OptionsView.ShowGroupPanel = false;
            this.gv_SiteAccount.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_SiteAccount_BeforeLeaveRow);
            //
            // BL_CONFIRM
            //
            this.BL_CONFIRM.Caption = "审核";
            this.BL_CONFIRM.ColumnEdit = this.repositoryItemCheckEdit5;
            this.BL_CONFIRM.FieldName = "BL_CONFIRM";
            this.BL_CONFIRM.Name = "BL_CONFIRM";
            this.BL_CONFIRM.OptionsColumn.AllowEdit = false;
            this.BL_CONFIRM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BL_CONFIRM", "总行数:{0}")});
            this.BL_CONFIRM.Visible = true;
            this.BL_CONFIRM.VisibleIndex = 0;
            //
            // repositoryItemCheckEdit5
            //
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = 1D;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0D;
            //
            // BL_OPEN
            //
            this.BL_OPEN.Caption = "启用";
            this.BL_OPEN.ColumnEdit = this.repositoryItemCheckEdit6;
            this.BL_OPEN.FieldName = "BL_OPEN";
            this.BL_OPEN.Name = "BL_OPEN";
            this.BL_OPEN.Visible = true;
            this.BL_OPEN.VisibleIndex = 1;
            //
            // repositoryItemCheckEdit6
            //
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit6.ValueChecked = 1D;
            this.repositoryItemCheckEdit6.ValueUnchecked = 0D;
            //
            // BL_HOLD
            //
            this.BL_HOLD.Caption = "代扣";
            this.BL_HOLD.ColumnEdit = this.repositoryItemCheckEdit7;
            this.BL_HOLD.FieldName = "BL_HOLD";
            this.BL_HOLD.Name = "BL_HOLD";
            this.BL_HOLD.Visible = true;
            this.BL_HOLD.VisibleIndex = 2;
            //
            // repositoryItemCheckEdit7
            //
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            this.repositoryItemCheckEdit7.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit7.ValueChecked = 1D;
            this.repositoryItemCheckEdit7.ValueUnchecked = 0D;
            //
            // SUPERIOR_SITE
            //
            this.SUPERIOR_SITE.Caption = "网点";
            this.SUPERIOR_SITE.ColumnEdit = this.rbe_SUPERIOR_SITE;
            this.SUPERIOR_SITE.FieldName = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.Name = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.Visible = true;
            this.SUPERIOR_SITE.VisibleIndex = 3;
            this.SUPERIOR_SITE.Width = 94;
            //
            // rbe_SUPERIOR_SITE
            //
            this.rbe_SUPERIOR_SITE.AutoHeight = false;
            this.rbe_SUPERIOR_SITE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbe_SUPERIOR_SITE.Name = "rbe_SUPERIOR_SITE";
            this.rbe_SUPERIOR_SITE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbe_SUPERIOR_SITE_ButtonClick);
            //
            // BANK
            //
            this.BANK.Caption = "开户银行";
            this.BANK.ColumnEdit = this.repositoryItemComboBox1;
            this.BANK.FieldName = "BANK";
            this.BANK.Name = "BANK";
            this.BANK.Visible = true;
            this.BANK.VisibleIndex = 4;
            this.BANK.Width = 107;
            //
            // repositoryItemComboBox1
            //
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "中国工商银行",
            "招商银行",
            "中国建设银行",
            "中国农业银行",
            "交通银行",
            "上海浦东发展银行",
            "广东发展银行",
            "中国光大银行",
            "兴业银行",
            "深圳发展银行",
            "中国民生银行",
            "中国银行"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            //
            // BANK_SUB
            //
            this.BANK_SUB.Caption = "开户行名称";
            this.BANK_SUB.FieldName = "BANK_SUB";
            this.BANK_SUB.Name = "BANK_SUB";
            this.BANK_SUB.Visible = true;
            this.BANK_SUB.VisibleIndex = 5;
            this.BANK_SUB.Width = 113;
            //
            // ACCOUNT
            //
            this.ACCOUNT.Caption = "银行账号";
            this.ACCOUNT.FieldName = "ACCOUNT";
            this.ACCOUNT.Name = "ACCOUNT";
            this.ACCOUNT.Visible = true;
            this.ACCOUNT.VisibleIndex = 6;
            this.ACCOUNT.Width = 99;
            //
            // HACCOUNT_TYPE
            //
            this.HACCOUNT_TYPE.Caption = "账号类型";
            this.HACCOUNT_TYPE.ColumnEdit = this.repositoryItemComboBox5;
            this.HACCOUNT_TYPE.FieldName = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE.Name = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE.Visible = true;
            this.HACCOUNT_TYPE.VisibleIndex = 7;
            this.HACCOUNT_TYPE.Width = 111;
            //
            // repositoryItemComboBox5
            //
            this.repositoryItemComboBox5.AutoHeight = false;
            this.repositoryItemComboBox5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox5.Items.AddRange(new object[] {
            "对公",
            "对私"});
            this.repositoryItemComboBox5.Name = "repositoryItemComboBox5";
            //
            // HOLDER
            //
            this.HOLDER.Caption = "开户人";
            this.HOLDER.ColumnEdit = this.rbe_HOLDER;
            this.HOLDER.FieldName = "HOLDER";
            this.HOLDER.Name = "HOLDER";
            this.HOLDER.Visible = true;
            this.HOLDER.VisibleIndex = 8;
            this.HOLDER.Width = 93;
            //
            // rbe_HOLDER
            //
            this.rbe_HOLDER.AutoHeight = false;
            this.rbe_HOLDER.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbe_HOLDER.Name = "rbe_HOLDER";
            this.rbe_HOLDER.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbe_HOLDER_ButtonClick);
            //
            // HPROVINCE
            //
            this.HPROVINCE.Caption = "开户行所在省";
            this.HPROVINCE.ColumnEdit = this.rcb_HPROVINCE;
            this.HPROVINCE.FieldName = "HPROVINCE";
            this.HPROVINCE.Name = "HPROVINCE";
            this.HPROVINCE.Visible = true;
            this.HPROVINCE.VisibleIndex = 9;
            this.HPROVINCE.Width = 109;
            //
            // rcb_HPROVINCE
            //
            this.rcb_HPROVINCE.AutoHeight = false;
            this.rcb_HPROVINCE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcb_HPROVINCE.Name = "rcb_HPROVINCE";
            //
            // HCITY
            //
            this.HCITY.Caption = "开户行所在市";
            this.HCITY.FieldName = "HCITY";
            this.HCITY.Name = "HCITY";
            this.HCITY.Visible = true;
            this.HCITY.VisibleIndex = 10;
            this.HCITY.Width = 107;
            //
            // HOLDER_CARD_TYPE
            //
            this.HOLDER_CARD_TYPE.Caption = "持卡人证件类型";
            this.HOLDER_CARD_TYPE.ColumnEdit = this.repositoryItemComboBox6;
            this.HOLDER_CARD_TYPE.FieldName = "HOLDER_CARD_TYPE";
            this.HOLDER_CARD_TYPE.Name = "HOLDER_CARD_TYPE";
            this.HOLDER_CARD_TYPE.Visible = true;
            this.HOLDER_CARD_TYPE.VisibleIndex = 11;
            this.HOLDER_CARD_TYPE.Width = 121;
            //
            // repositoryItemComboBox6
            //
            this.repositoryItemComboBox6.AutoHeight = false;
            this.repositoryItemComboBox6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox6.Items.AddRange(new object[] {
            "身份证",
            "护照",
            "军官证",
            "士兵证",
            "回乡证",
            "临时身份证",
            "户口簿",
            "警官证",
            "台胞证",
            "营业执照",
            "港澳台居民大陆通行证"});
            this.repositoryItemComboBox6.Name = "repositoryItemComboBox6";
            //
            // HOLDER_CARD_NO
            //
            this.HOLDER_CARD_NO.Caption = "持卡人证件号码";
            this.HOLDER_CARD_NO.FieldName = "HOLDER_CARD_NO";
            this.HOLDER_CARD_NO.Name = "HOLDER_CARD_NO";
            this.HOLDER_CARD_NO.Visible = true;
            this.HOLDER_CARD_NO.VisibleIndex = 12;
            this.HOLDER_CARD_NO.Width = 119;
            //
            // HPHONE
            //
            this.HPHONE.Caption = "手机号码";
            this.HPHONE.FieldName = "HPHONE";
            this.HPHONE.Name = "HPHONE";
            this.HPHONE.Visible = true;
            this.HPHONE.VisibleIndex = 13;
            this.HPHONE.Width = 98;
            //
            // REMARK
            //
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 14;
            this.REMARK.Width = 95;
            //
            // CREATE_MAN
            //
            this.CREATE_MAN.Caption = "创建人";
            this.CREATE_MAN.FieldName = "CREATE_MAN";
            this.CREATE_MAN.Name = "CREATE_MAN";
            this.CREATE_MAN.OptionsColumn.AllowEdit = false;
            this.CREATE_MAN.Visible = true;
            this.CREATE_MAN.VisibleIndex = 15;
            this.CREATE_MAN.Width = 145;
            //
            // CREATE_SITE
            //
            this.CREATE_SITE.Caption = "创建网点";
            this.CREATE_SITE.FieldName = "CREATE_SITE";
            this.CREATE_SITE.Name = "CREATE_SITE";
            this.CREATE_SITE.OptionsColumn.AllowEdit = false;
            this.CREATE_SITE.Visible = true;
            this.CREATE_SITE.VisibleIndex = 16;
            this.CREATE_SITE.Width = 127;
            //
            // CREATE_DATE
            //
            this.CREATE_DATE.Caption = "创建时间";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.OptionsColumn.AllowEdit = false;
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.VisibleIndex = 17;
            this.CREATE_DATE.Width = 167;
            //
            // MODIFIER
            //
            this.MODIFIER.Caption = "更新人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.OptionsColumn.AllowEdit = false;
            this.MODIFIER.Visible = true;
            this.MODIFIER.VisibleIndex = 18;
            this.MODIFIER.Width = 112;
            //
            // MODIFY_SITE
            //
            this.MODIFY_SITE.Caption = "更新网点";
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            this.MODIFY_SITE.OptionsColumn.AllowEdit = false;
            this.MODIFY_SITE.Visible = true;
            this.MODIFY_SITE.VisibleIndex = 19;
            this.MODIFY_SITE.Width = 110;
            //
            // MODIFY_DATE
            //
            this.MODIFY_DATE.Caption = "更新时间";
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            this.MODIFY_DATE.OptionsColumn.AllowEdit = false;
            this.MODIFY_DATE.Visible = true;
            this.MODIFY_DATE.VisibleIndex = 20;
            this.MODIFY_DATE.Width = 176;
            //
            // ACCOUNT_TYPE
            //
            this.ACCOUNT_TYPE.Caption = "账号类型";
            this.ACCOUNT_TYPE.FieldName = "ACCOUNT_TYPE";
            this.ACCOUNT_TYPE.Name = "ACCOUNT_TYPE";
            //
            // repositoryItemCheckEdit1
            //
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            //
            // repositoryItemImageComboBox1
            //
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("支付成功", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("等待支付", "0", -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            //
            // tabCenterEmpAccount
            //
            this.tabCenterEmpAccount.Controls.Add(this.gc_CenterEmpAccount);
            this.tabCenterEmpAccount.Name = "tabCenterEmpAccount";
            this.tabCenterEmpAccount.Size = new System.Drawing.Size(1341, 394);
            this.tabCenterEmpAccount.Text = "中心员工账号";
            //
            // gc_CenterEmpAccount
            //
            this.gc_CenterEmpAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_CenterEmpAccount.Location = new System.Drawing.Point(0, 0);
            this.gc_CenterEmpAccount.MainView = this.gv_CenterEmpAccount;
            this.gc_CenterEmpAccount.Name = "gc_CenterEmpAccount";
            this.gc_CenterEmpAccount.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemImageComboBox2,
            this.repositoryItemCheckEdit8,
            this.repositoryItemCheckEdit9,
            this.repositoryItemCheckEdit10,
            this.rbe_SUPERIOR_SITE_CENTEREMP,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox7,
            this.rbe_HOLDER_CENTEREMP,
            this.rcb_HPROVINCE_CENTEREMP,
            this.repositoryItemComboBox8,
            this.rbe_ACCOUNT_NAME_CENTEREMP});
            this.gc_CenterEmpAccount.Size = new System.Drawing.Size(1341, 394);
            this.gc_CenterEmpAccount.TabIndex = 3;
            this.gc_CenterEmpAccount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_CenterEmpAccount});
            //
            // gv_CenterEmpAccount
            //
            this.gv_CenterEmpAccount.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_CenterEmpAccount.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_CenterEmpAccount.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_CenterEmpAccount.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_CenterEmpAccount.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BL_OPEN_CENTEREMP,
            this.BL_HOLD_CENTEREMP,
            this.SUPERIOR_SITE_CENTEREMP,
            this.ACCOUNT_NAME_CENTEREMP,
            this.BANK_CENTEREMP,
            this.BANK_SUB_CENTEREMP,
            this.ACCOUNT_CENTEREMP,
            this.HACCOUNT_TYPE_CENTEREMP,
            this.HOLDER_CENTEREMP,
            this.HPROVINCE_CENTEREMP,
            this.HCITY_CENTEREMP,
            this.HOLDER_CARD_TYPE_CENTEREMP,
            this.HOLDER_CARD_NO_CENTEREMP,
            this.HPHONE_CENTEREMP,
            this.REMARK_CENTEREMP,
            this.CREATE_MAN_CENTEREMP,
            this.CREATE_SITE_CENTEREMP,
            this.CREATE_DATE_CENTEREMP,
            this.MODIFIER_CENTEREMP,
            this.MODIFY_SITE_CENTEREMP,
            this.MODIFY_DATE_CENTEREMP,
            this.BL_CONFIRM_CENTEREMP});
            this.gv_CenterEmpAccount.GridControl = this.gc_CenterEmpAccount;
            this.gv_CenterEmpAccount.Name = "gv_CenterEmpAccount";
            this.gv_CenterEmpAccount.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_CenterEmpAccount.OptionsBehavior.Editable = false;
            this.gv_CenterEmpAccount.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_CenterEmpAccount.OptionsSelection.MultiSelect = true;
            this.gv_CenterEmpAccount.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_CenterEmpAccount.OptionsView.ColumnAutoWidth = false;
            this.gv_CenterEmpAccount.OptionsView.ShowFooter = true;
            this.gv_CenterEmpAccount.OptionsView.ShowGroupPanel = false;
            //
            // BL_OPEN_CENTEREMP
            //
            this.BL_OPEN_CENTEREMP.Caption = "启用";
            this.BL_OPEN_CENTEREMP.ColumnEdit = this.repositoryItemCheckEdit8;
            this.BL_OPEN_CENTEREMP.FieldName = "BL_OPEN";
            this.BL_OPEN_CENTEREMP.Name = "BL_OPEN_CENTEREMP";
            this.BL_OPEN_CENTEREMP.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BL_OPEN", "总行数:{0}")});
            this.BL_OPEN_CENTEREMP.Visible = true;
            this.BL_OPEN_CENTEREMP.VisibleIndex = 0;
            //
            // repositoryItemCheckEdit8
            //
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            this.repositoryItemCheckEdit8.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit8.ValueChecked = 1D;
            this.repositoryItemCheckEdit8.ValueUnchecked = 0D;
            //
            // BL_HOLD_CENTEREMP
            //
            this.BL_HOLD_CENTEREMP.Caption = "代扣";
            this.BL_HOLD_CENTEREMP.ColumnEdit = this.repositoryItemCheckEdit9;
            this.BL_HOLD_CENTEREMP.FieldName = "BL_HOLD";
            this.BL_HOLD_CENTEREMP.Name = "BL_HOLD_CENTEREMP";
            this.BL_HOLD_CENTEREMP.Visible = true;
            this.BL_HOLD_CENTEREMP.VisibleIndex = 1;
            //
            // repositoryItemCheckEdit9
            //
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.Caption = "Check";
            this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
            this.repositoryItemCheckEdit9.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit9.ValueChecked = 1D;
            this.repositoryItemCheckEdit9.ValueUnchecked = 0D;
            //
            // SUPERIOR_SITE_CENTEREMP
            //
            this.SUPERIOR_SITE_CENTEREMP.Caption = "网点";
            this.SUPERIOR_SITE_CENTEREMP.ColumnEdit = this.rbe_SUPERIOR_SITE_CENTEREMP;
            this.SUPERIOR_SITE_CENTEREMP.FieldName = "SUPERIOR_SITE";
            this.SUPERIOR_SITE_CENTEREMP.Name = "SUPERIOR_SITE_CENTEREMP";
            this.SUPERIOR_SITE_CENTEREMP.Visible = true;
            this.SUPERIOR_SITE_CENTEREMP.VisibleIndex = 2;
            this.SUPERIOR_SITE_CENTEREMP.Width = 109;
            //
            // rbe_SUPERIOR_SITE_CENTEREMP
            //
            this.rbe_SUPERIOR_SITE_CENTEREMP.AutoHeight = false;
            this.rbe_SUPERIOR_SITE_CENTEREMP.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbe_SUPERIOR_SITE_CENTEREMP.Name = "rbe_SUPERIOR_SITE_CENTEREMP";
            this.rbe_SUPERIOR_SITE_CENTEREMP.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbe_SUPERIOR_SITE_CENTEREMP_ButtonClick);
            //
            // ACCOUNT_NAME_CENTEREMP
            //
            this.ACCOUNT_NAME_CENTEREMP.Caption = "员工姓名";
            this.ACCOUNT_NAME_CENTEREMP.ColumnEdit = this.rbe_ACCOUNT_NAME_CENTEREMP;
            this.ACCOUNT_NAME_CENTEREMP.FieldName = "ACCOUNT_NAME";
            this.ACCOUNT_NAME_CENTEREMP.Name = "ACCOUNT_NAME_CENTEREMP";
            this.ACCOUNT_NAME_CENTEREMP.Visible = true;
            this.ACCOUNT_NAME_CENTEREMP.VisibleIndex = 3;
            this.ACCOUNT_NAME_CENTEREMP.Width = 128;
            //
            // rbe_ACCOUNT_NAME_CENTEREMP
            //
            this.rbe_ACCOUNT_NAME_CENTEREMP.AutoHeight = false;
            this.rbe_ACCOUNT_NAME_CENTEREMP.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbe_ACCOUNT_NAME_CENTEREMP.Name = "rbe_ACCOUNT_NAME_CENTEREMP";
            this.rbe_ACCOUNT_NAME_CENTEREMP.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbe_ACCOUNT_NAME_CENTEREMP_ButtonClick);
            //
            // BANK_CENTEREMP
            //
            this.BANK_CENTEREMP.Caption = "开户银行";
            this.BANK_CENTEREMP.ColumnEdit = this.repositoryItemComboBox2;
            this.BANK_CENTEREMP.FieldName = "BANK";
            this.BANK_CENTEREMP.Name = "BANK_CENTEREMP";
            this.BANK_CENTEREMP.Visible = true;
            this.BANK_CENTEREMP.VisibleIndex = 4;
            this.BANK_CENTEREMP.Width = 119;
            //
            // repositoryItemComboBox2
            //
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            "中国工商银行",
            "招商银行",
            "中国建设银行",
            "中国农业银行",
            "交通银行",
            "上海浦东发展银行",
            "广东发展银行",
            "中国光大银行",
            "兴业银行",
            "深圳发展银行",
            "中国民生银行",
            "中国银行"});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            //
            // BANK_SUB_CENTEREMP
            //
            this.BANK_SUB_CENTEREMP.Caption = "开户行名称";
            this.BANK_SUB_CENTEREMP.FieldName = "BANK_SUB";
            this.BANK_SUB_CENTEREMP.Name = "BANK_SUB_CENTEREMP";
            this.BANK_SUB_CENTEREMP.Visible = true;
            this.BANK_SUB_CENTEREMP.VisibleIndex = 5;
            this.BANK_SUB_CENTEREMP.Width = 123;
            //
            // ACCOUNT_CENTEREMP
            //
            this.ACCOUNT_CENTEREMP.Caption = "银行账号";
            this.ACCOUNT_CENTEREMP.FieldName = "ACCOUNT";
            this.ACCOUNT_CENTEREMP.Name = "ACCOUNT_CENTEREMP";
            this.ACCOUNT_CENTEREMP.Visible = true;
            this.ACCOUNT_CENTEREMP.VisibleIndex = 6;
            this.ACCOUNT_CENTEREMP.Width = 140;
            //
            // HACCOUNT_TYPE_CENTEREMP
            //
            this.HACCOUNT_TYPE_CENTEREMP.Caption = "账号类型";
            this.HACCOUNT_TYPE_CENTEREMP.ColumnEdit = this.repositoryItemComboBox7;
            this.HACCOUNT_TYPE_CENTEREMP.FieldName = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE_CENTEREMP.Name = "HACCOUNT_TYPE_CENTEREMP";
            this.HACCOUNT_TYPE_CENTEREMP.Visible = true;
            this.HACCOUNT_TYPE_CENTEREMP.VisibleIndex = 7;
            this.HACCOUNT_TYPE_CENTEREMP.Width = 120;
            //
            // repositoryItemComboBox7
            //
            this.repositoryItemComboBox7.AutoHeight = false;
            this.repositoryItemComboBox7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox7.Items.AddRange(new object[] {
            "对公",
            "对私"});
            this.repositoryItemComboBox7.Name = "repositoryItemComboBox7";
            //
            // HOLDER_CENTEREMP
            //
            this.HOLDER_CENTEREMP.Caption = "开户人";
            this.HOLDER_CENTEREMP.ColumnEdit = this.rbe_HOLDER_CENTEREMP;
            this.HOLDER_CENTEREMP.FieldName = "HOLDER";
            this.HOLDER_CENTEREMP.Name = "HOLDER_CENTEREMP";
            this.HOLDER_CENTEREMP.Visible = true;
            this.HOLDER_CENTEREMP.VisibleIndex = 8;
            this.HOLDER_CENTEREMP.Width = 123;
            //
            // rbe_HOLDER_CENTEREMP
            //
            this.rbe_HOLDER_CENTEREMP.AutoHeight = false;
            this.rbe_HOLDER_CENTEREMP.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbe_HOLDER_CENTEREMP.Name = "rbe_HOLDER_CENTEREMP";
            this.rbe_HOLDER_CENTEREMP.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbe_HOLDER_CENTEREMP_ButtonClick);
            //
            // HPROVINCE_CENTEREMP
            //
            this.HPROVINCE_CENTEREMP.Caption = "开户行所在省";
            this.HPROVINCE_CENTEREMP.ColumnEdit = this.rcb_HPROVINCE_CENTEREMP;
            this.HPROVINCE_CENTEREMP.FieldName = "HPROVINCE";
            this.HPROVINCE_CENTEREMP.Name = "HPROVINCE_CENTEREMP";
            this.HPROVINCE_CENTEREMP.Visible = true;
            this.HPROVINCE_CENTEREMP.VisibleIndex = 9;
            this.HPROVINCE_CENTEREMP.Width = 98;
            //
            // rcb_HPROVINCE_CENTEREMP
            //
            this.rcb_HPROVINCE_CENTEREMP.AutoHeight = false;
            this.rcb_HPROVINCE_CENTEREMP.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcb_HPROVINCE_CENTEREMP.Name = "rcb_HPROVINCE_CENTEREMP";
            //
            // HCITY_CENTEREMP
            //
            this.HCITY_CENTEREMP.Caption = "开户行所在市";
            this.HCITY_CENTEREMP.FieldName = "HCITY";
            this.HCITY_CENTEREMP.Name = "HCITY_CENTEREMP";
            this.HCITY_CENTEREMP.Visible = true;
            this.HCITY_CENTEREMP.VisibleIndex = 10;
            this.HCITY_CENTEREMP.Width = 102;
            //
            // HOLDER_CARD_TYPE_CENTEREMP
            //
            this.HOLDER_CARD_TYPE_CENTEREMP.Caption = "持卡人证件类型";
            this.HOLDER_CARD_TYPE_CENTEREMP.ColumnEdit = this.repositoryItemComboBox8;
            this.HOLDER_CARD_TYPE_CENTEREMP.FieldName = "HOLDER_CARD_TYPE";
            this.HOLDER_CARD_TYPE_CENTEREMP.Name = "HOLDER_CARD_TYPE_CENTEREMP";
            this.HOLDER_CARD_TYPE_CENTEREMP.Visible = true;
            this.HOLDER_CARD_TYPE_CENTEREMP.VisibleIndex = 11;
            this.HOLDER_CARD_TYPE_CENTEREMP.Width = 114;
            //
            // repositoryItemComboBox8
            //
            this.repositoryItemComboBox8.AutoHeight = false;
            this.repositoryItemComboBox8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox8.Items.AddRange(new object[] {
            "身份证",
            "护照",
            "军官证",
            "士兵证",
            "回乡证",
            "临时身份证",
            "户口簿",
            "警官证",
            "台胞证",
            "营业执照",
            "港澳台居民大陆通行证"});
            this.repositoryItemComboBox8.Name = "repositoryItemComboBox8";
            //
            // HOLDER_CARD_NO_CENTEREMP
            //
            this.HOLDER_CARD_NO_CENTEREMP.Caption = "持卡人证件号码";
            this.HOLDER_CARD_NO_CENTEREMP.FieldName = "HOLDER_CARD_NO";
            this.HOLDER_CARD_NO_CENTEREMP.Name = "HOLDER_CARD_NO_CENTEREMP";
            this.HOLDER_CARD_NO_CENTEREMP.Visible = true;
            this.HOLDER_CARD_NO_CENTEREMP.VisibleIndex = 12;
            this.HOLDER_CARD_NO_CENTEREMP.Width = 114;
            //
            // HPHONE_CENTEREMP
            //
            this.HPHONE_CENTEREMP.Caption = "手机号码";
            this.HPHONE_CENTEREMP.FieldName = "HPHONE";
            this.HPHONE_CENTEREMP.Name = "HPHONE_CENTEREMP";
            this.HPHONE_CENTEREMP.Visible = true;
            this.HPHONE_CENTEREMP.VisibleIndex = 13;
            this.HPHONE_CENTEREMP.Width = 83;
            //
            // REMARK_CENTEREMP
            //
            this.REMARK_CENTEREMP.Caption = "备注";
            this.REMARK_CENTEREMP.FieldName = "REMARK";
            this.REMARK_CENTEREMP.Name = "REMARK_CENTEREMP";
            this.REMARK_CENTEREMP.Visible = true;
            this.REMARK_CENTEREMP.VisibleIndex = 14;
            this.REMARK_CENTEREMP.Width = 108;
            //
            // CREATE_MAN_CENTEREMP
            //
            this.CREATE_MAN_CENTEREMP.Caption = "创建人";
            this.CREATE_MAN_CENTEREMP.FieldName = "CREATE_MAN";
            this.CREATE_MAN_CENTEREMP.Name = "CREATE_MAN_CENTEREMP";
            this.CREATE_MAN_CENTEREMP.OptionsColumn.AllowEdit = false;
            this.CREATE_MAN_CENTEREMP.Visible = true;
            this.CREATE_MAN_CENTEREMP.VisibleIndex = 15;
            this.CREATE_MAN_CENTEREMP.Width = 127;
            //
            // CREATE_SITE_CENTEREMP
            //
            this.CREATE_SITE_CENTEREMP.Caption = "创建网点";
            this.CREATE_SITE_CENTEREMP.FieldName = "CREATE_SITE";
            this.CREATE_SITE_CENTEREMP.Name = "CREATE_SITE_CENTEREMP";
            this.CREATE_SITE_CENTEREMP.OptionsColumn.AllowEdit = false;
            this.CREATE_SITE_CENTEREMP.Visible = true;
            this.CREATE_SITE_CENTEREMP.VisibleIndex = 16;
            this.CREATE_SITE_CENTEREMP.Width = 118;
            //
            // CREATE_DATE_CENTEREMP
            //
            this.CREATE_DATE_CENTEREMP.Caption = "创建时间";
            this.CREATE_DATE_CENTEREMP.FieldName = "CREATE_DATE";
            this.CREATE_DATE_CENTEREMP.Name = "CREATE_DATE_CENTEREMP";
            this.CREATE_DATE_CENTEREMP.OptionsColumn.AllowEdit = false;
            this.CREATE_DATE_CENTEREMP.Visible = true;
            this.CREATE_DATE_CENTEREMP.VisibleIndex = 17;
            this.CREATE_DATE_CENTEREMP.Width = 139;
            //
            // MODIFIER_CENTEREMP
            //
            this.MODIFIER_CENTEREMP.Caption = "更新人";
            this.MODIFIER_CENTEREMP.FieldName = "MODIFIER";
            this.MODIFIER_CENTEREMP.Name = "MODIFIER_CENTEREMP";
            this.MODIFIER_CENTEREMP.OptionsColumn.AllowEdit = false;
            this.MODIFIER_CENTEREMP.Visible = true;
            this.MODIFIER_CENTEREMP.VisibleIndex = 18;
            this.MODIFIER_CENTEREMP.Width = 127;
            //
            // MODIFY_SITE_CENTEREMP
            //
            this.MODIFY_SITE_CENTEREMP.Caption = "更新网点";
            this.MODIFY_SITE_CENTEREMP.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE_CENTEREMP.Name = "MODIFY_SITE_CENTEREMP";
            this.MODIFY_SITE_CENTEREMP.OptionsColumn.AllowEdit = false;
            this.MODIFY_SITE_CENTEREMP.Visible = true;
            this.MODIFY_SITE_CENTEREMP.VisibleIndex = 19;
            this.MODIFY_SITE_CENTEREMP.Width = 112;
            //
            // MODIFY_DATE_CENTEREMP
            //
            this.MODIFY_DATE_CENTEREMP.Caption = "更新时间";
            this.MODIFY_DATE_CENTEREMP.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE_CENTEREMP.Name = "MODIFY_DATE_CENTEREMP";
            this.MODIFY_DATE_CENTEREMP.OptionsColumn.AllowEdit = false;
            this.MODIFY_DATE_CENTEREMP.Visible = true;
            this.MODIFY_DATE_CENTEREMP.VisibleIndex = 20;
            this.MODIFY_DATE_CENTEREMP.Width = 158;
            //
            // BL_CONFIRM_CENTEREMP
            //
            this.BL_CONFIRM_CENTEREMP.Caption = "审核";
            this.BL_CONFIRM_CENTEREMP.ColumnEdit = this.repositoryItemCheckEdit10;
            this.BL_CONFIRM_CENTEREMP.FieldName = "BL_CONFIRM";
            this.BL_CONFIRM_CENTEREMP.Name = "BL_CONFIRM_CENTEREMP";
            this.BL_CONFIRM_CENTEREMP.OptionsColumn.AllowEdit = false;
            this.BL_CONFIRM_CENTEREMP.Visible = true;
            this.BL_CONFIRM_CENTEREMP.VisibleIndex = 21;
            this.BL_CONFIRM_CENTEREMP.Width = 78;
            //
            // repositoryItemCheckEdit10
            //
            this.repositoryItemCheckEdit10.AutoHeight = false;
            this.repositoryItemCheckEdit10.Caption = "Check";
            this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
            this.repositoryItemCheckEdit10.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit10.ValueChecked = 1D;
            this.repositoryItemCheckEdit10.ValueUnchecked = 0D;
            //
            // repositoryItemCheckEdit2
            //
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            //
            // repositoryItemImageComboBox2
            //
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("支付成功", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("等待支付", "0", -1)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            //
            // tabCenterProvideAccount
            //
            this.tabCenterProvideAccount.Controls.Add(this.gc_CenterProvideAccount);
            this.tabCenterProvideAccount.Name = "tabCenterProvideAccount";
            this.tabCenterProvideAccount.Size = new System.Drawing.Size(1341, 394);
            this.tabCenterProvideAccount.Text = "中心供应商";
            //
            // gc_CenterProvideAccount
            //
            this.gc_CenterProvideAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_CenterProvideAccount.Location = new System.Drawing.Point(0, 0);
            this.gc_CenterProvideAccount.MainView = this.gv_CenterProvideAccount;
            this.gc_CenterProvideAccount.Name = "gc_CenterProvideAccount";
            this.gc_CenterProvideAccount.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3,
            this.repositoryItemImageComboBox3,
            this.repositoryItemCheckEdit11,
            this.repositoryItemCheckEdit12,
            this.repositoryItemCheckEdit13,
            this.rbe_SUPERIOR_SITE_CENTERPROVIDE,
            this.repositoryItemComboBox3,
            this.repositoryItemComboBox9,
            this.rcb_HPROVINCE_CENTERPROVIDE,
            this.rbe_HOLDER_CENTERPROVIDE,
            this.repositoryItemComboBox10,
            this.rbe_ACCOUNT_NAME_CENTERPROVIDE});
            this.gc_CenterProvideAccount.Size = new System.Drawing.Size(1341, 394);
            this.gc_CenterProvideAccount.TabIndex = 3;
            this.gc_CenterProvideAccount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_CenterProvideAccount});
            //
            // gv_CenterProvideAccount
            //
            this.gv_CenterProvideAccount.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_CenterProvideAccount.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_CenterProvideAccount.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_CenterProvideAccount.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_CenterProvideAccount.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BL_OPEN_CENTERPROVIDE,
            this.BL_HOLD_CENTERPROVIDE,
            this.SUPERIOR_SITE_CENTERPROVIDE,
            this.ACCOUNT_NAME_CENTERPROVIDE,
            this.BANK_CENTERPROVIDE,
            this.BANK_SUB_CENTERPROVIDE,
            this.ACCOUNT_CENTERPROVIDE,
            this.HACCOUNT_TYPE_CENTERPROVIDE,
            this.HOLDER_CENTERPROVIDE,
            this.HPROVINCE_CENTERPROVIDE,
            this.HCITY_CENTERPROVIDE,
            this.HOLDER_CARD_TYPE_CENTERPROVIDE,
            this.HOLDER_CARD_NO_CENTERPROVIDE,
            this.HPHONE_CENTERPROVIDE,
            this.REMARK_CENTERPROVIDE,
            this.CREATE_MAN_CENTERPROVIDE,
            this.CREATE_SITE_CENTERPROVIDE,
            this.CREATE_DATE_CENTERPROVIDE,
            this.MODIFIER_CENTERPROVIDE,
            this.MODIFY_SITE_CENTERPROVIDE,
            this.MODIFY_DATE_CENTERPROVIDE,
            this.BL_CONFIRM_CENTERPROVIDE});
            this.gv_CenterProvideAccount.GridControl = this.gc_CenterProvideAccount;
            this.gv_CenterProvideAccount.Name = "gv_CenterProvideAccount";
            this.gv_CenterProvideAccount.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_CenterProvideAccount.OptionsBehavior.Editable = false;
            this.gv_CenterProvideAccount.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_CenterProvideAccount.OptionsSelection.MultiSelect = true;
            this.gv_CenterProvideAccount.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_CenterProvideAccount.OptionsView.ColumnAutoWidth = false;
            this.gv_CenterProvideAccount.OptionsView.ShowFooter = true;
            this.gv_CenterProvideAccount.OptionsView.ShowGroupPanel = false;
            //
            // BL_OPEN_CENTERPROVIDE
            //
            this.BL_OPEN_CENTERPROVIDE.Caption = "启用";
            this.BL_OPEN_CENTERPROVIDE.ColumnEdit = this.repositoryItemCheckEdit11;
            this.BL_OPEN_CENTERPROVIDE.FieldName = "BL_OPEN";
            this.BL_OPEN_CENTERPROVIDE.Name = "BL_OPEN_CENTERPROVIDE";
            this.BL_OPEN_CENTERPROVIDE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BL_OPEN", "总行数:{0}")});
            this.BL_OPEN_CENTERPROVIDE.Visible = true;
            this.BL_OPEN_CENTERPROVIDE.VisibleIndex = 0;
            //
            // repositoryItemCheckEdit11
            //
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.Caption = "Check";
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            this.repositoryItemCheckEdit11.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit11.ValueChecked = 1D;
            this.repositoryItemCheckEdit11.ValueUnchecked = 0D;
            //
            // BL_HOLD_CENTERPROVIDE
            //
            this.BL_HOLD_CENTERPROVIDE.Caption = "代扣";
            this.BL_HOLD_CENTERPROVIDE.ColumnEdit = this.repositoryItemCheckEdit12;
            this.BL_HOLD_CENTERPROVIDE.FieldName = "BL_HOLD";
            this.BL_HOLD_CENTERPROVIDE.Name = "BL_HOLD_CENTERPROVIDE";
            this.BL_HOLD_CENTERPROVIDE.Visible = true;
            this.BL_HOLD_CENTERPROVIDE.VisibleIndex = 1;
            //
            // repositoryItemCheckEdit12
            //
            this.repositoryItemCheckEdit12.AutoHeight = false;
            this.repositoryItemCheckEdit12.Caption = "Check";
            this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";
            this.repositoryItemCheckEdit12.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit12.ValueChecked = 1D;
            this.repositoryItemCheckEdit12.ValueUnchecked = 0D;
            //
            // SUPERIOR_SITE_CENTERPROVIDE
            //
            this.SUPERIOR_SITE_CENTERPROVIDE.Caption = "网点";
            this.SUPERIOR_SITE_CENTERPROVIDE.ColumnEdit = this.rbe_SUPERIOR_SITE_CENTERPROVIDE;
            this.SUPERIOR_SITE_CENTERPROVIDE.FieldName = "SUPERIOR_SITE";
            this.SUPERIOR_SITE_CENTERPROVIDE.Name = "SUPERIOR_SITE_CENTERPROVIDE";
            this.SUPERIOR_SITE_CENTERPROVIDE.Visible = true;
            this.SUPERIOR_SITE_CENTERPROVIDE.VisibleIndex = 2;
            this.SUPERIOR_SITE_CENTERPROVIDE.Width = 123;
            //
            // rbe_SUPERIOR_SITE_CENTERPROVIDE
            //
            this.rbe_SUPERIOR_SITE_CENTERPROVIDE.AutoHeight = false;
            this.rbe_SUPERIOR_SITE_CENTERPROVIDE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbe_SUPERIOR_SITE_CENTERPROVIDE.Name = "rbe_SUPERIOR_SITE_CENTERPROVIDE";
            this.rbe_SUPERIOR_SITE_CENTERPROVIDE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbe_SUPERIOR_SITE_CENTERPROVIDE_ButtonClick);
            //
            // ACCOUNT_NAME_CENTERPROVIDE
            //
            this.ACCOUNT_NAME_CENTERPROVIDE.Caption = "供应商名称";
            this.ACCOUNT_NAME_CENTERPROVIDE.ColumnEdit = this.rbe_ACCOUNT_NAME_CENTERPROVIDE;
            this.ACCOUNT_NAME_CENTERPROVIDE.FieldName = "ACCOUNT_NAME";
            this.ACCOUNT_NAME_CENTERPROVIDE.Name = "ACCOUNT_NAME_CENTERPROVIDE";
            this.ACCOUNT_NAME_CENTERPROVIDE.Visible = true;
            this.ACCOUNT_NAME_CENTERPROVIDE.VisibleIndex = 3;
            this.ACCOUNT_NAME_CENTERPROVIDE.Width = 119;
            //
            // rbe_ACCOUNT_NAME_CENTERPROVIDE
            //
            this.rbe_ACCOUNT_NAME_CENTERPROVIDE.AutoHeight = false;
            this.rbe_ACCOUNT_NAME_CENTERPROVIDE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbe_ACCOUNT_NAME_CENTERPROVIDE.Name = "rbe_ACCOUNT_NAME_CENTERPROVIDE";
            this.rbe_ACCOUNT_NAME_CENTERPROVIDE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbe_ACCOUNT_NAME_CENTERPROVIDE_ButtonClick);
            //
            // BANK_CENTERPROVIDE
            //
            this.BANK_CENTERPROVIDE.Caption = "开户银行";
            this.BANK_CENTERPROVIDE.ColumnEdit = this.repositoryItemComboBox3;
            this.BANK_CENTERPROVIDE.FieldName = "BANK";
            this.BANK_CENTERPROVIDE.Name = "BANK_CENTERPROVIDE";
            this.BANK_CENTERPROVIDE.Visible = true;
            this.BANK_CENTERPROVIDE.VisibleIndex = 4;
            this.BANK_CENTERPROVIDE.Width = 115;
            //
            // repositoryItemComboBox3
            //
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Items.AddRange(new object[] {
            "中国工商银行",
            "招商银行",
            "中国建设银行",
            "中国农业银行",
            "交通银行",
            "上海浦东发展银行",
            "广东发展银行",
            "中国光大银行",
            "兴业银行",
            "深圳发展银行",
            "中国民生银行",
            "中国银行"});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            //
            // BANK_SUB_CENTERPROVIDE
            //
            this.BANK_SUB_CENTERPROVIDE.Caption = "开户行名称";
            this.BANK_SUB_CENTERPROVIDE.FieldName = "BANK_SUB";
            this.BANK_SUB_CENTERPROVIDE.Name = "BANK_SUB_CENTERPROVIDE";
            this.BANK_SUB_CENTERPROVIDE.Visible = true;
            this.BANK_SUB_CENTERPROVIDE.VisibleIndex = 5;
            this.BANK_SUB_CENTERPROVIDE.Width = 117;
            //
            // ACCOUNT_CENTERPROVIDE
            //
            this.ACCOUNT_CENTERPROVIDE.Caption = "银行账号";
            this.ACCOUNT_CENTERPROVIDE.FieldName = "ACCOUNT";
            this.ACCOUNT_CENTERPROVIDE.Name = "ACCOUNT_CENTERPROVIDE";
            this.ACCOUNT_CENTERPROVIDE.Visible = true;
            this.ACCOUNT_CENTERPROVIDE.VisibleIndex = 6;
            this.ACCOUNT_CENTERPROVIDE.Width = 143;
            //
            // HACCOUNT_TYPE_CENTERPROVIDE
            //
            this.HACCOUNT_TYPE_CENTERPROVIDE.Caption = "账号类型";
            this.HACCOUNT_TYPE_CENTERPROVIDE.ColumnEdit = this.repositoryItemComboBox9;
            this.HACCOUNT_TYPE_CENTERPROVIDE.FieldName = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE_CENTERPROVIDE.Name = "HACCOUNT_TYPE_CENTERPROVIDE";
            this.HACCOUNT_TYPE_CENTERPROVIDE.Visible = true;
            this.HACCOUNT_TYPE_CENTERPROVIDE.VisibleIndex = 7;
            this.HACCOUNT_TYPE_CENTERPROVIDE.Width = 136;
            //
            // repositoryItemComboBox9
            //
            this.repositoryItemComboBox9.AutoHeight = false;
            this.repositoryItemComboBox9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox9.Items.AddRange(new object[] {
            "对公",
            "对私"});
            this.repositoryItemComboBox9.Name = "repositoryItemComboBox9";
            //
            // HOLDER_CENTERPROVIDE
            //
            this.HOLDER_CENTERPROVIDE.Caption = "开户人";
            this.HOLDER_CENTERPROVIDE.ColumnEdit = this.rbe_HOLDER_CENTERPROVIDE;
            this.HOLDER_CENTERPROVIDE.FieldName = "HOLDER";
            this.HOLDER_CENTERPROVIDE.Name = "HOLDER_CENTERPROVIDE";
            this.HOLDER_CENTERPROVIDE.Visible = true;
            this.HOLDER_CENTERPROVIDE.VisibleIndex = 8;
            this.HOLDER_CENTERPROVIDE.Width = 130;
            //
            // rbe_HOLDER_CENTERPROVIDE
            //
            this.rbe_HOLDER_CENTERPROVIDE.AutoHeight = false;
            this.rbe_HOLDER_CENTERPROVIDE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbe_HOLDER_CENTERPROVIDE.Name = "rbe_HOLDER_CENTERPROVIDE";
            this.rbe_HOLDER_CENTERPROVIDE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbe_HOLDER_CENTERPROVIDE_ButtonClick);
            //
            // HPROVINCE_CENTERPROVIDE
            //
            this.HPROVINCE_CENTERPROVIDE.Caption = "开户行所在省";
            this.HPROVINCE_CENTERPROVIDE.ColumnEdit = this.rcb_HPROVINCE_CENTERPROVIDE;
            this.HPROVINCE_CENTERPROVIDE.FieldName = "HPROVINCE";
            this.HPROVINCE_CENTERPROVIDE.Name = "HPROVINCE_CENTERPROVIDE";
            this.HPROVINCE_CENTERPROVIDE.Visible = true;
            this.HPROVINCE_CENTERPROVIDE.VisibleIndex = 9;
            this.HPROVINCE_CENTERPROVIDE.Width = 144;
            //
            // rcb_HPROVINCE_CENTERPROVIDE
            //
            this.rcb_HPROVINCE_CENTERPROVIDE.AutoHeight = false;
            this.rcb_HPROVINCE_CENTERPROVIDE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcb_HPROVINCE_CENTERPROVIDE.Name = "rcb_HPROVINCE_CENTERPROVIDE";
            //
            // HCITY_CENTERPROVIDE
            //
            this.HCITY_CENTERPROVIDE.Caption = "开户行所在市";
            this.HCITY_CENTERPROVIDE.FieldName = "HCITY";
            this.HCITY_CENTERPROVIDE.Name = "HCITY_CENTERPROVIDE";
            this.HCITY_CENTERPROVIDE.Visible = true;
            this.HCITY_CENTERPROVIDE.VisibleIndex = 10;
            this.HCITY_CENTERPROVIDE.Width = 124;
            //
            // HOLDER_CARD_TYPE_CENTERPROVIDE
            //
            this.HOLDER_CARD_TYPE_CENTERPROVIDE.Caption = "持卡人证件类型";
            this.HOLDER_CARD_TYPE_CENTERPROVIDE.ColumnEdit = this.repositoryItemComboBox10;
            this.HOLDER_CARD_TYPE_CENTERPROVIDE.FieldName = "HOLDER_CARD_TYPE";
            this.HOLDER_CARD_TYPE_CENTERPROVIDE.Name = "HOLDER_CARD_TYPE_CENTERPROVIDE";
            this.HOLDER_CARD_TYPE_CENTERPROVIDE.Visible = true;
            this.HOLDER_CARD_TYPE_CENTERPROVIDE.VisibleIndex = 11;
            this.HOLDER_CARD_TYPE_CENTERPROVIDE.Width = 178;
            //
            // repositoryItemComboBox10
            //
            this.repositoryItemComboBox10.AutoHeight = false;
            this.repositoryItemComboBox10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox10.Items.AddRange(new object[] {
            "身份证",
            "护照",
            "军官证",
            "士兵证",
            "回乡证",
            "临时身份证",
            "户口簿",
            "警官证",
            "台胞证",
            "营业执照",
            "港澳台居民大陆通行证"});
            this.repositoryItemComboBox10.Name = "repositoryItemComboBox10";
            //
            // HOLDER_CARD_NO_CENTERPROVIDE
            //
            this.HOLDER_CARD_NO_CENTERPROVIDE.Caption = "持卡人证件号码";
            this.HOLDER_CARD_NO_CENTERPROVIDE.FieldName = "HOLDER_CARD_NO";
            this.HOLDER_CARD_NO_CENTERPROVIDE.Name = "HOLDER_CARD_NO_CENTERPROVIDE";
            this.HOLDER_CARD_NO_CENTERPROVIDE.Visible = true;
            this.HOLDER_CARD_NO_CENTERPROVIDE.VisibleIndex = 12;
            this.HOLDER_CARD_NO_CENTERPROVIDE.Width = 155;
            //
            // HPHONE_CENTERPROVIDE
            //
            this.HPHONE_CENTERPROVIDE.Caption = "手机号码";
            this.HPHONE_CENTERPROVIDE.FieldName = "HPHONE";
            this.HPHONE_CENTERPROVIDE.Name = "HPHONE_CENTERPROVIDE";
            this.HPHONE_CENTERPROVIDE.Visible = true;
            this.HPHONE_CENTERPROVIDE.VisibleIndex = 13;
            this.HPHONE_CENTERPROVIDE.Width = 135;
            //
            // REMARK_CENTERPROVIDE
            //
            this.REMARK_CENTERPROVIDE.Caption = "备注";
            this.REMARK_CENTERPROVIDE.FieldName = "REMARK";
            this.REMARK_CENTERPROVIDE.Name = "REMARK_CENTERPROVIDE";
            this.REMARK_CENTERPROVIDE.Visible = true;
            this.REMARK_CENTERPROVIDE.VisibleIndex = 14;
            this.REMARK_CENTERPROVIDE.Width = 149;
            //
            // CREATE_MAN_CENTERPROVIDE
            //
            this.CREATE_MAN_CENTERPROVIDE.Caption = "创建人";
            this.CREATE_MAN_CENTERPROVIDE.FieldName = "CREATE_MAN";
            this.CREATE_MAN_CENTERPROVIDE.Name = "CREATE_MAN_CENTERPROVIDE";
            this.CREATE_MAN_CENTERPROVIDE.OptionsColumn.AllowEdit = false;
            this.CREATE_MAN_CENTERPROVIDE.Visible = true;
            this.CREATE_MAN_CENTERPROVIDE.VisibleIndex = 15;
            this.CREATE_MAN_CENTERPROVIDE.Width = 143;
            //
            // CREATE_SITE_CENTERPROVIDE
            //
            this.CREATE_SITE_CENTERPROVIDE.Caption = "创建网点";
            this.CREATE_SITE_CENTERPROVIDE.FieldName = "CREATE_SITE";
            this.CREATE_SITE_CENTERPROVIDE.Name = "CREATE_SITE_CENTERPROVIDE";
            this.CREATE_SITE_CENTERPROVIDE.OptionsColumn.AllowEdit = false;
            this.CREATE_SITE_CENTERPROVIDE.Visible = true;
            this.CREATE_SITE_CENTERPROVIDE.VisibleIndex = 16;
            this.CREATE_SITE_CENTERPROVIDE.Width = 137;
            //
            // CREATE_DATE_CENTERPROVIDE
            //
            this.CREATE_DATE_CENTERPROVIDE.Caption = "创建时间";
            this.CREATE_DATE_CENTERPROVIDE.FieldName = "CREATE_DATE";
            this.CREATE_DATE_CENTERPROVIDE.Name = "CREATE_DATE_CENTERPROVIDE";
            this.CREATE_DATE_CENTERPROVIDE.OptionsColumn.AllowEdit = false;
            this.CREATE_DATE_CENTERPROVIDE.Visible = true;
            this.CREATE_DATE_CENTERPROVIDE.VisibleIndex = 17;
            this.CREATE_DATE_CENTERPROVIDE.Width = 150;
            //
            // MODIFIER_CENTERPROVIDE
            //
            this.MODIFIER_CENTERPROVIDE.Caption = "更新人";
            this.MODIFIER_CENTERPROVIDE.FieldName = "MODIFIER";
            this.MODIFIER_CENTERPROVIDE.Name = "MODIFIER_CENTERPROVIDE";
            this.MODIFIER_CENTERPROVIDE.OptionsColumn.AllowEdit = false;
            this.MODIFIER_CENTERPROVIDE.Visible = true;
            this.MODIFIER_CENTERPROVIDE.VisibleIndex = 18;
            this.MODIFIER_CENTERPROVIDE.Width = 140;
            //
            // MODIFY_SITE_CENTERPROVIDE
            //
            this.MODIFY_SITE_CENTERPROVIDE.Caption = "更新网点";
            this.MODIFY_SITE_CENTERPROVIDE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE_CENTERPROVIDE.Name = "MODIFY_SITE_CENTERPROVIDE";
            this.MODIFY_SITE_CENTERPROVIDE.OptionsColumn.AllowEdit = false;
            this.MODIFY_SITE_CENTERPROVIDE.Visible = true;
            this.MODIFY_SITE_CENTERPROVIDE.VisibleIndex = 19;
            this.MODIFY_SITE_CENTERPROVIDE.Width = 143;
            //
            // MODIFY_DATE_CENTERPROVIDE
            //
            this.MODIFY_DATE_CENTERPROVIDE.Caption = "更新时间";
            this.MODIFY_DATE_CENTERPROVIDE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE_CENTERPROVIDE.Name = "MODIFY_DATE_CENTERPROVIDE";
            this.MODIFY_DATE_CENTERPROVIDE.OptionsColumn.AllowEdit = false;
            this.MODIFY_DATE_CENTERPROVIDE.Visible = true;
            this.MODIFY_DATE_CENTERPROVIDE.VisibleIndex = 20;
            this.MODIFY_DATE_CENTERPROVIDE.Width = 143;
            //
            // BL_CONFIRM_CENTERPROVIDE
            //
            this.BL_CONFIRM_CENTERPROVIDE.Caption = "审核";
            this.BL_CONFIRM_CENTERPROVIDE.ColumnEdit = this.repositoryItemCheckEdit13;
            this.BL_CONFIRM_CENTERPROVIDE.FieldName = "BL_CONFIRM";
            this.BL_CONFIRM_CENTERPROVIDE.Name = "BL_CONFIRM_CENTERPROVIDE";
            this.BL_CONFIRM_CENTERPROVIDE.OptionsColumn.AllowEdit = false;
            this.BL_CONFIRM_CENTERPROVIDE.Visible = true;
            this.BL_CONFIRM_CENTERPROVIDE.VisibleIndex = 21;
            //
            // repositoryItemCheckEdit13
            //
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Caption = "Check";
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            this.repositoryItemCheckEdit13.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit13.ValueChecked = 1D;
            this.repositoryItemCheckEdit13.ValueUnchecked = 0D;
            //
            // repositoryItemCheckEdit3
            //
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = "1";
            this.repositoryItemCheckEdit3.ValueUnchecked = "0";
            //
            // repositoryItemImageComboBox3
            //
            this.repositoryItemImageComboBox3.AutoHeight = false;
            this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("支付成功", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("等待支付", "0", -1)});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            //
            // tabCenterStitchingAccount
            //
            this.tabCenterStitchingAccount.Controls.Add(this.gc_CenterStitchingAccount);
            this.tabCenterStitchingAccount.Name = "tabCenterStitchingAccount";
            this.tabCenterStitchingAccount.Size = new System.Drawing.Size(1341, 394);
            this.tabCenterStitchingAccount.Text = "中心车线";
            //
            // gc_CenterStitchingAccount
            //
            this.gc_CenterStitchingAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_CenterStitchingAccount.Location = new System.Drawing.Point(0, 0);
            this.gc_CenterStitchingAccount.MainView = this.gv_CenterStitchingAccount;
            this.gc_CenterStitchingAccount.Name = "gc_CenterStitchingAccount";
            this.gc_CenterStitchingAccount.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit4,
            this.repositoryItemImageComboBox4,
            this.repositoryItemCheckEdit14,
            this.repositoryItemCheckEdit15,
            this.repositoryItemCheckEdit16,
            this.rbe_SUPERIOR_SITE_CENTERSTITING,
            this.repositoryItemComboBox4,
            this.repositoryItemComboBox11,
            this.rcb_HPROVINCE_CENTERSTITING,
            this.rbe_HOLDER_CENTERSTITING,
            this.repositoryItemComboBox12,
            this.rbe_ACCOUNT_NAME_CENTERSTITING});
            this.gc_CenterStitchingAccount.Size = new System.Drawing.Size(1341, 394);
            this.gc_CenterStitchingAccount.TabIndex = 3;
            this.gc_CenterStitchingAccount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_CenterStitchingAccount});
            //
            // gv_CenterStitchingAccount
            //
            this.gv_CenterStitchingAccount.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_CenterStitchingAccount.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_CenterStitchingAccount.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_CenterStitchingAccount.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_CenterStitchingAccount.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BL_CONFIRM_CENTERSTITING,
            this.BL_OPEN_CENTERSTITING,
            this.BL_HOLD_CENTERSTITING,
            this.SUPERIOR_SITE_CENTERSTITING,
            this.ACCOUNT_NAME_CENTERSTITING,
            this.BANK_CENTERSTITING,
            this.BANK_SUB_CENTERSTITING,
            this.ACCOUNT_CENTERSTITING,
            this.HACCOUNT_TYPE_CENTERSTITING,
            this.HOLDER_CENTERSTITING,
            this.HPROVINCE_CENTERSTITING,
            this.HCITY_CENTERSTITING,
            this.HOLDER_CARD_TYPE_CENTERSTITING,
            this.HOLDER_CARD_NO_CENTERSTITING,
            this.HPHONE_CENTERSTITING,
            this.REMARK_CENTERSTITING,
            this.CREATE_MAN_CENTERSTITING,
            this.CREATE_SITE_CENTERSTITING,
            this.CREATE_DATE_CENTERSTITING,
            this.MODIFIER_CENTERSTITING,
            this.MODIFY_SITE_CENTERSTITING,
            this.MODIFY_DATE_CENTERSTITING});
            this.gv_CenterStitchingAccount.GridControl = this.gc_CenterStitchingAccount;
            this.gv_CenterStitchingAccount.Name = "gv_CenterStitchingAccount";
            this.gv_CenterStitchingAccount.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_CenterStitchingAccount.OptionsBehavior.Editable = false;
            this.gv_CenterStitchingAccount.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_CenterStitchingAccount.OptionsSelection.MultiSelect = true;
            this.gv_CenterStitchingAccount.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_CenterStitchingAccount.OptionsView.ColumnAutoWidth = false;
            this.gv_CenterStitchingAccount.OptionsView.ShowFooter = true;
            this.gv_CenterStitchingAccount.OptionsView.ShowGroupPanel = false;
            //
            // BL_CONFIRM_CENTERSTITING
            //
            this.BL_CONFIRM_CENTERSTITING.Caption = "审核";
            this.BL_CONFIRM_CENTERSTITING.ColumnEdit = this.repositoryItemCheckEdit14;
            this.BL_CONFIRM_CENTERSTITING.FieldName = "BL_CONFIRM";
            this.BL_CONFIRM_CENTERSTITING.Name = "BL_CONFIRM_CENTERSTITING";
            this.BL_CONFIRM_CENTERSTITING.OptionsColumn.AllowEdit = false;
            this.BL_CONFIRM_CENTERSTITING.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BL_CONFIRM", "总行数:{0}")});
            this.BL_CONFIRM_CENTERSTITING.Visible = true;
            this.BL_CONFIRM_CENTERSTITING.VisibleIndex = 0;
            //
            // repositoryItemCheckEdit14
            //
            this.repositoryItemCheckEdit14.AutoHeight = false;
            this.repositoryItemCheckEdit14.Caption = "Check";
            this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            this.repositoryItemCheckEdit14.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit14.ValueChecked = 1D;
            this.repositoryItemCheckEdit14.ValueUnchecked = 0D;
            //
            // BL_OPEN_CENTERSTITING
            //
            this.BL_OPEN_CENTERSTITING.Caption = "启用";
            this.BL_OPEN_CENTERSTITING.ColumnEdit = this.repositoryItemCheckEdit15;
            this.BL_OPEN_CENTERSTITING.FieldName = "BL_OPEN";
            this.BL_OPEN_CENTERSTITING.Name = "BL_OPEN_CENTERSTITING";
            this.BL_OPEN_CENTERSTITING.Visible = true;
            this.BL_OPEN_CENTERSTITING.VisibleIndex = 1;
            //
            // repositoryItemCheckEdit15
            //
            this.repositoryItemCheckEdit15.AutoHeight = false;
            this.repositoryItemCheckEdit15.Caption = "Check";
            this.repositoryItemCheckEdit15.Name = "repositoryItemCheckEdit15";
            this.repositoryItemCheckEdit15.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit15.ValueChecked = 1D;
            this.repositoryItemCheckEdit15.ValueUnchecked = 0D;
            //
            // BL_HOLD_CENTERSTITING
            //
            this.BL_HOLD_CENTERSTITING.Caption = "代扣";
            this.BL_HOLD_CENTERSTITING.ColumnEdit = this.repositoryItemCheckEdit16;
            this.BL_HOLD_CENTERSTITING.FieldName = "BL_HOLD";
            this.BL_HOLD_CENTERSTITING.Name = "BL_HOLD_CENTERSTITING";
            this.BL_HOLD_CENTERSTITING.Visible = true;
            this.BL_HOLD_CENTERSTITING.VisibleIndex = 2;
            //
            // repositoryItemCheckEdit16
            //
            this.repositoryItemCheckEdit16.AutoHeight = false;
            this.repositoryItemCheckEdit16.Caption = "Check";
            this.repositoryItemCheckEdit16.Name = "repositoryItemCheckEdit16";
            this.repositoryItemCheckEdit16.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit16.ValueChecked = 1D;
            this.repositoryItemCheckEdit16.ValueUnchecked = 0D;
            //
            // SUPERIOR_SITE_CENTERSTITING
            //
            this.SUPERIOR_SITE_CENTERSTITING.Caption = "网点";
            this.SUPERIOR_SITE_CENTERSTITING.ColumnEdit = this.rbe_SUPERIOR_SITE_CENTERSTITING;
            this.SUPERIOR_SITE_CENTERSTITING.FieldName = "SUPERIOR_SITE";
            this.SUPERIOR_SITE_CENTERSTITING.Name = "SUPERIOR_SITE_CENTERSTITING";
            this.SUPERIOR_SITE_CENTERSTITING.Visible = true;
            this.SUPERIOR_SITE_CENTERSTITING.VisibleIndex = 3;
            this.SUPERIOR_SITE_CENTERSTITING.Width = 143;
            //
            // rbe_SUPERIOR_SITE_CENTERSTITING
            //
            this.rbe_SUPERIOR_SITE_CENTERSTITING.AutoHeight = false;
            this.rbe_SUPERIOR_SITE_CENTERSTITING.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbe_SUPERIOR_SITE_CENTERSTITING.Name = "rbe_SUPERIOR_SITE_CENTERSTITING";
            this.rbe_SUPERIOR_SITE_CENTERSTITING.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbe_SUPERIOR_SITE_CENTERSTITING_ButtonClick);
            //
            // ACCOUNT_NAME_CENTERSTITING
            //
            this.ACCOUNT_NAME_CENTERSTITING.Caption = "车线名称";
            this.ACCOUNT_NAME_CENTERSTITING.ColumnEdit = this.rbe_ACCOUNT_NAME_CENTERSTITING;
            this.ACCOUNT_NAME_CENTERSTITING.FieldName = "ACCOUNT_NAME";
            this.ACCOUNT_NAME_CENTERSTITING.Name = "ACCOUNT_NAME_CENTERSTITING";
            this.ACCOUNT_NAME_CENTERSTITING.Visible = true;
            this.ACCOUNT_NAME_CENTERSTITING.VisibleIndex = 4;
            this.ACCOUNT_NAME_CENTERSTITING.Width = 135;
            //
            // rbe_ACCOUNT_NAME_CENTERSTITING
            //
            this.rbe_ACCOUNT_NAME_CENTERSTITING.AutoHeight = false;
            this.rbe_ACCOUNT_NAME_CENTERSTITING.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbe_ACCOUNT_NAME_CENTERSTITING.Name = "rbe_ACCOUNT_NAME_CENTERSTITING";
            this.rbe_ACCOUNT_NAME_CENTERSTITING.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbe_ACCOUNT_NAME_CENTERSTITING_ButtonClick);
            //
            // BANK_CENTERSTITING
            //
            this.BANK_CENTERSTITING.Caption = "开户银行";
            this.BANK_CENTERSTITING.ColumnEdit = this.repositoryItemComboBox4;
            this.BANK_CENTERSTITING.FieldName = "BANK";
            this.BANK_CENTERSTITING.Name = "BANK_CENTERSTITING";
            this.BANK_CENTERSTITING.Visible = true;
            this.BANK_CENTERSTITING.VisibleIndex = 5;
            this.BANK_CENTERSTITING.Width = 153;
            //
            // repositoryItemComboBox4
            //
            this.repositoryItemComboBox4.AutoHeight = false;
            this.repositoryItemComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox4.Items.AddRange(new object[] {
            "中国工商银行",
            "招商银行",
            "中国建设银行",
            "中国农业银行",
            "交通银行",
            "上海浦东发展银行",
            "广东发展银行",
            "中国光大银行",
            "兴业银行",
            "深圳发展银行",
            "中国民生银行",
            "中国银行"});
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            //
            // BANK_SUB_CENTERSTITING
            //
            this.BANK_SUB_CENTERSTITING.Caption = "开户行名称";
            this.BANK_SUB_CENTERSTITING.FieldName = "BANK_SUB";
            this.BANK_SUB_CENTERSTITING.Name = "BANK_SUB_CENTERSTITING";
            this.BANK_SUB_CENTERSTITING.Visible = true;
            this.BANK_SUB_CENTERSTITING.VisibleIndex = 6;
            this.BANK_SUB_CENTERSTITING.Width = 114;
            //
            // ACCOUNT_CENTERSTITING
            //
            this.ACCOUNT_CENTERSTITING.Caption = "银行账号";
            this.ACCOUNT_CENTERSTITING.FieldName = "ACCOUNT";
            this.ACCOUNT_CENTERSTITING.Name = "ACCOUNT_CENTERSTITING";
            this.ACCOUNT_CENTERSTITING.Visible = true;
            this.ACCOUNT_CENTERSTITING.VisibleIndex = 7;
            this.ACCOUNT_CENTERSTITING.Width = 152;
            //
            // HACCOUNT_TYPE_CENTERSTITING
            //
            this.HACCOUNT_TYPE_CENTERSTITING.Caption = "账号类型";
            this.HACCOUNT_TYPE_CENTERSTITING.ColumnEdit = this.repositoryItemComboBox11;
            this.HACCOUNT_TYPE_CENTERSTITING.FieldName = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE_CENTERSTITING.Name = "HACCOUNT_TYPE_CENTERSTITING";
            this.HACCOUNT_TYPE_CENTERSTITING.Visible = true;
            this.HACCOUNT_TYPE_CENTERSTITING.VisibleIndex = 8;
            this.HACCOUNT_TYPE_CENTERSTITING.Width = 132;
            //
            // repositoryItemComboBox11
            //
            this.repositoryItemComboBox11.AutoHeight = false;
            this.repositoryItemComboBox11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox11.Items.AddRange(new object[] {
            "对公",
            "对私"});
            this.repositoryItemComboBox11.Name = "repositoryItemComboBox11";
            //
            // HOLDER_CENTERSTITING
            //
            this.HOLDER_CENTERSTITING.Caption = "开户人";
            this.HOLDER_CENTERSTITING.ColumnEdit = this.rbe_HOLDER_CENTERSTITING;
            this.HOLDER_CENTERSTITING.FieldName = "HOLDER";
            this.HOLDER_CENTERSTITING.Name = "HOLDER_CENTERSTITING";
            this.HOLDER_CENTERSTITING.Visible = true;
            this.HOLDER_CENTERSTITING.VisibleIndex = 9;
            this.HOLDER_CENTERSTITING.Width = 113;
            //
            // rbe_HOLDER_CENTERSTITING
            //
            this.rbe_HOLDER_CENTERSTITING.AutoHeight = false;
            this.rbe_HOLDER_CENTERSTITING.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbe_HOLDER_CENTERSTITING.Name = "rbe_HOLDER_CENTERSTITING";
            this.rbe_HOLDER_CENTERSTITING.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbe_HOLDER_CENTERSTITING_ButtonClick);
            //
            // HPROVINCE_CENTERSTITING
            //
            this.HPROVINCE_CENTERSTITING.Caption = "开户行所在省";
            this.HPROVINCE_CENTERSTITING.ColumnEdit = this.rcb_HPROVINCE_CENTERSTITING;
            this.HPROVINCE_CENTERSTITING.FieldName = "HPROVINCE";
            this.HPROVINCE_CENTERSTITING.Name = "HPROVINCE_CENTERSTITING";
            this.HPROVINCE_CENTERSTITING.Visible = true;
            this.HPROVINCE_CENTERSTITING.VisibleIndex = 10;
            this.HPROVINCE_CENTERSTITING.Width = 142;
            //
            // rcb_HPROVINCE_CENTERSTITING
            //
            this.rcb_HPROVINCE_CENTERSTITING.AutoHeight = false;
            this.rcb_HPROVINCE_CENTERSTITING.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcb_HPROVINCE_CENTERSTITING.Name = "rcb_HPROVINCE_CENTERSTITING";
            //
            // HCITY_CENTERSTITING
            //
            this.HCITY_CENTERSTITING.Caption = "开户行所在市";
            this.HCITY_CENTERSTITING.FieldName = "HCITY";
            this.HCITY_CENTERSTITING.Name = "HCITY_CENTERSTITING";
            this.HCITY_CENTERSTITING.Visible = true;
            this.HCITY_CENTERSTITING.VisibleIndex = 11;
            this.HCITY_CENTERSTITING.Width = 141;
            //
            // HOLDER_CARD_TYPE_CENTERSTITING
            //
            this.HOLDER_CARD_TYPE_CENTERSTITING.Caption = "持卡人证件类型";
            this.HOLDER_CARD_TYPE_CENTERSTITING.ColumnEdit = this.repositoryItemComboBox12;
            this.HOLDER_CARD_TYPE_CENTERSTITING.FieldName = "HOLDER_CARD_TYPE";
            this.HOLDER_CARD_TYPE_CENTERSTITING.Name = "HOLDER_CARD_TYPE_CENTERSTITING";
            this.HOLDER_CARD_TYPE_CENTERSTITING.Visible = true;
            this.HOLDER_CARD_TYPE_CENTERSTITING.VisibleIndex = 12;
            this.HOLDER_CARD_TYPE_CENTERSTITING.Width = 153;
            //
            // repositoryItemComboBox12
            //
            this.repositoryItemComboBox12.AutoHeight = false;
            this.repositoryItemComboBox12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox12.Items.AddRange(new object[] {
            "身份证",
            "护照",
            "军官证",
            "士兵证",
            "回乡证",
            "临时身份证",
            "户口簿",
            "警官证",
            "台胞证",
            "营业执照",
            "港澳台居民大陆通行证"});
            this.repositoryItemComboBox12.Name = "repositoryItemComboBox12";
            //
            // HOLDER_CARD_NO_CENTERSTITING
            //
            this.HOLDER_CARD_NO_CENTERSTITING.Caption = "持卡人证件号码";
            this.HOLDER_CARD_NO_CENTERSTITING.FieldName = "HOLDER_CARD_NO";
            this.HOLDER_CARD_NO_CENTERSTITING.Name = "HOLDER_CARD_NO_CENTERSTITING";
            this.HOLDER_CARD_NO_CENTERSTITING.Visible = true;
            this.HOLDER_CARD_NO_CENTERSTITING.VisibleIndex = 13;
            this.HOLDER_CARD_NO_CENTERSTITING.Width = 138;
            //
            // HPHONE_CENTERSTITING
            //
            this.HPHONE_CENTERSTITING.Caption = "手机号码";
            this.HPHONE_CENTERSTITING.FieldName = "HPHONE";
            this.HPHONE_CENTERSTITING.Name = "HPHONE_CENTERSTITING";
            this.HPHONE_CENTERSTITING.Visible = true;
            this.HPHONE_CENTERSTITING.VisibleIndex = 14;
            this.HPHONE_CENTERSTITING.Width = 165;
            //
            // REMARK_CENTERSTITING
            //
            this.REMARK_CENTERSTITING.Caption = "备注";
            this.REMARK_CENTERSTITING.FieldName = "REMARK";
            this.REMARK_CENTERSTITING.Name = "REMARK_CENTERSTITING";
            this.REMARK_CENTERSTITING.Visible = true;
            this.REMARK_CENTERSTITING.VisibleIndex = 15;
            this.REMARK_CENTERSTITING.Width = 158;
            //
            // CREATE_MAN_CENTERSTITING
            //
            this.CREATE_MAN_CENTERSTITING.Caption = "创建人";
            this.CREATE_MAN_CENTERSTITING.FieldName = "CREATE_MAN";
            this.CREATE_MAN_CENTERSTITING.Name = "CREATE_MAN_CENTERSTITING";
            this.CREATE_MAN_CENTERSTITING.OptionsColumn.AllowEdit = false;
            this.CREATE_MAN_CENTERSTITING.Visible = true;
            this.CREATE_MAN_CENTERSTITING.VisibleIndex = 16;
            this.CREATE_MAN_CENTERSTITING.Width = 157;
            //
            // CREATE_SITE_CENTERSTITING
            //
            this.CREATE_SITE_CENTERSTITING.Caption = "创建网点";
            this.CREATE_SITE_CENTERSTITING.FieldName = "CREATE_SITE";
            this.CREATE_SITE_CENTERSTITING.Name = "CREATE_SITE_CENTERSTITING";
            this.CREATE_SITE_CENTERSTITING.OptionsColumn.AllowEdit = false;
            this.CREATE_SITE_CENTERSTITING.Visible = true;
            this.CREATE_SITE_CENTERSTITING.VisibleIndex = 17;
            this.CREATE_SITE_CENTERSTITING.Width = 142;
            //
            // CREATE_DATE_CENTERSTITING
            //
            this.CREATE_DATE_CENTERSTITING.Caption = "创建时间";
            this.CREATE_DATE_CENTERSTITING.FieldName = "CREATE_DATE";
            this.CREATE_DATE_CENTERSTITING.Name = "CREATE_DATE_CENTERSTITING";
            this.CREATE_DATE_CENTERSTITING.OptionsColumn.AllowEdit = false;
            this.CREATE_DATE_CENTERSTITING.Visible = true;
            this.CREATE_DATE_CENTERSTITING.VisibleIndex = 18;
            this.CREATE_DATE_CENTERSTITING.Width = 144;
            //
            // MODIFIER_CENTERSTITING
            //
            this.MODIFIER_CENTERSTITING.Caption = "更新人";
            this.MODIFIER_CENTERSTITING.FieldName = "MODIFIER";
            this.MODIFIER_CENTERSTITING.Name = "MODIFIER_CENTERSTITING";
            this.MODIFIER_CENTERSTITING.OptionsColumn.AllowEdit = false;
            this.MODIFIER_CENTERSTITING.Visible = true;
            this.MODIFIER_CENTERSTITING.VisibleIndex = 19;
            this.MODIFIER_CENTERSTITING.Width = 121;
            //
            // MODIFY_SITE_CENTERSTITING
            //
            this.MODIFY_SITE_CENTERSTITING.Caption = "更新网点";
            this.MODIFY_SITE_CENTERSTITING.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE_CENTERSTITING.Name = "MODIFY_SITE_CENTERSTITING";
            this.MODIFY_SITE_CENTERSTITING.OptionsColumn.AllowEdit = false;
            this.MODIFY_SITE_CENTERSTITING.Visible = true;
            this.MODIFY_SITE_CENTERSTITING.VisibleIndex = 20;
            this.MODIFY_SITE_CENTERSTITING.Width = 127;
            //
            // MODIFY_DATE_CENTERSTITING
            //
            this.MODIFY_DATE_CENTERSTITING.Caption = "更新时间";
            this.MODIFY_DATE_CENTERSTITING.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE_CENTERSTITING.Name = "MODIFY_DATE_CENTERSTITING";
            this.MODIFY_DATE_CENTERSTITING.OptionsColumn.AllowEdit = false;
            this.MODIFY_DATE_CENTERSTITING.Visible = true;
            this.MODIFY_DATE_CENTERSTITING.VisibleIndex = 21;
            this.MODIFY_DATE_CENTERSTITING.Width = 161;
            //
            // repositoryItemCheckEdit4
            //
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = "1";
            this.repositoryItemCheckEdit4.ValueUnchecked = "0";
            //
            // repositoryItemImageComboBox4
            //
            this.repositoryItemImageComboBox4.AutoHeight = false;
            this.repositoryItemImageComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox4.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("支付成功", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("等待支付", "0", -1)});
            this.repositoryItemImageComboBox4.Name = "repositoryItemImageComboBox4";
            //
            // DS_SiteAccount
            //
            this.DS_SiteAccount.CurAddCellValueChanged = true;
            this.DS_SiteAccount.CurAddLeave = true;
            this.DS_SiteAccount.CurGridControl = this.gc_SiteAccount;
            this.DS_SiteAccount.CurGridView = this.gv_SiteAccount;
            listItem1.CellValue = "1";
            listItem1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            listItem1.Column = "BL_OPEN";
            listItem1.Condition = condition.等于;
            listItem1.IsToRow = true;
            listItem2.CellValue = "1";
            listItem2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            listItem2.Column = "BL_CONFIRM";
            listItem2.Condition = condition.等于;
            listItem2.IsToRow = true;
            this.DS_SiteAccount.CurItems.Add(listItem1);
            this.DS_SiteAccount.CurItems.Add(listItem2);
            this.DS_SiteAccount.CurLockRow = true;
            this.DS_SiteAccount.CurPanelControl = null;
            this.DS_SiteAccount.FrmFullName = null;
            //
            // DS_CenterEmpAccount
            //
            this.DS_CenterEmpAccount.CurAddCellValueChanged = true;
            this.DS_CenterEmpAccount.CurAddLeave = true;
            this.DS_CenterEmpAccount.CurGridControl = this.gc_CenterEmpAccount;
            this.DS_CenterEmpAccount.CurGridView = this.gv_CenterEmpAccount;
            listItem3.CellValue = "1";
            listItem3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            listItem3.Column = "BL_OPEN";
            listItem3.Condition = condition.等于;
            listItem3.IsToRow = true;
            listItem4.CellValue = "1";
            listItem4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            listItem4.Column = "BL_CONFIRM";
            listItem4.Condition = condition.等于;
            listItem4.IsToRow = true;
            this.DS_CenterEmpAccount.CurItems.Add(listItem3);
            this.DS_CenterEmpAccount.CurItems.Add(listItem4);
            this.DS_CenterEmpAccount.CurLockRow = true;
            this.DS_CenterEmpAccount.CurPanelControl = null;
            this.DS_CenterEmpAccount.FrmFullName = null;
            //
            // DS_CenterProvideAccount
            //
            this.DS_CenterProvideAccount.CurAddCellValueChanged = true;
            this.DS_CenterProvideAccount.CurAddLeave = true;
            this.DS_CenterProvideAccount.CurGridControl = this.gc_CenterProvideAccount;
            this.DS_CenterProvideAccount.CurGridView = this.gv_CenterProvideAccount;
            listItem5.CellValue = "1";
            listItem5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            listItem5.Column = "BL_OPEN";
            listItem5.Condition = condition.等于;
            listItem5.IsToRow = true;
            listItem6.CellValue = "1";
            listItem6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            listItem6.Column = "BL_CONFIRM";
            listItem6.Condition = condition.等于;
            listItem6.IsToRow = true;
            this.DS_CenterProvideAccount.CurItems.Add(listItem5);
            this.DS_CenterProvideAccount.CurItems.Add(listItem6);
            this.DS_CenterProvideAccount.CurLockRow = true;
            this.DS_CenterProvideAccount.CurPanelControl = null;
            this.DS_CenterProvideAccount.FrmFullName = null;
            //
            // DS_CenterStitingAccount
            //
            this.DS_CenterStitingAccount.CurAddCellValueChanged = true;
            this.DS_CenterStitingAccount.CurAddLeave = true;
            this.DS_CenterStitingAccount.CurGridControl = this.gc_CenterStitchingAccount;
            this.DS_CenterStitingAccount.CurGridView = this.gv_CenterStitchingAccount;
            listItem7.CellValue = "1";
            listItem7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            listItem7.Column = "BL_OPEN";
            listItem7.Condition = condition.等于;
            listItem7.IsToRow = true;
            listItem8.CellValue = "1";
            listItem8.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            listItem8.Column = "BL_CONFIRM";
            listItem8.Condition = condition.等于;
            listItem8.IsToRow = true;
            this.DS_CenterStitingAccount.CurItems.Add(listItem7);
            this.DS_CenterStitingAccount.CurItems.Add(listItem8);
            this.DS_CenterStitingAccount.CurLockRow = true;
            this.DS_CenterStitingAccount.CurPanelControl = null;
            this.DS_CenterStitingAccount.FrmFullName = null;
            //
            // FrmBankAccountSetting
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1347, 503);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmBankAccountSetting";
            this.Text = "银行账号设置";
            this.Activated += new System.EventHandler(this.FrmBankAccountSetting_Activated);
            this.Load += new System.EventHandler(this.FrmBankAccountSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curButtonEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_HOLD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_OPEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_CONFIRM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SUPERIOR_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
            this.tab.ResumeLayout(false);
            this.tabSiteAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_SiteAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SiteAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_SUPERIOR_SITE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_HOLDER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcb_HPROVINCE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.tabCenterEmpAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_CenterEmpAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CenterEmpAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_SUPERIOR_SITE_CENTEREMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_ACCOUNT_NAME_CENTEREMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_HOLDER_CENTEREMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcb_HPROVINCE_CENTEREMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            this.tabCenterProvideAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_CenterProvideAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CenterProvideAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_SUPERIOR_SITE_CENTERPROVIDE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_ACCOUNT_NAME_CENTERPROVIDE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_HOLDER_CENTERPROVIDE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcb_HPROVINCE_CENTERPROVIDE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            this.tabCenterStitchingAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_CenterStitchingAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CenterStitchingAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_SUPERIOR_SITE_CENTERSTITING)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_ACCOUNT_NAME_CENTERSTITING)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_HOLDER_CENTERSTITING)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcb_HPROVINCE_CENTERSTITING)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_SiteAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_CenterEmpAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_CenterProvideAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_CenterStitingAccount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabPage tabSiteAccount;
        private DevExpress.XtraTab.XtraTabPage tabCenterEmpAccount;
        private DevExpress.XtraTab.XtraTabPage tabCenterProvideAccount;
        private DevExpress.XtraTab.XtraTabPage tabCenterStitchingAccount;

        public CurButtonEdit curButtonEdit2;

        private DevExpress.XtraGrid.GridControl gc_SiteAccount;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_SiteAccount;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CONFIRM;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN;
        private DevExpress.XtraGrid.Columns.GridColumn BL_HOLD;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn BANK;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_SUB;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn HACCOUNT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER;
        private DevExpress.XtraGrid.Columns.GridColumn HPROVINCE;
        private DevExpress.XtraGrid.Columns.GridColumn HCITY;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_NO;
        private DevExpress.XtraGrid.Columns.GridColumn HPHONE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_TYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_SUPERIOR_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox5;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_HOLDER;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcb_HPROVINCE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox6;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lbl_ACCOUNT_NAME;
        private CurButtonEdit cur_SUPERIOR_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraTab.XtraTabControl tab;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_CONFIRM;
        private DevExpress.XtraEditors.LabelControl labelControl1;

		private CurDataSource DS_SiteAccount;
		private CurDataSource DS_CenterEmpAccount;
		
		private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_OPEN;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_HOLD;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;

        private CurDataSource DS_CenterProvideAccount;
        private CurDataSource DS_CenterStitingAccount;
        private DevExpress.XtraEditors.LabelControl labelControl6;

        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CONFIRM_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_SITE_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_SUB_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn HACCOUNT_TYPE_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn HPROVINCE_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn HCITY_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_TYPE_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_NO_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn HPHONE_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_SITE_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_DATE_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_MAN_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_SITE_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn BL_HOLD_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn BL_HOLD_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_HOLD_CENTERSTITING;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_ACCOUNT_NAME_CENTEREMP;
        private DevExpress.XtraGrid.GridControl gc_CenterEmpAccount;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_CenterEmpAccount;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_SITE_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_NAME_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_SUB_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn HACCOUNT_TYPE_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn HPROVINCE_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn HCITY_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_TYPE_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_NO_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn HPHONE_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_SITE_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_DATE_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_MAN_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_SITE_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CONFIRM_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_CENTEREMP;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_SUPERIOR_SITE_CENTEREMP;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox7;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_HOLDER_CENTEREMP;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcb_HPROVINCE_CENTEREMP;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraGrid.GridControl gc_CenterProvideAccount;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_CenterProvideAccount;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_SITE_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_NAME_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_SUB_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn HACCOUNT_TYPE_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn HPROVINCE_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn HCITY_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_TYPE_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_NO_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn HPHONE_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_SITE_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_DATE_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_MAN_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_SITE_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CONFIRM_CENTERPROVIDE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_SUPERIOR_SITE_CENTERPROVIDE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox9;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_HOLDER_CENTERPROVIDE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcb_HPROVINCE_CENTERPROVIDE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_ACCOUNT_NAME_CENTERPROVIDE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit16;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_SUPERIOR_SITE_CENTERSTITING;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox11;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_HOLDER_CENTERSTITING;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcb_HPROVINCE_CENTERSTITING;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox12;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_ACCOUNT_NAME_CENTERSTITING;
        private DevExpress.XtraGrid.GridControl gc_CenterStitchingAccount;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_CenterStitchingAccount;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_NAME_CENTERSTITING;
    }
}
