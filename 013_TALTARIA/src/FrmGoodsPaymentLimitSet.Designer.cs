namespace TALTARIA
{
    partial class FrmGoodsPaymentLimitSet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;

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
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.gc_Info1 = new DevExpress.XtraGrid.GridControl();
            this.repositoryItemCheckEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit19 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit20 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gv_Info = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CENTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODSPAYMENT_LIMIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.VIPGOODSPAYMENT_LIMIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.txt_SelctMoney = new DevExpress.XtraEditors.TextEdit();
            this.ddl_Filter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ddl_PaymentType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cur_Site = new CurButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cur_FinanceCenter = new CurButtonEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.btn_Update = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Money = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chk_NotUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.rdo_Payment = new DevExpress.XtraEditors.RadioGroup();
            this.rdo_Site = new DevExpress.XtraEditors.RadioGroup();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SelctMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_Filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_PaymentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_FinanceCenter.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Money.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_NotUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_Payment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_Site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1031, 600);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gc_Info1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(2, 113);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1027, 485);
            this.panelControl3.TabIndex = 10;
            // 
            // gc_Info1
            // 
            this.gc_Info1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Info1.Location = new System.Drawing.Point(2, 2);
            this.gc_Info1.MainView = this.gv_Info;
            this.gc_Info1.Name = "gc_Info1";
            this.gc_Info1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit17,
            this.repositoryItemCheckEdit18,
            this.repositoryItemCheckEdit19,
            this.repositoryItemCheckEdit20,
            this.repositoryItemCheckEdit21,
            this.repositoryItemCheckEdit22,
            this.repositoryItemCheckEdit15,
            this.repositoryItemCheckEdit16,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.gc_Info1.Size = new System.Drawing.Size(1023, 481);
            this.gc_Info1.TabIndex = 8;
            this.gc_Info1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Info});
            // 
            // repositoryItemCheckEdit17
            // 
            this.repositoryItemCheckEdit17.AutoHeight = false;
            this.repositoryItemCheckEdit17.Caption = "Check";
            this.repositoryItemCheckEdit17.Name = "repositoryItemCheckEdit17";
            // 
            // repositoryItemCheckEdit18
            // 
            this.repositoryItemCheckEdit18.AutoHeight = false;
            this.repositoryItemCheckEdit18.Caption = "Check";
            this.repositoryItemCheckEdit18.Name = "repositoryItemCheckEdit18";
            // 
            // repositoryItemCheckEdit19
            // 
            this.repositoryItemCheckEdit19.AutoHeight = false;
            this.repositoryItemCheckEdit19.Caption = "Check";
            this.repositoryItemCheckEdit19.Name = "repositoryItemCheckEdit19";
            // 
            // repositoryItemCheckEdit20
            // 
            this.repositoryItemCheckEdit20.AutoHeight = false;
            this.repositoryItemCheckEdit20.Caption = "Check";
            this.repositoryItemCheckEdit20.Name = "repositoryItemCheckEdit20";
            // 
            // repositoryItemCheckEdit21
            // 
            this.repositoryItemCheckEdit21.AutoHeight = false;
            this.repositoryItemCheckEdit21.Caption = "Check";
            this.repositoryItemCheckEdit21.Name = "repositoryItemCheckEdit21";
            // 
            // repositoryItemCheckEdit22
            // 
            this.repositoryItemCheckEdit22.AutoHeight = false;
            this.repositoryItemCheckEdit22.Caption = "Check";
            this.repositoryItemCheckEdit22.Name = "repositoryItemCheckEdit22";
            // 
            // repositoryItemCheckEdit15
            // 
            this.repositoryItemCheckEdit15.AutoHeight = false;
            this.repositoryItemCheckEdit15.Caption = "Check";
            this.repositoryItemCheckEdit15.Name = "repositoryItemCheckEdit15";
            // 
            // repositoryItemCheckEdit16
            // 
            this.repositoryItemCheckEdit16.AutoHeight = false;
            this.repositoryItemCheckEdit16.Caption = "Check";
            this.repositoryItemCheckEdit16.Name = "repositoryItemCheckEdit16";
            // 
            // gv_Info
            // 
            this.gv_Info.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Info.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Info.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CENTER_NAME,
            this.SITE_CODE,
            this.SITE_NAME,
            this.DESTINATION_NAME,
            this.GOODSPAYMENT_LIMIT,
            this.VIPGOODSPAYMENT_LIMIT});
            this.gv_Info.GridControl = this.gc_Info1;
            this.gv_Info.Name = "gv_Info";
            this.gv_Info.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Info.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Info.OptionsSelection.MultiSelect = true;
            this.gv_Info.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Info.OptionsView.ColumnAutoWidth = false;
            this.gv_Info.OptionsView.ShowFooter = true;
            this.gv_Info.OptionsView.ShowGroupPanel = false;
            this.gv_Info.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_Info_RowStyle);
            this.gv_Info.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_Info_CellValueChanged);
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "所属财务中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SUPERIOR_FINANCE_CENTER", "总行数:{0}")});
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.VisibleIndex = 0;
            this.CENTER_NAME.Width = 99;
            // 
            // SITE_CODE
            // 
            this.SITE_CODE.Caption = "网点编号";
            this.SITE_CODE.FieldName = "SITE_CODE";
            this.SITE_CODE.Name = "SITE_CODE";
            this.SITE_CODE.OptionsColumn.AllowEdit = false;
            this.SITE_CODE.Visible = true;
            this.SITE_CODE.VisibleIndex = 1;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 2;
            this.SITE_NAME.Width = 89;
            // 
            // DESTINATION_NAME
            // 
            this.DESTINATION_NAME.Caption = "目的地";
            this.DESTINATION_NAME.FieldName = "DESTINATION_NAME";
            this.DESTINATION_NAME.Name = "DESTINATION_NAME";
            this.DESTINATION_NAME.OptionsColumn.AllowEdit = false;
            this.DESTINATION_NAME.Visible = true;
            this.DESTINATION_NAME.VisibleIndex = 3;
            // 
            // GOODSPAYMENT_LIMIT
            // 
            this.GOODSPAYMENT_LIMIT.Caption = "区内代收款限额";
            this.GOODSPAYMENT_LIMIT.ColumnEdit = this.repositoryItemTextEdit1;
            this.GOODSPAYMENT_LIMIT.FieldName = "GOODSPAYMENT_LIMIT";
            this.GOODSPAYMENT_LIMIT.Name = "GOODSPAYMENT_LIMIT";
            this.GOODSPAYMENT_LIMIT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.GOODSPAYMENT_LIMIT.Visible = true;
            this.GOODSPAYMENT_LIMIT.VisibleIndex = 4;
            this.GOODSPAYMENT_LIMIT.Width = 95;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "f";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // VIPGOODSPAYMENT_LIMIT
            // 
            this.VIPGOODSPAYMENT_LIMIT.Caption = "区外代收款限额";
            this.VIPGOODSPAYMENT_LIMIT.ColumnEdit = this.repositoryItemTextEdit2;
            this.VIPGOODSPAYMENT_LIMIT.FieldName = "VIPGOODSPAYMENT_LIMIT";
            this.VIPGOODSPAYMENT_LIMIT.Name = "VIPGOODSPAYMENT_LIMIT";
            this.VIPGOODSPAYMENT_LIMIT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.VIPGOODSPAYMENT_LIMIT.Visible = true;
            this.VIPGOODSPAYMENT_LIMIT.VisibleIndex = 5;
            this.VIPGOODSPAYMENT_LIMIT.Width = 107;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "f";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.xtraTabControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1027, 111);
            this.panelControl2.TabIndex = 9;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1023, 107);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.txt_SelctMoney);
            this.xtraTabPage1.Controls.Add(this.ddl_Filter);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.ddl_PaymentType);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.cur_Site);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.cur_FinanceCenter);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1017, 78);
            this.xtraTabPage1.Text = "查询条件";
            // 
            // txt_SelctMoney
            // 
            this.txt_SelctMoney.Location = new System.Drawing.Point(635, 22);
            this.txt_SelctMoney.Name = "txt_SelctMoney";
            this.txt_SelctMoney.Properties.Mask.EditMask = "f";
            this.txt_SelctMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SelctMoney.Size = new System.Drawing.Size(75, 20);
            this.txt_SelctMoney.TabIndex = 58;
            // 
            // ddl_Filter
            // 
            this.ddl_Filter.EditValue = "等于";
            this.ddl_Filter.Location = new System.Drawing.Point(560, 22);
            this.ddl_Filter.Name = "ddl_Filter";
            this.ddl_Filter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_Filter.Properties.Items.AddRange(new object[] {
            "等于",
            "大于",
            "小于",
            "大于等于",
            "小于等于",
            "不等于"});
            this.ddl_Filter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_Filter.Size = new System.Drawing.Size(69, 20);
            this.ddl_Filter.TabIndex = 57;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(494, 25);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 56;
            this.labelControl3.Text = "代收款限额";
            // 
            // ddl_PaymentType
            // 
            this.ddl_PaymentType.EditValue = "普货";
            this.ddl_PaymentType.Location = new System.Drawing.Point(437, 22);
            this.ddl_PaymentType.Name = "ddl_PaymentType";
            this.ddl_PaymentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_PaymentType.Properties.Items.AddRange(new object[] {
            "普货",
            "VIP"});
            this.ddl_PaymentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_PaymentType.Size = new System.Drawing.Size(51, 20);
            this.ddl_PaymentType.TabIndex = 55;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(216, 25);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 54;
            this.labelControl4.Text = "网点名称";
            // 
            // cur_Site
            // 
            this.cur_Site.Config = null;
            this.cur_Site.ConnectTxt = null;
            this.cur_Site.Location = new System.Drawing.Point(270, 22);
            this.cur_Site.Name = "cur_Site";
            this.cur_Site.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_Site.Result = null;
            this.cur_Site.Searchcolumn = null;
            this.cur_Site.Showtextcolumn = null;
            this.cur_Site.Size = new System.Drawing.Size(117, 20);
            this.cur_Site.SourceData = null;
            this.cur_Site.TabIndex = 53;
            this.cur_Site.Tag = "SITE_NAME";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(21, 25);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 52;
            this.labelControl2.Text = "财务中心";
            // 
            // cur_FinanceCenter
            // 
            this.cur_FinanceCenter.Config = null;
            this.cur_FinanceCenter.ConnectTxt = null;
            this.cur_FinanceCenter.Location = new System.Drawing.Point(78, 22);
            this.cur_FinanceCenter.Name = "cur_FinanceCenter";
            this.cur_FinanceCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_FinanceCenter.Result = null;
            this.cur_FinanceCenter.Searchcolumn = null;
            this.cur_FinanceCenter.Showtextcolumn = null;
            this.cur_FinanceCenter.Size = new System.Drawing.Size(117, 20);
            this.cur_FinanceCenter.SourceData = null;
            this.cur_FinanceCenter.TabIndex = 51;
            this.cur_FinanceCenter.Tag = "SUPERIOR_FINANCE_CENTER";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabPage2.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage2.Controls.Add(this.btn_Update);
            this.xtraTabPage2.Controls.Add(this.txt_Money);
            this.xtraTabPage2.Controls.Add(this.labelControl1);
            this.xtraTabPage2.Controls.Add(this.chk_NotUpdate);
            this.xtraTabPage2.Controls.Add(this.rdo_Payment);
            this.xtraTabPage2.Controls.Add(this.rdo_Site);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1017, 78);
            this.xtraTabPage2.Text = "刷货款";
            // 
            // btn_Update
            // 
            this.btn_Update.Location = new System.Drawing.Point(545, 41);
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Size = new System.Drawing.Size(65, 27);
            this.btn_Update.TabIndex = 11;
            this.btn_Update.Text = "更新";
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            // 
            // txt_Money
            // 
            this.txt_Money.Location = new System.Drawing.Point(421, 47);
            this.txt_Money.Name = "txt_Money";
            this.txt_Money.Properties.Mask.EditMask = "f";
            this.txt_Money.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Money.Size = new System.Drawing.Size(75, 20);
            this.txt_Money.TabIndex = 10;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(355, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "更新后金额";
            // 
            // chk_NotUpdate
            // 
            this.chk_NotUpdate.Location = new System.Drawing.Point(352, 15);
            this.chk_NotUpdate.Name = "chk_NotUpdate";
            this.chk_NotUpdate.Properties.Caption = "原金额为或者为空不参与更新";
            this.chk_NotUpdate.Size = new System.Drawing.Size(188, 19);
            this.chk_NotUpdate.TabIndex = 8;
            // 
            // rdo_Payment
            // 
            this.rdo_Payment.Location = new System.Drawing.Point(204, 15);
            this.rdo_Payment.Name = "rdo_Payment";
            this.rdo_Payment.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rdo_Payment.Properties.Appearance.Options.UseBackColor = true;
            this.rdo_Payment.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "VIP代收款"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "普货代收款")});
            this.rdo_Payment.Size = new System.Drawing.Size(142, 53);
            this.rdo_Payment.TabIndex = 7;
            // 
            // rdo_Site
            // 
            this.rdo_Site.Location = new System.Drawing.Point(13, 15);
            this.rdo_Site.Name = "rdo_Site";
            this.rdo_Site.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rdo_Site.Properties.Appearance.Options.UseBackColor = true;
            this.rdo_Site.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "只更新当前网点"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "更新本次查询所有网点")});
            this.rdo_Site.Size = new System.Drawing.Size(177, 53);
            this.rdo_Site.TabIndex = 6;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Info1;
            this.curDataSource1.CurGridView = this.gv_Info;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmGoodsPaymentLimitSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1031, 600);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmGoodsPaymentLimitSet";
            this.Text = "代收款限额设置";
            this.Load += new System.EventHandler(this.FrmGoodsPaymentLimitSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SelctMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_Filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_PaymentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_FinanceCenter.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Money.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_NotUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_Payment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_Site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.GridControl gc_Info1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Info;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn GOODSPAYMENT_LIMIT;
        private DevExpress.XtraGrid.Columns.GridColumn VIPGOODSPAYMENT_LIMIT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit17;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit18;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit19;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit20;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit21;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit22;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit16;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SimpleButton btn_Update;
        private DevExpress.XtraEditors.TextEdit txt_Money;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chk_NotUpdate;
        private DevExpress.XtraEditors.RadioGroup rdo_Payment;
        private DevExpress.XtraEditors.RadioGroup rdo_Site;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurButtonEdit cur_FinanceCenter;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private CurButtonEdit cur_Site;
        private DevExpress.XtraEditors.TextEdit txt_SelctMoney;
        private DevExpress.XtraEditors.ComboBoxEdit ddl_Filter;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit ddl_PaymentType;
    }
}
