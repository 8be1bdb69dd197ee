namespace TALTARIA
{
    partial class FrmGoodsPaymentCheck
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_BackManCENTER = new DevExpress.XtraEditors.TextEdit();
            this.btn_clearScanCode = new DevExpress.XtraEditors.SimpleButton();
            this.btn_clearProblemCode = new DevExpress.XtraEditors.SimpleButton();
            this.mme_ProblemCode = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mme_ScanCode = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rg_type = new DevExpress.XtraEditors.RadioGroup();
            this.btn_BackMan = new TALTARIA.CurButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.gc_GoodsVerification1 = new DevExpress.XtraGrid.GridControl();
            this.gv_GoodsVerification1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUSTOMER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN_COMPANY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENTER_REFUNDMENT_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISP_CONFIRM_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE_STATE_MODIFIER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_DISP_CONFIRM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Source_Data = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_BackManCENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_ProblemCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_ScanCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_BackMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GoodsVerification1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GoodsVerification1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Source_Data)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_BackManCENTER);
            this.panelControl1.Controls.Add(this.btn_clearScanCode);
            this.panelControl1.Controls.Add(this.btn_clearProblemCode);
            this.panelControl1.Controls.Add(this.mme_ProblemCode);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.mme_ScanCode);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.rg_type);
            this.panelControl1.Controls.Add(this.btn_BackMan);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(892, 181);
            this.panelControl1.TabIndex = 0;
            // 
            // btn_BackManCENTER
            // 
            this.btn_BackManCENTER.Location = new System.Drawing.Point(67, 25);
            this.btn_BackManCENTER.Name = "btn_BackManCENTER";
            this.btn_BackManCENTER.Size = new System.Drawing.Size(107, 20);
            this.btn_BackManCENTER.TabIndex = 421;
            this.btn_BackManCENTER.Tag = "DISPATCH_SITE_STATE_MODIFIER";
            this.btn_BackManCENTER.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_BackManCENTER_KeyDown);
            // 
            // btn_clearScanCode
            // 
            this.btn_clearScanCode.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.btn_clearScanCode.Appearance.Options.UseFont = true;
            this.btn_clearScanCode.Location = new System.Drawing.Point(276, 142);
            this.btn_clearScanCode.Name = "btn_clearScanCode";
            this.btn_clearScanCode.Size = new System.Drawing.Size(190, 30);
            this.btn_clearScanCode.TabIndex = 420;
            this.btn_clearScanCode.Text = "清除单号";
            this.btn_clearScanCode.Click += new System.EventHandler(this.btn_clearScanCode_Click);
            // 
            // btn_clearProblemCode
            // 
            this.btn_clearProblemCode.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.btn_clearProblemCode.Appearance.Options.UseFont = true;
            this.btn_clearProblemCode.Location = new System.Drawing.Point(562, 142);
            this.btn_clearProblemCode.Name = "btn_clearProblemCode";
            this.btn_clearProblemCode.Size = new System.Drawing.Size(190, 30);
            this.btn_clearProblemCode.TabIndex = 419;
            this.btn_clearProblemCode.Text = "清除单号";
            this.btn_clearProblemCode.Click += new System.EventHandler(this.btn_clearProblemCode_Click);
            // 
            // mme_ProblemCode
            // 
            this.mme_ProblemCode.Location = new System.Drawing.Point(562, 21);
            this.mme_ProblemCode.Name = "mme_ProblemCode";
            this.mme_ProblemCode.Size = new System.Drawing.Size(190, 118);
            this.mme_ProblemCode.TabIndex = 418;
            this.mme_ProblemCode.UseOptimizedRendering = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Location = new System.Drawing.Point(480, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 19);
            this.labelControl2.TabIndex = 417;
            this.labelControl2.Text = "问题单号：";
            // 
            // mme_ScanCode
            // 
            this.mme_ScanCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.mme_ScanCode.Location = new System.Drawing.Point(276, 21);
            this.mme_ScanCode.Name = "mme_ScanCode";
            this.mme_ScanCode.Size = new System.Drawing.Size(190, 118);
            this.mme_ScanCode.TabIndex = 416;
            this.mme_ScanCode.UseOptimizedRendering = true;
            this.mme_ScanCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mme_ScanCode_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Location = new System.Drawing.Point(193, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 19);
            this.labelControl1.TabIndex = 415;
            this.labelControl1.Text = "扫描单号：";
            // 
            // rg_type
            // 
            this.rg_type.EditValue = "现金";
            this.rg_type.Location = new System.Drawing.Point(23, 63);
            this.rg_type.Name = "rg_type";
            this.rg_type.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rg_type.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.rg_type.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.rg_type.Properties.Appearance.Options.UseBackColor = true;
            this.rg_type.Properties.Appearance.Options.UseFont = true;
            this.rg_type.Properties.Appearance.Options.UseForeColor = true;
            this.rg_type.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("现金", "现金"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("银行", "银行")});
            this.rg_type.Size = new System.Drawing.Size(190, 36);
            this.rg_type.TabIndex = 414;
            // 
            // btn_BackMan
            // 
            this.btn_BackMan.Config = null;
            this.btn_BackMan.ConnectTxt = null;
            this.btn_BackMan.Location = new System.Drawing.Point(67, 25);
            this.btn_BackMan.Name = "btn_BackMan";
            this.btn_BackMan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btn_BackMan.Result = null;
            this.btn_BackMan.Searchcolumn = null;
            this.btn_BackMan.Showtextcolumn = null;
            this.btn_BackMan.Size = new System.Drawing.Size(107, 20);
            this.btn_BackMan.SourceData = null;
            this.btn_BackMan.TabIndex = 413;
            this.btn_BackMan.Tag = "DISPATCH_SITE_STATE_MODIFIER";
            this.btn_BackMan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_BackMan_KeyDown);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(28, 28);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 412;
            this.labelControl8.Text = "返款员";
            // 
            // gc_GoodsVerification1
            // 
            this.gc_GoodsVerification1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_GoodsVerification1.Location = new System.Drawing.Point(0, 181);
            this.gc_GoodsVerification1.MainView = this.gv_GoodsVerification1;
            this.gc_GoodsVerification1.Name = "gc_GoodsVerification1";
            this.gc_GoodsVerification1.Size = new System.Drawing.Size(892, 283);
            this.gc_GoodsVerification1.TabIndex = 1;
            this.gc_GoodsVerification1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_GoodsVerification1});
            // 
            // gv_GoodsVerification1
            // 
            this.gv_GoodsVerification1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SEND_SITE,
            this.CUSTOMER_NAME,
            this.SEND_MAN_COMPANY,
            this.SEND_MAN_ADDRESS,
            this.SEND_MAN,
            this.SEND_MAN_PHONE,
            this.CENTER_REFUNDMENT_DATE,
            this.DISP_CONFIRM_MAN,
            this.SEND_DATE,
            this.DISPATCH_SITE_STATE_MODIFIER,
            this.GOODS_PAYMENT,
            this.DESTINATION,
            this.DISPATCH_SITE,
            this.SETTLEMENT_WEIGHT,
            this.BL_DISP_CONFIRM,
            this.GOODS_STATE});
            this.gv_GoodsVerification1.GridControl = this.gc_GoodsVerification1;
            this.gv_GoodsVerification1.Name = "gv_GoodsVerification1";
            this.gv_GoodsVerification1.OptionsBehavior.Editable = false;
            this.gv_GoodsVerification1.OptionsView.ColumnAutoWidth = false;
            this.gv_GoodsVerification1.OptionsView.ShowFooter = true;
            this.gv_GoodsVerification1.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.AppearanceCell.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE.Caption = "运单号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null)});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 120;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_SITE.Caption = "网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 1;
            this.SEND_SITE.Width = 100;
            // 
            // CUSTOMER_NAME
            // 
            this.CUSTOMER_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.CUSTOMER_NAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUSTOMER_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.CUSTOMER_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUSTOMER_NAME.Caption = "寄件客户";
            this.CUSTOMER_NAME.FieldName = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Name = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Visible = true;
            this.CUSTOMER_NAME.VisibleIndex = 2;
            this.CUSTOMER_NAME.Width = 100;
            // 
            // SEND_MAN_COMPANY
            // 
            this.SEND_MAN_COMPANY.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_MAN_COMPANY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_MAN_COMPANY.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_MAN_COMPANY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_MAN_COMPANY.Caption = "寄件公司";
            this.SEND_MAN_COMPANY.FieldName = "SEND_MAN_COMPANY";
            this.SEND_MAN_COMPANY.Name = "SEND_MAN_COMPANY";
            this.SEND_MAN_COMPANY.Visible = true;
            this.SEND_MAN_COMPANY.VisibleIndex = 3;
            this.SEND_MAN_COMPANY.Width = 120;
            // 
            // SEND_MAN_ADDRESS
            // 
            this.SEND_MAN_ADDRESS.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_MAN_ADDRESS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_MAN_ADDRESS.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_MAN_ADDRESS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_MAN_ADDRESS.Caption = "寄件地址";
            this.SEND_MAN_ADDRESS.FieldName = "SEND_MAN_ADDRESS";
            this.SEND_MAN_ADDRESS.Name = "SEND_MAN_ADDRESS";
            this.SEND_MAN_ADDRESS.Visible = true;
            this.SEND_MAN_ADDRESS.VisibleIndex = 4;
            this.SEND_MAN_ADDRESS.Width = 120;
            // 
            // SEND_MAN
            // 
            this.SEND_MAN.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_MAN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_MAN.Caption = "寄件人";
            this.SEND_MAN.FieldName = "SEND_MAN";
            this.SEND_MAN.Name = "SEND_MAN";
            this.SEND_MAN.Visible = true;
            this.SEND_MAN.VisibleIndex = 5;
            this.SEND_MAN.Width = 100;
            // 
            // SEND_MAN_PHONE
            // 
            this.SEND_MAN_PHONE.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_MAN_PHONE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_MAN_PHONE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_MAN_PHONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_MAN_PHONE.Caption = "寄件电话";
            this.SEND_MAN_PHONE.FieldName = "SEND_MAN_PHONE";
            this.SEND_MAN_PHONE.Name = "SEND_MAN_PHONE";
            this.SEND_MAN_PHONE.Visible = true;
            this.SEND_MAN_PHONE.VisibleIndex = 7;
            this.SEND_MAN_PHONE.Width = 120;
            // 
            // CENTER_REFUNDMENT_DATE
            // 
            this.CENTER_REFUNDMENT_DATE.AppearanceCell.Options.UseTextOptions = true;
            this.CENTER_REFUNDMENT_DATE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CENTER_REFUNDMENT_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.CENTER_REFUNDMENT_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CENTER_REFUNDMENT_DATE.Caption = "核销时间";
            this.CENTER_REFUNDMENT_DATE.FieldName = "CENTER_REFUNDMENT_DATE";
            this.CENTER_REFUNDMENT_DATE.Name = "CENTER_REFUNDMENT_DATE";
            this.CENTER_REFUNDMENT_DATE.Visible = true;
            this.CENTER_REFUNDMENT_DATE.VisibleIndex = 6;
            this.CENTER_REFUNDMENT_DATE.Width = 120;
            // 
            // DISP_CONFIRM_MAN
            // 
            this.DISP_CONFIRM_MAN.AppearanceCell.Options.UseTextOptions = true;
            this.DISP_CONFIRM_MAN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISP_CONFIRM_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.DISP_CONFIRM_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISP_CONFIRM_MAN.Caption = "核销人";
            this.DISP_CONFIRM_MAN.FieldName = "DISP_CONFIRM_MAN";
            this.DISP_CONFIRM_MAN.Name = "DISP_CONFIRM_MAN";
            this.DISP_CONFIRM_MAN.Visible = true;
            this.DISP_CONFIRM_MAN.VisibleIndex = 8;
            this.DISP_CONFIRM_MAN.Width = 100;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_DATE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_DATE.Caption = "寄件日期";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.VisibleIndex = 9;
            this.SEND_DATE.Width = 120;
            // 
            // DISPATCH_SITE_STATE_MODIFIER
            // 
            this.DISPATCH_SITE_STATE_MODIFIER.AppearanceCell.Options.UseTextOptions = true;
            this.DISPATCH_SITE_STATE_MODIFIER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_SITE_STATE_MODIFIER.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_SITE_STATE_MODIFIER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_SITE_STATE_MODIFIER.Caption = "业务员";
            this.DISPATCH_SITE_STATE_MODIFIER.FieldName = "DISPATCH_SITE_STATE_MODIFIER";
            this.DISPATCH_SITE_STATE_MODIFIER.Name = "DISPATCH_SITE_STATE_MODIFIER";
            this.DISPATCH_SITE_STATE_MODIFIER.Visible = true;
            this.DISPATCH_SITE_STATE_MODIFIER.VisibleIndex = 10;
            this.DISPATCH_SITE_STATE_MODIFIER.Width = 100;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_PAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GOODS_PAYMENT.AppearanceHeader.Options.UseTextOptions = true;
            this.GOODS_PAYMENT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOODS_PAYMENT.Caption = "货款金额";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "{0}")});
            this.GOODS_PAYMENT.Visible = true;
            this.GOODS_PAYMENT.VisibleIndex = 11;
            this.GOODS_PAYMENT.Width = 100;
            // 
            // DESTINATION
            // 
            this.DESTINATION.AppearanceCell.Options.UseTextOptions = true;
            this.DESTINATION.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DESTINATION.AppearanceHeader.Options.UseTextOptions = true;
            this.DESTINATION.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 13;
            this.DESTINATION.Width = 100;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.DISPATCH_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_SITE.Caption = "目的网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 14;
            this.DISPATCH_SITE.Width = 100;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.SETTLEMENT_WEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SETTLEMENT_WEIGHT.AppearanceHeader.Options.UseTextOptions = true;
            this.SETTLEMENT_WEIGHT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Visible = true;
            this.SETTLEMENT_WEIGHT.VisibleIndex = 15;
            this.SETTLEMENT_WEIGHT.Width = 100;
            // 
            // BL_DISP_CONFIRM
            // 
            this.BL_DISP_CONFIRM.Caption = "核销标识";
            this.BL_DISP_CONFIRM.FieldName = "BL_DISP_CONFIRM";
            this.BL_DISP_CONFIRM.Name = "BL_DISP_CONFIRM";
            // 
            // GOODS_STATE
            // 
            this.GOODS_STATE.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_STATE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOODS_STATE.AppearanceHeader.Options.UseTextOptions = true;
            this.GOODS_STATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOODS_STATE.Caption = "货款状态";
            this.GOODS_STATE.FieldName = "GOODS_STATE";
            this.GOODS_STATE.Name = "GOODS_STATE";
            this.GOODS_STATE.Visible = true;
            this.GOODS_STATE.VisibleIndex = 12;
            // 
            // Source_Data
            // 
            this.Source_Data.CurAddCellValueChanged = false;
            this.Source_Data.CurAddLeave = false;
            this.Source_Data.CurGridControl = this.gc_GoodsVerification1;
            this.Source_Data.CurGridView = this.gv_GoodsVerification1;
            this.Source_Data.CurLockRow = false;
            this.Source_Data.CurPanelControl = null;
            this.Source_Data.FrmFullName = null;
            // 
            // FrmGoodsPaymentCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 464);
            this.Controls.Add(this.gc_GoodsVerification1);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "FrmGoodsPaymentCheck";
            this.Text = "货款核销";
            this.Load += new System.EventHandler(this.FrmGoodsVerification_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_BackManCENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_ProblemCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_ScanCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_BackMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GoodsVerification1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GoodsVerification1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Source_Data)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gc_GoodsVerification1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_GoodsVerification1;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN_COMPANY;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN_ADDRESS;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn DISP_CONFIRM_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE_STATE_MODIFIER;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_REFUNDMENT_DATE;
        private CurDataSource Source_Data;
        private DevExpress.XtraEditors.RadioGroup rg_type;
        private CurButtonEdit btn_BackMan;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.Columns.GridColumn BL_DISP_CONFIRM;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit mme_ScanCode;
        private DevExpress.XtraEditors.MemoEdit mme_ProblemCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btn_clearProblemCode;
        private DevExpress.XtraEditors.SimpleButton btn_clearScanCode;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_STATE;
        private DevExpress.XtraEditors.TextEdit btn_BackManCENTER;
    }
}
