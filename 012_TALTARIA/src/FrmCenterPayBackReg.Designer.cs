
namespace TALTARIA
{
    partial class FrmCenterPayBackReg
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
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Begin = new DevExpress.XtraEditors.DateEdit();
            this.cur_CUSTOMER_NAME = new CurButtonEdit();
            this.txt_BILL_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.ck_AllUnCheck = new DevExpress.XtraEditors.CheckEdit();
            this.usbtn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.ck_AllCheck = new DevExpress.XtraEditors.CheckEdit();
            this.cb_DateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_REBATE_TIME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SITE_NAME = new CurButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SEND_FINANCE_CENTER = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gc_GoodsCustomer1 = new DevExpress.XtraGrid.GridControl();
            this.gv_GoodsCustomer1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand83 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_BACK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand84 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand85 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CENTER_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITE_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CUSTOMER_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DISPATCH_SITE_REC_POUNDAGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FREIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ADJUST_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GOODS_PAYMENT1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REBATE_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGN_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGN_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGN_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand86 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BANK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BANK_SUB = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ACCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HACCOUNT_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HOLDER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PROV = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CITY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CREATE_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CREATE_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CREATE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.DS_GoodsCustomer = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CUSTOMER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AllUnCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AllCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_REBATE_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SEND_FINANCE_CENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GoodsCustomer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GoodsCustomer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_GoodsCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Controls.Add(this.date_Begin);
            this.panelControl1.Controls.Add(this.cur_CUSTOMER_NAME);
            this.panelControl1.Controls.Add(this.txt_BILL_CODE);
            this.panelControl1.Controls.Add(this.ck_AllUnCheck);
            this.panelControl1.Controls.Add(this.usbtn_Clear);
            this.panelControl1.Controls.Add(this.ck_AllCheck);
            this.panelControl1.Controls.Add(this.cb_DateType);
            this.panelControl1.Controls.Add(this.cb_REBATE_TIME);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cur_SITE_NAME);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.cur_SEND_FINANCE_CENTER);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1370, 90);
            this.panelControl1.TabIndex = 2;
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(451, 8);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Size = new System.Drawing.Size(140, 20);
            this.date_End.TabIndex = 147;
            this.date_End.Tag = "endDate";
            // 
            // date_Begin
            // 
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(290, 8);
            this.date_Begin.Name = "date_Begin";
            this.date_Begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Size = new System.Drawing.Size(140, 20);
            this.date_Begin.TabIndex = 146;
            this.date_Begin.Tag = "beginDate";
            // 
            // cur_CUSTOMER_NAME
            // 
            this.cur_CUSTOMER_NAME.Config = null;
            this.cur_CUSTOMER_NAME.ConnectTxt = null;
            this.cur_CUSTOMER_NAME.Location = new System.Drawing.Point(654, 7);
            this.cur_CUSTOMER_NAME.Name = "cur_CUSTOMER_NAME";
            this.cur_CUSTOMER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CUSTOMER_NAME.Result = null;
            this.cur_CUSTOMER_NAME.Searchcolumn = null;
            this.cur_CUSTOMER_NAME.Showtextcolumn = null;
            this.cur_CUSTOMER_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_CUSTOMER_NAME.SourceData = null;
            this.cur_CUSTOMER_NAME.TabIndex = 143;
            this.cur_CUSTOMER_NAME.Tag = "CUSTOMER_NAME";
            // 
            // txt_BILL_CODE
            // 
            this.txt_BILL_CODE.Location = new System.Drawing.Point(0, 2);
            this.txt_BILL_CODE.Name = "txt_BILL_CODE";
            this.txt_BILL_CODE.Size = new System.Drawing.Size(170, 85);
            this.txt_BILL_CODE.TabIndex = 14;
            this.txt_BILL_CODE.Tag = "BILL_CODE";
            this.txt_BILL_CODE.UseOptimizedRendering = true;
            // 
            // ck_AllUnCheck
            // 
            this.ck_AllUnCheck.Location = new System.Drawing.Point(257, 65);
            this.ck_AllUnCheck.Name = "ck_AllUnCheck";
            this.ck_AllUnCheck.Properties.Caption = "全不选";
            this.ck_AllUnCheck.Size = new System.Drawing.Size(59, 19);
            this.ck_AllUnCheck.TabIndex = 141;
            this.ck_AllUnCheck.Tag = "ACCD_BILLCODE";
            this.ck_AllUnCheck.CheckedChanged += new System.EventHandler(this.ck_AllUnCheck_CheckedChanged);
            // 
            // usbtn_Clear
            // 
            this.usbtn_Clear.Location = new System.Drawing.Point(172, 1);
            this.usbtn_Clear.Name = "usbtn_Clear";
            this.usbtn_Clear.Size = new System.Drawing.Size(27, 86);
            this.usbtn_Clear.TabIndex = 13;
            this.usbtn_Clear.Text = "清\r\n空\r\n单\r\n号";
            this.usbtn_Clear.Click += new System.EventHandler(this.usbtn_Clear_Click);
            // 
            // ck_AllCheck
            // 
            this.ck_AllCheck.Location = new System.Drawing.Point(207, 65);
            this.ck_AllCheck.Name = "ck_AllCheck";
            this.ck_AllCheck.Properties.Caption = "全选";
            this.ck_AllCheck.Size = new System.Drawing.Size(47, 19);
            this.ck_AllCheck.TabIndex = 140;
            this.ck_AllCheck.Tag = "ACCD_BILLCODE";
            this.ck_AllCheck.CheckedChanged += new System.EventHandler(this.ck_AllCheck_CheckedChanged);
            // 
            // cb_DateType
            // 
            this.cb_DateType.EditValue = "对账时间";
            this.cb_DateType.Location = new System.Drawing.Point(204, 8);
            this.cb_DateType.Name = "cb_DateType";
            this.cb_DateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_DateType.Properties.Items.AddRange(new object[] {
            "对账时间",
            "签收时间"});
            this.cb_DateType.Size = new System.Drawing.Size(85, 20);
            this.cb_DateType.TabIndex = 126;
            // 
            // cb_REBATE_TIME
            // 
            this.cb_REBATE_TIME.EditValue = "全部";
            this.cb_REBATE_TIME.Location = new System.Drawing.Point(654, 34);
            this.cb_REBATE_TIME.Name = "cb_REBATE_TIME";
            this.cb_REBATE_TIME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_REBATE_TIME.Properties.Items.AddRange(new object[] {
            "全部",
            "T+0",
            "T+1",
            "T+2",
            "T+3",
            "T+4",
            "T+5"});
            this.cb_REBATE_TIME.Size = new System.Drawing.Size(120, 20);
            this.cb_REBATE_TIME.TabIndex = 15;
            this.cb_REBATE_TIME.Tag = "REBATE_TIME";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(602, 37);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "返款时效";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(603, 10);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "客户名称";
            // 
            // cur_SITE_NAME
            // 
            this.cur_SITE_NAME.Config = null;
            this.cur_SITE_NAME.ConnectTxt = null;
            this.cur_SITE_NAME.Location = new System.Drawing.Point(438, 38);
            this.cur_SITE_NAME.Name = "cur_SITE_NAME";
            this.cur_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITE_NAME.Result = null;
            this.cur_SITE_NAME.Searchcolumn = null;
            this.cur_SITE_NAME.Showtextcolumn = null;
            this.cur_SITE_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_SITE_NAME.SourceData = null;
            this.cur_SITE_NAME.TabIndex = 11;
            this.cur_SITE_NAME.Tag = "SITE_NAME";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(386, 40);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "对账网点";
            // 
            // cur_SEND_FINANCE_CENTER
            // 
            this.cur_SEND_FINANCE_CENTER.Config = null;
            this.cur_SEND_FINANCE_CENTER.ConnectTxt = null;
            this.cur_SEND_FINANCE_CENTER.Enabled = false;
            this.cur_SEND_FINANCE_CENTER.Location = new System.Drawing.Point(259, 37);
            this.cur_SEND_FINANCE_CENTER.Name = "cur_SEND_FINANCE_CENTER";
            this.cur_SEND_FINANCE_CENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SEND_FINANCE_CENTER.Result = null;
            this.cur_SEND_FINANCE_CENTER.Searchcolumn = null;
            this.cur_SEND_FINANCE_CENTER.Showtextcolumn = null;
            this.cur_SEND_FINANCE_CENTER.Size = new System.Drawing.Size(120, 20);
            this.cur_SEND_FINANCE_CENTER.SourceData = null;
            this.cur_SEND_FINANCE_CENTER.TabIndex = 9;
            this.cur_SEND_FINANCE_CENTER.Tag = "SEND_FINANCE_CENTER";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(206, 40);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "对账中心";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(434, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "至";
            // 
            // gc_GoodsCustomer1
            // 
            this.gc_GoodsCustomer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_GoodsCustomer1.Location = new System.Drawing.Point(0, 90);
            this.gc_GoodsCustomer1.MainView = this.gv_GoodsCustomer1;
            this.gc_GoodsCustomer1.Name = "gc_GoodsCustomer1";
            this.gc_GoodsCustomer1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit2});
            this.gc_GoodsCustomer1.Size = new System.Drawing.Size(1370, 463);
            this.gc_GoodsCustomer1.TabIndex = 18;
            this.gc_GoodsCustomer1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_GoodsCustomer1});
            // 
            // gv_GoodsCustomer1
            // 
            this.gv_GoodsCustomer1.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_GoodsCustomer1.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_GoodsCustomer1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_GoodsCustomer1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_GoodsCustomer1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_GoodsCustomer1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_GoodsCustomer1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand83,
            this.gridBand84,
            this.gridBand85,
            this.gridBand12,
            this.gridBand13,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand2,
            this.gridBand10,
            this.gridBand11,
            this.gridBand1,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8,
            this.gridBand86});
            this.gv_GoodsCustomer1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BL_BACK,
            this.BILL_CODE,
            this.CENTER_NAME,
            this.SITE_NAME,
            this.CUSTOMER_NAME,
            this.GOODS_PAYMENT,
            this.DISPATCH_SITE_REC_POUNDAGE,
            this.FREIGHT,
            this.ADJUST_MONEY,
            this.GOODS_PAYMENT1,
            this.REMARK,
            this.REBATE_TIME,
            this.SIGN_DATE,
            this.SIGN_SITE,
            this.SIGN_MAN,
            this.BANK,
            this.BANK_SUB,
            this.ACCOUNT,
            this.HACCOUNT_TYPE,
            this.HOLDER,
            this.PROV,
            this.CITY,
            this.CREATE_MAN,
            this.CREATE_SITE,
            this.CREATE_DATE});
            this.gv_GoodsCustomer1.FixedLineWidth = 1;
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[ACCD_BLCENTER]  == 1  Or  [ACCD_AUDITING] == 1";
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[ACCD_BLCENTER]  != 1   And   [ACCD_AUDITING] != 1";
            this.gv_GoodsCustomer1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gv_GoodsCustomer1.GridControl = this.gc_GoodsCustomer1;
            this.gv_GoodsCustomer1.Name = "gv_GoodsCustomer1";
            this.gv_GoodsCustomer1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_GoodsCustomer1.OptionsBehavior.Editable = false;
            this.gv_GoodsCustomer1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_GoodsCustomer1.OptionsSelection.MultiSelect = true;
            this.gv_GoodsCustomer1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_GoodsCustomer1.OptionsView.ColumnAutoWidth = false;
            this.gv_GoodsCustomer1.OptionsView.ShowFooter = true;
            this.gv_GoodsCustomer1.OptionsView.ShowGroupPanel = false;
            this.gv_GoodsCustomer1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_Goods_RowCellClick);
            // 
            // gridBand83
            // 
            this.gridBand83.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand83.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand83.Columns.Add(this.BL_BACK);
            this.gridBand83.Name = "gridBand83";
            this.gridBand83.VisibleIndex = 0;
            this.gridBand83.Width = 75;
            // 
            // BL_BACK
            // 
            this.BL_BACK.Caption = "直退标识";
            this.BL_BACK.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_BACK.FieldName = "BL_BACK";
            this.BL_BACK.Name = "BL_BACK";
            this.BL_BACK.OptionsColumn.AllowEdit = false;
            this.BL_BACK.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BL_BACK", "总行数:{0}")});
            this.BL_BACK.Visible = true;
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
            // gridBand84
            // 
            this.gridBand84.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand84.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand84.Columns.Add(this.BILL_CODE);
            this.gridBand84.Name = "gridBand84";
            this.gridBand84.VisibleIndex = 1;
            this.gridBand84.Width = 142;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.OptionsColumn.AllowEdit = false;
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.Width = 142;
            // 
            // gridBand85
            // 
            this.gridBand85.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand85.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand85.Columns.Add(this.CENTER_NAME);
            this.gridBand85.Name = "gridBand85";
            this.gridBand85.VisibleIndex = 2;
            this.gridBand85.Width = 120;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "财务中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.Width = 120;
            // 
            // gridBand12
            // 
            this.gridBand12.Columns.Add(this.SITE_NAME);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 3;
            this.gridBand12.Width = 123;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.Width = 123;
            // 
            // gridBand13
            // 
            this.gridBand13.Columns.Add(this.CUSTOMER_NAME);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 4;
            this.gridBand13.Width = 129;
            // 
            // CUSTOMER_NAME
            // 
            this.CUSTOMER_NAME.Caption = "客户名称";
            this.CUSTOMER_NAME.FieldName = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Name = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.OptionsColumn.AllowEdit = false;
            this.CUSTOMER_NAME.Visible = true;
            this.CUSTOMER_NAME.Width = 129;
            // 
            // gridBand3
            // 
            this.gridBand3.Columns.Add(this.GOODS_PAYMENT);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 5;
            this.gridBand3.Width = 123;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.Caption = "货款金额";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.OptionsColumn.AllowEdit = false;
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "总金额:{0}")});
            this.GOODS_PAYMENT.Visible = true;
            this.GOODS_PAYMENT.Width = 123;
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.DISPATCH_SITE_REC_POUNDAGE);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 6;
            this.gridBand4.Width = 123;
            // 
            // DISPATCH_SITE_REC_POUNDAGE
            // 
            this.DISPATCH_SITE_REC_POUNDAGE.Caption = "代收款手续费";
            this.DISPATCH_SITE_REC_POUNDAGE.FieldName = "DISPATCH_SITE_REC_POUNDAGE";
            this.DISPATCH_SITE_REC_POUNDAGE.Name = "DISPATCH_SITE_REC_POUNDAGE";
            this.DISPATCH_SITE_REC_POUNDAGE.OptionsColumn.AllowEdit = false;
            this.DISPATCH_SITE_REC_POUNDAGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISPATCH_SITE_REC_POUNDAGE", "总金额:{0}")});
            this.DISPATCH_SITE_REC_POUNDAGE.Visible = true;
            this.DISPATCH_SITE_REC_POUNDAGE.Width = 123;
            // 
            // gridBand5
            // 
            this.gridBand5.Columns.Add(this.FREIGHT);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 7;
            this.gridBand5.Width = 85;
            // 
            // FREIGHT
            // 
            this.FREIGHT.Caption = "运费";
            this.FREIGHT.FieldName = "FREIGHT";
            this.FREIGHT.Name = "FREIGHT";
            this.FREIGHT.OptionsColumn.AllowEdit = false;
            this.FREIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FREIGHT", "总金额:{0}")});
            this.FREIGHT.Visible = true;
            this.FREIGHT.Width = 85;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Columns.Add(this.ADJUST_MONEY);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 8;
            this.gridBand2.Width = 95;
            // 
            // ADJUST_MONEY
            // 
            this.ADJUST_MONEY.Caption = "调整金额";
            this.ADJUST_MONEY.FieldName = "ADJUST_MONEY";
            this.ADJUST_MONEY.Name = "ADJUST_MONEY";
            this.ADJUST_MONEY.OptionsColumn.AllowEdit = false;
            this.ADJUST_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ADJUST_MONEY", "总金额:{0}")});
            this.ADJUST_MONEY.Visible = true;
            this.ADJUST_MONEY.Width = 95;
            // 
            // gridBand10
            // 
            this.gridBand10.Columns.Add(this.GOODS_PAYMENT1);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 9;
            this.gridBand10.Width = 104;
            // 
            // GOODS_PAYMENT1
            // 
            this.GOODS_PAYMENT1.Caption = "实际返款金额";
            this.GOODS_PAYMENT1.FieldName = "GOODS_PAYMENT1";
            this.GOODS_PAYMENT1.Name = "GOODS_PAYMENT1";
            this.GOODS_PAYMENT1.OptionsColumn.AllowEdit = false;
            this.GOODS_PAYMENT1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT1", "总金额:{0}")});
            this.GOODS_PAYMENT1.Visible = true;
            this.GOODS_PAYMENT1.Width = 104;
            // 
            // gridBand11
            // 
            this.gridBand11.Columns.Add(this.REMARK);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 10;
            this.gridBand11.Width = 165;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注说明";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.OptionsColumn.AllowEdit = false;
            this.REMARK.Visible = true;
            this.REMARK.Width = 165;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.REBATE_TIME);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 11;
            this.gridBand1.Width = 113;
            // 
            // REBATE_TIME
            // 
            this.REBATE_TIME.Caption = "返款时效";
            this.REBATE_TIME.FieldName = "REBATE_TIME";
            this.REBATE_TIME.Name = "REBATE_TIME";
            this.REBATE_TIME.OptionsColumn.AllowEdit = false;
            this.REBATE_TIME.Visible = true;
            this.REBATE_TIME.Width = 113;
            // 
            // gridBand6
            // 
            this.gridBand6.Columns.Add(this.SIGN_DATE);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 12;
            this.gridBand6.Width = 165;
            // 
            // SIGN_DATE
            // 
            this.SIGN_DATE.Caption = "签收时间";
            this.SIGN_DATE.FieldName = "SIGN_DATE";
            this.SIGN_DATE.Name = "SIGN_DATE";
            this.SIGN_DATE.OptionsColumn.AllowEdit = false;
            this.SIGN_DATE.Visible = true;
            this.SIGN_DATE.Width = 165;
            // 
            // gridBand7
            // 
            this.gridBand7.Columns.Add(this.SIGN_SITE);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 13;
            this.gridBand7.Width = 129;
            // 
            // SIGN_SITE
            // 
            this.SIGN_SITE.Caption = "签收网点";
            this.SIGN_SITE.FieldName = "SIGN_SITE";
            this.SIGN_SITE.Name = "SIGN_SITE";
            this.SIGN_SITE.OptionsColumn.AllowEdit = false;
            this.SIGN_SITE.Visible = true;
            this.SIGN_SITE.Width = 129;
            // 
            // gridBand8
            // 
            this.gridBand8.Columns.Add(this.SIGN_MAN);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 14;
            this.gridBand8.Width = 124;
            // 
            // SIGN_MAN
            // 
            this.SIGN_MAN.Caption = "签收人";
            this.SIGN_MAN.FieldName = "SIGN_MAN";
            this.SIGN_MAN.Name = "SIGN_MAN";
            this.SIGN_MAN.OptionsColumn.AllowEdit = false;
            this.SIGN_MAN.Visible = true;
            this.SIGN_MAN.Width = 124;
            // 
            // gridBand86
            // 
            this.gridBand86.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand86.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand86.Caption = "客户银行账号信息";
            this.gridBand86.Columns.Add(this.BANK);
            this.gridBand86.Columns.Add(this.BANK_SUB);
            this.gridBand86.Columns.Add(this.ACCOUNT);
            this.gridBand86.Columns.Add(this.HACCOUNT_TYPE);
            this.gridBand86.Columns.Add(this.HOLDER);
            this.gridBand86.Columns.Add(this.PROV);
            this.gridBand86.Columns.Add(this.CITY);
            this.gridBand86.Name = "gridBand86";
            this.gridBand86.VisibleIndex = 15;
            this.gridBand86.Width = 860;
            // 
            // BANK
            // 
            this.BANK.Caption = "开户银行";
            this.BANK.FieldName = "BANK";
            this.BANK.Name = "BANK";
            this.BANK.OptionsColumn.AllowEdit = false;
            this.BANK.Visible = true;
            this.BANK.Width = 125;
            // 
            // BANK_SUB
            // 
            this.BANK_SUB.Caption = "开户支行名称";
            this.BANK_SUB.FieldName = "BANK_SUB";
            this.BANK_SUB.Name = "BANK_SUB";
            this.BANK_SUB.OptionsColumn.AllowEdit = false;
            this.BANK_SUB.Visible = true;
            this.BANK_SUB.Width = 116;
            // 
            // ACCOUNT
            // 
            this.ACCOUNT.Caption = "银行账号";
            this.ACCOUNT.FieldName = "ACCOUNT";
            this.ACCOUNT.Name = "ACCOUNT";
            this.ACCOUNT.OptionsColumn.AllowEdit = false;
            this.ACCOUNT.Visible = true;
            this.ACCOUNT.Width = 165;
            // 
            // HACCOUNT_TYPE
            // 
            this.HACCOUNT_TYPE.Caption = "账号类型";
            this.HACCOUNT_TYPE.FieldName = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE.Name = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE.OptionsColumn.AllowEdit = false;
            this.HACCOUNT_TYPE.Visible = true;
            this.HACCOUNT_TYPE.Width = 130;
            // 
            // HOLDER
            // 
            this.HOLDER.Caption = "开户人";
            this.HOLDER.FieldName = "HOLDER";
            this.HOLDER.Name = "HOLDER";
            this.HOLDER.OptionsColumn.AllowEdit = false;
            this.HOLDER.Visible = true;
            this.HOLDER.Width = 108;
            // 
            // PROV
            // 
            this.PROV.Caption = "开户行所在省份";
            this.PROV.FieldName = "PROV";
            this.PROV.Name = "PROV";
            this.PROV.OptionsColumn.AllowEdit = false;
            this.PROV.Visible = true;
            this.PROV.Width = 123;
            // 
            // CITY
            // 
            this.CITY.Caption = "开户行所在市";
            this.CITY.FieldName = "CITY";
            this.CITY.Name = "CITY";
            this.CITY.OptionsColumn.AllowEdit = false;
            this.CITY.Visible = true;
            this.CITY.Width = 93;
            // 
            // CREATE_MAN
            // 
            this.CREATE_MAN.Caption = "创建人";
            this.CREATE_MAN.FieldName = "CREATE_MAN";
            this.CREATE_MAN.Name = "CREATE_MAN";
            // 
            // CREATE_SITE
            // 
            this.CREATE_SITE.Caption = "创建网点";
            this.CREATE_SITE.FieldName = "CREATE_SITE";
            this.CREATE_SITE.Name = "CREATE_SITE";
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "创建时间";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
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
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = 1D;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0D;
            // 
            // DS_GoodsCustomer
            // 
            this.DS_GoodsCustomer.CurAddCellValueChanged = true;
            this.DS_GoodsCustomer.CurAddLeave = true;
            this.DS_GoodsCustomer.CurGridControl = this.gc_GoodsCustomer1;
            this.DS_GoodsCustomer.CurGridView = this.gv_GoodsCustomer1;
            this.DS_GoodsCustomer.CurLockRow = true;
            this.DS_GoodsCustomer.CurPanelControl = null;
            this.DS_GoodsCustomer.FrmFullName = null;
            // 
            // FrmCenterPayBackReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 553);
            this.Controls.Add(this.gc_GoodsCustomer1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCenterPayBackReg";
            this.Text = "中心直退返款登记";
            this.Load += new System.EventHandler(this.FrmCenterPayBackReg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CUSTOMER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AllUnCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AllCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_REBATE_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SEND_FINANCE_CENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GoodsCustomer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GoodsCustomer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_GoodsCustomer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cb_DateType;
        private DevExpress.XtraEditors.ComboBoxEdit cb_REBATE_TIME;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurButtonEdit cur_SITE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private CurButtonEdit cur_SEND_FINANCE_CENTER;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit txt_BILL_CODE;
        private DevExpress.XtraEditors.SimpleButton usbtn_Clear;
        private DevExpress.XtraEditors.CheckEdit ck_AllUnCheck;
        private DevExpress.XtraEditors.CheckEdit ck_AllCheck;
        private CurButtonEdit cur_CUSTOMER_NAME;
        private DevExpress.XtraGrid.GridControl gc_GoodsCustomer1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_GoodsCustomer1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_BACK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CUSTOMER_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_PAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_SITE_REC_POUNDAGE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FREIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ADJUST_MONEY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_PAYMENT1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REBATE_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BANK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BANK_SUB;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ACCOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HACCOUNT_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HOLDER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROV;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CITY;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand83;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand84;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand85;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand86;
        private CurDataSource DS_GoodsCustomer;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.DateEdit date_Begin;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_DATE;
    }
}
