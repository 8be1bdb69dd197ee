using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmContractWayBillEntry : BaseFrm
    {

        private void InitializeComponent()
        {
            this.nav = new DevExpress.XtraEditors.DataNavigator();
            this.ube_BL_SENDSITENAME = new CurButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_BL_DISPATCHTYPE = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.date_BL_SENDDATE = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc_recInfo = new DevExpress.XtraGrid.GridControl();
            this.gv_recInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ACCEPT_MAN_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.timer1 = new System.Windows.Forms.Timer();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gc_Contorl = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.select_des = new DevExpress.XtraEditors.CheckEdit();
            this.select_Sendman = new DevExpress.XtraEditors.CheckEdit();
            this.select_type = new DevExpress.XtraEditors.CheckEdit();
            this.select_Phone = new DevExpress.XtraEditors.CheckEdit();
            this.select_Maker = new DevExpress.XtraEditors.CheckEdit();
            this.select_Cus = new DevExpress.XtraEditors.CheckEdit();
            this.pc_Remark = new DevExpress.XtraEditors.PanelControl();
            this.txt_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.pc_all = new DevExpress.XtraEditors.PanelControl();
            this.pc_isu = new DevExpress.XtraEditors.PanelControl();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.txt_INSURE_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.txt_CLASS_NAME = new DevExpress.XtraEditors.TextEdit();
            this.txt_GOODS_NAME2 = new DevExpress.XtraEditors.TextEdit();
            this.txt_CUSTOMS_MAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GOODS_TYPE2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.luo_PACK_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.luo_INSURE_CURRENCY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_GOODS_COUNT = new DevExpress.XtraEditors.SpinEdit();
            this.luo_CLASS_TYPE = new DevExpress.XtraEditors.LookUpEdit();
            this.pc_Type3 = new DevExpress.XtraEditors.PanelControl();
            this.txt_GOODS_NAME = new CurButtonEdit();
            this.luo_PAYMENT_TYPE = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TRANSFER_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.ube_MARKET_MAN = new CurButtonEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.ube_TAKE_PIECE_EMPLOYEE = new CurButtonEdit();
            this.lc_Commissioner = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.lc_Take = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.ck_Insurance = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BAR_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PIECE_NUMBER = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lue_SOON_PIECE_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lue_DISPATCH_MODE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lue_GOODS_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_SETTLEMENT_WEIGHT = new DevExpress.XtraEditors.SpinEdit();
            this.txt_VOLUME_WEIGHT = new DevExpress.XtraEditors.SpinEdit();
            this.txt_FEE_WEIGHT = new DevExpress.XtraEditors.SpinEdit();
            this.txt_ClearFee = new DevExpress.XtraEditors.SpinEdit();
            this.txt_ClearMoney = new DevExpress.XtraEditors.SpinEdit();
            this.txt_REAL_VALUE = new DevExpress.XtraEditors.SpinEdit();
            this.txt_INSURANCE = new DevExpress.XtraEditors.SpinEdit();
            this.pc_Fee = new DevExpress.XtraEditors.PanelControl();
            this.cb_GOODS_PAYMENT_CURRENCY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.ck_BL_INDENTURE = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.cb_FREIGHT_CURRENCY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BL_INSURE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txt_R_BILLCODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txt_FREIGHT = new DevExpress.XtraEditors.SpinEdit();
            this.txt_DISPATCH_CENTER_REC_POUNDAGE = new DevExpress.XtraEditors.SpinEdit();
            this.txt_OTHER_FEE = new DevExpress.XtraEditors.SpinEdit();
            this.txt_TOPAYMENT = new DevExpress.XtraEditors.SpinEdit();
            this.txt_GOODS_PAYMENT = new DevExpress.XtraEditors.SpinEdit();
            this.pc_DetailRecInfo = new DevExpress.XtraEditors.PanelControl();
            this.cur_DISPATCH_SITE = new CurButtonEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ACCEPT_MAN_COMPANY = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ACCEPT_MAN = new DevExpress.XtraEditors.TextEdit();
            this.memo_ACCEPT_MAN_ADDRESS = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ACCEPT_MAN_PHONE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.ube_BL_DESTINATION = new CurButtonEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.lc_Destination = new DevExpress.XtraEditors.LabelControl();
            this.pc_DetailSendInfo = new DevExpress.XtraEditors.PanelControl();
            this.cur_CUSTOMER_NAME = new DevExpress.XtraEditors.ButtonEdit();
            this.ck_message = new DevExpress.XtraEditors.CheckEdit();
            this.memo_BL_SENDADDRESS = new DevExpress.XtraEditors.MemoEdit();
            this.txt_BL_SENDCOMPANY = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BL_SENDTEL = new DevExpress.XtraEditors.TextEdit();
            this.lc_Phone = new DevExpress.XtraEditors.LabelControl();
            this.txt_BL_SENDMAN = new DevExpress.XtraEditors.TextEdit();
            this.lc_Peopel = new DevExpress.XtraEditors.LabelControl();
            this.lc_Customer = new DevExpress.XtraEditors.LabelControl();
            this.pc_DetailBillInfo = new DevExpress.XtraEditors.PanelControl();
            this.txt_SEND_ADDRESS = new CurButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.memo_BL_BILLCODESUB = new DevExpress.XtraEditors.MemoEdit();
            this.txt_CodeType = new DevExpress.XtraEditors.TextEdit();
            this.txt_BL_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cb_TBCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.select_SendAdree = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_BL_SENDSITENAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BL_SENDDATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BL_SENDDATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_recInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_recInfo)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Contorl)).BeginInit();
            this.gc_Contorl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.select_des.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_Sendman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_Phone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_Maker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_Cus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Remark)).BeginInit();
            this.pc_Remark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_all)).BeginInit();
            this.pc_all.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc_isu)).BeginInit();
            this.pc_isu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INSURE_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CLASS_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_NAME2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMS_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_TYPE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_PACK_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_INSURE_CURRENCY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_COUNT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_CLASS_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Type3)).BeginInit();
            this.pc_Type3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_PAYMENT_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRANSFER_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_MARKET_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_TAKE_PIECE_EMPLOYEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Insurance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BAR_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PIECE_NUMBER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_SOON_PIECE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DISPATCH_MODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_GOODS_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SETTLEMENT_WEIGHT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VOLUME_WEIGHT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FEE_WEIGHT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ClearFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ClearMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REAL_VALUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INSURANCE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Fee)).BeginInit();
            this.pc_Fee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_GOODS_PAYMENT_CURRENCY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_INDENTURE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FREIGHT_CURRENCY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BL_INSURE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_R_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FREIGHT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_CENTER_REC_POUNDAGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OTHER_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TOPAYMENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_PAYMENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_DetailRecInfo)).BeginInit();
            this.pc_DetailRecInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DISPATCH_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ACCEPT_MAN_COMPANY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ACCEPT_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_ACCEPT_MAN_ADDRESS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ACCEPT_MAN_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_BL_DESTINATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_DetailSendInfo)).BeginInit();
            this.pc_DetailSendInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CUSTOMER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_message.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_BL_SENDADDRESS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BL_SENDCOMPANY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BL_SENDTEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BL_SENDMAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_DetailBillInfo)).BeginInit();
            this.pc_DetailBillInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SEND_ADDRESS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_BL_BILLCODESUB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CodeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_TBCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_SendAdree.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // nav
            // 
            this.nav.Appearance.ForeColor = System.Drawing.Color.Red;
            this.nav.Appearance.Options.UseForeColor = true;
            this.nav.Buttons.Append.Visible = false;
            this.nav.Buttons.CancelEdit.Visible = false;
            this.nav.Buttons.EndEdit.Visible = false;
            this.nav.Buttons.NextPage.Visible = false;
            this.nav.Buttons.PrevPage.Visible = false;
            this.nav.Buttons.Remove.Visible = false;
            this.nav.Location = new System.Drawing.Point(0, 1);
            this.nav.Name = "nav";
            this.nav.Size = new System.Drawing.Size(232, 24);
            this.nav.TabIndex = 30;
            this.nav.Text = "dataNavigator1";
            this.nav.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.nav.TextStringFormat = "未上传数：{1}";
            this.nav.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.nav_ButtonClick);
            // 
            // ube_BL_SENDSITENAME
            // 
            this.ube_BL_SENDSITENAME.Config = null;
            this.ube_BL_SENDSITENAME.ConnectTxt = null;
            this.ube_BL_SENDSITENAME.Enabled = false;
            this.ube_BL_SENDSITENAME.EnterMoveNextControl = true;
            this.ube_BL_SENDSITENAME.Location = new System.Drawing.Point(280, 64);
            this.ube_BL_SENDSITENAME.Name = "ube_BL_SENDSITENAME";
            this.ube_BL_SENDSITENAME.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ube_BL_SENDSITENAME.Properties.Appearance.Options.UseBackColor = true;
            this.ube_BL_SENDSITENAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_BL_SENDSITENAME.Result = null;
            this.ube_BL_SENDSITENAME.Searchcolumn = null;
            this.ube_BL_SENDSITENAME.Showtextcolumn = null;
            this.ube_BL_SENDSITENAME.Size = new System.Drawing.Size(110, 20);
            this.ube_BL_SENDSITENAME.SourceData = null;
            this.ube_BL_SENDSITENAME.TabIndex = 4;
            this.ube_BL_SENDSITENAME.Tag = "SEND_SITE";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(226, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = "寄件网点";
            // 
            // lbl_BL_DISPATCHTYPE
            // 
            this.lbl_BL_DISPATCHTYPE.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_BL_DISPATCHTYPE.Location = new System.Drawing.Point(6, 317);
            this.lbl_BL_DISPATCHTYPE.Name = "lbl_BL_DISPATCHTYPE";
            this.lbl_BL_DISPATCHTYPE.Size = new System.Drawing.Size(48, 14);
            this.lbl_BL_DISPATCHTYPE.TabIndex = 27;
            this.lbl_BL_DISPATCHTYPE.Text = "服务方式";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(6, 343);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 27;
            this.labelControl3.Text = "快件类型";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(6, 53);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 27;
            this.labelControl6.Text = "物品类别";
            // 
            // date_BL_SENDDATE
            // 
            this.date_BL_SENDDATE.EditValue = null;
            this.date_BL_SENDDATE.EnterMoveNextControl = true;
            this.date_BL_SENDDATE.Location = new System.Drawing.Point(280, 37);
            this.date_BL_SENDDATE.Name = "date_BL_SENDDATE";
            this.date_BL_SENDDATE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.date_BL_SENDDATE.Properties.Appearance.Options.UseBackColor = true;
            this.date_BL_SENDDATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BL_SENDDATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BL_SENDDATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_BL_SENDDATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.date_BL_SENDDATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_BL_SENDDATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_BL_SENDDATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_BL_SENDDATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_BL_SENDDATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_BL_SENDDATE.Size = new System.Drawing.Size(110, 20);
            this.date_BL_SENDDATE.TabIndex = 3;
            this.date_BL_SENDDATE.Tag = "SEND_DATE";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(226, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = "寄件日期";
            // 
            // gc_recInfo
            // 
            this.gc_recInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_recInfo.Location = new System.Drawing.Point(2, 2);
            this.gc_recInfo.MainView = this.gv_recInfo;
            this.gc_recInfo.Name = "gc_recInfo";
            this.gc_recInfo.Size = new System.Drawing.Size(299, 185);
            this.gc_recInfo.TabIndex = 0;
            this.gc_recInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_recInfo});
            // 
            // gv_recInfo
            // 
            this.gv_recInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ACCEPT_MAN_PHONE,
            this.ACCEPT_MAN,
            this.ACCEPT_MAN_ADDRESS});
            this.gv_recInfo.GridControl = this.gc_recInfo;
            this.gv_recInfo.Name = "gv_recInfo";
            this.gv_recInfo.OptionsBehavior.Editable = false;
            this.gv_recInfo.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_recInfo.OptionsSelection.MultiSelect = true;
            this.gv_recInfo.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_recInfo.OptionsView.ColumnAutoWidth = false;
            this.gv_recInfo.OptionsView.ShowFooter = true;
            this.gv_recInfo.OptionsView.ShowGroupPanel = false;
            this.gv_recInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gv_recInfo_KeyDown);
            // 
            // ACCEPT_MAN_PHONE
            // 
            this.ACCEPT_MAN_PHONE.AppearanceCell.Options.UseTextOptions = true;
            this.ACCEPT_MAN_PHONE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ACCEPT_MAN_PHONE.AppearanceHeader.Options.UseTextOptions = true;
            this.ACCEPT_MAN_PHONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ACCEPT_MAN_PHONE.Caption = "收件人号码";
            this.ACCEPT_MAN_PHONE.FieldName = "ACCEPT_MAN_PHONE";
            this.ACCEPT_MAN_PHONE.Name = "ACCEPT_MAN_PHONE";
            this.ACCEPT_MAN_PHONE.Visible = true;
            this.ACCEPT_MAN_PHONE.VisibleIndex = 0;
            this.ACCEPT_MAN_PHONE.Width = 120;
            // 
            // ACCEPT_MAN
            // 
            this.ACCEPT_MAN.AppearanceCell.Options.UseTextOptions = true;
            this.ACCEPT_MAN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ACCEPT_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.ACCEPT_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ACCEPT_MAN.Caption = "收件人";
            this.ACCEPT_MAN.FieldName = "ACCEPT_MAN";
            this.ACCEPT_MAN.Name = "ACCEPT_MAN";
            this.ACCEPT_MAN.Visible = true;
            this.ACCEPT_MAN.VisibleIndex = 1;
            this.ACCEPT_MAN.Width = 100;
            // 
            // ACCEPT_MAN_ADDRESS
            // 
            this.ACCEPT_MAN_ADDRESS.AppearanceCell.Options.UseTextOptions = true;
            this.ACCEPT_MAN_ADDRESS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ACCEPT_MAN_ADDRESS.AppearanceHeader.Options.UseTextOptions = true;
            this.ACCEPT_MAN_ADDRESS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ACCEPT_MAN_ADDRESS.Caption = "收件地址";
            this.ACCEPT_MAN_ADDRESS.FieldName = "ACCEPT_MAN_ADDRESS";
            this.ACCEPT_MAN_ADDRESS.Name = "ACCEPT_MAN_ADDRESS";
            this.ACCEPT_MAN_ADDRESS.Visible = true;
            this.ACCEPT_MAN_ADDRESS.VisibleIndex = 2;
            this.ACCEPT_MAN_ADDRESS.Width = 180;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.panelControl1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(950, 617);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gc_Contorl);
            this.panelControl1.Controls.Add(this.pc_Remark);
            this.panelControl1.Controls.Add(this.pc_all);
            this.panelControl1.Controls.Add(this.pc_isu);
            this.panelControl1.Controls.Add(this.pc_Type3);
            this.panelControl1.Controls.Add(this.pc_Fee);
            this.panelControl1.Controls.Add(this.pc_DetailRecInfo);
            this.panelControl1.Controls.Add(this.pc_DetailSendInfo);
            this.panelControl1.Controls.Add(this.pc_DetailBillInfo);
            this.panelControl1.Controls.Add(this.xtraScrollableControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(950, 605);
            this.panelControl1.TabIndex = 0;
            // 
            // gc_Contorl
            // 
            this.gc_Contorl.Controls.Add(this.select_SendAdree);
            this.gc_Contorl.Controls.Add(this.labelControl8);
            this.gc_Contorl.Controls.Add(this.select_des);
            this.gc_Contorl.Controls.Add(this.select_Sendman);
            this.gc_Contorl.Controls.Add(this.select_type);
            this.gc_Contorl.Controls.Add(this.select_Phone);
            this.gc_Contorl.Controls.Add(this.select_Maker);
            this.gc_Contorl.Controls.Add(this.select_Cus);
            this.gc_Contorl.Location = new System.Drawing.Point(1, 1);
            this.gc_Contorl.Name = "gc_Contorl";
            this.gc_Contorl.Size = new System.Drawing.Size(628, 49);
            this.gc_Contorl.TabIndex = 40;
            this.gc_Contorl.Text = "跟随";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Location = new System.Drawing.Point(109, 2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(340, 19);
            this.labelControl8.TabIndex = 34;
            this.labelControl8.Text = "录单过程中白色输入框的全部都能修改！！！";
            // 
            // select_des
            // 
            this.select_des.EditValue = true;
            this.select_des.Location = new System.Drawing.Point(383, 26);
            this.select_des.Name = "select_des";
            this.select_des.Properties.Caption = "目的地";
            this.select_des.Size = new System.Drawing.Size(63, 19);
            this.select_des.TabIndex = 4;
            // 
            // select_Sendman
            // 
            this.select_Sendman.EditValue = true;
            this.select_Sendman.Location = new System.Drawing.Point(464, 26);
            this.select_Sendman.Name = "select_Sendman";
            this.select_Sendman.Properties.Caption = "寄件人";
            this.select_Sendman.Size = new System.Drawing.Size(64, 19);
            this.select_Sendman.TabIndex = 5;
            // 
            // select_type
            // 
            this.select_type.EditValue = true;
            this.select_type.Location = new System.Drawing.Point(292, 26);
            this.select_type.Name = "select_type";
            this.select_type.Properties.Caption = "支付方式";
            this.select_type.Size = new System.Drawing.Size(73, 19);
            this.select_type.TabIndex = 3;
            // 
            // select_Phone
            // 
            this.select_Phone.EditValue = true;
            this.select_Phone.Location = new System.Drawing.Point(201, 26);
            this.select_Phone.Name = "select_Phone";
            this.select_Phone.Properties.Caption = "寄件电话";
            this.select_Phone.Size = new System.Drawing.Size(73, 19);
            this.select_Phone.TabIndex = 2;
            // 
            // select_Maker
            // 
            this.select_Maker.EditValue = true;
            this.select_Maker.Location = new System.Drawing.Point(111, 26);
            this.select_Maker.Name = "select_Maker";
            this.select_Maker.Properties.Caption = "市场专员";
            this.select_Maker.Size = new System.Drawing.Size(72, 19);
            this.select_Maker.TabIndex = 1;
            // 
            // select_Cus
            // 
            this.select_Cus.EditValue = true;
            this.select_Cus.Location = new System.Drawing.Point(24, 25);
            this.select_Cus.Name = "select_Cus";
            this.select_Cus.Properties.Caption = "寄件客户";
            this.select_Cus.Size = new System.Drawing.Size(75, 19);
            this.select_Cus.TabIndex = 0;
            // 
            // pc_Remark
            // 
            this.pc_Remark.Controls.Add(this.txt_REMARK);
            this.pc_Remark.Controls.Add(this.labelControl47);
            this.pc_Remark.Location = new System.Drawing.Point(0, 555);
            this.pc_Remark.Name = "pc_Remark";
            this.pc_Remark.Size = new System.Drawing.Size(629, 45);
            this.pc_Remark.TabIndex = 6;
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.EnterMoveNextControl = true;
            this.txt_REMARK.Location = new System.Drawing.Point(63, 9);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_REMARK.Properties.Appearance.Options.UseFont = true;
            this.txt_REMARK.Properties.MaxLength = 100;
            this.txt_REMARK.Size = new System.Drawing.Size(554, 26);
            this.txt_REMARK.TabIndex = 0;
            this.txt_REMARK.Tag = "REMARK";
            this.txt_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.memo_BL_REMARK_KeyDown);
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl47.Location = new System.Drawing.Point(28, 12);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(32, 19);
            this.labelControl47.TabIndex = 48;
            this.labelControl47.Text = "备注";
            // 
            // pc_all
            // 
            this.pc_all.Controls.Add(this.gc_recInfo);
            this.pc_all.Location = new System.Drawing.Point(180, 331);
            this.pc_all.Name = "pc_all";
            this.pc_all.Size = new System.Drawing.Size(303, 189);
            this.pc_all.TabIndex = 38;
            this.pc_all.Visible = false;
            // 
            // pc_isu
            // 
            this.pc_isu.Controls.Add(this.labelControl49);
            this.pc_isu.Controls.Add(this.labelControl48);
            this.pc_isu.Controls.Add(this.txt_INSURE_REMARK);
            this.pc_isu.Controls.Add(this.txt_CLASS_NAME);
            this.pc_isu.Controls.Add(this.txt_GOODS_NAME2);
            this.pc_isu.Controls.Add(this.txt_CUSTOMS_MAN);
            this.pc_isu.Controls.Add(this.labelControl46);
            this.pc_isu.Controls.Add(this.labelControl45);
            this.pc_isu.Controls.Add(this.labelControl44);
            this.pc_isu.Controls.Add(this.labelControl43);
            this.pc_isu.Controls.Add(this.labelControl42);
            this.pc_isu.Controls.Add(this.labelControl41);
            this.pc_isu.Controls.Add(this.labelControl35);
            this.pc_isu.Controls.Add(this.labelControl33);
            this.pc_isu.Controls.Add(this.labelControl32);
            this.pc_isu.Controls.Add(this.labelControl31);
            this.pc_isu.Controls.Add(this.txt_GOODS_TYPE2);
            this.pc_isu.Controls.Add(this.luo_PACK_TYPE);
            this.pc_isu.Controls.Add(this.luo_INSURE_CURRENCY);
            this.pc_isu.Controls.Add(this.txt_GOODS_COUNT);
            this.pc_isu.Controls.Add(this.luo_CLASS_TYPE);
            this.pc_isu.Location = new System.Drawing.Point(629, 1);
            this.pc_isu.Name = "pc_isu";
            this.pc_isu.Size = new System.Drawing.Size(254, 599);
            this.pc_isu.TabIndex = 5;
            this.pc_isu.Visible = false;
            // 
            // labelControl49
            // 
            this.labelControl49.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl49.Location = new System.Drawing.Point(14, 485);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(204, 14);
            this.labelControl49.TabIndex = 52;
            this.labelControl49.Text = "物品价值和保险费保存后不允许修改！";
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl48.Location = new System.Drawing.Point(14, 461);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(240, 14);
            this.labelControl48.TabIndex = 51;
            this.labelControl48.Text = "提醒：如果投保失败，请联系中心重新投保！\r\n";
            // 
            // txt_INSURE_REMARK
            // 
            this.txt_INSURE_REMARK.EnterMoveNextControl = true;
            this.txt_INSURE_REMARK.Location = new System.Drawing.Point(20, 419);
            this.txt_INSURE_REMARK.Name = "txt_INSURE_REMARK";
            this.txt_INSURE_REMARK.Properties.MaxLength = 100;
            this.txt_INSURE_REMARK.Size = new System.Drawing.Size(215, 20);
            this.txt_INSURE_REMARK.TabIndex = 8;
            this.txt_INSURE_REMARK.Tag = "INSURE_REMARK";
            // 
            // txt_CLASS_NAME
            // 
            this.txt_CLASS_NAME.EnterMoveNextControl = true;
            this.txt_CLASS_NAME.Location = new System.Drawing.Point(20, 329);
            this.txt_CLASS_NAME.Name = "txt_CLASS_NAME";
            this.txt_CLASS_NAME.Properties.MaxLength = 30;
            this.txt_CLASS_NAME.Size = new System.Drawing.Size(215, 20);
            this.txt_CLASS_NAME.TabIndex = 6;
            this.txt_CLASS_NAME.Tag = "CLASS_NAME";
            // 
            // txt_GOODS_NAME2
            // 
            this.txt_GOODS_NAME2.EnterMoveNextControl = true;
            this.txt_GOODS_NAME2.Location = new System.Drawing.Point(20, 104);
            this.txt_GOODS_NAME2.Name = "txt_GOODS_NAME2";
            this.txt_GOODS_NAME2.Properties.MaxLength = 30;
            this.txt_GOODS_NAME2.Size = new System.Drawing.Size(215, 20);
            this.txt_GOODS_NAME2.TabIndex = 1;
            this.txt_GOODS_NAME2.Tag = "GOODS_NAME2";
            // 
            // txt_CUSTOMS_MAN
            // 
            this.txt_CUSTOMS_MAN.EnterMoveNextControl = true;
            this.txt_CUSTOMS_MAN.Location = new System.Drawing.Point(20, 59);
            this.txt_CUSTOMS_MAN.Name = "txt_CUSTOMS_MAN";
            this.txt_CUSTOMS_MAN.Properties.MaxLength = 30;
            this.txt_CUSTOMS_MAN.Size = new System.Drawing.Size(215, 20);
            this.txt_CUSTOMS_MAN.TabIndex = 0;
            this.txt_CUSTOMS_MAN.Tag = "CUSTOMS_MAN";
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(23, 402);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(48, 14);
            this.labelControl46.TabIndex = 41;
            this.labelControl46.Text = "投保备注";
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(23, 357);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(48, 14);
            this.labelControl45.TabIndex = 40;
            this.labelControl45.Text = "投保币别";
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(23, 311);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(72, 14);
            this.labelControl44.TabIndex = 39;
            this.labelControl44.Text = "运输工具名称";
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(23, 267);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(48, 14);
            this.labelControl43.TabIndex = 38;
            this.labelControl43.Text = "运输方式";
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(23, 222);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(60, 14);
            this.labelControl42.TabIndex = 37;
            this.labelControl42.Text = "包装及数量";
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(23, 177);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(48, 14);
            this.labelControl41.TabIndex = 36;
            this.labelControl41.Text = "包装类型";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(23, 132);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(48, 14);
            this.labelControl35.TabIndex = 35;
            this.labelControl35.Text = "货物类型";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(23, 87);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(48, 14);
            this.labelControl33.TabIndex = 34;
            this.labelControl33.Text = "货物名称";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(23, 43);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(48, 14);
            this.labelControl32.TabIndex = 33;
            this.labelControl32.Text = "被保险人";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl31.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl31.Location = new System.Drawing.Point(20, 14);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(192, 19);
            this.labelControl31.TabIndex = 32;
            this.labelControl31.Text = "请完整填写以下投保消息：";
            // 
            // txt_GOODS_TYPE2
            // 
            this.txt_GOODS_TYPE2.EnterMoveNextControl = true;
            this.txt_GOODS_TYPE2.Location = new System.Drawing.Point(20, 149);
            this.txt_GOODS_TYPE2.Name = "txt_GOODS_TYPE2";
            this.txt_GOODS_TYPE2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_GOODS_TYPE2.Properties.Items.AddRange(new object[] {
            "粮谷类-大豆",
            "粮谷类-花生",
            "动植物油脂-棕榈油",
            "饲料类-鱼粉",
            "粮谷类-粮谷类",
            "粮谷类-木薯干",
            "农产品、土畜产类-糖类",
            "农产品-土畜产类-酒、饮料",
            "农产品-土畜产类-烟草制品类",
            "农产品-土畜产类-鲜货、易腐类农副产品",
            "农产品-土畜产类-农副产品、食品、土特产",
            "轻工品类-玻璃、陶瓷、搪瓷等易碎品",
            "轻工品类-轻工品类（非易碎）",
            "纺织品-纺织品",
            "五金类-五金类（除钢材类外）",
            "矿产类-矿砂",
            "矿产类-煤",
            "矿产类-焦类",
            "非食用油-原油",
            "矿产类-矿产资源类（除矿砂、煤外）",
            "五金类-钢材、钢管、铸铁类",
            "五金类-不锈钢及其制品",
            "五金类-不锈钢及其制品",
            "工艺品类-钻石、珠宝、金银类",
            "机械设备类-设备仪器类（整机）",
            "机械设备类-机器设备类（配件）",
            "机械设备类-电力设备",
            "机械设备类-成品车",
            "机械设备类-运输工具（除成品车）",
            "电子产品-手机",
            "电子产品-电脑、手提（除大型终端）",
            "电子产品-民用电子产品",
            "化工品类-固体化工品",
            "化工品类-液体化工品",
            "化工品类-气体化工品",
            "化工品类-PTA",
            "化工品类-MEG",
            "木材、造纸-原木浆",
            "木材、造纸-木浆、纸桨。木板材及其制品",
            "饲料类-豆粕",
            "饲料类-其它饲料",
            "非食用油-燃料油",
            "非食用油-成品油",
            "动植物油脂-豆油、毛豆油",
            "动植物油脂-动植物油脂（除毛豆油、棕榈油）",
            "",
            ""});
            this.txt_GOODS_TYPE2.Properties.PopupSizeable = true;
            this.txt_GOODS_TYPE2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txt_GOODS_TYPE2.Size = new System.Drawing.Size(215, 20);
            this.txt_GOODS_TYPE2.TabIndex = 2;
            this.txt_GOODS_TYPE2.Tag = "GOODS_TYPE2";
            // 
            // luo_PACK_TYPE
            // 
            this.luo_PACK_TYPE.EnterMoveNextControl = true;
            this.luo_PACK_TYPE.Location = new System.Drawing.Point(20, 194);
            this.luo_PACK_TYPE.Name = "luo_PACK_TYPE";
            this.luo_PACK_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luo_PACK_TYPE.Properties.Items.AddRange(new object[] {
            "箱装",
            "袋装",
            "托盘",
            "散装",
            "裸装",
            "桶装",
            "罐装",
            "盘卷包装"});
            this.luo_PACK_TYPE.Properties.PopupSizeable = true;
            this.luo_PACK_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.luo_PACK_TYPE.Size = new System.Drawing.Size(215, 20);
            this.luo_PACK_TYPE.TabIndex = 3;
            this.luo_PACK_TYPE.Tag = "PACK_TYPE";
            // 
            // luo_INSURE_CURRENCY
            // 
            this.luo_INSURE_CURRENCY.EditValue = "人民币";
            this.luo_INSURE_CURRENCY.Enabled = false;
            this.luo_INSURE_CURRENCY.Location = new System.Drawing.Point(20, 374);
            this.luo_INSURE_CURRENCY.Name = "luo_INSURE_CURRENCY";
            this.luo_INSURE_CURRENCY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luo_INSURE_CURRENCY.Properties.Items.AddRange(new object[] {
            "人民币"});
            this.luo_INSURE_CURRENCY.Properties.PopupSizeable = true;
            this.luo_INSURE_CURRENCY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.luo_INSURE_CURRENCY.Size = new System.Drawing.Size(215, 20);
            this.luo_INSURE_CURRENCY.TabIndex = 7;
            this.luo_INSURE_CURRENCY.Tag = "INSURE_CURRENCY";
            // 
            // txt_GOODS_COUNT
            // 
            this.txt_GOODS_COUNT.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_GOODS_COUNT.EnterMoveNextControl = true;
            this.txt_GOODS_COUNT.Location = new System.Drawing.Point(20, 239);
            this.txt_GOODS_COUNT.Name = "txt_GOODS_COUNT";
            this.txt_GOODS_COUNT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_GOODS_COUNT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_GOODS_COUNT.Properties.Mask.EditMask = "d";
            this.txt_GOODS_COUNT.Properties.Mask.ShowPlaceHolders = false;
            this.txt_GOODS_COUNT.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txt_GOODS_COUNT.Size = new System.Drawing.Size(215, 20);
            this.txt_GOODS_COUNT.TabIndex = 4;
            this.txt_GOODS_COUNT.Tag = "GOODS_COUNT";
            // 
            // luo_CLASS_TYPE
            // 
            this.luo_CLASS_TYPE.EditValue = "";
            this.luo_CLASS_TYPE.Location = new System.Drawing.Point(20, 284);
            this.luo_CLASS_TYPE.Name = "luo_CLASS_TYPE";
            this.luo_CLASS_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luo_CLASS_TYPE.Properties.NullText = "";
            this.luo_CLASS_TYPE.Size = new System.Drawing.Size(215, 20);
            this.luo_CLASS_TYPE.TabIndex = 5;
            this.luo_CLASS_TYPE.Tag = "CLASS_TYPE";
            // 
            // pc_Type3
            // 
            this.pc_Type3.Controls.Add(this.txt_GOODS_NAME);
            this.pc_Type3.Controls.Add(this.luo_PAYMENT_TYPE);
            this.pc_Type3.Controls.Add(this.nav);
            this.pc_Type3.Controls.Add(this.labelControl4);
            this.pc_Type3.Controls.Add(this.txt_TRANSFER_CODE);
            this.pc_Type3.Controls.Add(this.labelControl39);
            this.pc_Type3.Controls.Add(this.ube_MARKET_MAN);
            this.pc_Type3.Controls.Add(this.labelControl38);
            this.pc_Type3.Controls.Add(this.ube_TAKE_PIECE_EMPLOYEE);
            this.pc_Type3.Controls.Add(this.lc_Commissioner);
            this.pc_Type3.Controls.Add(this.labelControl37);
            this.pc_Type3.Controls.Add(this.labelControl3);
            this.pc_Type3.Controls.Add(this.labelControl34);
            this.pc_Type3.Controls.Add(this.lbl_BL_DISPATCHTYPE);
            this.pc_Type3.Controls.Add(this.lc_Take);
            this.pc_Type3.Controls.Add(this.labelControl30);
            this.pc_Type3.Controls.Add(this.labelControl29);
            this.pc_Type3.Controls.Add(this.ck_Insurance);
            this.pc_Type3.Controls.Add(this.labelControl12);
            this.pc_Type3.Controls.Add(this.txt_BAR_CODE);
            this.pc_Type3.Controls.Add(this.labelControl26);
            this.pc_Type3.Controls.Add(this.labelControl6);
            this.pc_Type3.Controls.Add(this.labelControl36);
            this.pc_Type3.Controls.Add(this.labelControl9);
            this.pc_Type3.Controls.Add(this.txt_PIECE_NUMBER);
            this.pc_Type3.Controls.Add(this.labelControl11);
            this.pc_Type3.Controls.Add(this.lue_SOON_PIECE_TYPE);
            this.pc_Type3.Controls.Add(this.lue_DISPATCH_MODE);
            this.pc_Type3.Controls.Add(this.lue_GOODS_TYPE);
            this.pc_Type3.Controls.Add(this.txt_SETTLEMENT_WEIGHT);
            this.pc_Type3.Controls.Add(this.txt_VOLUME_WEIGHT);
            this.pc_Type3.Controls.Add(this.txt_FEE_WEIGHT);
            this.pc_Type3.Controls.Add(this.txt_ClearFee);
            this.pc_Type3.Controls.Add(this.txt_ClearMoney);
            this.pc_Type3.Controls.Add(this.txt_REAL_VALUE);
            this.pc_Type3.Controls.Add(this.txt_INSURANCE);
            this.pc_Type3.Location = new System.Drawing.Point(397, 50);
            this.pc_Type3.Name = "pc_Type3";
            this.pc_Type3.Size = new System.Drawing.Size(232, 505);
            this.pc_Type3.TabIndex = 4;
            // 
            // txt_GOODS_NAME
            // 
            this.txt_GOODS_NAME.Config = null;
            this.txt_GOODS_NAME.ConnectTxt = null;
            this.txt_GOODS_NAME.EnterMoveNextControl = true;
            this.txt_GOODS_NAME.Location = new System.Drawing.Point(57, 76);
            this.txt_GOODS_NAME.Name = "txt_GOODS_NAME";
            this.txt_GOODS_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_GOODS_NAME.Result = null;
            this.txt_GOODS_NAME.Searchcolumn = null;
            this.txt_GOODS_NAME.Showtextcolumn = null;
            this.txt_GOODS_NAME.Size = new System.Drawing.Size(158, 20);
            this.txt_GOODS_NAME.SourceData = null;
            this.txt_GOODS_NAME.TabIndex = 1;
            this.txt_GOODS_NAME.Tag = "GOODS_NAME";
            // 
            // luo_PAYMENT_TYPE
            // 
            this.luo_PAYMENT_TYPE.Config = null;
            this.luo_PAYMENT_TYPE.ConnectTxt = null;
            this.luo_PAYMENT_TYPE.EnterMoveNextControl = true;
            this.luo_PAYMENT_TYPE.Location = new System.Drawing.Point(57, 368);
            this.luo_PAYMENT_TYPE.Name = "luo_PAYMENT_TYPE";
            this.luo_PAYMENT_TYPE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.luo_PAYMENT_TYPE.Properties.Appearance.Options.UseBackColor = true;
            this.luo_PAYMENT_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luo_PAYMENT_TYPE.Result = null;
            this.luo_PAYMENT_TYPE.Searchcolumn = null;
            this.luo_PAYMENT_TYPE.Showtextcolumn = null;
            this.luo_PAYMENT_TYPE.Size = new System.Drawing.Size(158, 20);
            this.luo_PAYMENT_TYPE.SourceData = null;
            this.luo_PAYMENT_TYPE.TabIndex = 14;
            this.luo_PAYMENT_TYPE.Tag = "PAYMENT_TYPE";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(6, 372);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 47;
            this.labelControl4.Text = "付款方式";
            // 
            // txt_TRANSFER_CODE
            // 
            this.txt_TRANSFER_CODE.EnterMoveNextControl = true;
            this.txt_TRANSFER_CODE.Location = new System.Drawing.Point(57, 453);
            this.txt_TRANSFER_CODE.Name = "txt_TRANSFER_CODE";
            this.txt_TRANSFER_CODE.Properties.MaxLength = 20;
            this.txt_TRANSFER_CODE.Size = new System.Drawing.Size(158, 20);
            this.txt_TRANSFER_CODE.TabIndex = 17;
            this.txt_TRANSFER_CODE.Tag = "TRANSFER_CODE";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(6, 456);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(48, 14);
            this.labelControl39.TabIndex = 43;
            this.labelControl39.Text = "转入单号";
            // 
            // ube_MARKET_MAN
            // 
            this.ube_MARKET_MAN.Config = null;
            this.ube_MARKET_MAN.ConnectTxt = null;
            this.ube_MARKET_MAN.EnterMoveNextControl = true;
            this.ube_MARKET_MAN.Location = new System.Drawing.Point(57, 425);
            this.ube_MARKET_MAN.Name = "ube_MARKET_MAN";
            this.ube_MARKET_MAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_MARKET_MAN.Properties.MaxLength = 50;
            this.ube_MARKET_MAN.Result = null;
            this.ube_MARKET_MAN.Searchcolumn = null;
            this.ube_MARKET_MAN.Showtextcolumn = null;
            this.ube_MARKET_MAN.Size = new System.Drawing.Size(158, 20);
            this.ube_MARKET_MAN.SourceData = null;
            this.ube_MARKET_MAN.TabIndex = 16;
            this.ube_MARKET_MAN.Tag = "MARKET_MAN";
            this.ube_MARKET_MAN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ube_BL_MARKETMAN_KeyDown_1);
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(6, 292);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(48, 14);
            this.labelControl38.TabIndex = 40;
            this.labelControl38.Text = "计费重量";
            // 
            // ube_TAKE_PIECE_EMPLOYEE
            // 
            this.ube_TAKE_PIECE_EMPLOYEE.Config = null;
            this.ube_TAKE_PIECE_EMPLOYEE.ConnectTxt = null;
            this.ube_TAKE_PIECE_EMPLOYEE.Enabled = false;
            this.ube_TAKE_PIECE_EMPLOYEE.EnterMoveNextControl = true;
            this.ube_TAKE_PIECE_EMPLOYEE.Location = new System.Drawing.Point(57, 397);
            this.ube_TAKE_PIECE_EMPLOYEE.Name = "ube_TAKE_PIECE_EMPLOYEE";
            this.ube_TAKE_PIECE_EMPLOYEE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ube_TAKE_PIECE_EMPLOYEE.Properties.Appearance.Options.UseBackColor = true;
            this.ube_TAKE_PIECE_EMPLOYEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_TAKE_PIECE_EMPLOYEE.Properties.MaxLength = 100;
            this.ube_TAKE_PIECE_EMPLOYEE.Result = null;
            this.ube_TAKE_PIECE_EMPLOYEE.Searchcolumn = null;
            this.ube_TAKE_PIECE_EMPLOYEE.Showtextcolumn = null;
            this.ube_TAKE_PIECE_EMPLOYEE.Size = new System.Drawing.Size(158, 20);
            this.ube_TAKE_PIECE_EMPLOYEE.SourceData = null;
            this.ube_TAKE_PIECE_EMPLOYEE.TabIndex = 15;
            this.ube_TAKE_PIECE_EMPLOYEE.Tag = "SEND_OWNER_RANGE";
            // 
            // lc_Commissioner
            // 
            this.lc_Commissioner.Location = new System.Drawing.Point(6, 428);
            this.lc_Commissioner.Name = "lc_Commissioner";
            this.lc_Commissioner.Size = new System.Drawing.Size(48, 14);
            this.lc_Commissioner.TabIndex = 29;
            this.lc_Commissioner.Text = "市场专员";
            this.lc_Commissioner.Click += new System.EventHandler(this.lc_Commissioner_Click);
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(18, 262);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(36, 14);
            this.labelControl37.TabIndex = 38;
            this.labelControl37.Text = "体积重";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(18, 209);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(36, 14);
            this.labelControl34.TabIndex = 36;
            this.labelControl34.Text = "保险费";
            // 
            // lc_Take
            // 
            this.lc_Take.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lc_Take.Location = new System.Drawing.Point(17, 399);
            this.lc_Take.Name = "lc_Take";
            this.lc_Take.Size = new System.Drawing.Size(36, 14);
            this.lc_Take.TabIndex = 29;
            this.lc_Take.Text = "取件员";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(113, 160);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(48, 14);
            this.labelControl30.TabIndex = 32;
            this.labelControl30.Text = "清关价值";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(6, 161);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(48, 14);
            this.labelControl29.TabIndex = 31;
            this.labelControl29.Text = "清关单价";
            // 
            // ck_Insurance
            // 
            this.ck_Insurance.EnterMoveNextControl = true;
            this.ck_Insurance.Location = new System.Drawing.Point(55, 133);
            this.ck_Insurance.Name = "ck_Insurance";
            this.ck_Insurance.Properties.Caption = "购买保险(F9)";
            this.ck_Insurance.Size = new System.Drawing.Size(96, 19);
            this.ck_Insurance.TabIndex = 3;
            this.ck_Insurance.Tag = "BL_INSURE";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Location = new System.Drawing.Point(100, 234);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 25;
            this.labelControl12.Text = "实际重量";
            // 
            // txt_BAR_CODE
            // 
            this.txt_BAR_CODE.EnterMoveNextControl = true;
            this.txt_BAR_CODE.Location = new System.Drawing.Point(57, 104);
            this.txt_BAR_CODE.Name = "txt_BAR_CODE";
            this.txt_BAR_CODE.Properties.MaxLength = 20;
            this.txt_BAR_CODE.Size = new System.Drawing.Size(158, 20);
            this.txt_BAR_CODE.TabIndex = 2;
            this.txt_BAR_CODE.Tag = "BAR_CODE";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(6, 107);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(48, 14);
            this.labelControl26.TabIndex = 29;
            this.labelControl26.Text = "物品编码";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(6, 79);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(48, 14);
            this.labelControl36.TabIndex = 0;
            this.labelControl36.Text = "物品名称";
            this.labelControl36.Click += new System.EventHandler(this.labelControl36_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(6, 186);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 27;
            this.labelControl9.Text = "物品价值";
            // 
            // txt_PIECE_NUMBER
            // 
            this.txt_PIECE_NUMBER.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_PIECE_NUMBER.EnterMoveNextControl = true;
            this.txt_PIECE_NUMBER.Location = new System.Drawing.Point(57, 232);
            this.txt_PIECE_NUMBER.Name = "txt_PIECE_NUMBER";
            this.txt_PIECE_NUMBER.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_PIECE_NUMBER.Properties.Appearance.Options.UseBackColor = true;
            this.txt_PIECE_NUMBER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_PIECE_NUMBER.Properties.Mask.EditMask = "d";
            this.txt_PIECE_NUMBER.Properties.Mask.ShowPlaceHolders = false;
            this.txt_PIECE_NUMBER.Properties.MaxLength = 20;
            this.txt_PIECE_NUMBER.Properties.NullText = "999999999999";
            this.txt_PIECE_NUMBER.Size = new System.Drawing.Size(39, 20);
            this.txt_PIECE_NUMBER.TabIndex = 8;
            this.txt_PIECE_NUMBER.Tag = "PIECE_NUMBER";
            this.txt_PIECE_NUMBER.Click += new System.EventHandler(this.txt_BL_PIECENUMBER_Click);
            this.txt_PIECE_NUMBER.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_BL_PIECENUMBER_KeyDown);
            this.txt_PIECE_NUMBER.Validating += new System.ComponentModel.CancelEventHandler(this.txt_BL_PIECENUMBER_Validating);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Location = new System.Drawing.Point(30, 235);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 25;
            this.labelControl11.Text = "件数";
            // 
            // lue_SOON_PIECE_TYPE
            // 
            this.lue_SOON_PIECE_TYPE.EditValue = "汽运";
            this.lue_SOON_PIECE_TYPE.EnterMoveNextControl = true;
            this.lue_SOON_PIECE_TYPE.Location = new System.Drawing.Point(57, 340);
            this.lue_SOON_PIECE_TYPE.Name = "lue_SOON_PIECE_TYPE";
            this.lue_SOON_PIECE_TYPE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lue_SOON_PIECE_TYPE.Properties.Appearance.Options.UseBackColor = true;
            this.lue_SOON_PIECE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_SOON_PIECE_TYPE.Properties.Items.AddRange(new object[] {
            "汽运"});
            this.lue_SOON_PIECE_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lue_SOON_PIECE_TYPE.Size = new System.Drawing.Size(158, 20);
            this.lue_SOON_PIECE_TYPE.TabIndex = 13;
            this.lue_SOON_PIECE_TYPE.Tag = "CLASS";
            // 
            // lue_DISPATCH_MODE
            // 
            this.lue_DISPATCH_MODE.EditValue = "派送";
            this.lue_DISPATCH_MODE.EnterMoveNextControl = true;
            this.lue_DISPATCH_MODE.Location = new System.Drawing.Point(57, 314);
            this.lue_DISPATCH_MODE.Name = "lue_DISPATCH_MODE";
            this.lue_DISPATCH_MODE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lue_DISPATCH_MODE.Properties.Appearance.Options.UseBackColor = true;
            this.lue_DISPATCH_MODE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_DISPATCH_MODE.Properties.Items.AddRange(new object[] {
            "派送",
            "自提"});
            this.lue_DISPATCH_MODE.Size = new System.Drawing.Size(158, 20);
            this.lue_DISPATCH_MODE.TabIndex = 12;
            this.lue_DISPATCH_MODE.Tag = "DISPATCH_MODE";
            // 
            // lue_GOODS_TYPE
            // 
            this.lue_GOODS_TYPE.EditValue = "货样";
            this.lue_GOODS_TYPE.EnterMoveNextControl = true;
            this.lue_GOODS_TYPE.Location = new System.Drawing.Point(57, 50);
            this.lue_GOODS_TYPE.Name = "lue_GOODS_TYPE";
            this.lue_GOODS_TYPE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lue_GOODS_TYPE.Properties.Appearance.Options.UseBackColor = true;
            this.lue_GOODS_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_GOODS_TYPE.Properties.Items.AddRange(new object[] {
            "货样",
            "文件"});
            this.lue_GOODS_TYPE.Size = new System.Drawing.Size(158, 20);
            this.lue_GOODS_TYPE.TabIndex = 0;
            this.lue_GOODS_TYPE.Tag = "GOODS_TYPE";
            // 
            // txt_SETTLEMENT_WEIGHT
            // 
            this.txt_SETTLEMENT_WEIGHT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_SETTLEMENT_WEIGHT.EnterMoveNextControl = true;
            this.txt_SETTLEMENT_WEIGHT.Location = new System.Drawing.Point(151, 231);
            this.txt_SETTLEMENT_WEIGHT.Name = "txt_SETTLEMENT_WEIGHT";
            this.txt_SETTLEMENT_WEIGHT.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_SETTLEMENT_WEIGHT.Properties.Appearance.Options.UseBackColor = true;
            this.txt_SETTLEMENT_WEIGHT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SETTLEMENT_WEIGHT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_SETTLEMENT_WEIGHT.Properties.Mask.EditMask = "f";
            this.txt_SETTLEMENT_WEIGHT.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SETTLEMENT_WEIGHT.Properties.MaxLength = 10;
            this.txt_SETTLEMENT_WEIGHT.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txt_SETTLEMENT_WEIGHT.Size = new System.Drawing.Size(64, 20);
            this.txt_SETTLEMENT_WEIGHT.TabIndex = 9;
            this.txt_SETTLEMENT_WEIGHT.Tag = "SETTLEMENT_WEIGHT";
            this.txt_SETTLEMENT_WEIGHT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_BL_SEMTWEIGHT_KeyDown);
            this.txt_SETTLEMENT_WEIGHT.Validating += new System.ComponentModel.CancelEventHandler(this.txt_BL_SEMTWEIGHT_Validating);
            // 
            // txt_VOLUME_WEIGHT
            // 
            this.txt_VOLUME_WEIGHT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_VOLUME_WEIGHT.EnterMoveNextControl = true;
            this.txt_VOLUME_WEIGHT.Location = new System.Drawing.Point(57, 259);
            this.txt_VOLUME_WEIGHT.Name = "txt_VOLUME_WEIGHT";
            this.txt_VOLUME_WEIGHT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_VOLUME_WEIGHT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_VOLUME_WEIGHT.Properties.Mask.EditMask = "f";
            this.txt_VOLUME_WEIGHT.Properties.Mask.ShowPlaceHolders = false;
            this.txt_VOLUME_WEIGHT.Properties.MaxLength = 10;
            this.txt_VOLUME_WEIGHT.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txt_VOLUME_WEIGHT.Size = new System.Drawing.Size(158, 20);
            this.txt_VOLUME_WEIGHT.TabIndex = 10;
            this.txt_VOLUME_WEIGHT.Tag = "VOLUME_WEIGHT";
            // 
            // txt_FEE_WEIGHT
            // 
            this.txt_FEE_WEIGHT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FEE_WEIGHT.EnterMoveNextControl = true;
            this.txt_FEE_WEIGHT.Location = new System.Drawing.Point(57, 289);
            this.txt_FEE_WEIGHT.Name = "txt_FEE_WEIGHT";
            this.txt_FEE_WEIGHT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_FEE_WEIGHT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_FEE_WEIGHT.Properties.Mask.EditMask = "f";
            this.txt_FEE_WEIGHT.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FEE_WEIGHT.Properties.MaxLength = 10;
            this.txt_FEE_WEIGHT.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txt_FEE_WEIGHT.Size = new System.Drawing.Size(158, 20);
            this.txt_FEE_WEIGHT.TabIndex = 11;
            this.txt_FEE_WEIGHT.Tag = "FEE_WEIGHT";
            // 
            // txt_ClearFee
            // 
            this.txt_ClearFee.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_ClearFee.EnterMoveNextControl = true;
            this.txt_ClearFee.Location = new System.Drawing.Point(57, 158);
            this.txt_ClearFee.Name = "txt_ClearFee";
            this.txt_ClearFee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_ClearFee.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_ClearFee.Properties.Mask.EditMask = "f";
            this.txt_ClearFee.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ClearFee.Properties.MaxLength = 10;
            this.txt_ClearFee.Properties.MaxValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.txt_ClearFee.Size = new System.Drawing.Size(55, 20);
            this.txt_ClearFee.TabIndex = 4;
            this.txt_ClearFee.Tag = "CUSTOMS_PRICE";
            // 
            // txt_ClearMoney
            // 
            this.txt_ClearMoney.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_ClearMoney.EnterMoveNextControl = true;
            this.txt_ClearMoney.Location = new System.Drawing.Point(163, 158);
            this.txt_ClearMoney.Name = "txt_ClearMoney";
            this.txt_ClearMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_ClearMoney.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_ClearMoney.Properties.Mask.EditMask = "f";
            this.txt_ClearMoney.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ClearMoney.Properties.MaxLength = 10;
            this.txt_ClearMoney.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txt_ClearMoney.Size = new System.Drawing.Size(52, 20);
            this.txt_ClearMoney.TabIndex = 5;
            this.txt_ClearMoney.Tag = "CUSTOMS_VALUE";
            // 
            // txt_REAL_VALUE
            // 
            this.txt_REAL_VALUE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_REAL_VALUE.Enabled = false;
            this.txt_REAL_VALUE.EnterMoveNextControl = true;
            this.txt_REAL_VALUE.Location = new System.Drawing.Point(57, 183);
            this.txt_REAL_VALUE.Name = "txt_REAL_VALUE";
            this.txt_REAL_VALUE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_REAL_VALUE.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_REAL_VALUE.Properties.Mask.EditMask = "f";
            this.txt_REAL_VALUE.Properties.Mask.ShowPlaceHolders = false;
            this.txt_REAL_VALUE.Properties.MaxLength = 10;
            this.txt_REAL_VALUE.Properties.MaxValue = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.txt_REAL_VALUE.Size = new System.Drawing.Size(158, 20);
            this.txt_REAL_VALUE.TabIndex = 6;
            this.txt_REAL_VALUE.Tag = "REAL_VALUE";
            // 
            // txt_INSURANCE
            // 
            this.txt_INSURANCE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_INSURANCE.Enabled = false;
            this.txt_INSURANCE.EnterMoveNextControl = true;
            this.txt_INSURANCE.Location = new System.Drawing.Point(57, 206);
            this.txt_INSURANCE.Name = "txt_INSURANCE";
            this.txt_INSURANCE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_INSURANCE.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_INSURANCE.Properties.Mask.EditMask = "f";
            this.txt_INSURANCE.Properties.Mask.ShowPlaceHolders = false;
            this.txt_INSURANCE.Properties.MaxLength = 10;
            this.txt_INSURANCE.Properties.MaxValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.txt_INSURANCE.Size = new System.Drawing.Size(158, 20);
            this.txt_INSURANCE.TabIndex = 7;
            this.txt_INSURANCE.Tag = "INSURANCE";
            // 
            // pc_Fee
            // 
            this.pc_Fee.Controls.Add(this.cb_GOODS_PAYMENT_CURRENCY);
            this.pc_Fee.Controls.Add(this.labelControl20);
            this.pc_Fee.Controls.Add(this.labelControl19);
            this.pc_Fee.Controls.Add(this.ck_BL_INDENTURE);
            this.pc_Fee.Controls.Add(this.labelControl18);
            this.pc_Fee.Controls.Add(this.cb_FREIGHT_CURRENCY);
            this.pc_Fee.Controls.Add(this.labelControl17);
            this.pc_Fee.Controls.Add(this.txt_BL_INSURE);
            this.pc_Fee.Controls.Add(this.labelControl16);
            this.pc_Fee.Controls.Add(this.txt_R_BILLCODE);
            this.pc_Fee.Controls.Add(this.labelControl28);
            this.pc_Fee.Controls.Add(this.labelControl15);
            this.pc_Fee.Controls.Add(this.labelControl13);
            this.pc_Fee.Controls.Add(this.labelControl14);
            this.pc_Fee.Controls.Add(this.txt_FREIGHT);
            this.pc_Fee.Controls.Add(this.txt_DISPATCH_CENTER_REC_POUNDAGE);
            this.pc_Fee.Controls.Add(this.txt_OTHER_FEE);
            this.pc_Fee.Controls.Add(this.txt_TOPAYMENT);
            this.pc_Fee.Controls.Add(this.txt_GOODS_PAYMENT);
            this.pc_Fee.Location = new System.Drawing.Point(-1, 434);
            this.pc_Fee.Name = "pc_Fee";
            this.pc_Fee.Size = new System.Drawing.Size(398, 121);
            this.pc_Fee.TabIndex = 3;
            // 
            // cb_GOODS_PAYMENT_CURRENCY
            // 
            this.cb_GOODS_PAYMENT_CURRENCY.EditValue = "现金";
            this.cb_GOODS_PAYMENT_CURRENCY.EnterMoveNextControl = true;
            this.cb_GOODS_PAYMENT_CURRENCY.Location = new System.Drawing.Point(64, 95);
            this.cb_GOODS_PAYMENT_CURRENCY.Name = "cb_GOODS_PAYMENT_CURRENCY";
            this.cb_GOODS_PAYMENT_CURRENCY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_GOODS_PAYMENT_CURRENCY.Properties.Items.AddRange(new object[] {
            "现金",
            "支票"});
            this.cb_GOODS_PAYMENT_CURRENCY.Properties.MaxLength = 30;
            this.cb_GOODS_PAYMENT_CURRENCY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_GOODS_PAYMENT_CURRENCY.Size = new System.Drawing.Size(117, 20);
            this.cb_GOODS_PAYMENT_CURRENCY.TabIndex = 8;
            this.cb_GOODS_PAYMENT_CURRENCY.Tag = "GOODS_PAYMENT_CURRENCY";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(13, 98);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 47;
            this.labelControl20.Text = "货款类型";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(13, 75);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 44;
            this.labelControl19.Text = "代收货款";
            // 
            // ck_BL_INDENTURE
            // 
            this.ck_BL_INDENTURE.EnterMoveNextControl = true;
            this.ck_BL_INDENTURE.Location = new System.Drawing.Point(279, 70);
            this.ck_BL_INDENTURE.Name = "ck_BL_INDENTURE";
            this.ck_BL_INDENTURE.Properties.Caption = "代签货单(F8)";
            this.ck_BL_INDENTURE.Size = new System.Drawing.Size(95, 19);
            this.ck_BL_INDENTURE.TabIndex = 7;
            this.ck_BL_INDENTURE.Tag = "BL_INDENTURE";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(204, 52);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(72, 14);
            this.labelControl18.TabIndex = 42;
            this.labelControl18.Text = "其它费用金额";
            // 
            // cb_FREIGHT_CURRENCY
            // 
            this.cb_FREIGHT_CURRENCY.EditValue = "现金";
            this.cb_FREIGHT_CURRENCY.EnterMoveNextControl = true;
            this.cb_FREIGHT_CURRENCY.Location = new System.Drawing.Point(64, 49);
            this.cb_FREIGHT_CURRENCY.Name = "cb_FREIGHT_CURRENCY";
            this.cb_FREIGHT_CURRENCY.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cb_FREIGHT_CURRENCY.Properties.Appearance.Options.UseBackColor = true;
            this.cb_FREIGHT_CURRENCY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_FREIGHT_CURRENCY.Properties.Items.AddRange(new object[] {
            "现金",
            "支票"});
            this.cb_FREIGHT_CURRENCY.Properties.MaxLength = 30;
            this.cb_FREIGHT_CURRENCY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_FREIGHT_CURRENCY.Size = new System.Drawing.Size(117, 20);
            this.cb_FREIGHT_CURRENCY.TabIndex = 4;
            this.cb_FREIGHT_CURRENCY.Tag = "FREIGHT_CURRENCY";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl17.Location = new System.Drawing.Point(13, 52);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 41;
            this.labelControl17.Text = "运费币别";
            // 
            // txt_BL_INSURE
            // 
            this.txt_BL_INSURE.Enabled = false;
            this.txt_BL_INSURE.EnterMoveNextControl = true;
            this.txt_BL_INSURE.Location = new System.Drawing.Point(279, 26);
            this.txt_BL_INSURE.Name = "txt_BL_INSURE";
            this.txt_BL_INSURE.Properties.MaxLength = 60;
            this.txt_BL_INSURE.Properties.ReadOnly = true;
            this.txt_BL_INSURE.Size = new System.Drawing.Size(110, 20);
            this.txt_BL_INSURE.TabIndex = 3;
            this.txt_BL_INSURE.Tag = "OTHERFEE_NAME";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(204, 29);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(72, 14);
            this.labelControl16.TabIndex = 38;
            this.labelControl16.Text = "其它费用名称";
            // 
            // txt_R_BILLCODE
            // 
            this.txt_R_BILLCODE.EnterMoveNextControl = true;
            this.txt_R_BILLCODE.Location = new System.Drawing.Point(279, 92);
            this.txt_R_BILLCODE.Name = "txt_R_BILLCODE";
            this.txt_R_BILLCODE.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_R_BILLCODE.Properties.MaxLength = 20;
            this.txt_R_BILLCODE.Size = new System.Drawing.Size(110, 20);
            this.txt_R_BILLCODE.TabIndex = 9;
            this.txt_R_BILLCODE.Tag = "R_BILLCODE";
            this.txt_R_BILLCODE.Validating += new System.ComponentModel.CancelEventHandler(this.txt_BL_RETURNCODE_Validating);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(228, 95);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(48, 14);
            this.labelControl28.TabIndex = 0;
            this.labelControl28.Text = "回单编号";
            this.labelControl28.Click += new System.EventHandler(this.labelControl28_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(25, 29);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 36;
            this.labelControl15.Text = "到付款";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(204, 7);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(72, 14);
            this.labelControl13.TabIndex = 34;
            this.labelControl13.Text = "代收款手续费";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl14.Location = new System.Drawing.Point(38, 7);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(24, 14);
            this.labelControl14.TabIndex = 25;
            this.labelControl14.Text = "运费";
            // 
            // txt_FREIGHT
            // 
            this.txt_FREIGHT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FREIGHT.EnterMoveNextControl = true;
            this.txt_FREIGHT.Location = new System.Drawing.Point(65, 4);
            this.txt_FREIGHT.Name = "txt_FREIGHT";
            this.txt_FREIGHT.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_FREIGHT.Properties.Appearance.Options.UseBackColor = true;
            this.txt_FREIGHT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_FREIGHT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_FREIGHT.Properties.Mask.EditMask = "f";
            this.txt_FREIGHT.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FREIGHT.Properties.MaxLength = 10;
            this.txt_FREIGHT.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txt_FREIGHT.Size = new System.Drawing.Size(116, 20);
            this.txt_FREIGHT.TabIndex = 0;
            this.txt_FREIGHT.Tag = "FREIGHT";
            this.txt_FREIGHT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_BL_FREIGHT_KeyDown);
            this.txt_FREIGHT.Validating += new System.ComponentModel.CancelEventHandler(this.txt_BL_FREIGHT_Validating);
            // 
            // txt_DISPATCH_CENTER_REC_POUNDAGE
            // 
            this.txt_DISPATCH_CENTER_REC_POUNDAGE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_DISPATCH_CENTER_REC_POUNDAGE.Enabled = false;
            this.txt_DISPATCH_CENTER_REC_POUNDAGE.EnterMoveNextControl = true;
            this.txt_DISPATCH_CENTER_REC_POUNDAGE.Location = new System.Drawing.Point(279, 4);
            this.txt_DISPATCH_CENTER_REC_POUNDAGE.Name = "txt_DISPATCH_CENTER_REC_POUNDAGE";
            this.txt_DISPATCH_CENTER_REC_POUNDAGE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DISPATCH_CENTER_REC_POUNDAGE.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_DISPATCH_CENTER_REC_POUNDAGE.Properties.Mask.EditMask = "f";
            this.txt_DISPATCH_CENTER_REC_POUNDAGE.Properties.Mask.ShowPlaceHolders = false;
            this.txt_DISPATCH_CENTER_REC_POUNDAGE.Properties.MaxLength = 10;
            this.txt_DISPATCH_CENTER_REC_POUNDAGE.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txt_DISPATCH_CENTER_REC_POUNDAGE.Properties.ReadOnly = true;
            this.txt_DISPATCH_CENTER_REC_POUNDAGE.Size = new System.Drawing.Size(110, 20);
            this.txt_DISPATCH_CENTER_REC_POUNDAGE.TabIndex = 1;
            this.txt_DISPATCH_CENTER_REC_POUNDAGE.Tag = "DISPATCH_CENTER_REC_POUNDAGE";
            // 
            // txt_OTHER_FEE
            // 
            this.txt_OTHER_FEE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_OTHER_FEE.Enabled = false;
            this.txt_OTHER_FEE.EnterMoveNextControl = true;
            this.txt_OTHER_FEE.Location = new System.Drawing.Point(279, 49);
            this.txt_OTHER_FEE.Name = "txt_OTHER_FEE";
            this.txt_OTHER_FEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_OTHER_FEE.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_OTHER_FEE.Properties.Mask.EditMask = "f";
            this.txt_OTHER_FEE.Properties.Mask.ShowPlaceHolders = false;
            this.txt_OTHER_FEE.Properties.MaxLength = 10;
            this.txt_OTHER_FEE.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txt_OTHER_FEE.Properties.ReadOnly = true;
            this.txt_OTHER_FEE.Size = new System.Drawing.Size(110, 20);
            this.txt_OTHER_FEE.TabIndex = 5;
            this.txt_OTHER_FEE.Tag = "OTHER_FEE";
            // 
            // txt_TOPAYMENT
            // 
            this.txt_TOPAYMENT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_TOPAYMENT.EnterMoveNextControl = true;
            this.txt_TOPAYMENT.Location = new System.Drawing.Point(64, 26);
            this.txt_TOPAYMENT.Name = "txt_TOPAYMENT";
            this.txt_TOPAYMENT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_TOPAYMENT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_TOPAYMENT.Properties.Mask.EditMask = "f";
            this.txt_TOPAYMENT.Properties.Mask.ShowPlaceHolders = false;
            this.txt_TOPAYMENT.Properties.MaxLength = 10;
            this.txt_TOPAYMENT.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txt_TOPAYMENT.Size = new System.Drawing.Size(117, 20);
            this.txt_TOPAYMENT.TabIndex = 2;
            this.txt_TOPAYMENT.Tag = "TOPAYMENT";
            // 
            // txt_GOODS_PAYMENT
            // 
            this.txt_GOODS_PAYMENT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_GOODS_PAYMENT.EnterMoveNextControl = true;
            this.txt_GOODS_PAYMENT.Location = new System.Drawing.Point(64, 72);
            this.txt_GOODS_PAYMENT.Name = "txt_GOODS_PAYMENT";
            this.txt_GOODS_PAYMENT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_GOODS_PAYMENT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_GOODS_PAYMENT.Properties.Mask.EditMask = "f";
            this.txt_GOODS_PAYMENT.Properties.Mask.ShowPlaceHolders = false;
            this.txt_GOODS_PAYMENT.Properties.MaxLength = 10;
            this.txt_GOODS_PAYMENT.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txt_GOODS_PAYMENT.Size = new System.Drawing.Size(117, 20);
            this.txt_GOODS_PAYMENT.TabIndex = 6;
            this.txt_GOODS_PAYMENT.Tag = "GOODS_PAYMENT";
            // 
            // pc_DetailRecInfo
            // 
            this.pc_DetailRecInfo.Controls.Add(this.cur_DISPATCH_SITE);
            this.pc_DetailRecInfo.Controls.Add(this.labelControl10);
            this.pc_DetailRecInfo.Controls.Add(this.txt_ACCEPT_MAN_COMPANY);
            this.pc_DetailRecInfo.Controls.Add(this.labelControl25);
            this.pc_DetailRecInfo.Controls.Add(this.txt_ACCEPT_MAN);
            this.pc_DetailRecInfo.Controls.Add(this.memo_ACCEPT_MAN_ADDRESS);
            this.pc_DetailRecInfo.Controls.Add(this.labelControl24);
            this.pc_DetailRecInfo.Controls.Add(this.txt_ACCEPT_MAN_PHONE);
            this.pc_DetailRecInfo.Controls.Add(this.labelControl23);
            this.pc_DetailRecInfo.Controls.Add(this.ube_BL_DESTINATION);
            this.pc_DetailRecInfo.Controls.Add(this.labelControl27);
            this.pc_DetailRecInfo.Controls.Add(this.lc_Destination);
            this.pc_DetailRecInfo.Location = new System.Drawing.Point(0, 304);
            this.pc_DetailRecInfo.Name = "pc_DetailRecInfo";
            this.pc_DetailRecInfo.Size = new System.Drawing.Size(397, 130);
            this.pc_DetailRecInfo.TabIndex = 2;
            // 
            // cur_DISPATCH_SITE
            // 
            this.cur_DISPATCH_SITE.Config = null;
            this.cur_DISPATCH_SITE.ConnectTxt = null;
            this.cur_DISPATCH_SITE.Enabled = false;
            this.cur_DISPATCH_SITE.EnterMoveNextControl = true;
            this.cur_DISPATCH_SITE.Location = new System.Drawing.Point(280, 6);
            this.cur_DISPATCH_SITE.Name = "cur_DISPATCH_SITE";
            this.cur_DISPATCH_SITE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cur_DISPATCH_SITE.Properties.Appearance.Options.UseBackColor = true;
            this.cur_DISPATCH_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DISPATCH_SITE.Result = null;
            this.cur_DISPATCH_SITE.Searchcolumn = null;
            this.cur_DISPATCH_SITE.Showtextcolumn = null;
            this.cur_DISPATCH_SITE.Size = new System.Drawing.Size(108, 20);
            this.cur_DISPATCH_SITE.SourceData = null;
            this.cur_DISPATCH_SITE.TabIndex = 1;
            this.cur_DISPATCH_SITE.Tag = "DISPATCH_SITE";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Location = new System.Drawing.Point(229, 9);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 30;
            this.labelControl10.Text = "目的网点";
            // 
            // txt_ACCEPT_MAN_COMPANY
            // 
            this.txt_ACCEPT_MAN_COMPANY.EnterMoveNextControl = true;
            this.txt_ACCEPT_MAN_COMPANY.Location = new System.Drawing.Point(65, 52);
            this.txt_ACCEPT_MAN_COMPANY.Name = "txt_ACCEPT_MAN_COMPANY";
            this.txt_ACCEPT_MAN_COMPANY.Properties.MaxLength = 40;
            this.txt_ACCEPT_MAN_COMPANY.Size = new System.Drawing.Size(323, 20);
            this.txt_ACCEPT_MAN_COMPANY.TabIndex = 4;
            this.txt_ACCEPT_MAN_COMPANY.Tag = "ACCEPT_MAN_COMPANY";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(14, 55);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(48, 14);
            this.labelControl25.TabIndex = 0;
            this.labelControl25.Text = "收件公司";
            this.labelControl25.Click += new System.EventHandler(this.labelControl25_Click);
            // 
            // txt_ACCEPT_MAN
            // 
            this.txt_ACCEPT_MAN.EnterMoveNextControl = true;
            this.txt_ACCEPT_MAN.Location = new System.Drawing.Point(280, 29);
            this.txt_ACCEPT_MAN.Name = "txt_ACCEPT_MAN";
            this.txt_ACCEPT_MAN.Properties.MaxLength = 100;
            this.txt_ACCEPT_MAN.Size = new System.Drawing.Size(108, 20);
            this.txt_ACCEPT_MAN.TabIndex = 3;
            this.txt_ACCEPT_MAN.Tag = "ACCEPT_MAN";
            // 
            // memo_ACCEPT_MAN_ADDRESS
            // 
            this.memo_ACCEPT_MAN_ADDRESS.EnterMoveNextControl = true;
            this.memo_ACCEPT_MAN_ADDRESS.Location = new System.Drawing.Point(65, 76);
            this.memo_ACCEPT_MAN_ADDRESS.Name = "memo_ACCEPT_MAN_ADDRESS";
            this.memo_ACCEPT_MAN_ADDRESS.Properties.MaxLength = 200;
            this.memo_ACCEPT_MAN_ADDRESS.Size = new System.Drawing.Size(323, 44);
            this.memo_ACCEPT_MAN_ADDRESS.TabIndex = 5;
            this.memo_ACCEPT_MAN_ADDRESS.Tag = "ACCEPT_MAN_ADDRESS";
            this.memo_ACCEPT_MAN_ADDRESS.UseOptimizedRendering = true;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(241, 32);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(36, 14);
            this.labelControl24.TabIndex = 0;
            this.labelControl24.Text = "收件人";
            this.labelControl24.Click += new System.EventHandler(this.labelControl24_Click);
            // 
            // txt_ACCEPT_MAN_PHONE
            // 
            this.txt_ACCEPT_MAN_PHONE.EnterMoveNextControl = true;
            this.txt_ACCEPT_MAN_PHONE.Location = new System.Drawing.Point(65, 29);
            this.txt_ACCEPT_MAN_PHONE.Name = "txt_ACCEPT_MAN_PHONE";
            this.txt_ACCEPT_MAN_PHONE.Properties.MaxLength = 200;
            this.txt_ACCEPT_MAN_PHONE.Size = new System.Drawing.Size(115, 20);
            this.txt_ACCEPT_MAN_PHONE.TabIndex = 2;
            this.txt_ACCEPT_MAN_PHONE.Tag = "ACCEPT_MAN_PHONE";
            this.txt_ACCEPT_MAN_PHONE.EditValueChanged += new System.EventHandler(this.txt_BL_ACCEPTTEL_EditValueChanged);
            this.txt_ACCEPT_MAN_PHONE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_BL_ACCEPTTEL_KeyDown);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(14, 32);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(48, 14);
            this.labelControl23.TabIndex = 0;
            this.labelControl23.Text = "收件电话";
            this.labelControl23.Click += new System.EventHandler(this.labelControl23_Click);
            // 
            // ube_BL_DESTINATION
            // 
            this.ube_BL_DESTINATION.Config = null;
            this.ube_BL_DESTINATION.ConnectTxt = null;
            this.ube_BL_DESTINATION.EditValue = " ";
            this.ube_BL_DESTINATION.EnterMoveNextControl = true;
            this.ube_BL_DESTINATION.Location = new System.Drawing.Point(65, 6);
            this.ube_BL_DESTINATION.Name = "ube_BL_DESTINATION";
            this.ube_BL_DESTINATION.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ube_BL_DESTINATION.Properties.Appearance.Options.UseBackColor = true;
            this.ube_BL_DESTINATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_BL_DESTINATION.Properties.MaxLength = 200;
            this.ube_BL_DESTINATION.Result = null;
            this.ube_BL_DESTINATION.Searchcolumn = null;
            this.ube_BL_DESTINATION.Showtextcolumn = null;
            this.ube_BL_DESTINATION.Size = new System.Drawing.Size(115, 20);
            this.ube_BL_DESTINATION.SourceData = null;
            this.ube_BL_DESTINATION.TabIndex = 0;
            this.ube_BL_DESTINATION.Tag = "DESTINATION";
            this.ube_BL_DESTINATION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ube_BL_DESTINATION_KeyDown);
            this.ube_BL_DESTINATION.Validating += new System.ComponentModel.CancelEventHandler(this.ube_BL_DESTINATION_Validating);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(14, 79);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(48, 14);
            this.labelControl27.TabIndex = 0;
            this.labelControl27.Text = "收件地址";
            this.labelControl27.Click += new System.EventHandler(this.labelControl27_Click);
            // 
            // lc_Destination
            // 
            this.lc_Destination.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lc_Destination.Location = new System.Drawing.Point(26, 9);
            this.lc_Destination.Name = "lc_Destination";
            this.lc_Destination.Size = new System.Drawing.Size(36, 14);
            this.lc_Destination.TabIndex = 29;
            this.lc_Destination.Text = "目的地";
            this.lc_Destination.Click += new System.EventHandler(this.lc_Destination_Click);
            // 
            // pc_DetailSendInfo
            // 
            this.pc_DetailSendInfo.Controls.Add(this.cur_CUSTOMER_NAME);
            this.pc_DetailSendInfo.Controls.Add(this.ck_message);
            this.pc_DetailSendInfo.Controls.Add(this.memo_BL_SENDADDRESS);
            this.pc_DetailSendInfo.Controls.Add(this.txt_BL_SENDCOMPANY);
            this.pc_DetailSendInfo.Controls.Add(this.labelControl22);
            this.pc_DetailSendInfo.Controls.Add(this.labelControl21);
            this.pc_DetailSendInfo.Controls.Add(this.txt_BL_SENDTEL);
            this.pc_DetailSendInfo.Controls.Add(this.lc_Phone);
            this.pc_DetailSendInfo.Controls.Add(this.txt_BL_SENDMAN);
            this.pc_DetailSendInfo.Controls.Add(this.lc_Peopel);
            this.pc_DetailSendInfo.Controls.Add(this.lc_Customer);
            this.pc_DetailSendInfo.Location = new System.Drawing.Point(0, 173);
            this.pc_DetailSendInfo.Name = "pc_DetailSendInfo";
            this.pc_DetailSendInfo.Size = new System.Drawing.Size(397, 131);
            this.pc_DetailSendInfo.TabIndex = 1;
            // 
            // cur_CUSTOMER_NAME
            // 
            this.cur_CUSTOMER_NAME.EnterMoveNextControl = true;
            this.cur_CUSTOMER_NAME.Location = new System.Drawing.Point(280, 9);
            this.cur_CUSTOMER_NAME.Name = "cur_CUSTOMER_NAME";
            this.cur_CUSTOMER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CUSTOMER_NAME.Size = new System.Drawing.Size(110, 20);
            this.cur_CUSTOMER_NAME.TabIndex = 1;
            this.cur_CUSTOMER_NAME.Tag = "CUSTOMER_NAME";
            // 
            // ck_message
            // 
            this.ck_message.EnterMoveNextControl = true;
            this.ck_message.Location = new System.Drawing.Point(166, 31);
            this.ck_message.Name = "ck_message";
            this.ck_message.Properties.Caption = "短信通知(F10)";
            this.ck_message.Size = new System.Drawing.Size(107, 19);
            this.ck_message.TabIndex = 3;
            this.ck_message.Tag = "BL_MESSAGE";
            // 
            // memo_BL_SENDADDRESS
            // 
            this.memo_BL_SENDADDRESS.EnterMoveNextControl = true;
            this.memo_BL_SENDADDRESS.Location = new System.Drawing.Point(64, 79);
            this.memo_BL_SENDADDRESS.Name = "memo_BL_SENDADDRESS";
            this.memo_BL_SENDADDRESS.Properties.MaxLength = 200;
            this.memo_BL_SENDADDRESS.Size = new System.Drawing.Size(325, 43);
            this.memo_BL_SENDADDRESS.TabIndex = 5;
            this.memo_BL_SENDADDRESS.Tag = "SEND_MAN_ADDRESS";
            this.memo_BL_SENDADDRESS.UseOptimizedRendering = true;
            // 
            // txt_BL_SENDCOMPANY
            // 
            this.txt_BL_SENDCOMPANY.EnterMoveNextControl = true;
            this.txt_BL_SENDCOMPANY.Location = new System.Drawing.Point(64, 54);
            this.txt_BL_SENDCOMPANY.Name = "txt_BL_SENDCOMPANY";
            this.txt_BL_SENDCOMPANY.Properties.MaxLength = 200;
            this.txt_BL_SENDCOMPANY.Size = new System.Drawing.Size(324, 20);
            this.txt_BL_SENDCOMPANY.TabIndex = 4;
            this.txt_BL_SENDCOMPANY.Tag = "SEND_MAN_COMPANY";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(13, 82);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(48, 14);
            this.labelControl22.TabIndex = 0;
            this.labelControl22.Text = "寄件地址";
            this.labelControl22.Click += new System.EventHandler(this.labelControl22_Click);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(13, 57);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 14);
            this.labelControl21.TabIndex = 0;
            this.labelControl21.Text = "寄件公司";
            this.labelControl21.Click += new System.EventHandler(this.labelControl21_Click);
            // 
            // txt_BL_SENDTEL
            // 
            this.txt_BL_SENDTEL.EnterMoveNextControl = true;
            this.txt_BL_SENDTEL.Location = new System.Drawing.Point(64, 30);
            this.txt_BL_SENDTEL.Name = "txt_BL_SENDTEL";
            this.txt_BL_SENDTEL.Properties.MaxLength = 200;
            this.txt_BL_SENDTEL.Size = new System.Drawing.Size(100, 20);
            this.txt_BL_SENDTEL.TabIndex = 2;
            this.txt_BL_SENDTEL.Tag = "SEND_MAN_PHONE";
            this.txt_BL_SENDTEL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_BL_SENDTEL_KeyDown);
            // 
            // lc_Phone
            // 
            this.lc_Phone.Location = new System.Drawing.Point(13, 33);
            this.lc_Phone.Name = "lc_Phone";
            this.lc_Phone.Size = new System.Drawing.Size(48, 14);
            this.lc_Phone.TabIndex = 0;
            this.lc_Phone.Text = "寄件电话";
            this.lc_Phone.Click += new System.EventHandler(this.lc_Phone_Click);
            // 
            // txt_BL_SENDMAN
            // 
            this.txt_BL_SENDMAN.EnterMoveNextControl = true;
            this.txt_BL_SENDMAN.Location = new System.Drawing.Point(64, 5);
            this.txt_BL_SENDMAN.Name = "txt_BL_SENDMAN";
            this.txt_BL_SENDMAN.Properties.MaxLength = 30;
            this.txt_BL_SENDMAN.Size = new System.Drawing.Size(100, 20);
            this.txt_BL_SENDMAN.TabIndex = 0;
            this.txt_BL_SENDMAN.Tag = "SEND_MAN";
            this.txt_BL_SENDMAN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_BL_SENDMAN_KeyDown);
            // 
            // lc_Peopel
            // 
            this.lc_Peopel.Location = new System.Drawing.Point(25, 8);
            this.lc_Peopel.Name = "lc_Peopel";
            this.lc_Peopel.Size = new System.Drawing.Size(36, 14);
            this.lc_Peopel.TabIndex = 0;
            this.lc_Peopel.Text = "寄件人";
            this.lc_Peopel.Click += new System.EventHandler(this.lc_Peopel_Click);
            // 
            // lc_Customer
            // 
            this.lc_Customer.Location = new System.Drawing.Point(229, 12);
            this.lc_Customer.Name = "lc_Customer";
            this.lc_Customer.Size = new System.Drawing.Size(48, 14);
            this.lc_Customer.TabIndex = 0;
            this.lc_Customer.Text = "寄件客户";
            // 
            // pc_DetailBillInfo
            // 
            this.pc_DetailBillInfo.Controls.Add(this.txt_SEND_ADDRESS);
            this.pc_DetailBillInfo.Controls.Add(this.labelControl5);
            this.pc_DetailBillInfo.Controls.Add(this.ube_BL_SENDSITENAME);
            this.pc_DetailBillInfo.Controls.Add(this.memo_BL_BILLCODESUB);
            this.pc_DetailBillInfo.Controls.Add(this.txt_CodeType);
            this.pc_DetailBillInfo.Controls.Add(this.txt_BL_CODE);
            this.pc_DetailBillInfo.Controls.Add(this.labelControl40);
            this.pc_DetailBillInfo.Controls.Add(this.labelControl2);
            this.pc_DetailBillInfo.Controls.Add(this.labelControl7);
            this.pc_DetailBillInfo.Controls.Add(this.date_BL_SENDDATE);
            this.pc_DetailBillInfo.Controls.Add(this.labelControl1);
            this.pc_DetailBillInfo.Controls.Add(this.cb_TBCode);
            this.pc_DetailBillInfo.Location = new System.Drawing.Point(0, 50);
            this.pc_DetailBillInfo.Name = "pc_DetailBillInfo";
            this.pc_DetailBillInfo.Size = new System.Drawing.Size(397, 126);
            this.pc_DetailBillInfo.TabIndex = 0;
            // 
            // txt_SEND_ADDRESS
            // 
            this.txt_SEND_ADDRESS.Config = null;
            this.txt_SEND_ADDRESS.ConnectTxt = null;
            this.txt_SEND_ADDRESS.Enabled = false;
            this.txt_SEND_ADDRESS.EnterMoveNextControl = true;
            this.txt_SEND_ADDRESS.Location = new System.Drawing.Point(280, 92);
            this.txt_SEND_ADDRESS.Name = "txt_SEND_ADDRESS";
            this.txt_SEND_ADDRESS.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_SEND_ADDRESS.Properties.Appearance.Options.UseBackColor = true;
            this.txt_SEND_ADDRESS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_SEND_ADDRESS.Result = null;
            this.txt_SEND_ADDRESS.Searchcolumn = null;
            this.txt_SEND_ADDRESS.Showtextcolumn = null;
            this.txt_SEND_ADDRESS.Size = new System.Drawing.Size(110, 20);
            this.txt_SEND_ADDRESS.SourceData = null;
            this.txt_SEND_ADDRESS.TabIndex = 5;
            this.txt_SEND_ADDRESS.Tag = "SEND_ADDRESS";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(238, 95);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 32;
            this.labelControl5.Text = "原寄地";
            // 
            // memo_BL_BILLCODESUB
            // 
            this.memo_BL_BILLCODESUB.EditValue = " ";
            this.memo_BL_BILLCODESUB.Enabled = false;
            this.memo_BL_BILLCODESUB.Location = new System.Drawing.Point(64, 35);
            this.memo_BL_BILLCODESUB.Name = "memo_BL_BILLCODESUB";
            this.memo_BL_BILLCODESUB.Properties.ReadOnly = true;
            this.memo_BL_BILLCODESUB.Size = new System.Drawing.Size(117, 79);
            this.memo_BL_BILLCODESUB.TabIndex = 31;
            this.memo_BL_BILLCODESUB.Tag = "BILL_CODE_SUB";
            this.memo_BL_BILLCODESUB.UseOptimizedRendering = true;
            // 
            // txt_CodeType
            // 
            this.txt_CodeType.EnterMoveNextControl = true;
            this.txt_CodeType.Location = new System.Drawing.Point(279, 10);
            this.txt_CodeType.Name = "txt_CodeType";
            this.txt_CodeType.Properties.MaxLength = 30;
            this.txt_CodeType.Size = new System.Drawing.Size(110, 20);
            this.txt_CodeType.TabIndex = 2;
            this.txt_CodeType.Tag = "ORDER_BILL_CODE";
            // 
            // txt_BL_CODE
            // 
            this.txt_BL_CODE.EditValue = "";
            this.txt_BL_CODE.EnterMoveNextControl = true;
            this.txt_BL_CODE.Location = new System.Drawing.Point(64, 9);
            this.txt_BL_CODE.Name = "txt_BL_CODE";
            this.txt_BL_CODE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_BL_CODE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_BL_CODE.Properties.MaxLength = 50;
            this.txt_BL_CODE.Size = new System.Drawing.Size(117, 20);
            this.txt_BL_CODE.TabIndex = 0;
            this.txt_BL_CODE.Tag = "BILL_CODE";
            this.txt_BL_CODE.Validating += new System.ComponentModel.CancelEventHandler(this.txt_BL_CODE_Validating);
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(25, 38);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(36, 14);
            this.labelControl40.TabIndex = 0;
            this.labelControl40.Text = "子单号";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(13, 12);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "运单编号";
            // 
            // cb_TBCode
            // 
            this.cb_TBCode.EditValue = "淘宝物流号";
            this.cb_TBCode.EnterMoveNextControl = true;
            this.cb_TBCode.Location = new System.Drawing.Point(188, 10);
            this.cb_TBCode.Name = "cb_TBCode";
            this.cb_TBCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_TBCode.Properties.Items.AddRange(new object[] {
            "淘宝物流号",
            "普通订单号"});
            this.cb_TBCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_TBCode.Size = new System.Drawing.Size(86, 20);
            this.cb_TBCode.TabIndex = 1;
            this.cb_TBCode.Tag = "BL_CLASS";
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Location = new System.Drawing.Point(1045, 462);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(75, 23);
            this.xtraScrollableControl2.TabIndex = 4;
            // 
            // select_SendAdree
            // 
            this.select_SendAdree.EditValue = true;
            this.select_SendAdree.Location = new System.Drawing.Point(535, 26);
            this.select_SendAdree.Name = "select_SendAdree";
            this.select_SendAdree.Properties.Caption = "寄件地址";
            this.select_SendAdree.Size = new System.Drawing.Size(76, 19);
            this.select_SendAdree.TabIndex = 35;
            // 
            // FrmContractWayBillEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 617);
            this.Controls.Add(this.xtraScrollableControl1);
            this.KeyPreview = true;
            this.Name = "FrmContractWayBillEntry";
            this.Text = "运单录入";
            this.Load += new System.EventHandler(this.FrmWayBillEntry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ube_BL_SENDSITENAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BL_SENDDATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BL_SENDDATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_recInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_recInfo)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Contorl)).EndInit();
            this.gc_Contorl.ResumeLayout(false);
            this.gc_Contorl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.select_des.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_Sendman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_Phone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_Maker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_Cus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Remark)).EndInit();
            this.pc_Remark.ResumeLayout(false);
            this.pc_Remark.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_all)).EndInit();
            this.pc_all.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pc_isu)).EndInit();
            this.pc_isu.ResumeLayout(false);
            this.pc_isu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INSURE_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CLASS_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_NAME2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUSTOMS_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_TYPE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_PACK_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_INSURE_CURRENCY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_COUNT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_CLASS_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Type3)).EndInit();
            this.pc_Type3.ResumeLayout(false);
            this.pc_Type3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_PAYMENT_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRANSFER_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_MARKET_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_TAKE_PIECE_EMPLOYEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Insurance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BAR_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PIECE_NUMBER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_SOON_PIECE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_DISPATCH_MODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_GOODS_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SETTLEMENT_WEIGHT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VOLUME_WEIGHT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FEE_WEIGHT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ClearFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ClearMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REAL_VALUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INSURANCE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Fee)).EndInit();
            this.pc_Fee.ResumeLayout(false);
            this.pc_Fee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_GOODS_PAYMENT_CURRENCY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_INDENTURE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FREIGHT_CURRENCY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BL_INSURE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_R_BILLCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FREIGHT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_CENTER_REC_POUNDAGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OTHER_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TOPAYMENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_PAYMENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_DetailRecInfo)).EndInit();
            this.pc_DetailRecInfo.ResumeLayout(false);
            this.pc_DetailRecInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DISPATCH_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ACCEPT_MAN_COMPANY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ACCEPT_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_ACCEPT_MAN_ADDRESS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ACCEPT_MAN_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_BL_DESTINATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_DetailSendInfo)).EndInit();
            this.pc_DetailSendInfo.ResumeLayout(false);
            this.pc_DetailSendInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CUSTOMER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_message.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_BL_SENDADDRESS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BL_SENDCOMPANY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BL_SENDTEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BL_SENDMAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_DetailBillInfo)).EndInit();
            this.pc_DetailBillInfo.ResumeLayout(false);
            this.pc_DetailBillInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SEND_ADDRESS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_BL_BILLCODESUB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CodeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_TBCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_SendAdree.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
