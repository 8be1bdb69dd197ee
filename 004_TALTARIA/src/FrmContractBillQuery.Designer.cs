
namespace TALTARIA
{
    partial class FrmContractBillQuery
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ck_Ocode = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_GOODS_UNTREAD_CENTER = new DevExpress.XtraEditors.CheckEdit();
            this.ck_picbill = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_MESSAGE = new DevExpress.XtraEditors.CheckEdit();
            this.txt_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txt_INSURANCE = new DevExpress.XtraEditors.TextEdit();
            this.ube_DISPATCH_SITE = new CurButtonEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.luo_GOODS_TYPE = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.luo_SOON_PIECE_TYPE = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lue_PAYMENT_TYPE = new DevExpress.XtraEditors.LookUpEdit();
            this.cur_REGISTER_MAN = new CurButtonEdit();
            this.cur_TAKE_PIECE_EMPLOYEE = new CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ube_CUSTOMER_NAME = new CurButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cur_MARKET_MAN = new CurButtonEdit();
            this.ube_DESTINATION = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BL_SIGNS_MARKING = new DevExpress.XtraEditors.ComboBoxEdit();
            this.luo_R_BILLCODE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.luo_GOODS_PAYMENT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.luo_BL_INDENTURE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txt_SendInFo = new DevExpress.XtraEditors.TextEdit();
            this.ck_SendInfo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.rg_DateType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ube_SEND_SITE = new CurButtonEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.ry_type = new DevExpress.XtraEditors.RadioGroup();
            this.memo_bill = new DevExpress.XtraEditors.MemoEdit();
            this.ck_BillCode = new DevExpress.XtraEditors.CheckEdit();
            this.ben_clear = new DevExpress.XtraEditors.CheckButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.gc_Bill = new DevExpress.XtraGrid.GridControl();
            this.gv_Bill = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUSTOMER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FEE_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PAYMENT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FREIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOPAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_CENTER_REC_POUNDAGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_QUESTION_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_CAUSE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRANSFER_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NET_MANAGE_FEE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE_RE_TOPAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_INDENTURE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRANSFER_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_CODE_SUB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_MESSAGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN_COMPANY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN_COMPANY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VOLUME_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BAR_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUSTOMS_PRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUSTOMS_VALUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INSURANCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OTHERFEE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OTHER_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REAL_VALUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TAKE_PIECE_EMPLOYEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MARKET_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_BILLCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UP_BILL_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_GOODS_UNTREAD_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_CENTER_AUDIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT_CURRENCY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WEIGHT_INFO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_INSURE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_INSURESTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUSTOMS_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INSURE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INSURE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORDER_BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_PIC_SEND_RMK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cur_datasourceSend = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ocode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_GOODS_UNTREAD_CENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_picbill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_MESSAGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INSURANCE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DISPATCH_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_GOODS_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_SOON_PIECE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_PAYMENT_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_REGISTER_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_TAKE_PIECE_EMPLOYEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_CUSTOMER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_MARKET_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DESTINATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_SIGNS_MARKING.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_R_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_GOODS_PAYMENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_BL_INDENTURE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendInFo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SendInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_DateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SEND_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ry_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_bill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BillCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Bill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Bill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_datasourceSend)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1148, 172);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.ck_Ocode);
            this.panelControl2.Controls.Add(this.ck_BL_GOODS_UNTREAD_CENTER);
            this.panelControl2.Controls.Add(this.ck_picbill);
            this.panelControl2.Controls.Add(this.ck_BL_MESSAGE);
            this.panelControl2.Controls.Add(this.txt_REMARK);
            this.panelControl2.Controls.Add(this.labelControl18);
            this.panelControl2.Controls.Add(this.txt_INSURANCE);
            this.panelControl2.Controls.Add(this.ube_DISPATCH_SITE);
            this.panelControl2.Controls.Add(this.labelControl17);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.labelControl15);
            this.panelControl2.Controls.Add(this.labelControl16);
            this.panelControl2.Controls.Add(this.luo_GOODS_TYPE);
            this.panelControl2.Controls.Add(this.labelControl14);
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.luo_SOON_PIECE_TYPE);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.lue_PAYMENT_TYPE);
            this.panelControl2.Controls.Add(this.cur_REGISTER_MAN);
            this.panelControl2.Controls.Add(this.cur_TAKE_PIECE_EMPLOYEE);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.ube_CUSTOMER_NAME);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.cur_MARKET_MAN);
            this.panelControl2.Controls.Add(this.ube_DESTINATION);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.cb_BL_SIGNS_MARKING);
            this.panelControl2.Controls.Add(this.luo_R_BILLCODE);
            this.panelControl2.Controls.Add(this.luo_GOODS_PAYMENT);
            this.panelControl2.Controls.Add(this.luo_BL_INDENTURE);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(465, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(681, 168);
            this.panelControl2.TabIndex = 6;
            // 
            // ck_Ocode
            // 
            this.ck_Ocode.Location = new System.Drawing.Point(490, 44);
            this.ck_Ocode.Name = "ck_Ocode";
            this.ck_Ocode.Properties.Caption = "只显示订单";
            this.ck_Ocode.Size = new System.Drawing.Size(100, 19);
            this.ck_Ocode.TabIndex = 107;
            // 
            // ck_BL_GOODS_UNTREAD_CENTER
            // 
            this.ck_BL_GOODS_UNTREAD_CENTER.Location = new System.Drawing.Point(490, 127);
            this.ck_BL_GOODS_UNTREAD_CENTER.Name = "ck_BL_GOODS_UNTREAD_CENTER";
            this.ck_BL_GOODS_UNTREAD_CENTER.Properties.Caption = "直退件";
            this.ck_BL_GOODS_UNTREAD_CENTER.Size = new System.Drawing.Size(85, 19);
            this.ck_BL_GOODS_UNTREAD_CENTER.TabIndex = 105;
            this.ck_BL_GOODS_UNTREAD_CENTER.Tag = "BL_GOODS_UNTREAD_CENTER";
            // 
            // ck_picbill
            // 
            this.ck_picbill.Location = new System.Drawing.Point(490, 72);
            this.ck_picbill.Name = "ck_picbill";
            this.ck_picbill.Properties.Caption = "有运单照片";
            this.ck_picbill.Size = new System.Drawing.Size(85, 19);
            this.ck_picbill.TabIndex = 104;
            this.ck_picbill.Tag = "qry_type1";
            // 
            // ck_BL_MESSAGE
            // 
            this.ck_BL_MESSAGE.Location = new System.Drawing.Point(490, 99);
            this.ck_BL_MESSAGE.Name = "ck_BL_MESSAGE";
            this.ck_BL_MESSAGE.Properties.Caption = "短信通知";
            this.ck_BL_MESSAGE.Size = new System.Drawing.Size(76, 19);
            this.ck_BL_MESSAGE.TabIndex = 102;
            this.ck_BL_MESSAGE.Tag = "BL_MESSAGE";
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(384, 128);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(100, 20);
            this.txt_REMARK.TabIndex = 100;
            this.txt_REMARK.Tag = "REMARK";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(357, 131);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(24, 14);
            this.labelControl18.TabIndex = 99;
            this.labelControl18.Text = "备注";
            // 
            // txt_INSURANCE
            // 
            this.txt_INSURANCE.Location = new System.Drawing.Point(384, 17);
            this.txt_INSURANCE.Name = "txt_INSURANCE";
            this.txt_INSURANCE.Size = new System.Drawing.Size(100, 20);
            this.txt_INSURANCE.TabIndex = 98;
            this.txt_INSURANCE.Tag = "INSURANCE";
            // 
            // ube_DISPATCH_SITE
            // 
            this.ube_DISPATCH_SITE.Config = null;
            this.ube_DISPATCH_SITE.ConnectTxt = null;
            this.ube_DISPATCH_SITE.Location = new System.Drawing.Point(384, 44);
            this.ube_DISPATCH_SITE.Name = "ube_DISPATCH_SITE";
            this.ube_DISPATCH_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_DISPATCH_SITE.Result = null;
            this.ube_DISPATCH_SITE.Searchcolumn = null;
            this.ube_DISPATCH_SITE.Showtextcolumn = null;
            this.ube_DISPATCH_SITE.Size = new System.Drawing.Size(100, 20);
            this.ube_DISPATCH_SITE.SourceData = null;
            this.ube_DISPATCH_SITE.TabIndex = 79;
            this.ube_DISPATCH_SITE.Tag = "DISPATCH_SITE";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(333, 20);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 97;
            this.labelControl17.Text = "保价金额";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(333, 47);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 75;
            this.labelControl5.Text = "目的网点";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(333, 103);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 95;
            this.labelControl15.Text = "代签货单";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(170, 131);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 93;
            this.labelControl16.Text = "物品类别";
            // 
            // luo_GOODS_TYPE
            // 
            this.luo_GOODS_TYPE.Location = new System.Drawing.Point(221, 128);
            this.luo_GOODS_TYPE.Name = "luo_GOODS_TYPE";
            this.luo_GOODS_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luo_GOODS_TYPE.Properties.NullText = "";
            this.luo_GOODS_TYPE.Properties.PopupSizeable = false;
            this.luo_GOODS_TYPE.Size = new System.Drawing.Size(100, 20);
            this.luo_GOODS_TYPE.TabIndex = 94;
            this.luo_GOODS_TYPE.Tag = "GOODS_TYPE";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(170, 103);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 91;
            this.labelControl14.Text = "代收货款";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(182, 74);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 89;
            this.labelControl13.Text = "回单号";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 78);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 87;
            this.labelControl12.Text = "运单状态";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(12, 132);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 85;
            this.labelControl11.Text = "快件类型";
            // 
            // luo_SOON_PIECE_TYPE
            // 
            this.luo_SOON_PIECE_TYPE.Location = new System.Drawing.Point(63, 129);
            this.luo_SOON_PIECE_TYPE.Name = "luo_SOON_PIECE_TYPE";
            this.luo_SOON_PIECE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luo_SOON_PIECE_TYPE.Properties.NullText = "";
            this.luo_SOON_PIECE_TYPE.Properties.PopupSizeable = false;
            this.luo_SOON_PIECE_TYPE.Size = new System.Drawing.Size(100, 20);
            this.luo_SOON_PIECE_TYPE.TabIndex = 86;
            this.luo_SOON_PIECE_TYPE.Tag = "SOON_PIECE_TYPE";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 106);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 83;
            this.labelControl10.Text = "付款方式";
            // 
            // lue_PAYMENT_TYPE
            // 
            this.lue_PAYMENT_TYPE.Location = new System.Drawing.Point(63, 103);
            this.lue_PAYMENT_TYPE.Name = "lue_PAYMENT_TYPE";
            this.lue_PAYMENT_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_PAYMENT_TYPE.Properties.NullText = "";
            this.lue_PAYMENT_TYPE.Properties.PopupSizeable = false;
            this.lue_PAYMENT_TYPE.Size = new System.Drawing.Size(100, 20);
            this.lue_PAYMENT_TYPE.TabIndex = 84;
            this.lue_PAYMENT_TYPE.Tag = "PAYMENT_TYPE";
            // 
            // cur_REGISTER_MAN
            // 
            this.cur_REGISTER_MAN.Config = null;
            this.cur_REGISTER_MAN.ConnectTxt = null;
            this.cur_REGISTER_MAN.Location = new System.Drawing.Point(384, 71);
            this.cur_REGISTER_MAN.Name = "cur_REGISTER_MAN";
            this.cur_REGISTER_MAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_REGISTER_MAN.Result = null;
            this.cur_REGISTER_MAN.Searchcolumn = null;
            this.cur_REGISTER_MAN.Showtextcolumn = null;
            this.cur_REGISTER_MAN.Size = new System.Drawing.Size(100, 20);
            this.cur_REGISTER_MAN.SourceData = null;
            this.cur_REGISTER_MAN.TabIndex = 76;
            this.cur_REGISTER_MAN.Tag = "REGISTER_MAN";
            // 
            // cur_TAKE_PIECE_EMPLOYEE
            // 
            this.cur_TAKE_PIECE_EMPLOYEE.Config = null;
            this.cur_TAKE_PIECE_EMPLOYEE.ConnectTxt = null;
            this.cur_TAKE_PIECE_EMPLOYEE.Enabled = false;
            this.cur_TAKE_PIECE_EMPLOYEE.Location = new System.Drawing.Point(221, 43);
            this.cur_TAKE_PIECE_EMPLOYEE.Name = "cur_TAKE_PIECE_EMPLOYEE";
            this.cur_TAKE_PIECE_EMPLOYEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_TAKE_PIECE_EMPLOYEE.Result = null;
            this.cur_TAKE_PIECE_EMPLOYEE.Searchcolumn = null;
            this.cur_TAKE_PIECE_EMPLOYEE.Showtextcolumn = null;
            this.cur_TAKE_PIECE_EMPLOYEE.Size = new System.Drawing.Size(100, 20);
            this.cur_TAKE_PIECE_EMPLOYEE.SourceData = null;
            this.cur_TAKE_PIECE_EMPLOYEE.TabIndex = 82;
            this.cur_TAKE_PIECE_EMPLOYEE.Tag = "TAKE_PIECE_EMPLOYEE";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(345, 74);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 75;
            this.labelControl3.Text = "录单员";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(182, 46);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 81;
            this.labelControl9.Text = "取件员";
            // 
            // ube_CUSTOMER_NAME
            // 
            this.ube_CUSTOMER_NAME.Config = null;
            this.ube_CUSTOMER_NAME.ConnectTxt = null;
            this.ube_CUSTOMER_NAME.Location = new System.Drawing.Point(63, 17);
            this.ube_CUSTOMER_NAME.Name = "ube_CUSTOMER_NAME";
            this.ube_CUSTOMER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_CUSTOMER_NAME.Result = null;
            this.ube_CUSTOMER_NAME.Searchcolumn = null;
            this.ube_CUSTOMER_NAME.Showtextcolumn = null;
            this.ube_CUSTOMER_NAME.Size = new System.Drawing.Size(100, 20);
            this.ube_CUSTOMER_NAME.SourceData = null;
            this.ube_CUSTOMER_NAME.TabIndex = 74;
            this.ube_CUSTOMER_NAME.Tag = "CUSTOMER_NAME";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 20);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 73;
            this.labelControl6.Text = "寄件客户";
            // 
            // cur_MARKET_MAN
            // 
            this.cur_MARKET_MAN.Config = null;
            this.cur_MARKET_MAN.ConnectTxt = null;
            this.cur_MARKET_MAN.Location = new System.Drawing.Point(221, 17);
            this.cur_MARKET_MAN.Name = "cur_MARKET_MAN";
            this.cur_MARKET_MAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_MARKET_MAN.Result = null;
            this.cur_MARKET_MAN.Searchcolumn = null;
            this.cur_MARKET_MAN.Showtextcolumn = null;
            this.cur_MARKET_MAN.Size = new System.Drawing.Size(100, 20);
            this.cur_MARKET_MAN.SourceData = null;
            this.cur_MARKET_MAN.TabIndex = 80;
            this.cur_MARKET_MAN.Tag = "MARKET_MAN";
            // 
            // ube_DESTINATION
            // 
            this.ube_DESTINATION.Config = null;
            this.ube_DESTINATION.ConnectTxt = null;
            this.ube_DESTINATION.Location = new System.Drawing.Point(63, 46);
            this.ube_DESTINATION.Name = "ube_DESTINATION";
            this.ube_DESTINATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_DESTINATION.Result = null;
            this.ube_DESTINATION.Searchcolumn = null;
            this.ube_DESTINATION.Showtextcolumn = null;
            this.ube_DESTINATION.Size = new System.Drawing.Size(100, 20);
            this.ube_DESTINATION.SourceData = null;
            this.ube_DESTINATION.TabIndex = 77;
            this.ube_DESTINATION.Tag = "DESTINATION";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(170, 20);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 76;
            this.labelControl4.Text = "市场专员";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(24, 49);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 73;
            this.labelControl8.Text = "目的地";
            // 
            // cb_BL_SIGNS_MARKING
            // 
            this.cb_BL_SIGNS_MARKING.EditValue = "全部";
            this.cb_BL_SIGNS_MARKING.Location = new System.Drawing.Point(63, 75);
            this.cb_BL_SIGNS_MARKING.Name = "cb_BL_SIGNS_MARKING";
            this.cb_BL_SIGNS_MARKING.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_SIGNS_MARKING.Properties.Items.AddRange(new object[] {
            "全部",
            "签收",
            "未签收"});
            this.cb_BL_SIGNS_MARKING.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_BL_SIGNS_MARKING.Size = new System.Drawing.Size(100, 20);
            this.cb_BL_SIGNS_MARKING.TabIndex = 88;
            this.cb_BL_SIGNS_MARKING.Tag = "BL_SIGNS_MARKING";
            // 
            // luo_R_BILLCODE
            // 
            this.luo_R_BILLCODE.EditValue = "全部";
            this.luo_R_BILLCODE.Location = new System.Drawing.Point(221, 71);
            this.luo_R_BILLCODE.Name = "luo_R_BILLCODE";
            this.luo_R_BILLCODE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luo_R_BILLCODE.Properties.Items.AddRange(new object[] {
            "全部",
            "有回单号",
            "无回单号"});
            this.luo_R_BILLCODE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.luo_R_BILLCODE.Size = new System.Drawing.Size(100, 20);
            this.luo_R_BILLCODE.TabIndex = 90;
            this.luo_R_BILLCODE.Tag = "R_BILLCODE_TYPE";
            // 
            // luo_GOODS_PAYMENT
            // 
            this.luo_GOODS_PAYMENT.EditValue = "全部";
            this.luo_GOODS_PAYMENT.Location = new System.Drawing.Point(221, 100);
            this.luo_GOODS_PAYMENT.Name = "luo_GOODS_PAYMENT";
            this.luo_GOODS_PAYMENT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luo_GOODS_PAYMENT.Properties.Items.AddRange(new object[] {
            "全部",
            "有",
            "无"});
            this.luo_GOODS_PAYMENT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.luo_GOODS_PAYMENT.Size = new System.Drawing.Size(100, 20);
            this.luo_GOODS_PAYMENT.TabIndex = 92;
            this.luo_GOODS_PAYMENT.Tag = "GOODS_PAYMENT";
            // 
            // luo_BL_INDENTURE
            // 
            this.luo_BL_INDENTURE.EditValue = "全部";
            this.luo_BL_INDENTURE.Location = new System.Drawing.Point(384, 100);
            this.luo_BL_INDENTURE.Name = "luo_BL_INDENTURE";
            this.luo_BL_INDENTURE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luo_BL_INDENTURE.Properties.Items.AddRange(new object[] {
            "全部",
            "是",
            "否"});
            this.luo_BL_INDENTURE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.luo_BL_INDENTURE.Size = new System.Drawing.Size(100, 20);
            this.luo_BL_INDENTURE.TabIndex = 96;
            this.luo_BL_INDENTURE.Tag = "BL_INDENTURE";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txt_SendInFo);
            this.groupControl1.Controls.Add(this.ck_SendInfo);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Controls.Add(this.rg_DateType);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.ube_SEND_SITE);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(234, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(231, 168);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "查询范围（小于31天）";
            // 
            // txt_SendInFo
            // 
            this.txt_SendInFo.Location = new System.Drawing.Point(133, 136);
            this.txt_SendInFo.Name = "txt_SendInFo";
            this.txt_SendInFo.Size = new System.Drawing.Size(89, 20);
            this.txt_SendInFo.TabIndex = 102;
            this.txt_SendInFo.Tag = "";
            // 
            // ck_SendInfo
            // 
            this.ck_SendInfo.EditValue = "收件公司";
            this.ck_SendInfo.Location = new System.Drawing.Point(58, 136);
            this.ck_SendInfo.Name = "ck_SendInfo";
            this.ck_SendInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ck_SendInfo.Properties.Items.AddRange(new object[] {
            "寄件人",
            "寄件公司",
            "寄件地址",
            "寄件电话",
            "收件人",
            "收件公司",
            "收件地址",
            "收件电话"});
            this.ck_SendInfo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ck_SendInfo.Size = new System.Drawing.Size(71, 20);
            this.ck_SendInfo.TabIndex = 101;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 84);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "结束时间";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "起始时间";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(58, 81);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "G";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "G";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "G";
            this.date_End.Size = new System.Drawing.Size(164, 20);
            this.date_End.TabIndex = 7;
            this.date_End.Tag = "endDate";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(58, 53);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "G";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "G";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "G";
            this.date_Start.Size = new System.Drawing.Size(164, 20);
            this.date_Start.TabIndex = 6;
            this.date_Start.Tag = "beginDate";
            // 
            // rg_DateType
            // 
            this.rg_DateType.Dock = System.Windows.Forms.DockStyle.Top;
            this.rg_DateType.EditValue = "寄件日期";
            this.rg_DateType.Location = new System.Drawing.Point(2, 22);
            this.rg_DateType.Name = "rg_DateType";
            this.rg_DateType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rg_DateType.Properties.Appearance.Options.UseBackColor = true;
            this.rg_DateType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_DateType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("寄件日期", "寄件日期"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("录单时间", "录单时间")});
            this.rg_DateType.Size = new System.Drawing.Size(227, 27);
            this.rg_DateType.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(7, 111);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 74;
            this.labelControl7.Text = "寄件网点";
            // 
            // ube_SEND_SITE
            // 
            this.ube_SEND_SITE.Config = null;
            this.ube_SEND_SITE.ConnectTxt = null;
            this.ube_SEND_SITE.Location = new System.Drawing.Point(58, 108);
            this.ube_SEND_SITE.Name = "ube_SEND_SITE";
            this.ube_SEND_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SEND_SITE.Result = null;
            this.ube_SEND_SITE.Searchcolumn = null;
            this.ube_SEND_SITE.Showtextcolumn = null;
            this.ube_SEND_SITE.Size = new System.Drawing.Size(164, 20);
            this.ube_SEND_SITE.SourceData = null;
            this.ube_SEND_SITE.TabIndex = 78;
            this.ube_SEND_SITE.Tag = "SEND_SITE";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.ry_type);
            this.panelControl3.Controls.Add(this.memo_bill);
            this.panelControl3.Controls.Add(this.ck_BillCode);
            this.panelControl3.Controls.Add(this.ben_clear);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(232, 168);
            this.panelControl3.TabIndex = 4;
            // 
            // ry_type
            // 
            this.ry_type.EditValue = "运单编号";
            this.ry_type.Location = new System.Drawing.Point(3, 2);
            this.ry_type.Name = "ry_type";
            this.ry_type.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ry_type.Properties.Appearance.Options.UseBackColor = true;
            this.ry_type.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ry_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("运单编号", "运单编号"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("转入单号", "转入单号"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("子单号", "子单号"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("回单编号", "回单编号")});
            this.ry_type.Size = new System.Drawing.Size(173, 48);
            this.ry_type.TabIndex = 8;
            // 
            // memo_bill
            // 
            this.memo_bill.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.memo_bill.Location = new System.Drawing.Point(2, 54);
            this.memo_bill.Name = "memo_bill";
            this.memo_bill.Size = new System.Drawing.Size(228, 112);
            this.memo_bill.TabIndex = 4;
            this.memo_bill.Tag = "";
            this.memo_bill.UseOptimizedRendering = true;
            // 
            // ck_BillCode
            // 
            this.ck_BillCode.Location = new System.Drawing.Point(10, 69);
            this.ck_BillCode.Name = "ck_BillCode";
            this.ck_BillCode.Properties.Caption = "按单号查询";
            this.ck_BillCode.Size = new System.Drawing.Size(85, 19);
            this.ck_BillCode.TabIndex = 3;
            // 
            // ben_clear
            // 
            this.ben_clear.Location = new System.Drawing.Point(182, 8);
            this.ben_clear.Name = "ben_clear";
            this.ben_clear.Size = new System.Drawing.Size(46, 41);
            this.ben_clear.TabIndex = 1;
            this.ben_clear.Text = "清空";
            this.ben_clear.Click += new System.EventHandler(this.ben_clear_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.gc_Bill);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 172);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1148, 365);
            this.panelControl4.TabIndex = 1;
            // 
            // gc_Bill
            // 
            this.gc_Bill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Bill.Location = new System.Drawing.Point(2, 2);
            this.gc_Bill.MainView = this.gv_Bill;
            this.gc_Bill.Name = "gc_Bill";
            this.gc_Bill.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5});
            this.gc_Bill.Size = new System.Drawing.Size(1144, 361);
            this.gc_Bill.TabIndex = 2;
            this.gc_Bill.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Bill});
            // 
            // gv_Bill
            // 
            this.gv_Bill.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Bill.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Bill.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Bill.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Bill.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Bill.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Bill.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SEND_DATE,
            this.REGISTER_DATE,
            this.BILL_CODE,
            this.DISPATCH_DATE,
            this.SEND_SITE,
            this.CUSTOMER_NAME,
            this.DESTINATION,
            this.DISPATCH_SITE,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT,
            this.FEE_WEIGHT,
            this.PAYMENT_TYPE,
            this.FREIGHT,
            this.TOPAYMENT,
            this.GOODS_PAYMENT,
            this.DISPATCH_CENTER_REC_POUNDAGE,
            this.BL_QUESTION_ID,
            this.PROBLEM_CAUSE,
            this.TRANSFER_FEE,
            this.NET_MANAGE_FEE2,
            this.SCAN_FEE,
            this.DISPATCH_SITE_RE_TOPAY,
            this.BL_INDENTURE,
            this.REMARK,
            this.STATE,
            this.REGISTER_MAN,
            this.TRANSFER_CODE,
            this.BILL_CODE_SUB,
            this.SEND_ADDRESS,
            this.SEND_MAN,
            this.SEND_MAN_PHONE,
            this.BL_MESSAGE,
            this.SEND_MAN_COMPANY,
            this.SEND_MAN_ADDRESS,
            this.ACCEPT_MAN,
            this.ACCEPT_MAN_PHONE,
            this.ACCEPT_MAN_COMPANY,
            this.ACCEPT_MAN_ADDRESS,
            this.VOLUME_WEIGHT,
            this.GOODS_NAME,
            this.BAR_CODE,
            this.CUSTOMS_PRICE,
            this.CUSTOMS_VALUE,
            this.INSURANCE,
            this.OTHERFEE_NAME,
            this.OTHER_FEE,
            this.GOODS_TYPE,
            this.REAL_VALUE,
            this.DISPATCH_MODE,
            this.TAKE_PIECE_EMPLOYEE,
            this.MARKET_MAN,
            this.R_BILLCODE,
            this.UP_BILL_TYPE,
            this.BL_GOODS_UNTREAD_CENTER,
            this.BL_CENTER_AUDIT,
            this.GOODS_PAYMENT_CURRENCY,
            this.WEIGHT_INFO,
            this.BL_INSURE,
            this.BL_INSURESTATUS,
            this.CUSTOMS_MAN,
            this.INSURE_SITE,
            this.INSURE_DATE,
            this.ORDER_BILL_CODE,
            this.BILL_PIC_SEND_RMK});
            this.gv_Bill.GridControl = this.gc_Bill;
            this.gv_Bill.Name = "gv_Bill";
            this.gv_Bill.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Bill.OptionsBehavior.Editable = false;
            this.gv_Bill.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Bill.OptionsSelection.MultiSelect = true;
            this.gv_Bill.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Bill.OptionsView.ColumnAutoWidth = false;
            this.gv_Bill.OptionsView.ShowFooter = true;
            this.gv_Bill.OptionsView.ShowGroupPanel = false;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.Caption = "寄件日期";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.VisibleIndex = 2;
            this.SEND_DATE.Width = 120;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.Caption = "录单时间";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.VisibleIndex = 1;
            this.REGISTER_DATE.Width = 120;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 120;
            // 
            // DISPATCH_DATE
            // 
            this.DISPATCH_DATE.Caption = "签收时间";
            this.DISPATCH_DATE.FieldName = "DISPATCH_DATE";
            this.DISPATCH_DATE.Name = "DISPATCH_DATE";
            this.DISPATCH_DATE.Visible = true;
            this.DISPATCH_DATE.VisibleIndex = 3;
            this.DISPATCH_DATE.Width = 120;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 4;
            this.SEND_SITE.Width = 100;
            // 
            // CUSTOMER_NAME
            // 
            this.CUSTOMER_NAME.Caption = "寄件客户";
            this.CUSTOMER_NAME.FieldName = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Name = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Visible = true;
            this.CUSTOMER_NAME.VisibleIndex = 5;
            this.CUSTOMER_NAME.Width = 100;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 6;
            this.DESTINATION.Width = 100;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "目的网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 7;
            this.DISPATCH_SITE.Width = 100;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE_NUMBER", "总件数:{0}")});
            this.PIECE_NUMBER.Visible = true;
            this.PIECE_NUMBER.VisibleIndex = 8;
            this.PIECE_NUMBER.Width = 100;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.Caption = "实际重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SETTLEMENT_WEIGHT", "总重量:{0}")});
            this.SETTLEMENT_WEIGHT.Visible = true;
            this.SETTLEMENT_WEIGHT.VisibleIndex = 9;
            this.SETTLEMENT_WEIGHT.Width = 100;
            // 
            // FEE_WEIGHT
            // 
            this.FEE_WEIGHT.Caption = "计费重量";
            this.FEE_WEIGHT.FieldName = "FEE_WEIGHT";
            this.FEE_WEIGHT.Name = "FEE_WEIGHT";
            this.FEE_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FEE_WEIGHT", "总重量:{0}")});
            this.FEE_WEIGHT.Visible = true;
            this.FEE_WEIGHT.VisibleIndex = 10;
            this.FEE_WEIGHT.Width = 100;
            // 
            // PAYMENT_TYPE
            // 
            this.PAYMENT_TYPE.Caption = "付款方式";
            this.PAYMENT_TYPE.FieldName = "PAYMENT_TYPE";
            this.PAYMENT_TYPE.Name = "PAYMENT_TYPE";
            this.PAYMENT_TYPE.Visible = true;
            this.PAYMENT_TYPE.VisibleIndex = 11;
            this.PAYMENT_TYPE.Width = 100;
            // 
            // FREIGHT
            // 
            this.FREIGHT.Caption = "运费";
            this.FREIGHT.FieldName = "FREIGHT";
            this.FREIGHT.Name = "FREIGHT";
            this.FREIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FREIGHT", "总金额:{0}")});
            this.FREIGHT.Visible = true;
            this.FREIGHT.VisibleIndex = 12;
            this.FREIGHT.Width = 100;
            // 
            // TOPAYMENT
            // 
            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOPAYMENT", "总金额:{0}")});
            this.TOPAYMENT.Visible = true;
            this.TOPAYMENT.VisibleIndex = 14;
            this.TOPAYMENT.Width = 100;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.Caption = "代收款";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "总金额:{0}")});
            this.GOODS_PAYMENT.Visible = true;
            this.GOODS_PAYMENT.VisibleIndex = 13;
            this.GOODS_PAYMENT.Width = 100;
            // 
            // DISPATCH_CENTER_REC_POUNDAGE
            // 
            this.DISPATCH_CENTER_REC_POUNDAGE.Caption = "代收款手续费";
            this.DISPATCH_CENTER_REC_POUNDAGE.FieldName = "DISPATCH_CENTER_REC_POUNDAGE";
            this.DISPATCH_CENTER_REC_POUNDAGE.Name = "DISPATCH_CENTER_REC_POUNDAGE";
            this.DISPATCH_CENTER_REC_POUNDAGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISPATCH_CENTER_REC_POUNDAGE", "总金额:{0}")});
            this.DISPATCH_CENTER_REC_POUNDAGE.Visible = true;
            this.DISPATCH_CENTER_REC_POUNDAGE.VisibleIndex = 15;
            this.DISPATCH_CENTER_REC_POUNDAGE.Width = 100;
            // 
            // BL_QUESTION_ID
            // 
            this.BL_QUESTION_ID.Caption = "问题件标识";
            this.BL_QUESTION_ID.FieldName = "BL_QUESTION_ID";
            this.BL_QUESTION_ID.Name = "BL_QUESTION_ID";
            this.BL_QUESTION_ID.Visible = true;
            this.BL_QUESTION_ID.VisibleIndex = 16;
            // 
            // PROBLEM_CAUSE
            // 
            this.PROBLEM_CAUSE.Caption = "问题件内容";
            this.PROBLEM_CAUSE.FieldName = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.Name = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.Visible = true;
            this.PROBLEM_CAUSE.VisibleIndex = 17;
            this.PROBLEM_CAUSE.Width = 100;
            // 
            // TRANSFER_FEE
            // 
            this.TRANSFER_FEE.Caption = "中转费";
            this.TRANSFER_FEE.FieldName = "TRANSFER_FEE";
            this.TRANSFER_FEE.Name = "TRANSFER_FEE";
            this.TRANSFER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TRANSFER_FEE", "中转费:{0}")});
            this.TRANSFER_FEE.Visible = true;
            this.TRANSFER_FEE.VisibleIndex = 18;
            this.TRANSFER_FEE.Width = 100;
            // 
            // NET_MANAGE_FEE2
            // 
            this.NET_MANAGE_FEE2.Caption = "网管费";
            this.NET_MANAGE_FEE2.FieldName = "NET_MANAGE_FEE2";
            this.NET_MANAGE_FEE2.Name = "NET_MANAGE_FEE2";
            this.NET_MANAGE_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NET_MANAGE_FEE2", "总金额:{0}")});
            this.NET_MANAGE_FEE2.Visible = true;
            this.NET_MANAGE_FEE2.VisibleIndex = 19;
            this.NET_MANAGE_FEE2.Width = 100;
            // 
            // SCAN_FEE
            // 
            this.SCAN_FEE.Caption = "扫描费";
            this.SCAN_FEE.FieldName = "SCAN_FEE";
            this.SCAN_FEE.Name = "SCAN_FEE";
            this.SCAN_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SCAN_FEE", "总金额:{0}")});
            this.SCAN_FEE.Visible = true;
            this.SCAN_FEE.VisibleIndex = 20;
            this.SCAN_FEE.Width = 100;
            // 
            // DISPATCH_SITE_RE_TOPAY
            // 
            this.DISPATCH_SITE_RE_TOPAY.Caption = "派方付代收手续费";
            this.DISPATCH_SITE_RE_TOPAY.FieldName = "DISPATCH_SITE_RE_TOPAY";
            this.DISPATCH_SITE_RE_TOPAY.Name = "DISPATCH_SITE_RE_TOPAY";
            this.DISPATCH_SITE_RE_TOPAY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISPATCH_SITE_RE_TOPAY", "总金额:{0}")});
            this.DISPATCH_SITE_RE_TOPAY.Visible = true;
            this.DISPATCH_SITE_RE_TOPAY.VisibleIndex = 21;
            this.DISPATCH_SITE_RE_TOPAY.Width = 120;
            // 
            // BL_INDENTURE
            // 
            this.BL_INDENTURE.Caption = "代签货单";
            this.BL_INDENTURE.FieldName = "BL_INDENTURE";
            this.BL_INDENTURE.Name = "BL_INDENTURE";
            this.BL_INDENTURE.Visible = true;
            this.BL_INDENTURE.VisibleIndex = 22;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 23;
            // 
            // STATE
            // 
            this.STATE.Caption = "运单状态";
            this.STATE.FieldName = "STATE";
            this.STATE.Name = "STATE";
            this.STATE.Visible = true;
            this.STATE.VisibleIndex = 24;
            // 
            // REGISTER_MAN
            // 
            this.REGISTER_MAN.Caption = "录单员";
            this.REGISTER_MAN.FieldName = "REGISTER_MAN";
            this.REGISTER_MAN.Name = "REGISTER_MAN";
            this.REGISTER_MAN.Visible = true;
            this.REGISTER_MAN.VisibleIndex = 25;
            this.REGISTER_MAN.Width = 100;
            // 
            // TRANSFER_CODE
            // 
            this.TRANSFER_CODE.Caption = "转入单号";
            this.TRANSFER_CODE.FieldName = "TRANSFER_CODE";
            this.TRANSFER_CODE.Name = "TRANSFER_CODE";
            this.TRANSFER_CODE.Visible = true;
            this.TRANSFER_CODE.VisibleIndex = 26;
            this.TRANSFER_CODE.Width = 120;
            // 
            // BILL_CODE_SUB
            // 
            this.BILL_CODE_SUB.Caption = "子单号";
            this.BILL_CODE_SUB.FieldName = "BILL_CODE_SUB";
            this.BILL_CODE_SUB.Name = "BILL_CODE_SUB";
            this.BILL_CODE_SUB.Visible = true;
            this.BILL_CODE_SUB.VisibleIndex = 27;
            this.BILL_CODE_SUB.Width = 120;
            // 
            // SEND_ADDRESS
            // 
            this.SEND_ADDRESS.Caption = "原寄地";
            this.SEND_ADDRESS.FieldName = "SEND_ADDRESS";
            this.SEND_ADDRESS.Name = "SEND_ADDRESS";
            this.SEND_ADDRESS.Visible = true;
            this.SEND_ADDRESS.VisibleIndex = 28;
            this.SEND_ADDRESS.Width = 120;
            // 
            // SEND_MAN
            // 
            this.SEND_MAN.Caption = "寄件人";
            this.SEND_MAN.FieldName = "SEND_MAN";
            this.SEND_MAN.Name = "SEND_MAN";
            this.SEND_MAN.Visible = true;
            this.SEND_MAN.VisibleIndex = 29;
            this.SEND_MAN.Width = 100;
            // 
            // SEND_MAN_PHONE
            // 
            this.SEND_MAN_PHONE.Caption = "寄件电话";
            this.SEND_MAN_PHONE.FieldName = "SEND_MAN_PHONE";
            this.SEND_MAN_PHONE.Name = "SEND_MAN_PHONE";
            this.SEND_MAN_PHONE.Visible = true;
            this.SEND_MAN_PHONE.VisibleIndex = 30;
            this.SEND_MAN_PHONE.Width = 120;
            // 
            // BL_MESSAGE
            // 
            this.BL_MESSAGE.Caption = "短信通知";
            this.BL_MESSAGE.FieldName = "BL_MESSAGE";
            this.BL_MESSAGE.Name = "BL_MESSAGE";
            this.BL_MESSAGE.Visible = true;
            this.BL_MESSAGE.VisibleIndex = 31;
            // 
            // SEND_MAN_COMPANY
            // 
            this.SEND_MAN_COMPANY.Caption = "寄件公司";
            this.SEND_MAN_COMPANY.FieldName = "SEND_MAN_COMPANY";
            this.SEND_MAN_COMPANY.Name = "SEND_MAN_COMPANY";
            this.SEND_MAN_COMPANY.Visible = true;
            this.SEND_MAN_COMPANY.VisibleIndex = 32;
            this.SEND_MAN_COMPANY.Width = 100;
            // 
            // SEND_MAN_ADDRESS
            // 
            this.SEND_MAN_ADDRESS.Caption = "寄件地址";
            this.SEND_MAN_ADDRESS.FieldName = "SEND_MAN_ADDRESS";
            this.SEND_MAN_ADDRESS.Name = "SEND_MAN_ADDRESS";
            this.SEND_MAN_ADDRESS.Visible = true;
            this.SEND_MAN_ADDRESS.VisibleIndex = 33;
            this.SEND_MAN_ADDRESS.Width = 120;
            // 
            // ACCEPT_MAN
            // 
            this.ACCEPT_MAN.Caption = "收件人";
            this.ACCEPT_MAN.FieldName = "ACCEPT_MAN";
            this.ACCEPT_MAN.Name = "ACCEPT_MAN";
            this.ACCEPT_MAN.Visible = true;
            this.ACCEPT_MAN.VisibleIndex = 34;
            this.ACCEPT_MAN.Width = 100;
            // 
            // ACCEPT_MAN_PHONE
            // 
            this.ACCEPT_MAN_PHONE.Caption = "收件电话";
            this.ACCEPT_MAN_PHONE.FieldName = "ACCEPT_MAN_PHONE";
            this.ACCEPT_MAN_PHONE.Name = "ACCEPT_MAN_PHONE";
            this.ACCEPT_MAN_PHONE.Visible = true;
            this.ACCEPT_MAN_PHONE.VisibleIndex = 35;
            this.ACCEPT_MAN_PHONE.Width = 120;
            // 
            // ACCEPT_MAN_COMPANY
            // 
            this.ACCEPT_MAN_COMPANY.Caption = "收件公司";
            this.ACCEPT_MAN_COMPANY.FieldName = "ACCEPT_MAN_COMPANY";
            this.ACCEPT_MAN_COMPANY.Name = "ACCEPT_MAN_COMPANY";
            this.ACCEPT_MAN_COMPANY.Visible = true;
            this.ACCEPT_MAN_COMPANY.VisibleIndex = 36;
            this.ACCEPT_MAN_COMPANY.Width = 120;
            // 
            // ACCEPT_MAN_ADDRESS
            // 
            this.ACCEPT_MAN_ADDRESS.Caption = "收件地址";
            this.ACCEPT_MAN_ADDRESS.FieldName = "ACCEPT_MAN_ADDRESS";
            this.ACCEPT_MAN_ADDRESS.Name = "ACCEPT_MAN_ADDRESS";
            this.ACCEPT_MAN_ADDRESS.Visible = true;
            this.ACCEPT_MAN_ADDRESS.VisibleIndex = 37;
            this.ACCEPT_MAN_ADDRESS.Width = 120;
            // 
            // VOLUME_WEIGHT
            // 
            this.VOLUME_WEIGHT.Caption = "体积重量";
            this.VOLUME_WEIGHT.FieldName = "VOLUME_WEIGHT";
            this.VOLUME_WEIGHT.Name = "VOLUME_WEIGHT";
            this.VOLUME_WEIGHT.Visible = true;
            this.VOLUME_WEIGHT.VisibleIndex = 38;
            this.VOLUME_WEIGHT.Width = 100;
            // 
            // GOODS_NAME
            // 
            this.GOODS_NAME.Caption = "物品名称";
            this.GOODS_NAME.FieldName = "GOODS_NAME";
            this.GOODS_NAME.Name = "GOODS_NAME";
            this.GOODS_NAME.Visible = true;
            this.GOODS_NAME.VisibleIndex = 39;
            this.GOODS_NAME.Width = 120;
            // 
            // BAR_CODE
            // 
            this.BAR_CODE.Caption = "物品编号";
            this.BAR_CODE.FieldName = "BAR_CODE";
            this.BAR_CODE.Name = "BAR_CODE";
            this.BAR_CODE.Visible = true;
            this.BAR_CODE.VisibleIndex = 40;
            this.BAR_CODE.Width = 120;
            // 
            // CUSTOMS_PRICE
            // 
            this.CUSTOMS_PRICE.Caption = "清关单价";
            this.CUSTOMS_PRICE.FieldName = "CUSTOMS_PRICE";
            this.CUSTOMS_PRICE.Name = "CUSTOMS_PRICE";
            this.CUSTOMS_PRICE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CUSTOMS_PRICE", "总金额:{0}")});
            this.CUSTOMS_PRICE.Visible = true;
            this.CUSTOMS_PRICE.VisibleIndex = 41;
            this.CUSTOMS_PRICE.Width = 100;
            // 
            // CUSTOMS_VALUE
            // 
            this.CUSTOMS_VALUE.Caption = "清关价值";
            this.CUSTOMS_VALUE.FieldName = "CUSTOMS_VALUE";
            this.CUSTOMS_VALUE.Name = "CUSTOMS_VALUE";
            this.CUSTOMS_VALUE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CUSTOMS_VALUE", "总金额:{0}")});
            this.CUSTOMS_VALUE.Visible = true;
            this.CUSTOMS_VALUE.VisibleIndex = 42;
            this.CUSTOMS_VALUE.Width = 100;
            // 
            // INSURANCE
            // 
            this.INSURANCE.Caption = "保险费";
            this.INSURANCE.FieldName = "INSURANCE";
            this.INSURANCE.Name = "INSURANCE";
            this.INSURANCE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "INSURANCE", "总金额:{0}")});
            this.INSURANCE.Visible = true;
            this.INSURANCE.VisibleIndex = 43;
            this.INSURANCE.Width = 100;
            // 
            // OTHERFEE_NAME
            // 
            this.OTHERFEE_NAME.Caption = "其它费用名称";
            this.OTHERFEE_NAME.FieldName = "OTHERFEE_NAME";
            this.OTHERFEE_NAME.Name = "OTHERFEE_NAME";
            this.OTHERFEE_NAME.Visible = true;
            this.OTHERFEE_NAME.VisibleIndex = 44;
            this.OTHERFEE_NAME.Width = 100;
            // 
            // OTHER_FEE
            // 
            this.OTHER_FEE.Caption = "其它费用金额";
            this.OTHER_FEE.FieldName = "OTHER_FEE";
            this.OTHER_FEE.Name = "OTHER_FEE";
            this.OTHER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OTHER_FEE", "总金额:{0}")});
            this.OTHER_FEE.Visible = true;
            this.OTHER_FEE.VisibleIndex = 45;
            this.OTHER_FEE.Width = 100;
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.Caption = "物品类别";
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.Visible = true;
            this.GOODS_TYPE.VisibleIndex = 46;
            this.GOODS_TYPE.Width = 100;
            // 
            // REAL_VALUE
            // 
            this.REAL_VALUE.Caption = "物品价值";
            this.REAL_VALUE.FieldName = "REAL_VALUE";
            this.REAL_VALUE.Name = "REAL_VALUE";
            this.REAL_VALUE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REAL_VALUE", "总金额:{0}")});
            this.REAL_VALUE.Visible = true;
            this.REAL_VALUE.VisibleIndex = 47;
            this.REAL_VALUE.Width = 100;
            // 
            // DISPATCH_MODE
            // 
            this.DISPATCH_MODE.Caption = "服务方式";
            this.DISPATCH_MODE.FieldName = "DISPATCH_MODE";
            this.DISPATCH_MODE.Name = "DISPATCH_MODE";
            this.DISPATCH_MODE.Visible = true;
            this.DISPATCH_MODE.VisibleIndex = 48;
            this.DISPATCH_MODE.Width = 100;
            // 
            // TAKE_PIECE_EMPLOYEE
            // 
            this.TAKE_PIECE_EMPLOYEE.Caption = "取件员";
            this.TAKE_PIECE_EMPLOYEE.FieldName = "TAKE_PIECE_EMPLOYEE";
            this.TAKE_PIECE_EMPLOYEE.Name = "TAKE_PIECE_EMPLOYEE";
            this.TAKE_PIECE_EMPLOYEE.Visible = true;
            this.TAKE_PIECE_EMPLOYEE.VisibleIndex = 49;
            this.TAKE_PIECE_EMPLOYEE.Width = 100;
            // 
            // MARKET_MAN
            // 
            this.MARKET_MAN.Caption = "市场专员";
            this.MARKET_MAN.FieldName = "MARKET_MAN";
            this.MARKET_MAN.Name = "MARKET_MAN";
            this.MARKET_MAN.Visible = true;
            this.MARKET_MAN.VisibleIndex = 50;
            this.MARKET_MAN.Width = 100;
            // 
            // R_BILLCODE
            // 
            this.R_BILLCODE.Caption = "回单编号";
            this.R_BILLCODE.FieldName = "R_BILLCODE";
            this.R_BILLCODE.Name = "R_BILLCODE";
            this.R_BILLCODE.Visible = true;
            this.R_BILLCODE.VisibleIndex = 51;
            this.R_BILLCODE.Width = 120;
            // 
            // UP_BILL_TYPE
            // 
            this.UP_BILL_TYPE.Caption = "运单类型";
            this.UP_BILL_TYPE.FieldName = "UP_BILL_TYPE";
            this.UP_BILL_TYPE.Name = "UP_BILL_TYPE";
            this.UP_BILL_TYPE.Visible = true;
            this.UP_BILL_TYPE.VisibleIndex = 52;
            this.UP_BILL_TYPE.Width = 100;
            // 
            // BL_GOODS_UNTREAD_CENTER
            // 
            this.BL_GOODS_UNTREAD_CENTER.Caption = "直退标识";
            this.BL_GOODS_UNTREAD_CENTER.FieldName = "BL_GOODS_UNTREAD_CENTER";
            this.BL_GOODS_UNTREAD_CENTER.Name = "BL_GOODS_UNTREAD_CENTER";
            this.BL_GOODS_UNTREAD_CENTER.Visible = true;
            this.BL_GOODS_UNTREAD_CENTER.VisibleIndex = 53;
            // 
            // BL_CENTER_AUDIT
            // 
            this.BL_CENTER_AUDIT.Caption = "审核标识";
            this.BL_CENTER_AUDIT.FieldName = "BL_CENTER_AUDIT";
            this.BL_CENTER_AUDIT.Name = "BL_CENTER_AUDIT";
            this.BL_CENTER_AUDIT.Visible = true;
            this.BL_CENTER_AUDIT.VisibleIndex = 54;
            this.BL_CENTER_AUDIT.Width = 100;
            // 
            // GOODS_PAYMENT_CURRENCY
            // 
            this.GOODS_PAYMENT_CURRENCY.Caption = "代收款币别";
            this.GOODS_PAYMENT_CURRENCY.FieldName = "GOODS_PAYMENT_CURRENCY";
            this.GOODS_PAYMENT_CURRENCY.Name = "GOODS_PAYMENT_CURRENCY";
            this.GOODS_PAYMENT_CURRENCY.Visible = true;
            this.GOODS_PAYMENT_CURRENCY.VisibleIndex = 55;
            this.GOODS_PAYMENT_CURRENCY.Width = 100;
            // 
            // WEIGHT_INFO
            // 
            this.WEIGHT_INFO.Caption = "重量变化";
            this.WEIGHT_INFO.FieldName = "WEIGHT_INFO";
            this.WEIGHT_INFO.Name = "WEIGHT_INFO";
            this.WEIGHT_INFO.Visible = true;
            this.WEIGHT_INFO.VisibleIndex = 56;
            this.WEIGHT_INFO.Width = 100;
            // 
            // BL_INSURE
            // 
            this.BL_INSURE.AppearanceCell.Options.UseTextOptions = true;
            this.BL_INSURE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_INSURE.Caption = "购买保险";
            this.BL_INSURE.FieldName = "BL_INSURE";
            this.BL_INSURE.Name = "BL_INSURE";
            this.BL_INSURE.Visible = true;
            this.BL_INSURE.VisibleIndex = 57;
            // 
            // BL_INSURESTATUS
            // 
            this.BL_INSURESTATUS.AppearanceCell.Options.UseTextOptions = true;
            this.BL_INSURESTATUS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_INSURESTATUS.Caption = "投保状态";
            this.BL_INSURESTATUS.FieldName = "BL_INSURESTATUS";
            this.BL_INSURESTATUS.Name = "BL_INSURESTATUS";
            this.BL_INSURESTATUS.Visible = true;
            this.BL_INSURESTATUS.VisibleIndex = 58;
            this.BL_INSURESTATUS.Width = 100;
            // 
            // CUSTOMS_MAN
            // 
            this.CUSTOMS_MAN.AppearanceCell.Options.UseTextOptions = true;
            this.CUSTOMS_MAN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CUSTOMS_MAN.Caption = "投保人";
            this.CUSTOMS_MAN.FieldName = "CUSTOMS_MAN";
            this.CUSTOMS_MAN.Name = "CUSTOMS_MAN";
            this.CUSTOMS_MAN.Visible = true;
            this.CUSTOMS_MAN.VisibleIndex = 59;
            this.CUSTOMS_MAN.Width = 100;
            // 
            // INSURE_SITE
            // 
            this.INSURE_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.INSURE_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.INSURE_SITE.Caption = "投保网点";
            this.INSURE_SITE.FieldName = "INSURE_SITE";
            this.INSURE_SITE.Name = "INSURE_SITE";
            this.INSURE_SITE.Visible = true;
            this.INSURE_SITE.VisibleIndex = 60;
            this.INSURE_SITE.Width = 100;
            // 
            // INSURE_DATE
            // 
            this.INSURE_DATE.AppearanceCell.Options.UseTextOptions = true;
            this.INSURE_DATE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.INSURE_DATE.Caption = "投保时间";
            this.INSURE_DATE.FieldName = "INSURE_DATE";
            this.INSURE_DATE.Name = "INSURE_DATE";
            this.INSURE_DATE.Visible = true;
            this.INSURE_DATE.VisibleIndex = 61;
            this.INSURE_DATE.Width = 120;
            // 
            // ORDER_BILL_CODE
            // 
            this.ORDER_BILL_CODE.AppearanceCell.Options.UseTextOptions = true;
            this.ORDER_BILL_CODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ORDER_BILL_CODE.Caption = "淘宝物流号";
            this.ORDER_BILL_CODE.FieldName = "ORDER_BILL_CODE";
            this.ORDER_BILL_CODE.Name = "ORDER_BILL_CODE";
            this.ORDER_BILL_CODE.Visible = true;
            this.ORDER_BILL_CODE.VisibleIndex = 62;
            this.ORDER_BILL_CODE.Width = 120;
            // 
            // BILL_PIC_SEND_RMK
            // 
            this.BILL_PIC_SEND_RMK.AppearanceCell.Options.UseTextOptions = true;
            this.BILL_PIC_SEND_RMK.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BILL_PIC_SEND_RMK.Caption = "运单图片";
            this.BILL_PIC_SEND_RMK.FieldName = "BILL_PIC_SEND_RMK";
            this.BILL_PIC_SEND_RMK.Name = "BILL_PIC_SEND_RMK";
            this.BILL_PIC_SEND_RMK.Visible = true;
            this.BILL_PIC_SEND_RMK.VisibleIndex = 63;
            this.BILL_PIC_SEND_RMK.Width = 120;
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
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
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
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.ValueChecked = 1D;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0D;
            // 
            // cur_datasourceSend
            // 
            this.cur_datasourceSend.CurAddCellValueChanged = false;
            this.cur_datasourceSend.CurAddLeave = false;
            this.cur_datasourceSend.CurGridControl = this.gc_Bill;
            this.cur_datasourceSend.CurGridView = this.gv_Bill;
            this.cur_datasourceSend.CurLockRow = false;
            this.cur_datasourceSend.CurPanelControl = null;
            this.cur_datasourceSend.FrmFullName = null;
            // 
            // FrmContractBillQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1148, 537);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmContractBillQuery";
            this.Text = "运单查询（寄方）";
            this.Load += new System.EventHandler(this.FrmSiteDeliveryBillQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ocode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_GOODS_UNTREAD_CENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_picbill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_MESSAGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INSURANCE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DISPATCH_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_GOODS_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_SOON_PIECE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_PAYMENT_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_REGISTER_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_TAKE_PIECE_EMPLOYEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_CUSTOMER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_MARKET_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DESTINATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_SIGNS_MARKING.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_R_BILLCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_GOODS_PAYMENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_BL_INDENTURE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendInFo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SendInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SEND_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ry_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_bill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BillCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Bill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Bill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_datasourceSend)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.MemoEdit memo_bill;
        private DevExpress.XtraEditors.CheckEdit ck_BillCode;
        private DevExpress.XtraEditors.CheckButton ben_clear;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txt_SendInFo;
        private DevExpress.XtraEditors.ComboBoxEdit ck_SendInfo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.RadioGroup rg_DateType;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private CurButtonEdit ube_SEND_SITE;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txt_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txt_INSURANCE;
        private CurButtonEdit ube_DISPATCH_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LookUpEdit luo_GOODS_TYPE;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LookUpEdit luo_SOON_PIECE_TYPE;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LookUpEdit lue_PAYMENT_TYPE;
        private CurButtonEdit cur_REGISTER_MAN;
        private CurButtonEdit cur_TAKE_PIECE_EMPLOYEE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private CurButtonEdit ube_CUSTOMER_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurButtonEdit cur_MARKET_MAN;
        private CurButtonEdit ube_DESTINATION;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit ck_BL_GOODS_UNTREAD_CENTER;
        private DevExpress.XtraEditors.CheckEdit ck_picbill;
        private DevExpress.XtraEditors.CheckEdit ck_BL_MESSAGE;
        private DevExpress.XtraGrid.GridControl gc_Bill;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Bill;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn FEE_WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn PAYMENT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn FREIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn TOPAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_CENTER_REC_POUNDAGE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_QUESTION_ID;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_CAUSE;
        private DevExpress.XtraGrid.Columns.GridColumn TRANSFER_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn NET_MANAGE_FEE2;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE_RE_TOPAY;
        private DevExpress.XtraGrid.Columns.GridColumn BL_INDENTURE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn STATE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn TRANSFER_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE_SUB;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_ADDRESS;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_MESSAGE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN_COMPANY;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN_ADDRESS;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN_COMPANY;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN_ADDRESS;
        private DevExpress.XtraGrid.Columns.GridColumn VOLUME_WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn BAR_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMS_PRICE;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMS_VALUE;
        private DevExpress.XtraGrid.Columns.GridColumn INSURANCE;
        private DevExpress.XtraGrid.Columns.GridColumn OTHERFEE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn OTHER_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn REAL_VALUE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_MODE;
        private DevExpress.XtraGrid.Columns.GridColumn TAKE_PIECE_EMPLOYEE;
        private DevExpress.XtraGrid.Columns.GridColumn MARKET_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn R_BILLCODE;
        private DevExpress.XtraGrid.Columns.GridColumn UP_BILL_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_GOODS_UNTREAD_CENTER;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CENTER_AUDIT;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT_CURRENCY;
        private DevExpress.XtraGrid.Columns.GridColumn WEIGHT_INFO;
        private DevExpress.XtraGrid.Columns.GridColumn BL_INSURE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_INSURESTATUS;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMS_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn INSURE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn INSURE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn ORDER_BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_PIC_SEND_RMK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_SIGNS_MARKING;
        private DevExpress.XtraEditors.ComboBoxEdit luo_R_BILLCODE;
        private DevExpress.XtraEditors.ComboBoxEdit luo_GOODS_PAYMENT;
        private DevExpress.XtraEditors.ComboBoxEdit luo_BL_INDENTURE;
        private DevExpress.XtraEditors.RadioGroup ry_type;
        private CurDataSource cur_datasourceSend;
        private DevExpress.XtraEditors.CheckEdit ck_Ocode;
    }
}
