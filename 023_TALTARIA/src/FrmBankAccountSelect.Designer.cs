namespace TALTARIA
{
    partial class FrmBankAccountSelect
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.tab = new DevExpress.XtraTab.XtraTabControl();
            this.tabSiteAccount = new DevExpress.XtraTab.XtraTabPage();
            this.gc_SiteAccount = new DevExpress.XtraGrid.GridControl();
            this.gv_SiteAccount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SUPERIOR_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbe_SUPERIOR_SITE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.BANK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.BANK_SUB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HOLDER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbe_HOLDER = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ACCOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HPROVINCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcb_HPROVINCE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.HCITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HACCOUNT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox5 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemComboBox6 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.tabCenterEmpAccount = new DevExpress.XtraTab.XtraTabPage();
            this.gc_CenterEmpAccount = new DevExpress.XtraGrid.GridControl();
            this.gv_CenterEmpAccount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SUPERIOR_SITE_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbe_SUPERIOR_SITE_CENTEREMP = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ACCOUNT_NAME_CENTEREMP = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tabCenterProvideAccount = new DevExpress.XtraTab.XtraTabPage();
            this.gc_CenterProvideAccount = new DevExpress.XtraGrid.GridControl();
            this.gv_CenterProvideAccount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SUPERIOR_SITE_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbe_SUPERIOR_SITE_CENTERPROVIDE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ACCOUNT_NAME_CENTERPROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemCheckEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tabCenterStitchingAccount = new DevExpress.XtraTab.XtraTabPage();
            this.gc_CenterStitchingAccount = new DevExpress.XtraGrid.GridControl();
            this.gv_CenterStitchingAccount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SUPERIOR_SITE_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbe_SUPERIOR_SITE_CENTERSTITING = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ACCOUNT_NAME_CENTERSTITING = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemCheckEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.DS_SiteAccount = new CurDataSource();
            this.DS_CenterEmpAccount = new CurDataSource();
            this.DS_CenterProvideAccount = new CurDataSource();
            this.DS_CenterStitingAccount = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
            this.tab.SuspendLayout();
            this.tabSiteAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SiteAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SiteAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_SUPERIOR_SITE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_HOLDER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcb_HPROVINCE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox6)).BeginInit();
            this.tabCenterEmpAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CenterEmpAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CenterEmpAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_SUPERIOR_SITE_CENTEREMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_HOLDER_CENTEREMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcb_HPROVINCE_CENTEREMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).BeginInit();
            this.tabCenterProvideAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CenterProvideAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CenterProvideAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_SUPERIOR_SITE_CENTERPROVIDE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_HOLDER_CENTERPROVIDE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcb_HPROVINCE_CENTERPROVIDE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).BeginInit();
            this.tabCenterStitchingAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CenterStitchingAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CenterStitchingAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_SUPERIOR_SITE_CENTERSTITING)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_HOLDER_CENTERSTITING)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcb_HPROVINCE_CENTERSTITING)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_SiteAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_CenterEmpAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_CenterProvideAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_CenterStitingAccount)).BeginInit();
            this.SuspendLayout();
            // 
            // tab
            // 
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.Location = new System.Drawing.Point(0, 0);
            this.tab.Name = "tab";
            this.tab.SelectedTabPage = this.tabSiteAccount;
            this.tab.Size = new System.Drawing.Size(669, 381);
            this.tab.TabIndex = 4;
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
            this.tabSiteAccount.Size = new System.Drawing.Size(663, 352);
            this.tabSiteAccount.Text = "网点（银行卡）";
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
            this.gc_SiteAccount.Size = new System.Drawing.Size(663, 352);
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
            this.SUPERIOR_SITE,
            this.BANK,
            this.BANK_SUB,
            this.HOLDER,
            this.ACCOUNT,
            this.HPROVINCE,
            this.HCITY,
            this.HACCOUNT_TYPE});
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
            this.gv_SiteAccount.DoubleClick += new System.EventHandler(this.gv_SiteAccount_DoubleClick);
            // 
            // SUPERIOR_SITE
            // 
            this.SUPERIOR_SITE.Caption = "网点名称";
            this.SUPERIOR_SITE.ColumnEdit = this.rbe_SUPERIOR_SITE;
            this.SUPERIOR_SITE.FieldName = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.Name = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.OptionsColumn.AllowEdit = false;
            this.SUPERIOR_SITE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SUPERIOR_SITE", "总行数:{0}")});
            this.SUPERIOR_SITE.Visible = true;
            this.SUPERIOR_SITE.VisibleIndex = 0;
            this.SUPERIOR_SITE.Width = 94;
            // 
            // rbe_SUPERIOR_SITE
            // 
            this.rbe_SUPERIOR_SITE.AutoHeight = false;
            this.rbe_SUPERIOR_SITE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbe_SUPERIOR_SITE.Name = "rbe_SUPERIOR_SITE";
            // 
            // BANK
            // 
            this.BANK.Caption = "开户银行";
            this.BANK.ColumnEdit = this.repositoryItemComboBox1;
            this.BANK.FieldName = "BANK";
            this.BANK.Name = "BANK";
            this.BANK.OptionsColumn.AllowEdit = false;
            this.BANK.Visible = true;
            this.BANK.VisibleIndex = 1;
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
            this.BANK_SUB.Caption = "开户支行";
            this.BANK_SUB.FieldName = "BANK_SUB";
            this.BANK_SUB.Name = "BANK_SUB";
            this.BANK_SUB.OptionsColumn.AllowEdit = false;
            this.BANK_SUB.Visible = true;
            this.BANK_SUB.VisibleIndex = 2;
            this.BANK_SUB.Width = 113;
            // 
            // HOLDER
            // 
            this.HOLDER.Caption = "开户人";
            this.HOLDER.ColumnEdit = this.rbe_HOLDER;
            this.HOLDER.FieldName = "HOLDER";
            this.HOLDER.Name = "HOLDER";
            this.HOLDER.OptionsColumn.AllowEdit = false;
            this.HOLDER.Visible = true;
            this.HOLDER.VisibleIndex = 5;
            this.HOLDER.Width = 93;
            // 
            // rbe_HOLDER
            // 
            this.rbe_HOLDER.AutoHeight = false;
            this.rbe_HOLDER.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbe_HOLDER.Name = "rbe_HOLDER";
            // 
            // ACCOUNT
            // 
            this.ACCOUNT.Caption = "银行账号";
            this.ACCOUNT.FieldName = "ACCOUNT";
            this.ACCOUNT.Name = "ACCOUNT";
            this.ACCOUNT.OptionsColumn.AllowEdit = false;
            this.ACCOUNT.Visible = true;
            this.ACCOUNT.VisibleIndex = 3;
            this.ACCOUNT.Width = 99;
            // 
            // HPROVINCE
            // 
            this.HPROVINCE.Caption = "开户行所在省";
            this.HPROVINCE.ColumnEdit = this.rcb_HPROVINCE;
            this.HPROVINCE.FieldName = "HPROVINCE";
            this.HPROVINCE.Name = "HPROVINCE";
            this.HPROVINCE.OptionsColumn.AllowEdit = false;
            this.HPROVINCE.Visible = true;
            this.HPROVINCE.VisibleIndex = 6;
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
            this.HCITY.OptionsColumn.AllowEdit = false;
            this.HCITY.Visible = true;
            this.HCITY.VisibleIndex = 7;
            this.HCITY.Width = 107;
            // 
            // HACCOUNT_TYPE
            // 
            this.HACCOUNT_TYPE.Caption = "账号类型";
            this.HACCOUNT_TYPE.ColumnEdit = this.repositoryItemComboBox5;
            this.HACCOUNT_TYPE.FieldName = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE.Name = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE.OptionsColumn.AllowEdit = false;
            this.HACCOUNT_TYPE.Visible = true;
            this.HACCOUNT_TYPE.VisibleIndex = 4;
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
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = 1D;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0D;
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
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            this.repositoryItemCheckEdit7.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit7.ValueChecked = 1D;
            this.repositoryItemCheckEdit7.ValueUnchecked = 0D;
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
            // tabCenterEmpAccount
            // 
            this.tabCenterEmpAccount.Controls.Add(this.gc_CenterEmpAccount);
            this.tabCenterEmpAccount.Name = "tabCenterEmpAccount";
            this.tabCenterEmpAccount.Size = new System.Drawing.Size(663, 352);
            this.tabCenterEmpAccount.Text = "员工";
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
            this.repositoryItemComboBox8});
            this.gc_CenterEmpAccount.Size = new System.Drawing.Size(663, 352);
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
            this.REMARK_CENTEREMP});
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
            this.gv_CenterEmpAccount.DoubleClick += new System.EventHandler(this.gv_CenterEmpAccount_DoubleClick);
            // 
            // SUPERIOR_SITE_CENTEREMP
            // 
            this.SUPERIOR_SITE_CENTEREMP.Caption = "网点";
            this.SUPERIOR_SITE_CENTEREMP.ColumnEdit = this.rbe_SUPERIOR_SITE_CENTEREMP;
            this.SUPERIOR_SITE_CENTEREMP.FieldName = "SUPERIOR_SITE";
            this.SUPERIOR_SITE_CENTEREMP.Name = "SUPERIOR_SITE_CENTEREMP";
            this.SUPERIOR_SITE_CENTEREMP.OptionsColumn.AllowEdit = false;
            this.SUPERIOR_SITE_CENTEREMP.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SUPERIOR_SITE", "总行数:{0}")});
            this.SUPERIOR_SITE_CENTEREMP.Visible = true;
            this.SUPERIOR_SITE_CENTEREMP.VisibleIndex = 0;
            this.SUPERIOR_SITE_CENTEREMP.Width = 109;
            // 
            // rbe_SUPERIOR_SITE_CENTEREMP
            // 
            this.rbe_SUPERIOR_SITE_CENTEREMP.AutoHeight = false;
            this.rbe_SUPERIOR_SITE_CENTEREMP.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbe_SUPERIOR_SITE_CENTEREMP.Name = "rbe_SUPERIOR_SITE_CENTEREMP";
            // 
            // ACCOUNT_NAME_CENTEREMP
            // 
            this.ACCOUNT_NAME_CENTEREMP.Caption = "员工姓名";
            this.ACCOUNT_NAME_CENTEREMP.FieldName = "ACCOUNT_NAME";
            this.ACCOUNT_NAME_CENTEREMP.Name = "ACCOUNT_NAME_CENTEREMP";
            this.ACCOUNT_NAME_CENTEREMP.OptionsColumn.AllowEdit = false;
            this.ACCOUNT_NAME_CENTEREMP.Visible = true;
            this.ACCOUNT_NAME_CENTEREMP.VisibleIndex = 1;
            this.ACCOUNT_NAME_CENTEREMP.Width = 128;
            // 
            // BANK_CENTEREMP
            // 
            this.BANK_CENTEREMP.Caption = "开户银行";
            this.BANK_CENTEREMP.ColumnEdit = this.repositoryItemComboBox2;
            this.BANK_CENTEREMP.FieldName = "BANK";
            this.BANK_CENTEREMP.Name = "BANK_CENTEREMP";
            this.BANK_CENTEREMP.OptionsColumn.AllowEdit = false;
            this.BANK_CENTEREMP.Visible = true;
            this.BANK_CENTEREMP.VisibleIndex = 2;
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
            this.BANK_SUB_CENTEREMP.OptionsColumn.AllowEdit = false;
            this.BANK_SUB_CENTEREMP.Visible = true;
            this.BANK_SUB_CENTEREMP.VisibleIndex = 3;
            this.BANK_SUB_CENTEREMP.Width = 123;
            // 
            // ACCOUNT_CENTEREMP
            // 
            this.ACCOUNT_CENTEREMP.Caption = "银行账号";
            this.ACCOUNT_CENTEREMP.FieldName = "ACCOUNT";
            this.ACCOUNT_CENTEREMP.Name = "ACCOUNT_CENTEREMP";
            this.ACCOUNT_CENTEREMP.OptionsColumn.AllowEdit = false;
            this.ACCOUNT_CENTEREMP.Visible = true;
            this.ACCOUNT_CENTEREMP.VisibleIndex = 4;
            this.ACCOUNT_CENTEREMP.Width = 140;
            // 
            // HACCOUNT_TYPE_CENTEREMP
            // 
            this.HACCOUNT_TYPE_CENTEREMP.Caption = "账号类型";
            this.HACCOUNT_TYPE_CENTEREMP.ColumnEdit = this.repositoryItemComboBox7;
            this.HACCOUNT_TYPE_CENTEREMP.FieldName = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE_CENTEREMP.Name = "HACCOUNT_TYPE_CENTEREMP";
            this.HACCOUNT_TYPE_CENTEREMP.OptionsColumn.AllowEdit = false;
            this.HACCOUNT_TYPE_CENTEREMP.Visible = true;
            this.HACCOUNT_TYPE_CENTEREMP.VisibleIndex = 5;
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
            this.HOLDER_CENTEREMP.OptionsColumn.AllowEdit = false;
            this.HOLDER_CENTEREMP.Visible = true;
            this.HOLDER_CENTEREMP.VisibleIndex = 6;
            this.HOLDER_CENTEREMP.Width = 123;
            // 
            // rbe_HOLDER_CENTEREMP
            // 
            this.rbe_HOLDER_CENTEREMP.AutoHeight = false;
            this.rbe_HOLDER_CENTEREMP.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbe_HOLDER_CENTEREMP.Name = "rbe_HOLDER_CENTEREMP";
            // 
            // HPROVINCE_CENTEREMP
            // 
            this.HPROVINCE_CENTEREMP.Caption = "开户行所在省";
            this.HPROVINCE_CENTEREMP.ColumnEdit = this.rcb_HPROVINCE_CENTEREMP;
            this.HPROVINCE_CENTEREMP.FieldName = "HPROVINCE";
            this.HPROVINCE_CENTEREMP.Name = "HPROVINCE_CENTEREMP";
            this.HPROVINCE_CENTEREMP.OptionsColumn.AllowEdit = false;
            this.HPROVINCE_CENTEREMP.Visible = true;
            this.HPROVINCE_CENTEREMP.VisibleIndex = 7;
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
            this.HCITY_CENTEREMP.OptionsColumn.AllowEdit = false;
            this.HCITY_CENTEREMP.Visible = true;
            this.HCITY_CENTEREMP.VisibleIndex = 8;
            this.HCITY_CENTEREMP.Width = 102;
            // 
            // HOLDER_CARD_TYPE_CENTEREMP
            // 
            this.HOLDER_CARD_TYPE_CENTEREMP.Caption = "持卡人证件类型";
            this.HOLDER_CARD_TYPE_CENTEREMP.ColumnEdit = this.repositoryItemComboBox8;
            this.HOLDER_CARD_TYPE_CENTEREMP.FieldName = "HOLDER_CARD_TYPE";
            this.HOLDER_CARD_TYPE_CENTEREMP.Name = "HOLDER_CARD_TYPE_CENTEREMP";
            this.HOLDER_CARD_TYPE_CENTEREMP.OptionsColumn.AllowEdit = false;
            this.HOLDER_CARD_TYPE_CENTEREMP.Visible = true;
            this.HOLDER_CARD_TYPE_CENTEREMP.VisibleIndex = 9;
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
            this.HOLDER_CARD_NO_CENTEREMP.OptionsColumn.AllowEdit = false;
            this.HOLDER_CARD_NO_CENTEREMP.Visible = true;
            this.HOLDER_CARD_NO_CENTEREMP.VisibleIndex = 10;
            this.HOLDER_CARD_NO_CENTEREMP.Width = 114;
            // 
            // HPHONE_CENTEREMP
            // 
            this.HPHONE_CENTEREMP.Caption = "手机号码";
            this.HPHONE_CENTEREMP.FieldName = "HPHONE";
            this.HPHONE_CENTEREMP.Name = "HPHONE_CENTEREMP";
            this.HPHONE_CENTEREMP.OptionsColumn.AllowEdit = false;
            this.HPHONE_CENTEREMP.Visible = true;
            this.HPHONE_CENTEREMP.VisibleIndex = 11;
            this.HPHONE_CENTEREMP.Width = 83;
            // 
            // REMARK_CENTEREMP
            // 
            this.REMARK_CENTEREMP.Caption = "备注";
            this.REMARK_CENTEREMP.FieldName = "REMARK";
            this.REMARK_CENTEREMP.Name = "REMARK_CENTEREMP";
            this.REMARK_CENTEREMP.OptionsColumn.AllowEdit = false;
            this.REMARK_CENTEREMP.Visible = true;
            this.REMARK_CENTEREMP.VisibleIndex = 12;
            this.REMARK_CENTEREMP.Width = 108;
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
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            this.repositoryItemCheckEdit8.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit8.ValueChecked = 1D;
            this.repositoryItemCheckEdit8.ValueUnchecked = 0D;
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
            // repositoryItemCheckEdit10
            // 
            this.repositoryItemCheckEdit10.AutoHeight = false;
            this.repositoryItemCheckEdit10.Caption = "Check";
            this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
            this.repositoryItemCheckEdit10.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit10.ValueChecked = 1D;
            this.repositoryItemCheckEdit10.ValueUnchecked = 0D;
            // 
            // tabCenterProvideAccount
            // 
            this.tabCenterProvideAccount.Controls.Add(this.gc_CenterProvideAccount);
            this.tabCenterProvideAccount.Name = "tabCenterProvideAccount";
            this.tabCenterProvideAccount.Size = new System.Drawing.Size(663, 352);
            this.tabCenterProvideAccount.Text = "供应商";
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
            this.repositoryItemComboBox10});
            this.gc_CenterProvideAccount.Size = new System.Drawing.Size(663, 352);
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
            this.REMARK_CENTERPROVIDE});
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
            this.gv_CenterProvideAccount.DoubleClick += new System.EventHandler(this.gv_CenterProvideAccount_DoubleClick);
            // 
            // SUPERIOR_SITE_CENTERPROVIDE
            // 
            this.SUPERIOR_SITE_CENTERPROVIDE.Caption = "网点";
            this.SUPERIOR_SITE_CENTERPROVIDE.ColumnEdit = this.rbe_SUPERIOR_SITE_CENTERPROVIDE;
            this.SUPERIOR_SITE_CENTERPROVIDE.FieldName = "SUPERIOR_SITE";
            this.SUPERIOR_SITE_CENTERPROVIDE.Name = "SUPERIOR_SITE_CENTERPROVIDE";
            this.SUPERIOR_SITE_CENTERPROVIDE.OptionsColumn.AllowEdit = false;
            this.SUPERIOR_SITE_CENTERPROVIDE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SUPERIOR_SITE", "总行数:{0}")});
            this.SUPERIOR_SITE_CENTERPROVIDE.Visible = true;
            this.SUPERIOR_SITE_CENTERPROVIDE.VisibleIndex = 0;
            this.SUPERIOR_SITE_CENTERPROVIDE.Width = 123;
            // 
            // rbe_SUPERIOR_SITE_CENTERPROVIDE
            // 
            this.rbe_SUPERIOR_SITE_CENTERPROVIDE.AutoHeight = false;
            this.rbe_SUPERIOR_SITE_CENTERPROVIDE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbe_SUPERIOR_SITE_CENTERPROVIDE.Name = "rbe_SUPERIOR_SITE_CENTERPROVIDE";
            // 
            // ACCOUNT_NAME_CENTERPROVIDE
            // 
            this.ACCOUNT_NAME_CENTERPROVIDE.Caption = "供应商名称";
            this.ACCOUNT_NAME_CENTERPROVIDE.FieldName = "ACCOUNT_NAME";
            this.ACCOUNT_NAME_CENTERPROVIDE.Name = "ACCOUNT_NAME_CENTERPROVIDE";
            this.ACCOUNT_NAME_CENTERPROVIDE.OptionsColumn.AllowEdit = false;
            this.ACCOUNT_NAME_CENTERPROVIDE.Visible = true;
            this.ACCOUNT_NAME_CENTERPROVIDE.VisibleIndex = 1;
            this.ACCOUNT_NAME_CENTERPROVIDE.Width = 119;
            // 
            // BANK_CENTERPROVIDE
            // 
            this.BANK_CENTERPROVIDE.Caption = "开户银行";
            this.BANK_CENTERPROVIDE.ColumnEdit = this.repositoryItemComboBox3;
            this.BANK_CENTERPROVIDE.FieldName = "BANK";
            this.BANK_CENTERPROVIDE.Name = "BANK_CENTERPROVIDE";
            this.BANK_CENTERPROVIDE.OptionsColumn.AllowEdit = false;
            this.BANK_CENTERPROVIDE.Visible = true;
            this.BANK_CENTERPROVIDE.VisibleIndex = 2;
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
            this.BANK_SUB_CENTERPROVIDE.OptionsColumn.AllowEdit = false;
            this.BANK_SUB_CENTERPROVIDE.Visible = true;
            this.BANK_SUB_CENTERPROVIDE.VisibleIndex = 3;
            this.BANK_SUB_CENTERPROVIDE.Width = 117;
            // 
            // ACCOUNT_CENTERPROVIDE
            // 
            this.ACCOUNT_CENTERPROVIDE.Caption = "银行账号";
            this.ACCOUNT_CENTERPROVIDE.FieldName = "ACCOUNT";
            this.ACCOUNT_CENTERPROVIDE.Name = "ACCOUNT_CENTERPROVIDE";
            this.ACCOUNT_CENTERPROVIDE.OptionsColumn.AllowEdit = false;
            this.ACCOUNT_CENTERPROVIDE.Visible = true;
            this.ACCOUNT_CENTERPROVIDE.VisibleIndex = 4;
            this.ACCOUNT_CENTERPROVIDE.Width = 143;
            // 
            // HACCOUNT_TYPE_CENTERPROVIDE
            // 
            this.HACCOUNT_TYPE_CENTERPROVIDE.Caption = "账号类型";
            this.HACCOUNT_TYPE_CENTERPROVIDE.ColumnEdit = this.repositoryItemComboBox9;
            this.HACCOUNT_TYPE_CENTERPROVIDE.FieldName = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE_CENTERPROVIDE.Name = "HACCOUNT_TYPE_CENTERPROVIDE";
            this.HACCOUNT_TYPE_CENTERPROVIDE.OptionsColumn.AllowEdit = false;
            this.HACCOUNT_TYPE_CENTERPROVIDE.Visible = true;
            this.HACCOUNT_TYPE_CENTERPROVIDE.VisibleIndex = 5;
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
            this.HOLDER_CENTERPROVIDE.OptionsColumn.AllowEdit = false;
            this.HOLDER_CENTERPROVIDE.Visible = true;
            this.HOLDER_CENTERPROVIDE.VisibleIndex = 6;
            this.HOLDER_CENTERPROVIDE.Width = 130;
            // 
            // rbe_HOLDER_CENTERPROVIDE
            // 
            this.rbe_HOLDER_CENTERPROVIDE.AutoHeight = false;
            this.rbe_HOLDER_CENTERPROVIDE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbe_HOLDER_CENTERPROVIDE.Name = "rbe_HOLDER_CENTERPROVIDE";
            // 
            // HPROVINCE_CENTERPROVIDE
            // 
            this.HPROVINCE_CENTERPROVIDE.Caption = "开户行所在省";
            this.HPROVINCE_CENTERPROVIDE.ColumnEdit = this.rcb_HPROVINCE_CENTERPROVIDE;
            this.HPROVINCE_CENTERPROVIDE.FieldName = "HPROVINCE";
            this.HPROVINCE_CENTERPROVIDE.Name = "HPROVINCE_CENTERPROVIDE";
            this.HPROVINCE_CENTERPROVIDE.OptionsColumn.AllowEdit = false;
            this.HPROVINCE_CENTERPROVIDE.Visible = true;
            this.HPROVINCE_CENTERPROVIDE.VisibleIndex = 7;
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
            this.HCITY_CENTERPROVIDE.OptionsColumn.AllowEdit = false;
            this.HCITY_CENTERPROVIDE.Visible = true;
            this.HCITY_CENTERPROVIDE.VisibleIndex = 8;
            this.HCITY_CENTERPROVIDE.Width = 124;
            // 
            // HOLDER_CARD_TYPE_CENTERPROVIDE
            // 
            this.HOLDER_CARD_TYPE_CENTERPROVIDE.Caption = "持卡人证件类型";
            this.HOLDER_CARD_TYPE_CENTERPROVIDE.ColumnEdit = this.repositoryItemComboBox10;
            this.HOLDER_CARD_TYPE_CENTERPROVIDE.FieldName = "HOLDER_CARD_TYPE";
            this.HOLDER_CARD_TYPE_CENTERPROVIDE.Name = "HOLDER_CARD_TYPE_CENTERPROVIDE";
            this.HOLDER_CARD_TYPE_CENTERPROVIDE.OptionsColumn.AllowEdit = false;
            this.HOLDER_CARD_TYPE_CENTERPROVIDE.Visible = true;
            this.HOLDER_CARD_TYPE_CENTERPROVIDE.VisibleIndex = 9;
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
            this.HOLDER_CARD_NO_CENTERPROVIDE.OptionsColumn.AllowEdit = false;
            this.HOLDER_CARD_NO_CENTERPROVIDE.Visible = true;
            this.HOLDER_CARD_NO_CENTERPROVIDE.VisibleIndex = 10;
            this.HOLDER_CARD_NO_CENTERPROVIDE.Width = 155;
            // 
            // HPHONE_CENTERPROVIDE
            // 
            this.HPHONE_CENTERPROVIDE.Caption = "手机号码";
            this.HPHONE_CENTERPROVIDE.FieldName = "HPHONE";
            this.HPHONE_CENTERPROVIDE.Name = "HPHONE_CENTERPROVIDE";
            this.HPHONE_CENTERPROVIDE.OptionsColumn.AllowEdit = false;
            this.HPHONE_CENTERPROVIDE.Visible = true;
            this.HPHONE_CENTERPROVIDE.VisibleIndex = 11;
            this.HPHONE_CENTERPROVIDE.Width = 135;
            // 
            // REMARK_CENTERPROVIDE
            // 
            this.REMARK_CENTERPROVIDE.Caption = "备注";
            this.REMARK_CENTERPROVIDE.FieldName = "REMARK";
            this.REMARK_CENTERPROVIDE.Name = "REMARK_CENTERPROVIDE";
            this.REMARK_CENTERPROVIDE.OptionsColumn.AllowEdit = false;
            this.REMARK_CENTERPROVIDE.Visible = true;
            this.REMARK_CENTERPROVIDE.VisibleIndex = 12;
            this.REMARK_CENTERPROVIDE.Width = 149;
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
            // repositoryItemCheckEdit11
            // 
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.Caption = "Check";
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            this.repositoryItemCheckEdit11.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit11.ValueChecked = 1D;
            this.repositoryItemCheckEdit11.ValueUnchecked = 0D;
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
            // repositoryItemCheckEdit13
            // 
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Caption = "Check";
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            this.repositoryItemCheckEdit13.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit13.ValueChecked = 1D;
            this.repositoryItemCheckEdit13.ValueUnchecked = 0D;
            // 
            // tabCenterStitchingAccount
            // 
            this.tabCenterStitchingAccount.Controls.Add(this.gc_CenterStitchingAccount);
            this.tabCenterStitchingAccount.Name = "tabCenterStitchingAccount";
            this.tabCenterStitchingAccount.Size = new System.Drawing.Size(663, 352);
            this.tabCenterStitchingAccount.Text = "干线车";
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
            this.repositoryItemComboBox12});
            this.gc_CenterStitchingAccount.Size = new System.Drawing.Size(663, 352);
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
            this.REMARK_CENTERSTITING});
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
            this.gv_CenterStitchingAccount.DoubleClick += new System.EventHandler(this.gv_CenterStitchingAccount_DoubleClick);
            // 
            // SUPERIOR_SITE_CENTERSTITING
            // 
            this.SUPERIOR_SITE_CENTERSTITING.Caption = "网点";
            this.SUPERIOR_SITE_CENTERSTITING.ColumnEdit = this.rbe_SUPERIOR_SITE_CENTERSTITING;
            this.SUPERIOR_SITE_CENTERSTITING.FieldName = "SUPERIOR_SITE";
            this.SUPERIOR_SITE_CENTERSTITING.Name = "SUPERIOR_SITE_CENTERSTITING";
            this.SUPERIOR_SITE_CENTERSTITING.OptionsColumn.AllowEdit = false;
            this.SUPERIOR_SITE_CENTERSTITING.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SUPERIOR_SITE", "总行数:{0}")});
            this.SUPERIOR_SITE_CENTERSTITING.Visible = true;
            this.SUPERIOR_SITE_CENTERSTITING.VisibleIndex = 0;
            this.SUPERIOR_SITE_CENTERSTITING.Width = 143;
            // 
            // rbe_SUPERIOR_SITE_CENTERSTITING
            // 
            this.rbe_SUPERIOR_SITE_CENTERSTITING.AutoHeight = false;
            this.rbe_SUPERIOR_SITE_CENTERSTITING.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbe_SUPERIOR_SITE_CENTERSTITING.Name = "rbe_SUPERIOR_SITE_CENTERSTITING";
            // 
            // ACCOUNT_NAME_CENTERSTITING
            // 
            this.ACCOUNT_NAME_CENTERSTITING.Caption = "车线名称";
            this.ACCOUNT_NAME_CENTERSTITING.FieldName = "ACCOUNT_NAME";
            this.ACCOUNT_NAME_CENTERSTITING.Name = "ACCOUNT_NAME_CENTERSTITING";
            this.ACCOUNT_NAME_CENTERSTITING.OptionsColumn.AllowEdit = false;
            this.ACCOUNT_NAME_CENTERSTITING.Visible = true;
            this.ACCOUNT_NAME_CENTERSTITING.VisibleIndex = 1;
            this.ACCOUNT_NAME_CENTERSTITING.Width = 135;
            // 
            // BANK_CENTERSTITING
            // 
            this.BANK_CENTERSTITING.Caption = "开户银行";
            this.BANK_CENTERSTITING.ColumnEdit = this.repositoryItemComboBox4;
            this.BANK_CENTERSTITING.FieldName = "BANK";
            this.BANK_CENTERSTITING.Name = "BANK_CENTERSTITING";
            this.BANK_CENTERSTITING.OptionsColumn.AllowEdit = false;
            this.BANK_CENTERSTITING.Visible = true;
            this.BANK_CENTERSTITING.VisibleIndex = 2;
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
            this.BANK_SUB_CENTERSTITING.OptionsColumn.AllowEdit = false;
            this.BANK_SUB_CENTERSTITING.Visible = true;
            this.BANK_SUB_CENTERSTITING.VisibleIndex = 3;
            this.BANK_SUB_CENTERSTITING.Width = 114;
            // 
            // ACCOUNT_CENTERSTITING
            // 
            this.ACCOUNT_CENTERSTITING.Caption = "银行账号";
            this.ACCOUNT_CENTERSTITING.FieldName = "ACCOUNT";
            this.ACCOUNT_CENTERSTITING.Name = "ACCOUNT_CENTERSTITING";
            this.ACCOUNT_CENTERSTITING.OptionsColumn.AllowEdit = false;
            this.ACCOUNT_CENTERSTITING.Visible = true;
            this.ACCOUNT_CENTERSTITING.VisibleIndex = 4;
            this.ACCOUNT_CENTERSTITING.Width = 152;
            // 
            // HACCOUNT_TYPE_CENTERSTITING
            // 
            this.HACCOUNT_TYPE_CENTERSTITING.Caption = "账号类型";
            this.HACCOUNT_TYPE_CENTERSTITING.ColumnEdit = this.repositoryItemComboBox11;
            this.HACCOUNT_TYPE_CENTERSTITING.FieldName = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE_CENTERSTITING.Name = "HACCOUNT_TYPE_CENTERSTITING";
            this.HACCOUNT_TYPE_CENTERSTITING.OptionsColumn.AllowEdit = false;
            this.HACCOUNT_TYPE_CENTERSTITING.Visible = true;
            this.HACCOUNT_TYPE_CENTERSTITING.VisibleIndex = 5;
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
            this.HOLDER_CENTERSTITING.OptionsColumn.AllowEdit = false;
            this.HOLDER_CENTERSTITING.Visible = true;
            this.HOLDER_CENTERSTITING.VisibleIndex = 6;
            this.HOLDER_CENTERSTITING.Width = 113;
            // 
            // rbe_HOLDER_CENTERSTITING
            // 
            this.rbe_HOLDER_CENTERSTITING.AutoHeight = false;
            this.rbe_HOLDER_CENTERSTITING.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbe_HOLDER_CENTERSTITING.Name = "rbe_HOLDER_CENTERSTITING";
            // 
            // HPROVINCE_CENTERSTITING
            // 
            this.HPROVINCE_CENTERSTITING.Caption = "开户行所在省";
            this.HPROVINCE_CENTERSTITING.ColumnEdit = this.rcb_HPROVINCE_CENTERSTITING;
            this.HPROVINCE_CENTERSTITING.FieldName = "HPROVINCE";
            this.HPROVINCE_CENTERSTITING.Name = "HPROVINCE_CENTERSTITING";
            this.HPROVINCE_CENTERSTITING.OptionsColumn.AllowEdit = false;
            this.HPROVINCE_CENTERSTITING.Visible = true;
            this.HPROVINCE_CENTERSTITING.VisibleIndex = 7;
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
            this.HCITY_CENTERSTITING.OptionsColumn.AllowEdit = false;
            this.HCITY_CENTERSTITING.Visible = true;
            this.HCITY_CENTERSTITING.VisibleIndex = 8;
            this.HCITY_CENTERSTITING.Width = 141;
            // 
            // HOLDER_CARD_TYPE_CENTERSTITING
            // 
            this.HOLDER_CARD_TYPE_CENTERSTITING.Caption = "持卡人证件类型";
            this.HOLDER_CARD_TYPE_CENTERSTITING.ColumnEdit = this.repositoryItemComboBox12;
            this.HOLDER_CARD_TYPE_CENTERSTITING.FieldName = "HOLDER_CARD_TYPE";
            this.HOLDER_CARD_TYPE_CENTERSTITING.Name = "HOLDER_CARD_TYPE_CENTERSTITING";
            this.HOLDER_CARD_TYPE_CENTERSTITING.OptionsColumn.AllowEdit = false;
            this.HOLDER_CARD_TYPE_CENTERSTITING.Visible = true;
            this.HOLDER_CARD_TYPE_CENTERSTITING.VisibleIndex = 9;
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
            this.HOLDER_CARD_NO_CENTERSTITING.OptionsColumn.AllowEdit = false;
            this.HOLDER_CARD_NO_CENTERSTITING.Visible = true;
            this.HOLDER_CARD_NO_CENTERSTITING.VisibleIndex = 10;
            this.HOLDER_CARD_NO_CENTERSTITING.Width = 138;
            // 
            // HPHONE_CENTERSTITING
            // 
            this.HPHONE_CENTERSTITING.Caption = "手机号码";
            this.HPHONE_CENTERSTITING.FieldName = "HPHONE";
            this.HPHONE_CENTERSTITING.Name = "HPHONE_CENTERSTITING";
            this.HPHONE_CENTERSTITING.OptionsColumn.AllowEdit = false;
            this.HPHONE_CENTERSTITING.Visible = true;
            this.HPHONE_CENTERSTITING.VisibleIndex = 11;
            this.HPHONE_CENTERSTITING.Width = 165;
            // 
            // REMARK_CENTERSTITING
            // 
            this.REMARK_CENTERSTITING.Caption = "备注";
            this.REMARK_CENTERSTITING.FieldName = "REMARK";
            this.REMARK_CENTERSTITING.Name = "REMARK_CENTERSTITING";
            this.REMARK_CENTERSTITING.OptionsColumn.AllowEdit = false;
            this.REMARK_CENTERSTITING.Visible = true;
            this.REMARK_CENTERSTITING.VisibleIndex = 12;
            this.REMARK_CENTERSTITING.Width = 158;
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
            // repositoryItemCheckEdit14
            // 
            this.repositoryItemCheckEdit14.AutoHeight = false;
            this.repositoryItemCheckEdit14.Caption = "Check";
            this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            this.repositoryItemCheckEdit14.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit14.ValueChecked = 1D;
            this.repositoryItemCheckEdit14.ValueUnchecked = 0D;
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
            // repositoryItemCheckEdit16
            // 
            this.repositoryItemCheckEdit16.AutoHeight = false;
            this.repositoryItemCheckEdit16.Caption = "Check";
            this.repositoryItemCheckEdit16.Name = "repositoryItemCheckEdit16";
            this.repositoryItemCheckEdit16.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit16.ValueChecked = 1D;
            this.repositoryItemCheckEdit16.ValueUnchecked = 0D;
            // 
            // DS_SiteAccount
            // 
            this.DS_SiteAccount.CurAddCellValueChanged = true;
            this.DS_SiteAccount.CurAddLeave = true;
            this.DS_SiteAccount.CurGridControl = this.gc_SiteAccount;
            this.DS_SiteAccount.CurGridView = this.gv_SiteAccount;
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
            this.DS_CenterStitingAccount.CurLockRow = true;
            this.DS_CenterStitingAccount.CurPanelControl = null;
            this.DS_CenterStitingAccount.FrmFullName = null;
            // 
            // FrmBankAccountSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 381);
            this.Controls.Add(this.tab);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBankAccountSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择收款方";
            this.Load += new System.EventHandler(this.FrmBankAccountSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
            this.tab.ResumeLayout(false);
            this.tabSiteAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_SiteAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SiteAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_SUPERIOR_SITE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_HOLDER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcb_HPROVINCE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox6)).EndInit();
            this.tabCenterEmpAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_CenterEmpAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CenterEmpAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_SUPERIOR_SITE_CENTEREMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_HOLDER_CENTEREMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcb_HPROVINCE_CENTEREMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
            this.tabCenterProvideAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_CenterProvideAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CenterProvideAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_SUPERIOR_SITE_CENTERPROVIDE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_HOLDER_CENTERPROVIDE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcb_HPROVINCE_CENTERPROVIDE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            this.tabCenterStitchingAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_CenterStitchingAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CenterStitchingAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_SUPERIOR_SITE_CENTERSTITING)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_HOLDER_CENTERSTITING)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcb_HPROVINCE_CENTERSTITING)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_SiteAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_CenterEmpAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_CenterProvideAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_CenterStitingAccount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tab;
        private DevExpress.XtraTab.XtraTabPage tabSiteAccount;
        private DevExpress.XtraGrid.GridControl gc_SiteAccount;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_SiteAccount;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_SUPERIOR_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn BANK;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_SUB;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn HACCOUNT_TYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox5;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_HOLDER;
        private DevExpress.XtraGrid.Columns.GridColumn HPROVINCE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcb_HPROVINCE;
        private DevExpress.XtraGrid.Columns.GridColumn HCITY;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraTab.XtraTabPage tabCenterEmpAccount;
        private DevExpress.XtraGrid.GridControl gc_CenterEmpAccount;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_CenterEmpAccount;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_SITE_CENTEREMP;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_SUPERIOR_SITE_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_NAME_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_CENTEREMP;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_SUB_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn HACCOUNT_TYPE_CENTEREMP;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox7;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CENTEREMP;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_HOLDER_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn HPROVINCE_CENTEREMP;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcb_HPROVINCE_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn HCITY_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_TYPE_CENTEREMP;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox8;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_NO_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn HPHONE_CENTEREMP;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_CENTEREMP;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraTab.XtraTabPage tabCenterProvideAccount;
        private DevExpress.XtraGrid.GridControl gc_CenterProvideAccount;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_CenterProvideAccount;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_SITE_CENTERPROVIDE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_SUPERIOR_SITE_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_NAME_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_CENTERPROVIDE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_SUB_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn HACCOUNT_TYPE_CENTERPROVIDE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox9;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CENTERPROVIDE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_HOLDER_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn HPROVINCE_CENTERPROVIDE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcb_HPROVINCE_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn HCITY_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_TYPE_CENTERPROVIDE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox10;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_NO_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn HPHONE_CENTERPROVIDE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_CENTERPROVIDE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraTab.XtraTabPage tabCenterStitchingAccount;
        private DevExpress.XtraGrid.GridControl gc_CenterStitchingAccount;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_CenterStitchingAccount;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit16;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_SITE_CENTERSTITING;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_SUPERIOR_SITE_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_NAME_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_CENTERSTITING;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_SUB_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn HACCOUNT_TYPE_CENTERSTITING;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox11;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CENTERSTITING;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_HOLDER_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn HPROVINCE_CENTERSTITING;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcb_HPROVINCE_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn HCITY_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_TYPE_CENTERSTITING;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox12;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER_CARD_NO_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn HPHONE_CENTERSTITING;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_CENTERSTITING;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox4;
        private CurDataSource DS_SiteAccount;
        private CurDataSource DS_CenterEmpAccount;
        private CurDataSource DS_CenterProvideAccount;
        private CurDataSource DS_CenterStitingAccount;
    }
}
