namespace TALTARIA
{
	public partial class FrmSendSiteAccount : BaseFrm
	{
		private void InitializeComponent()
		{
            ListItem listItem1 = new ListItem();
            this.BL_PROBLEM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_NECHECK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gc_Infor2 = new DevExpress.XtraGrid.GridControl();
            this.gv_Infor2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SEND_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SIGN_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SEND_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_SEND_SITE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.CUSTOMER_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_DESTINATION = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.GOODS_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_GOODS_TYPE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.CLASS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_SOON_PIECE_TYPE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.DISPATCH_MODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_DISPATCH_MODE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_PIECE_NUMBER = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.FREIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TOPAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_TOPAYMENT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.DISPATCH_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_GOODS_PAYMENT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_SETTLEMENT_WEIGHT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.TAKE_PIECE_EMPLOYEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DISPATCH_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_DISPATCH_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.PAY_TOPAYMENT_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_PAY_TOPAYMENT_CHARGE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.REC_TOPAYMENT_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_REC_TOPAYMENT_CHARGE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.PAY_GOODS_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REC_GOODS_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TRANSFER_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_TRANSFER_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.NET_MANAGE_FEE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_NET_MANAGE_FEE2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.CAR_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_CAR_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.SCAN_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_SCAN_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.INSURANCE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_INSURANCE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.BUILD_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_BUILD_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.PDA_TRANSFER_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_PDA_TRANSFER_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.OTHER_PAY_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.OTHER_FEE_REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SUM_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REMARK_SEND = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REC_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RANGE_TRANSFER_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TRANSFER_FEE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RANGE_NET_MANAGE_FEE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RANGE_SCAN_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RANGE_BUILD_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RANGE_REC_GOODS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RANGE_SEND_FEE_SUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RANGE_REC_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_PRE_CONFIRM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ck_BL_PRE_CONFIRM = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PRE_CONFIRM_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PRE_CONFIRM_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_NEXT_CONFIRM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.NEXT_CONFIRM_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NEXT_CONFIRM_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PROBLEM_CAUSE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_PROBLEM_REPLY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_PROBLEM2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.NEXT_PROBLEM_CAUSE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PRE_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SCAN_DATE_SEND = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SCAN_DATE_COME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PRE_STATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NEXT_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NEXT_STATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_NEXT_STATION = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.MODIFIER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_RETURN_TOPAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_PDA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CREATE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_CREATE_DATE = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.BL_RETURN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SEND_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_SEND_FINANCE_CENTER = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.PDA_DISP_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_PDA_DISP_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.SIGN_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISPATCH_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_DISPATCH_SITE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.BL_CALC2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_BL_CALC2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SCAN_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BILL_WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_BILL_WEIGHT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.MODIFIER_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_SIGN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_ServerCalc = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Check0 = new DevExpress.XtraEditors.CheckEdit();
            this.btn_fee = new DevExpress.XtraEditors.SimpleButton();
            this.txt_moveByCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.cb_PJF = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.ck_CONFIRM = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.cmb_PRO = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_CONFIRM = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TOPAYMENT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_CONTRACT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_SIGNSTATUS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_GOODSTYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_SERVICETYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_FASTTYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cur_DES = new CurButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cur_ACCOUNTCENTER = new CurButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cur_CONTRACT = new CurButtonEdit();
            this.cur_EMP = new CurButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cur_AccountSite = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.date_Begin = new DevExpress.XtraEditors.DateEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.cb_DateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.mme_ACCD_BILLCODE = new DevExpress.XtraEditors.MemoEdit();
            this.usbtn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.curDataSource1 = new CurDataSource();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.txt_OTHER_PAY_FEE = new DevExpress.XtraEditors.TextEdit();
            this.txt_REC_TOPAYMENT_CHARGE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txt_INSURANCE = new DevExpress.XtraEditors.TextEdit();
            this.txt_GOODS_PAYMENT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txt_RANGE_SEND_FEE_SUM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.txt_FeeSum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.txt_PAY_TOPAYMENT_CHARGE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SCAN_FEE = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CAR_FEE = new DevExpress.XtraEditors.TextEdit();
            this.txt_SETTLEMENT_WEIGHT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.txt_NET_MANAGE_FEE2 = new DevExpress.XtraEditors.TextEdit();
            this.txt_PIECE_NUMBER = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TRANSFER_FEE = new DevExpress.XtraEditors.TextEdit();
            this.txt_BILL_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Infor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Infor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_SITE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DESTINATION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_GOODS_TYPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SOON_PIECE_TYPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_MODE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PIECE_NUMBER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TOPAYMENT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_GOODS_PAYMENT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SETTLEMENT_WEIGHT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PAY_TOPAYMENT_CHARGE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_REC_TOPAYMENT_CHARGE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TRANSFER_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NET_MANAGE_FEE2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CAR_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SCAN_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_INSURANCE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BUILD_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_TRANSFER_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_PRE_CONFIRM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NEXT_STATION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_FINANCE_CENTER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_DISP_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_SITE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_CALC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BILL_WEIGHT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Check0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_moveByCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PJF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_CONFIRM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PRO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CONFIRM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TOPAYMENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CONTRACT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SIGNSTATUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_GOODSTYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SERVICETYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_FASTTYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_ACCOUNTCENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CONTRACT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_EMP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_AccountSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_ACCD_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OTHER_PAY_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REC_TOPAYMENT_CHARGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INSURANCE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_PAYMENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RANGE_SEND_FEE_SUM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FeeSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PAY_TOPAYMENT_CHARGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCAN_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CAR_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SETTLEMENT_WEIGHT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NET_MANAGE_FEE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PIECE_NUMBER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRANSFER_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BL_PROBLEM
            // 
            this.BL_PROBLEM.Caption = "问题件";
            this.BL_PROBLEM.ColumnEdit = this.repositoryItemCheckEdit6;
            this.BL_PROBLEM.FieldName = "BL_PROBLEM";
            this.BL_PROBLEM.Name = "BL_PROBLEM";
            this.BL_PROBLEM.OptionsColumn.AllowEdit = false;
            this.BL_PROBLEM.Visible = true;
            this.BL_PROBLEM.Width = 106;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit6.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit6.ValueUnchecked = ((object)(0D));
            // 
            // BL_NECHECK
            // 
            this.BL_NECHECK.Caption = "已付派方到付款";
            this.BL_NECHECK.ColumnEdit = this.repositoryItemCheckEdit9;
            this.BL_NECHECK.FieldName = "BL_NECHECK";
            this.BL_NECHECK.Name = "BL_NECHECK";
            this.BL_NECHECK.OptionsColumn.AllowEdit = false;
            this.BL_NECHECK.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.BL_NECHECK.Width = 103;
            // 
            // repositoryItemCheckEdit9
            // 
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.Caption = "Check";
            this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
            this.repositoryItemCheckEdit9.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit9.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit9.ValueUnchecked = ((object)(0D));
            // 
            // gc_Infor2
            // 
            this.gc_Infor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Infor2.Location = new System.Drawing.Point(0, 140);
            this.gc_Infor2.MainView = this.gv_Infor2;
            this.gc_Infor2.Name = "gc_Infor2";
            this.gc_Infor2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.ck_BL_PRE_CONFIRM,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit8,
            this.repositoryItemCheckEdit9,
            this.rep_DESTINATION,
            this.rep_CREATE_DATE,
            this.rep_PIECE_NUMBER,
            this.rep_SETTLEMENT_WEIGHT,
            this.rep_SOON_PIECE_TYPE,
            this.rep_GOODS_TYPE,
            this.rep_DISPATCH_MODE,
            this.rep_TOPAYMENT,
            this.rep_GOODS_PAYMENT,
            this.rep_SEND_FINANCE_CENTER,
            this.rep_SEND_SITE,
            this.rep_TRANSFER_FEE,
            this.rep_NET_MANAGE_FEE2,
            this.rep_SCAN_FEE,
            this.rep_PDA_TRANSFER_FEE,
            this.rep_PDA_DISP_FEE,
            this.rep_INSURANCE,
            this.rep_CAR_FEE,
            this.rep_REC_TOPAYMENT_CHARGE,
            this.rep_BUILD_FEE,
            this.rep_DISPATCH_SITE,
            this.rep_DISPATCH_FEE,
            this.rep_PAY_TOPAYMENT_CHARGE,
            this.rep_NEXT_STATION,
            this.rep_BILL_WEIGHT,
            this.rep_BL_CALC2,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3});
            this.gc_Infor2.Size = new System.Drawing.Size(1004, 282);
            this.gc_Infor2.TabIndex = 25;
            this.gc_Infor2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Infor2});
            // 
            // gv_Infor2
            // 
            this.gv_Infor2.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_Infor2.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Infor2.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Infor2.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Infor2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Infor2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Infor2.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Yellow;
            this.gv_Infor2.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gv_Infor2.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand13,
            this.gridBand5,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8,
            this.gridBand9,
            this.gridBand10,
            this.gridBand12});
            this.gv_Infor2.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BILL_CODE,
            this.CREATE_DATE,
            this.DESTINATION,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT,
            this.CLASS,
            this.GOODS_TYPE,
            this.DISPATCH_MODE,
            this.TOPAYMENT,
            this.GOODS_PAYMENT,
            this.BL_RETURN,
            this.SEND_FINANCE_CENTER,
            this.SEND_SITE,
            this.TRANSFER_FEE,
            this.NET_MANAGE_FEE2,
            this.SCAN_FEE,
            this.PDA_TRANSFER_FEE,
            this.BL_PDA,
            this.PDA_DISP_FEE,
            this.SIGN_SITE,
            this.INSURANCE,
            this.CAR_FEE,
            this.REC_TOPAYMENT_CHARGE,
            this.BUILD_FEE,
            this.OTHER_FEE_REMARK,
            this.DISPATCH_FINANCE_CENTER,
            this.DISPATCH_SITE,
            this.DISPATCH_FEE,
            this.PAY_TOPAYMENT_CHARGE,
            this.BL_PRE_CONFIRM,
            this.PRE_CONFIRM_DATE,
            this.PRE_CONFIRM_MAN,
            this.BL_NEXT_CONFIRM,
            this.NEXT_CONFIRM_DATE,
            this.NEXT_CONFIRM_MAN,
            this.BL_PROBLEM,
            this.PROBLEM_CAUSE,
            this.CENTER_PROBLEM_REPLY,
            this.BL_PROBLEM2,
            this.NEXT_PROBLEM_CAUSE,
            this.BL_CALC2,
            this.PRE_STATION,
            this.PRE_FINANCE_CENTER,
            this.NEXT_STATION,
            this.NEXT_FINANCE_CENTER,
            this.BL_RETURN_TOPAYMENT,
            this.BL_NECHECK,
            this.SCAN_SITE,
            this.BILL_WEIGHT,
            this.REMARK,
            this.SUM_FEE,
            this.MODIFIER,
            this.MODIFIER_CODE,
            this.MODIFY_DATE,
            this.MODIFY_SITE,
            this.SCAN_DATE_COME,
            this.SCAN_DATE_SEND,
            this.SIGN_DATE,
            this.BL_SIGN,
            this.DISPATCH_MAN,
            this.FREIGHT,
            this.TAKE_PIECE_EMPLOYEE,
            this.REMARK_SEND,
            this.SEND_DATE,
            this.RANGE_SEND_FEE_SUM,
            this.OTHER_PAY_FEE,
            this.PAY_GOODS_CHARGE,
            this.REC_GOODS_CHARGE,
            this.REC_MAN,
            this.RANGE_TRANSFER_FEE,
            this.TRANSFER_FEE2,
            this.RANGE_SCAN_FEE,
            this.RANGE_NET_MANAGE_FEE2,
            this.RANGE_BUILD_FEE,
            this.RANGE_REC_CHARGE,
            this.RANGE_REC_GOODS,
            this.CUSTOMER_NAME});
            this.gv_Infor2.FixedLineWidth = 1;
            this.gv_Infor2.GridControl = this.gc_Infor2;
            this.gv_Infor2.Name = "gv_Infor2";
            this.gv_Infor2.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Infor2.OptionsBehavior.Editable = false;
            this.gv_Infor2.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_Infor2.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Infor2.OptionsSelection.MultiSelect = true;
            this.gv_Infor2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Infor2.OptionsView.ColumnAutoWidth = false;
            this.gv_Infor2.OptionsView.ShowFooter = true;
            this.gv_Infor2.OptionsView.ShowGroupPanel = false;
            this.gv_Infor2.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_Infor_RowStyle);
            this.gv_Infor2.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_Info_BeforeLeaveRow);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.BILL_CODE);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 141;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.OptionsColumn.AllowEdit = false;
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.Width = 141;
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.SEND_DATE);
            this.gridBand2.Columns.Add(this.SIGN_DATE);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 156;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.Caption = "寄件日期";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.OptionsColumn.AllowEdit = false;
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.Width = 156;
            // 
            // SIGN_DATE
            // 
            this.SIGN_DATE.Caption = "签收日期";
            this.SIGN_DATE.FieldName = "SIGN_DATE";
            this.SIGN_DATE.Name = "SIGN_DATE";
            this.SIGN_DATE.OptionsColumn.AllowEdit = false;
            this.SIGN_DATE.Width = 150;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "运单信息";
            this.gridBand3.Columns.Add(this.SEND_SITE);
            this.gridBand3.Columns.Add(this.CUSTOMER_NAME);
            this.gridBand3.Columns.Add(this.DESTINATION);
            this.gridBand3.Columns.Add(this.GOODS_TYPE);
            this.gridBand3.Columns.Add(this.CLASS);
            this.gridBand3.Columns.Add(this.DISPATCH_MODE);
            this.gridBand3.Columns.Add(this.PIECE_NUMBER);
            this.gridBand3.Columns.Add(this.FREIGHT);
            this.gridBand3.Columns.Add(this.TOPAYMENT);
            this.gridBand3.Columns.Add(this.DISPATCH_MAN);
            this.gridBand3.Columns.Add(this.GOODS_PAYMENT);
            this.gridBand3.Columns.Add(this.SETTLEMENT_WEIGHT);
            this.gridBand3.Columns.Add(this.TAKE_PIECE_EMPLOYEE);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 956;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.ColumnEdit = this.rep_SEND_SITE;
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.OptionsColumn.AllowEdit = false;
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.Width = 106;
            // 
            // rep_SEND_SITE
            // 
            this.rep_SEND_SITE.AutoHeight = false;
            this.rep_SEND_SITE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_SEND_SITE.Name = "rep_SEND_SITE";
            // 
            // CUSTOMER_NAME
            // 
            this.CUSTOMER_NAME.Caption = "寄件客户";
            this.CUSTOMER_NAME.FieldName = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Name = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Visible = true;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.ColumnEdit = this.rep_DESTINATION;
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.OptionsColumn.AllowEdit = false;
            this.DESTINATION.Visible = true;
            this.DESTINATION.Width = 100;
            // 
            // rep_DESTINATION
            // 
            this.rep_DESTINATION.AutoHeight = false;
            this.rep_DESTINATION.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_DESTINATION.Name = "rep_DESTINATION";
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.Caption = "物品类别";
            this.GOODS_TYPE.ColumnEdit = this.rep_GOODS_TYPE;
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.OptionsColumn.AllowEdit = false;
            this.GOODS_TYPE.Visible = true;
            // 
            // rep_GOODS_TYPE
            // 
            this.rep_GOODS_TYPE.AutoHeight = false;
            this.rep_GOODS_TYPE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_GOODS_TYPE.Name = "rep_GOODS_TYPE";
            // 
            // CLASS
            // 
            this.CLASS.Caption = "快件类型";
            this.CLASS.ColumnEdit = this.rep_SOON_PIECE_TYPE;
            this.CLASS.FieldName = "CLASS";
            this.CLASS.Name = "CLASS";
            this.CLASS.OptionsColumn.AllowEdit = false;
            this.CLASS.Visible = true;
            // 
            // rep_SOON_PIECE_TYPE
            // 
            this.rep_SOON_PIECE_TYPE.AutoHeight = false;
            this.rep_SOON_PIECE_TYPE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_SOON_PIECE_TYPE.Name = "rep_SOON_PIECE_TYPE";
            // 
            // DISPATCH_MODE
            // 
            this.DISPATCH_MODE.Caption = "服务方式";
            this.DISPATCH_MODE.ColumnEdit = this.rep_DISPATCH_MODE;
            this.DISPATCH_MODE.FieldName = "DISPATCH_MODE";
            this.DISPATCH_MODE.Name = "DISPATCH_MODE";
            this.DISPATCH_MODE.OptionsColumn.AllowEdit = false;
            this.DISPATCH_MODE.Visible = true;
            // 
            // rep_DISPATCH_MODE
            // 
            this.rep_DISPATCH_MODE.AutoHeight = false;
            this.rep_DISPATCH_MODE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_DISPATCH_MODE.Name = "rep_DISPATCH_MODE";
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.ColumnEdit = this.rep_PIECE_NUMBER;
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.OptionsColumn.AllowEdit = false;
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PIECE_NUMBER.Visible = true;
            // 
            // rep_PIECE_NUMBER
            // 
            this.rep_PIECE_NUMBER.AutoHeight = false;
            this.rep_PIECE_NUMBER.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_PIECE_NUMBER.Name = "rep_PIECE_NUMBER";
            // 
            // FREIGHT
            // 
            this.FREIGHT.Caption = "运费";
            this.FREIGHT.FieldName = "FREIGHT";
            this.FREIGHT.Name = "FREIGHT";
            this.FREIGHT.OptionsColumn.AllowEdit = false;
            this.FREIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.FREIGHT.Visible = true;
            // 
            // TOPAYMENT
            // 
            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.ColumnEdit = this.rep_TOPAYMENT;
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.OptionsColumn.AllowEdit = false;
            this.TOPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TOPAYMENT.Visible = true;
            // 
            // rep_TOPAYMENT
            // 
            this.rep_TOPAYMENT.AutoHeight = false;
            this.rep_TOPAYMENT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_TOPAYMENT.Name = "rep_TOPAYMENT";
            // 
            // DISPATCH_MAN
            // 
            this.DISPATCH_MAN.Caption = "派件员";
            this.DISPATCH_MAN.FieldName = "DISPATCH_MAN";
            this.DISPATCH_MAN.Name = "DISPATCH_MAN";
            this.DISPATCH_MAN.OptionsColumn.AllowEdit = false;
            this.DISPATCH_MAN.Width = 90;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.Caption = "代收款";
            this.GOODS_PAYMENT.ColumnEdit = this.rep_GOODS_PAYMENT;
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.OptionsColumn.AllowEdit = false;
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.GOODS_PAYMENT.Visible = true;
            // 
            // rep_GOODS_PAYMENT
            // 
            this.rep_GOODS_PAYMENT.AutoHeight = false;
            this.rep_GOODS_PAYMENT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_GOODS_PAYMENT.Name = "rep_GOODS_PAYMENT";
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.ColumnEdit = this.rep_SETTLEMENT_WEIGHT;
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.OptionsColumn.AllowEdit = false;
            this.SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.SETTLEMENT_WEIGHT.Visible = true;
            // 
            // rep_SETTLEMENT_WEIGHT
            // 
            this.rep_SETTLEMENT_WEIGHT.AutoHeight = false;
            this.rep_SETTLEMENT_WEIGHT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_SETTLEMENT_WEIGHT.Name = "rep_SETTLEMENT_WEIGHT";
            // 
            // TAKE_PIECE_EMPLOYEE
            // 
            this.TAKE_PIECE_EMPLOYEE.Caption = "取件员";
            this.TAKE_PIECE_EMPLOYEE.FieldName = "TAKE_PIECE_EMPLOYEE";
            this.TAKE_PIECE_EMPLOYEE.Name = "TAKE_PIECE_EMPLOYEE";
            this.TAKE_PIECE_EMPLOYEE.OptionsColumn.AllowEdit = false;
            this.TAKE_PIECE_EMPLOYEE.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "寄件账单";
            this.gridBand4.Columns.Add(this.DISPATCH_FEE);
            this.gridBand4.Columns.Add(this.PAY_TOPAYMENT_CHARGE);
            this.gridBand4.Columns.Add(this.REC_TOPAYMENT_CHARGE);
            this.gridBand4.Columns.Add(this.PAY_GOODS_CHARGE);
            this.gridBand4.Columns.Add(this.REC_GOODS_CHARGE);
            this.gridBand4.Columns.Add(this.TRANSFER_FEE);
            this.gridBand4.Columns.Add(this.NET_MANAGE_FEE2);
            this.gridBand4.Columns.Add(this.CAR_FEE);
            this.gridBand4.Columns.Add(this.SCAN_FEE);
            this.gridBand4.Columns.Add(this.INSURANCE);
            this.gridBand4.Columns.Add(this.BUILD_FEE);
            this.gridBand4.Columns.Add(this.PDA_TRANSFER_FEE);
            this.gridBand4.Columns.Add(this.REMARK);
            this.gridBand4.Columns.Add(this.OTHER_PAY_FEE);
            this.gridBand4.Columns.Add(this.OTHER_FEE_REMARK);
            this.gridBand4.Columns.Add(this.SUM_FEE);
            this.gridBand4.Columns.Add(this.REMARK_SEND);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 1213;
            // 
            // DISPATCH_FEE
            // 
            this.DISPATCH_FEE.Caption = "派件费";
            this.DISPATCH_FEE.ColumnEdit = this.rep_DISPATCH_FEE;
            this.DISPATCH_FEE.FieldName = "DISPATCH_FEE";
            this.DISPATCH_FEE.Name = "DISPATCH_FEE";
            this.DISPATCH_FEE.OptionsColumn.AllowEdit = false;
            this.DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.DISPATCH_FEE.Width = 85;
            // 
            // rep_DISPATCH_FEE
            // 
            this.rep_DISPATCH_FEE.AutoHeight = false;
            this.rep_DISPATCH_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_DISPATCH_FEE.Name = "rep_DISPATCH_FEE";
            // 
            // PAY_TOPAYMENT_CHARGE
            // 
            this.PAY_TOPAYMENT_CHARGE.Caption = "付到付款手续费";
            this.PAY_TOPAYMENT_CHARGE.ColumnEdit = this.rep_PAY_TOPAYMENT_CHARGE;
            this.PAY_TOPAYMENT_CHARGE.FieldName = "PAY_TOPAYMENT_CHARGE";
            this.PAY_TOPAYMENT_CHARGE.Name = "PAY_TOPAYMENT_CHARGE";
            this.PAY_TOPAYMENT_CHARGE.OptionsColumn.AllowEdit = false;
            this.PAY_TOPAYMENT_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAY_TOPAYMENT_CHARGE.Width = 96;
            // 
            // rep_PAY_TOPAYMENT_CHARGE
            // 
            this.rep_PAY_TOPAYMENT_CHARGE.AutoHeight = false;
            this.rep_PAY_TOPAYMENT_CHARGE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_PAY_TOPAYMENT_CHARGE.Name = "rep_PAY_TOPAYMENT_CHARGE";
            // 
            // REC_TOPAYMENT_CHARGE
            // 
            this.REC_TOPAYMENT_CHARGE.Caption = "收到付款手续费";
            this.REC_TOPAYMENT_CHARGE.ColumnEdit = this.rep_REC_TOPAYMENT_CHARGE;
            this.REC_TOPAYMENT_CHARGE.FieldName = "REC_TOPAYMENT_CHARGE";
            this.REC_TOPAYMENT_CHARGE.Name = "REC_TOPAYMENT_CHARGE";
            this.REC_TOPAYMENT_CHARGE.OptionsColumn.AllowEdit = false;
            this.REC_TOPAYMENT_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_TOPAYMENT_CHARGE.Visible = true;
            this.REC_TOPAYMENT_CHARGE.Width = 118;
            // 
            // rep_REC_TOPAYMENT_CHARGE
            // 
            this.rep_REC_TOPAYMENT_CHARGE.AutoHeight = false;
            this.rep_REC_TOPAYMENT_CHARGE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_REC_TOPAYMENT_CHARGE.Name = "rep_REC_TOPAYMENT_CHARGE";
            // 
            // PAY_GOODS_CHARGE
            // 
            this.PAY_GOODS_CHARGE.Caption = "付代收款手续费";
            this.PAY_GOODS_CHARGE.FieldName = "PAY_GOODS_CHARGE";
            this.PAY_GOODS_CHARGE.Name = "PAY_GOODS_CHARGE";
            this.PAY_GOODS_CHARGE.OptionsColumn.AllowEdit = false;
            this.PAY_GOODS_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAY_GOODS_CHARGE.Width = 114;
            // 
            // REC_GOODS_CHARGE
            // 
            this.REC_GOODS_CHARGE.Caption = "收代收款手续费";
            this.REC_GOODS_CHARGE.FieldName = "REC_GOODS_CHARGE";
            this.REC_GOODS_CHARGE.Name = "REC_GOODS_CHARGE";
            this.REC_GOODS_CHARGE.OptionsColumn.AllowEdit = false;
            this.REC_GOODS_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_GOODS_CHARGE.Visible = true;
            this.REC_GOODS_CHARGE.Width = 106;
            // 
            // TRANSFER_FEE
            // 
            this.TRANSFER_FEE.Caption = "中转费";
            this.TRANSFER_FEE.ColumnEdit = this.rep_TRANSFER_FEE;
            this.TRANSFER_FEE.FieldName = "TRANSFER_FEE";
            this.TRANSFER_FEE.Name = "TRANSFER_FEE";
            this.TRANSFER_FEE.OptionsColumn.AllowEdit = false;
            this.TRANSFER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TRANSFER_FEE.Visible = true;
            this.TRANSFER_FEE.Width = 82;
            // 
            // rep_TRANSFER_FEE
            // 
            this.rep_TRANSFER_FEE.AutoHeight = false;
            this.rep_TRANSFER_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_TRANSFER_FEE.Name = "rep_TRANSFER_FEE";
            // 
            // NET_MANAGE_FEE2
            // 
            this.NET_MANAGE_FEE2.Caption = "网管费";
            this.NET_MANAGE_FEE2.ColumnEdit = this.rep_NET_MANAGE_FEE2;
            this.NET_MANAGE_FEE2.FieldName = "NET_MANAGE_FEE2";
            this.NET_MANAGE_FEE2.Name = "NET_MANAGE_FEE2";
            this.NET_MANAGE_FEE2.OptionsColumn.AllowEdit = false;
            this.NET_MANAGE_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.NET_MANAGE_FEE2.Visible = true;
            this.NET_MANAGE_FEE2.Width = 82;
            // 
            // rep_NET_MANAGE_FEE2
            // 
            this.rep_NET_MANAGE_FEE2.AutoHeight = false;
            this.rep_NET_MANAGE_FEE2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_NET_MANAGE_FEE2.Name = "rep_NET_MANAGE_FEE2";
            // 
            // CAR_FEE
            // 
            this.CAR_FEE.Caption = "干线费";
            this.CAR_FEE.ColumnEdit = this.rep_CAR_FEE;
            this.CAR_FEE.FieldName = "CAR_FEE";
            this.CAR_FEE.Name = "CAR_FEE";
            this.CAR_FEE.OptionsColumn.AllowEdit = false;
            this.CAR_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.CAR_FEE.Visible = true;
            this.CAR_FEE.Width = 99;
            // 
            // rep_CAR_FEE
            // 
            this.rep_CAR_FEE.AutoHeight = false;
            this.rep_CAR_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_CAR_FEE.Name = "rep_CAR_FEE";
            // 
            // SCAN_FEE
            // 
            this.SCAN_FEE.Caption = "扫描费";
            this.SCAN_FEE.ColumnEdit = this.rep_SCAN_FEE;
            this.SCAN_FEE.FieldName = "SCAN_FEE";
            this.SCAN_FEE.Name = "SCAN_FEE";
            this.SCAN_FEE.OptionsColumn.AllowEdit = false;
            this.SCAN_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.SCAN_FEE.Visible = true;
            this.SCAN_FEE.Width = 82;
            // 
            // rep_SCAN_FEE
            // 
            this.rep_SCAN_FEE.AutoHeight = false;
            this.rep_SCAN_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_SCAN_FEE.Name = "rep_SCAN_FEE";
            // 
            // INSURANCE
            // 
            this.INSURANCE.Caption = "保险费";
            this.INSURANCE.ColumnEdit = this.rep_INSURANCE;
            this.INSURANCE.FieldName = "INSURANCE";
            this.INSURANCE.Name = "INSURANCE";
            this.INSURANCE.OptionsColumn.AllowEdit = false;
            this.INSURANCE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.INSURANCE.Visible = true;
            this.INSURANCE.Width = 99;
            // 
            // rep_INSURANCE
            // 
            this.rep_INSURANCE.AutoHeight = false;
            this.rep_INSURANCE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_INSURANCE.Name = "rep_INSURANCE";
            // 
            // BUILD_FEE
            // 
            this.BUILD_FEE.Caption = "发展基金";
            this.BUILD_FEE.ColumnEdit = this.rep_BUILD_FEE;
            this.BUILD_FEE.FieldName = "BUILD_FEE";
            this.BUILD_FEE.Name = "BUILD_FEE";
            this.BUILD_FEE.OptionsColumn.AllowEdit = false;
            this.BUILD_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.BUILD_FEE.Visible = true;
            this.BUILD_FEE.Width = 78;
            // 
            // rep_BUILD_FEE
            // 
            this.rep_BUILD_FEE.AutoHeight = false;
            this.rep_BUILD_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_BUILD_FEE.Name = "rep_BUILD_FEE";
            // 
            // PDA_TRANSFER_FEE
            // 
            this.PDA_TRANSFER_FEE.Caption = "巴枪签收中转费";
            this.PDA_TRANSFER_FEE.ColumnEdit = this.rep_PDA_TRANSFER_FEE;
            this.PDA_TRANSFER_FEE.FieldName = "PDA_TRANSFER_FEE";
            this.PDA_TRANSFER_FEE.Name = "PDA_TRANSFER_FEE";
            this.PDA_TRANSFER_FEE.OptionsColumn.AllowEdit = false;
            this.PDA_TRANSFER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PDA_TRANSFER_FEE.Visible = true;
            this.PDA_TRANSFER_FEE.Width = 101;
            // 
            // rep_PDA_TRANSFER_FEE
            // 
            this.rep_PDA_TRANSFER_FEE.AutoHeight = false;
            this.rep_PDA_TRANSFER_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_PDA_TRANSFER_FEE.Name = "rep_PDA_TRANSFER_FEE";
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.OptionsColumn.AllowEdit = false;
            this.REMARK.Width = 93;
            // 
            // OTHER_PAY_FEE
            // 
            this.OTHER_PAY_FEE.Caption = "其他费";
            this.OTHER_PAY_FEE.FieldName = "OTHER_PAY_FEE";
            this.OTHER_PAY_FEE.Name = "OTHER_PAY_FEE";
            this.OTHER_PAY_FEE.OptionsColumn.AllowEdit = false;
            this.OTHER_PAY_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.OTHER_PAY_FEE.Visible = true;
            // 
            // OTHER_FEE_REMARK
            // 
            this.OTHER_FEE_REMARK.Caption = "其它费说明";
            this.OTHER_FEE_REMARK.FieldName = "OTHER_FEE_REMARK";
            this.OTHER_FEE_REMARK.Name = "OTHER_FEE_REMARK";
            this.OTHER_FEE_REMARK.OptionsColumn.AllowEdit = false;
            this.OTHER_FEE_REMARK.Visible = true;
            this.OTHER_FEE_REMARK.Width = 93;
            // 
            // SUM_FEE
            // 
            this.SUM_FEE.Caption = "合计";
            this.SUM_FEE.FieldName = "SUM_FEE";
            this.SUM_FEE.Name = "SUM_FEE";
            this.SUM_FEE.OptionsColumn.AllowEdit = false;
            this.SUM_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.SUM_FEE.Visible = true;
            // 
            // REMARK_SEND
            // 
            this.REMARK_SEND.Caption = "寄件备注";
            this.REMARK_SEND.FieldName = "REMARK_SEND";
            this.REMARK_SEND.Name = "REMARK_SEND";
            this.REMARK_SEND.OptionsColumn.AllowEdit = false;
            this.REMARK_SEND.Visible = true;
            this.REMARK_SEND.Width = 123;
            // 
            // gridBand13
            // 
            this.gridBand13.Caption = "承包区信息";
            this.gridBand13.Columns.Add(this.REC_MAN);
            this.gridBand13.Columns.Add(this.RANGE_TRANSFER_FEE);
            this.gridBand13.Columns.Add(this.TRANSFER_FEE2);
            this.gridBand13.Columns.Add(this.RANGE_NET_MANAGE_FEE2);
            this.gridBand13.Columns.Add(this.RANGE_SCAN_FEE);
            this.gridBand13.Columns.Add(this.RANGE_BUILD_FEE);
            this.gridBand13.Columns.Add(this.RANGE_REC_GOODS);
            this.gridBand13.Columns.Add(this.RANGE_SEND_FEE_SUM);
            this.gridBand13.Columns.Add(this.RANGE_REC_CHARGE);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 4;
            this.gridBand13.Width = 350;
            // 
            // REC_MAN
            // 
            this.REC_MAN.Caption = "收件承包区/收件员";
            this.REC_MAN.FieldName = "REC_MAN";
            this.REC_MAN.Name = "REC_MAN";
            this.REC_MAN.OptionsColumn.AllowEdit = false;
            this.REC_MAN.Visible = true;
            this.REC_MAN.Width = 132;
            // 
            // RANGE_TRANSFER_FEE
            // 
            this.RANGE_TRANSFER_FEE.Caption = "承包区中转费";
            this.RANGE_TRANSFER_FEE.FieldName = "RANGE_TRANSFER_FEE";
            this.RANGE_TRANSFER_FEE.Name = "RANGE_TRANSFER_FEE";
            this.RANGE_TRANSFER_FEE.OptionsColumn.AllowEdit = false;
            this.RANGE_TRANSFER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.RANGE_TRANSFER_FEE.Visible = true;
            this.RANGE_TRANSFER_FEE.Width = 105;
            // 
            // TRANSFER_FEE2
            // 
            this.TRANSFER_FEE2.Caption = "承包区加收中转费";
            this.TRANSFER_FEE2.FieldName = "TRANSFER_FEE2";
            this.TRANSFER_FEE2.Name = "TRANSFER_FEE2";
            this.TRANSFER_FEE2.OptionsColumn.AllowEdit = false;
            this.TRANSFER_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TRANSFER_FEE2.Visible = true;
            this.TRANSFER_FEE2.Width = 113;
            // 
            // RANGE_NET_MANAGE_FEE2
            // 
            this.RANGE_NET_MANAGE_FEE2.Caption = "承包区网管费";
            this.RANGE_NET_MANAGE_FEE2.FieldName = "RANGE_NET_MANAGE_FEE2";
            this.RANGE_NET_MANAGE_FEE2.Name = "RANGE_NET_MANAGE_FEE2";
            this.RANGE_NET_MANAGE_FEE2.OptionsColumn.AllowEdit = false;
            this.RANGE_NET_MANAGE_FEE2.Width = 92;
            // 
            // RANGE_SCAN_FEE
            // 
            this.RANGE_SCAN_FEE.Caption = "承包区扫描费";
            this.RANGE_SCAN_FEE.FieldName = "RANGE_SCAN_FEE";
            this.RANGE_SCAN_FEE.Name = "RANGE_SCAN_FEE";
            this.RANGE_SCAN_FEE.OptionsColumn.AllowEdit = false;
            this.RANGE_SCAN_FEE.Width = 102;
            // 
            // RANGE_BUILD_FEE
            // 
            this.RANGE_BUILD_FEE.Caption = "承包区发展基金";
            this.RANGE_BUILD_FEE.FieldName = "RANGE_BUILD_FEE";
            this.RANGE_BUILD_FEE.Name = "RANGE_BUILD_FEE";
            this.RANGE_BUILD_FEE.OptionsColumn.AllowEdit = false;
            this.RANGE_BUILD_FEE.Width = 115;
            // 
            // RANGE_REC_GOODS
            // 
            this.RANGE_REC_GOODS.Caption = "承包区收代收货款手续费";
            this.RANGE_REC_GOODS.FieldName = "RANGE_REC_GOODS";
            this.RANGE_REC_GOODS.Name = "RANGE_REC_GOODS";
            this.RANGE_REC_GOODS.OptionsColumn.AllowEdit = false;
            this.RANGE_REC_GOODS.Width = 148;
            // 
            // RANGE_SEND_FEE_SUM
            // 
            this.RANGE_SEND_FEE_SUM.Caption = "承包区收件费";
            this.RANGE_SEND_FEE_SUM.FieldName = "RANGE_SEND_FEE_SUM";
            this.RANGE_SEND_FEE_SUM.Name = "RANGE_SEND_FEE_SUM";
            this.RANGE_SEND_FEE_SUM.OptionsColumn.AllowEdit = false;
            this.RANGE_SEND_FEE_SUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.RANGE_SEND_FEE_SUM.Width = 100;
            // 
            // RANGE_REC_CHARGE
            // 
            this.RANGE_REC_CHARGE.Caption = "承包区收到付款手续费";
            this.RANGE_REC_CHARGE.FieldName = "RANGE_REC_CHARGE";
            this.RANGE_REC_CHARGE.Name = "RANGE_REC_CHARGE";
            this.RANGE_REC_CHARGE.OptionsColumn.AllowEdit = false;
            this.RANGE_REC_CHARGE.Width = 132;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "网点确认";
            this.gridBand5.Columns.Add(this.BL_PRE_CONFIRM);
            this.gridBand5.Columns.Add(this.PRE_CONFIRM_MAN);
            this.gridBand5.Columns.Add(this.PRE_CONFIRM_DATE);
            this.gridBand5.Columns.Add(this.BL_NEXT_CONFIRM);
            this.gridBand5.Columns.Add(this.NEXT_CONFIRM_DATE);
            this.gridBand5.Columns.Add(this.NEXT_CONFIRM_MAN);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 5;
            this.gridBand5.Width = 314;
            // 
            // BL_PRE_CONFIRM
            // 
            this.BL_PRE_CONFIRM.Caption = "确认";
            this.BL_PRE_CONFIRM.ColumnEdit = this.ck_BL_PRE_CONFIRM;
            this.BL_PRE_CONFIRM.FieldName = "BL_PRE_CONFIRM";
            this.BL_PRE_CONFIRM.Name = "BL_PRE_CONFIRM";
            this.BL_PRE_CONFIRM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.BL_PRE_CONFIRM.Visible = true;
            this.BL_PRE_CONFIRM.Width = 83;
            // 
            // ck_BL_PRE_CONFIRM
            // 
            this.ck_BL_PRE_CONFIRM.AutoHeight = false;
            this.ck_BL_PRE_CONFIRM.Caption = "Check";
            this.ck_BL_PRE_CONFIRM.Name = "ck_BL_PRE_CONFIRM";
            this.ck_BL_PRE_CONFIRM.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_PRE_CONFIRM.ValueChecked = ((object)(1D));
            this.ck_BL_PRE_CONFIRM.ValueUnchecked = ((object)(0D));
            this.ck_BL_PRE_CONFIRM.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit5_CheckedChanged);
            // 
            // PRE_CONFIRM_MAN
            // 
            this.PRE_CONFIRM_MAN.Caption = "确认人";
            this.PRE_CONFIRM_MAN.FieldName = "PRE_CONFIRM_MAN";
            this.PRE_CONFIRM_MAN.Name = "PRE_CONFIRM_MAN";
            this.PRE_CONFIRM_MAN.OptionsColumn.AllowEdit = false;
            this.PRE_CONFIRM_MAN.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.PRE_CONFIRM_MAN.Visible = true;
            this.PRE_CONFIRM_MAN.Width = 115;
            // 
            // PRE_CONFIRM_DATE
            // 
            this.PRE_CONFIRM_DATE.Caption = "确认时间";
            this.PRE_CONFIRM_DATE.FieldName = "PRE_CONFIRM_DATE";
            this.PRE_CONFIRM_DATE.Name = "PRE_CONFIRM_DATE";
            this.PRE_CONFIRM_DATE.OptionsColumn.AllowEdit = false;
            this.PRE_CONFIRM_DATE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.PRE_CONFIRM_DATE.Visible = true;
            this.PRE_CONFIRM_DATE.Width = 116;
            // 
            // BL_NEXT_CONFIRM
            // 
            this.BL_NEXT_CONFIRM.Caption = "确认";
            this.BL_NEXT_CONFIRM.ColumnEdit = this.repositoryItemCheckEdit5;
            this.BL_NEXT_CONFIRM.FieldName = "BL_NEXT_CONFIRM";
            this.BL_NEXT_CONFIRM.Name = "BL_NEXT_CONFIRM";
            this.BL_NEXT_CONFIRM.OptionsColumn.AllowEdit = false;
            this.BL_NEXT_CONFIRM.Width = 73;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit5.ValueUnchecked = ((object)(0D));
            this.repositoryItemCheckEdit5.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit5_CheckedChanged);
            // 
            // NEXT_CONFIRM_DATE
            // 
            this.NEXT_CONFIRM_DATE.Caption = "确认时间";
            this.NEXT_CONFIRM_DATE.FieldName = "NEXT_CONFIRM_DATE";
            this.NEXT_CONFIRM_DATE.Name = "NEXT_CONFIRM_DATE";
            this.NEXT_CONFIRM_DATE.OptionsColumn.AllowEdit = false;
            this.NEXT_CONFIRM_DATE.Width = 94;
            // 
            // NEXT_CONFIRM_MAN
            // 
            this.NEXT_CONFIRM_MAN.Caption = "确认人";
            this.NEXT_CONFIRM_MAN.FieldName = "NEXT_CONFIRM_MAN";
            this.NEXT_CONFIRM_MAN.Name = "NEXT_CONFIRM_MAN";
            this.NEXT_CONFIRM_MAN.OptionsColumn.AllowEdit = false;
            this.NEXT_CONFIRM_MAN.Width = 111;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "问题件处理";
            this.gridBand6.Columns.Add(this.BL_PROBLEM);
            this.gridBand6.Columns.Add(this.PROBLEM_CAUSE);
            this.gridBand6.Columns.Add(this.CENTER_PROBLEM_REPLY);
            this.gridBand6.Columns.Add(this.BL_PROBLEM2);
            this.gridBand6.Columns.Add(this.NEXT_PROBLEM_CAUSE);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 6;
            this.gridBand6.Width = 245;
            // 
            // PROBLEM_CAUSE
            // 
            this.PROBLEM_CAUSE.Caption = "问题件说明";
            this.PROBLEM_CAUSE.FieldName = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.Name = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.OptionsColumn.AllowEdit = false;
            this.PROBLEM_CAUSE.Visible = true;
            this.PROBLEM_CAUSE.Width = 139;
            // 
            // CENTER_PROBLEM_REPLY
            // 
            this.CENTER_PROBLEM_REPLY.Caption = "问题件回复";
            this.CENTER_PROBLEM_REPLY.FieldName = "CENTER_PROBLEM_REPLY";
            this.CENTER_PROBLEM_REPLY.Name = "CENTER_PROBLEM_REPLY";
            this.CENTER_PROBLEM_REPLY.OptionsColumn.AllowEdit = false;
            this.CENTER_PROBLEM_REPLY.Width = 149;
            // 
            // BL_PROBLEM2
            // 
            this.BL_PROBLEM2.Caption = "问题件";
            this.BL_PROBLEM2.ColumnEdit = this.repositoryItemCheckEdit7;
            this.BL_PROBLEM2.FieldName = "BL_PROBLEM2";
            this.BL_PROBLEM2.Name = "BL_PROBLEM2";
            this.BL_PROBLEM2.OptionsColumn.AllowEdit = false;
            this.BL_PROBLEM2.Width = 86;
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            this.repositoryItemCheckEdit7.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit7.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit7.ValueUnchecked = ((object)(0D));
            // 
            // NEXT_PROBLEM_CAUSE
            // 
            this.NEXT_PROBLEM_CAUSE.Caption = "问题件说明";
            this.NEXT_PROBLEM_CAUSE.FieldName = "NEXT_PROBLEM_CAUSE";
            this.NEXT_PROBLEM_CAUSE.Name = "NEXT_PROBLEM_CAUSE";
            this.NEXT_PROBLEM_CAUSE.OptionsColumn.AllowEdit = false;
            this.NEXT_PROBLEM_CAUSE.Width = 148;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "扫描信息";
            this.gridBand7.Columns.Add(this.PRE_FINANCE_CENTER);
            this.gridBand7.Columns.Add(this.SCAN_DATE_SEND);
            this.gridBand7.Columns.Add(this.SCAN_DATE_COME);
            this.gridBand7.Columns.Add(this.PRE_STATION);
            this.gridBand7.Columns.Add(this.NEXT_FINANCE_CENTER);
            this.gridBand7.Columns.Add(this.NEXT_STATION);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 7;
            this.gridBand7.Width = 301;
            // 
            // PRE_FINANCE_CENTER
            // 
            this.PRE_FINANCE_CENTER.Caption = "上一中心";
            this.PRE_FINANCE_CENTER.FieldName = "PRE_FINANCE_CENTER";
            this.PRE_FINANCE_CENTER.Name = "PRE_FINANCE_CENTER";
            this.PRE_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.PRE_FINANCE_CENTER.Visible = true;
            this.PRE_FINANCE_CENTER.Width = 100;
            // 
            // SCAN_DATE_SEND
            // 
            this.SCAN_DATE_SEND.Caption = "发件扫描日期";
            this.SCAN_DATE_SEND.FieldName = "SCAN_DATE_SEND";
            this.SCAN_DATE_SEND.Name = "SCAN_DATE_SEND";
            this.SCAN_DATE_SEND.OptionsColumn.AllowEdit = false;
            this.SCAN_DATE_SEND.Width = 110;
            // 
            // SCAN_DATE_COME
            // 
            this.SCAN_DATE_COME.Caption = "到件扫描日期";
            this.SCAN_DATE_COME.FieldName = "SCAN_DATE_COME";
            this.SCAN_DATE_COME.Name = "SCAN_DATE_COME";
            this.SCAN_DATE_COME.OptionsColumn.AllowEdit = false;
            this.SCAN_DATE_COME.Visible = true;
            this.SCAN_DATE_COME.Width = 101;
            // 
            // PRE_STATION
            // 
            this.PRE_STATION.Caption = "上一站";
            this.PRE_STATION.FieldName = "PRE_STATION";
            this.PRE_STATION.Name = "PRE_STATION";
            this.PRE_STATION.OptionsColumn.AllowEdit = false;
            this.PRE_STATION.Visible = true;
            this.PRE_STATION.Width = 100;
            // 
            // NEXT_FINANCE_CENTER
            // 
            this.NEXT_FINANCE_CENTER.Caption = "下一中心";
            this.NEXT_FINANCE_CENTER.FieldName = "NEXT_FINANCE_CENTER";
            this.NEXT_FINANCE_CENTER.Name = "NEXT_FINANCE_CENTER";
            this.NEXT_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.NEXT_FINANCE_CENTER.Width = 100;
            // 
            // NEXT_STATION
            // 
            this.NEXT_STATION.Caption = "下一站";
            this.NEXT_STATION.ColumnEdit = this.rep_NEXT_STATION;
            this.NEXT_STATION.FieldName = "NEXT_STATION";
            this.NEXT_STATION.Name = "NEXT_STATION";
            this.NEXT_STATION.OptionsColumn.AllowEdit = false;
            this.NEXT_STATION.Width = 100;
            // 
            // rep_NEXT_STATION
            // 
            this.rep_NEXT_STATION.AutoHeight = false;
            this.rep_NEXT_STATION.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_NEXT_STATION.Name = "rep_NEXT_STATION";
            // 
            // gridBand8
            // 
            this.gridBand8.Columns.Add(this.MODIFIER);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 8;
            this.gridBand8.Width = 75;
            // 
            // MODIFIER
            // 
            this.MODIFIER.Caption = "最后修改人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.OptionsColumn.AllowEdit = false;
            this.MODIFIER.Visible = true;
            // 
            // gridBand9
            // 
            this.gridBand9.Columns.Add(this.BL_RETURN_TOPAYMENT);
            this.gridBand9.Columns.Add(this.BL_NECHECK);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 9;
            this.gridBand9.Width = 135;
            // 
            // BL_RETURN_TOPAYMENT
            // 
            this.BL_RETURN_TOPAYMENT.Caption = "已退寄方到付款";
            this.BL_RETURN_TOPAYMENT.ColumnEdit = this.repositoryItemCheckEdit8;
            this.BL_RETURN_TOPAYMENT.FieldName = "BL_RETURN_TOPAYMENT";
            this.BL_RETURN_TOPAYMENT.Name = "BL_RETURN_TOPAYMENT";
            this.BL_RETURN_TOPAYMENT.OptionsColumn.AllowEdit = false;
            this.BL_RETURN_TOPAYMENT.Visible = true;
            this.BL_RETURN_TOPAYMENT.Width = 135;
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            this.repositoryItemCheckEdit8.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit8.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit8.ValueUnchecked = ((object)(0D));
            // 
            // gridBand10
            // 
            this.gridBand10.Columns.Add(this.BL_PDA);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 10;
            this.gridBand10.Width = 107;
            // 
            // BL_PDA
            // 
            this.BL_PDA.Caption = "已付巴枪签收费";
            this.BL_PDA.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_PDA.FieldName = "BL_PDA";
            this.BL_PDA.Name = "BL_PDA";
            this.BL_PDA.OptionsColumn.AllowEdit = false;
            this.BL_PDA.Visible = true;
            this.BL_PDA.Width = 107;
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
            // gridBand12
            // 
            this.gridBand12.Columns.Add(this.CREATE_DATE);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 11;
            this.gridBand12.Width = 137;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "账单时间";
            this.CREATE_DATE.ColumnEdit = this.rep_CREATE_DATE;
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.OptionsColumn.AllowEdit = false;
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.Width = 137;
            // 
            // rep_CREATE_DATE
            // 
            this.rep_CREATE_DATE.AutoHeight = false;
            this.rep_CREATE_DATE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_CREATE_DATE.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_CREATE_DATE.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.rep_CREATE_DATE.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.rep_CREATE_DATE.DisplayFormat.FormatString = "G";
            this.rep_CREATE_DATE.EditFormat.FormatString = "G";
            this.rep_CREATE_DATE.Mask.EditMask = "G";
            this.rep_CREATE_DATE.Name = "rep_CREATE_DATE";
            // 
            // BL_RETURN
            // 
            this.BL_RETURN.Caption = "转/退件状态";
            this.BL_RETURN.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_RETURN.FieldName = "BL_RETURN";
            this.BL_RETURN.Name = "BL_RETURN";
            this.BL_RETURN.OptionsColumn.AllowEdit = false;
            this.BL_RETURN.Visible = true;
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
            // SEND_FINANCE_CENTER
            // 
            this.SEND_FINANCE_CENTER.Caption = "寄件中心";
            this.SEND_FINANCE_CENTER.ColumnEdit = this.rep_SEND_FINANCE_CENTER;
            this.SEND_FINANCE_CENTER.FieldName = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.Name = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.SEND_FINANCE_CENTER.Visible = true;
            this.SEND_FINANCE_CENTER.Width = 159;
            // 
            // rep_SEND_FINANCE_CENTER
            // 
            this.rep_SEND_FINANCE_CENTER.AutoHeight = false;
            this.rep_SEND_FINANCE_CENTER.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_SEND_FINANCE_CENTER.Name = "rep_SEND_FINANCE_CENTER";
            // 
            // PDA_DISP_FEE
            // 
            this.PDA_DISP_FEE.Caption = "巴枪签收派件费";
            this.PDA_DISP_FEE.ColumnEdit = this.rep_PDA_DISP_FEE;
            this.PDA_DISP_FEE.FieldName = "PDA_DISP_FEE";
            this.PDA_DISP_FEE.Name = "PDA_DISP_FEE";
            this.PDA_DISP_FEE.OptionsColumn.AllowEdit = false;
            this.PDA_DISP_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // rep_PDA_DISP_FEE
            // 
            this.rep_PDA_DISP_FEE.AutoHeight = false;
            this.rep_PDA_DISP_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_PDA_DISP_FEE.Name = "rep_PDA_DISP_FEE";
            // 
            // SIGN_SITE
            // 
            this.SIGN_SITE.Caption = "签收网点";
            this.SIGN_SITE.FieldName = "SIGN_SITE";
            this.SIGN_SITE.Name = "SIGN_SITE";
            this.SIGN_SITE.OptionsColumn.AllowEdit = false;
            this.SIGN_SITE.Visible = true;
            this.SIGN_SITE.Width = 100;
            // 
            // DISPATCH_FINANCE_CENTER
            // 
            this.DISPATCH_FINANCE_CENTER.Caption = "派件中心";
            this.DISPATCH_FINANCE_CENTER.FieldName = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.Name = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.DISPATCH_FINANCE_CENTER.Visible = true;
            this.DISPATCH_FINANCE_CENTER.Width = 128;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "派件网点";
            this.DISPATCH_SITE.ColumnEdit = this.rep_DISPATCH_SITE;
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.OptionsColumn.AllowEdit = false;
            this.DISPATCH_SITE.Width = 100;
            // 
            // rep_DISPATCH_SITE
            // 
            this.rep_DISPATCH_SITE.AutoHeight = false;
            this.rep_DISPATCH_SITE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_DISPATCH_SITE.Name = "rep_DISPATCH_SITE";
            // 
            // BL_CALC2
            // 
            this.BL_CALC2.Caption = "手工算费";
            this.BL_CALC2.ColumnEdit = this.rep_BL_CALC2;
            this.BL_CALC2.FieldName = "BL_CALC2";
            this.BL_CALC2.Name = "BL_CALC2";
            this.BL_CALC2.OptionsColumn.AllowEdit = false;
            // 
            // rep_BL_CALC2
            // 
            this.rep_BL_CALC2.AutoHeight = false;
            this.rep_BL_CALC2.Caption = "Check";
            this.rep_BL_CALC2.Name = "rep_BL_CALC2";
            this.rep_BL_CALC2.ValueChecked = ((object)(1D));
            this.rep_BL_CALC2.ValueUnchecked = ((object)(0D));
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "账单中心";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.OptionsColumn.AllowEdit = false;
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.Width = 141;
            // 
            // BILL_WEIGHT
            // 
            this.BILL_WEIGHT.Caption = "运单重量";
            this.BILL_WEIGHT.ColumnEdit = this.rep_BILL_WEIGHT;
            this.BILL_WEIGHT.FieldName = "BILL_WEIGHT";
            this.BILL_WEIGHT.Name = "BILL_WEIGHT";
            this.BILL_WEIGHT.OptionsColumn.AllowEdit = false;
            this.BILL_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // rep_BILL_WEIGHT
            // 
            this.rep_BILL_WEIGHT.AutoHeight = false;
            this.rep_BILL_WEIGHT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_BILL_WEIGHT.Name = "rep_BILL_WEIGHT";
            // 
            // MODIFIER_CODE
            // 
            this.MODIFIER_CODE.Caption = "修改人编号";
            this.MODIFIER_CODE.FieldName = "MODIFIER_CODE";
            this.MODIFIER_CODE.Name = "MODIFIER_CODE";
            this.MODIFIER_CODE.OptionsColumn.AllowEdit = false;
            // 
            // MODIFY_DATE
            // 
            this.MODIFY_DATE.Caption = "修改时间";
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            this.MODIFY_DATE.OptionsColumn.AllowEdit = false;
            this.MODIFY_DATE.Visible = true;
            // 
            // MODIFY_SITE
            // 
            this.MODIFY_SITE.Caption = "修改网点";
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            this.MODIFY_SITE.OptionsColumn.AllowEdit = false;
            this.MODIFY_SITE.Visible = true;
            // 
            // BL_SIGN
            // 
            this.BL_SIGN.Caption = "签收标识";
            this.BL_SIGN.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_SIGN.FieldName = "BL_SIGN";
            this.BL_SIGN.Name = "BL_SIGN";
            this.BL_SIGN.OptionsColumn.AllowEdit = false;
            this.BL_SIGN.Visible = true;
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_ServerCalc);
            this.panelControl1.Controls.Add(this.checkEdit3);
            this.panelControl1.Controls.Add(this.checkEdit2);
            this.panelControl1.Controls.Add(this.ck_Check0);
            this.panelControl1.Controls.Add(this.btn_fee);
            this.panelControl1.Controls.Add(this.txt_moveByCode);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.textEdit4);
            this.panelControl1.Controls.Add(this.labelControl26);
            this.panelControl1.Controls.Add(this.cb_PJF);
            this.panelControl1.Controls.Add(this.labelControl43);
            this.panelControl1.Controls.Add(this.ck_CONFIRM);
            this.panelControl1.Controls.Add(this.checkEdit1);
            this.panelControl1.Controls.Add(this.cmb_PRO);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.cmb_CONFIRM);
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Controls.Add(this.txt_TOPAYMENT);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.cmb_CONTRACT);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cmb_SIGNSTATUS);
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Controls.Add(this.cmb_GOODSTYPE);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.cmb_SERVICETYPE);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.cmb_FASTTYPE);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.cur_DES);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.cur_ACCOUNTCENTER);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.cur_CONTRACT);
            this.panelControl1.Controls.Add(this.cur_EMP);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cur_AccountSite);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1004, 140);
            this.panelControl1.TabIndex = 24;
            // 
            // btn_ServerCalc
            // 
            this.btn_ServerCalc.Location = new System.Drawing.Point(778, 113);
            this.btn_ServerCalc.Name = "btn_ServerCalc";
            this.btn_ServerCalc.Size = new System.Drawing.Size(75, 23);
            this.btn_ServerCalc.TabIndex = 312;
            this.btn_ServerCalc.Text = "服务器算费";
            this.btn_ServerCalc.Click += new System.EventHandler(this.btn_ServerCalc_Click);
            // 
            // checkEdit3
            // 
            this.checkEdit3.Location = new System.Drawing.Point(858, 87);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "取件员<>承包区";
            this.checkEdit3.Size = new System.Drawing.Size(154, 19);
            this.checkEdit3.TabIndex = 311;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(858, 116);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "全选";
            this.checkEdit2.Size = new System.Drawing.Size(60, 19);
            this.checkEdit2.TabIndex = 310;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // ck_Check0
            // 
            this.ck_Check0.Location = new System.Drawing.Point(858, 52);
            this.ck_Check0.Name = "ck_Check0";
            this.ck_Check0.Properties.Caption = "收件费用为0";
            this.ck_Check0.Size = new System.Drawing.Size(90, 19);
            this.ck_Check0.TabIndex = 309;
            // 
            // btn_fee
            // 
            this.btn_fee.Location = new System.Drawing.Point(701, 113);
            this.btn_fee.Name = "btn_fee";
            this.btn_fee.Size = new System.Drawing.Size(74, 23);
            this.btn_fee.TabIndex = 308;
            this.btn_fee.Text = "计算费用";
            this.btn_fee.Click += new System.EventHandler(this.btn_fee_Click);
            // 
            // txt_moveByCode
            // 
            this.txt_moveByCode.Location = new System.Drawing.Point(217, 116);
            this.txt_moveByCode.Name = "txt_moveByCode";
            this.txt_moveByCode.Size = new System.Drawing.Size(116, 20);
            this.txt_moveByCode.TabIndex = 307;
            this.txt_moveByCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_moveByCode_KeyDown);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(166, 119);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 306;
            this.labelControl11.Text = "运单定位";
            // 
            // textEdit4
            // 
            this.textEdit4.Enabled = false;
            this.textEdit4.Location = new System.Drawing.Point(860, 10);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.textEdit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEdit4.Size = new System.Drawing.Size(27, 20);
            this.textEdit4.TabIndex = 305;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl26.Location = new System.Drawing.Point(893, 13);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(45, 16);
            this.labelControl26.TabIndex = 303;
            this.labelControl26.Text = "问题件";
            // 
            // cb_PJF
            // 
            this.cb_PJF.EditValue = "全部";
            this.cb_PJF.Location = new System.Drawing.Point(433, 113);
            this.cb_PJF.Name = "cb_PJF";
            this.cb_PJF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_PJF.Properties.Items.AddRange(new object[] {
            "全部",
            "已退寄件站",
            "未退寄件站"});
            this.cb_PJF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cb_PJF.Size = new System.Drawing.Size(100, 20);
            this.cb_PJF.TabIndex = 300;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(343, 116);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(84, 14);
            this.labelControl43.TabIndex = 301;
            this.labelControl43.Text = "到付款结算状态";
            // 
            // ck_CONFIRM
            // 
            this.ck_CONFIRM.Location = new System.Drawing.Point(858, 69);
            this.ck_CONFIRM.Name = "ck_CONFIRM";
            this.ck_CONFIRM.Properties.Caption = "全部确认";
            this.ck_CONFIRM.Size = new System.Drawing.Size(95, 19);
            this.ck_CONFIRM.TabIndex = 299;
            this.ck_CONFIRM.CheckedChanged += new System.EventHandler(this.ck_CONFIRM_CheckedChanged);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(858, 34);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "承包区为空";
            this.checkEdit1.Size = new System.Drawing.Size(105, 19);
            this.checkEdit1.TabIndex = 298;
            // 
            // cmb_PRO
            // 
            this.cmb_PRO.EditValue = "全部";
            this.cmb_PRO.Location = new System.Drawing.Point(753, 63);
            this.cmb_PRO.Name = "cmb_PRO";
            this.cmb_PRO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_PRO.Properties.Items.AddRange(new object[] {
            "全部",
            "是问题件",
            "不是问题件"});
            this.cmb_PRO.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmb_PRO.Size = new System.Drawing.Size(100, 20);
            this.cmb_PRO.TabIndex = 229;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(699, 91);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 247;
            this.labelControl10.Text = "其他条件";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(711, 67);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(36, 14);
            this.labelControl17.TabIndex = 247;
            this.labelControl17.Text = "问题件";
            // 
            // cmb_CONFIRM
            // 
            this.cmb_CONFIRM.EditValue = "全部";
            this.cmb_CONFIRM.Location = new System.Drawing.Point(433, 87);
            this.cmb_CONFIRM.Name = "cmb_CONFIRM";
            this.cmb_CONFIRM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_CONFIRM.Properties.Items.AddRange(new object[] {
            "全部",
            "已确认",
            "未确认"});
            this.cmb_CONFIRM.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmb_CONFIRM.Size = new System.Drawing.Size(100, 20);
            this.cmb_CONFIRM.TabIndex = 227;
            this.cmb_CONFIRM.Tag = "BL_PRE_CONFIRM";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(379, 92);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 246;
            this.labelControl18.Text = "确认状态";
            // 
            // txt_TOPAYMENT
            // 
            this.txt_TOPAYMENT.EditValue = "全部";
            this.txt_TOPAYMENT.Location = new System.Drawing.Point(753, 89);
            this.txt_TOPAYMENT.Name = "txt_TOPAYMENT";
            this.txt_TOPAYMENT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_TOPAYMENT.Properties.Items.AddRange(new object[] {
            "全部",
            "到付",
            "未录单",
            "目的地为空",
            "无重量",
            "代收款"});
            this.txt_TOPAYMENT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txt_TOPAYMENT.Size = new System.Drawing.Size(100, 20);
            this.txt_TOPAYMENT.TabIndex = 226;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(711, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 245;
            this.labelControl5.Text = "承包区";
            // 
            // cmb_CONTRACT
            // 
            this.cmb_CONTRACT.EditValue = "全部";
            this.cmb_CONTRACT.Location = new System.Drawing.Point(593, 115);
            this.cmb_CONTRACT.Name = "cmb_CONTRACT";
            this.cmb_CONTRACT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_CONTRACT.Properties.Items.AddRange(new object[] {
            "全部",
            "承包区",
            "非承包区"});
            this.cmb_CONTRACT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmb_CONTRACT.Size = new System.Drawing.Size(100, 20);
            this.cmb_CONTRACT.TabIndex = 226;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(551, 117);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 245;
            this.labelControl3.Text = "承包区";
            // 
            // cmb_SIGNSTATUS
            // 
            this.cmb_SIGNSTATUS.EditValue = "全部";
            this.cmb_SIGNSTATUS.Location = new System.Drawing.Point(593, 89);
            this.cmb_SIGNSTATUS.Name = "cmb_SIGNSTATUS";
            this.cmb_SIGNSTATUS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_SIGNSTATUS.Properties.Items.AddRange(new object[] {
            "全部",
            "已签收",
            "未签收"});
            this.cmb_SIGNSTATUS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmb_SIGNSTATUS.Size = new System.Drawing.Size(100, 20);
            this.cmb_SIGNSTATUS.TabIndex = 226;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(539, 93);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 245;
            this.labelControl19.Text = "签收状态";
            // 
            // cmb_GOODSTYPE
            // 
            this.cmb_GOODSTYPE.Location = new System.Drawing.Point(753, 37);
            this.cmb_GOODSTYPE.Name = "cmb_GOODSTYPE";
            this.cmb_GOODSTYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_GOODSTYPE.Size = new System.Drawing.Size(100, 20);
            this.cmb_GOODSTYPE.TabIndex = 225;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(699, 38);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 244;
            this.labelControl14.Text = "物品类型";
            // 
            // cmb_SERVICETYPE
            // 
            this.cmb_SERVICETYPE.Location = new System.Drawing.Point(593, 63);
            this.cmb_SERVICETYPE.Name = "cmb_SERVICETYPE";
            this.cmb_SERVICETYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_SERVICETYPE.Size = new System.Drawing.Size(100, 20);
            this.cmb_SERVICETYPE.TabIndex = 224;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(539, 67);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 243;
            this.labelControl12.Text = "服务方式";
            // 
            // cmb_FASTTYPE
            // 
            this.cmb_FASTTYPE.Location = new System.Drawing.Point(433, 61);
            this.cmb_FASTTYPE.Name = "cmb_FASTTYPE";
            this.cmb_FASTTYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_FASTTYPE.Size = new System.Drawing.Size(100, 20);
            this.cmb_FASTTYPE.TabIndex = 223;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(379, 66);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 242;
            this.labelControl13.Text = "快件类型";
            // 
            // cur_DES
            // 
            this.cur_DES.Config = null;
            this.cur_DES.ConnectTxt = null;
            this.cur_DES.Location = new System.Drawing.Point(433, 36);
            this.cur_DES.Name = "cur_DES";
            this.cur_DES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DES.Result = null;
            this.cur_DES.Searchcolumn = null;
            this.cur_DES.Showtextcolumn = null;
            this.cur_DES.Size = new System.Drawing.Size(100, 20);
            this.cur_DES.SourceData = null;
            this.cur_DES.TabIndex = 222;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(391, 39);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 241;
            this.labelControl9.Text = "目的地";
            // 
            // cur_ACCOUNTCENTER
            // 
            this.cur_ACCOUNTCENTER.Config = null;
            this.cur_ACCOUNTCENTER.ConnectTxt = null;
            this.cur_ACCOUNTCENTER.Location = new System.Drawing.Point(433, 10);
            this.cur_ACCOUNTCENTER.Name = "cur_ACCOUNTCENTER";
            this.cur_ACCOUNTCENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_ACCOUNTCENTER.Result = null;
            this.cur_ACCOUNTCENTER.Searchcolumn = null;
            this.cur_ACCOUNTCENTER.Showtextcolumn = null;
            this.cur_ACCOUNTCENTER.Size = new System.Drawing.Size(100, 20);
            this.cur_ACCOUNTCENTER.SourceData = null;
            this.cur_ACCOUNTCENTER.TabIndex = 219;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(379, 13);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 238;
            this.labelControl8.Text = "对账中心";
            // 
            // cur_CONTRACT
            // 
            this.cur_CONTRACT.Config = null;
            this.cur_CONTRACT.ConnectTxt = null;
            this.cur_CONTRACT.Location = new System.Drawing.Point(753, 10);
            this.cur_CONTRACT.Name = "cur_CONTRACT";
            this.cur_CONTRACT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CONTRACT.Result = null;
            this.cur_CONTRACT.Searchcolumn = null;
            this.cur_CONTRACT.Showtextcolumn = null;
            this.cur_CONTRACT.Size = new System.Drawing.Size(100, 20);
            this.cur_CONTRACT.SourceData = null;
            this.cur_CONTRACT.TabIndex = 215;
            this.cur_CONTRACT.Tag = "REC_MAN";
            // 
            // cur_EMP
            // 
            this.cur_EMP.Config = null;
            this.cur_EMP.ConnectTxt = null;
            this.cur_EMP.Location = new System.Drawing.Point(593, 37);
            this.cur_EMP.Name = "cur_EMP";
            this.cur_EMP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_EMP.Result = null;
            this.cur_EMP.Searchcolumn = null;
            this.cur_EMP.Showtextcolumn = null;
            this.cur_EMP.Size = new System.Drawing.Size(100, 20);
            this.cur_EMP.SourceData = null;
            this.cur_EMP.TabIndex = 215;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(551, 40);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 234;
            this.labelControl6.Text = "取件员";
            // 
            // cur_AccountSite
            // 
            this.cur_AccountSite.Config = null;
            this.cur_AccountSite.ConnectTxt = null;
            this.cur_AccountSite.Location = new System.Drawing.Point(593, 10);
            this.cur_AccountSite.Name = "cur_AccountSite";
            this.cur_AccountSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_AccountSite.Result = null;
            this.cur_AccountSite.Searchcolumn = null;
            this.cur_AccountSite.Showtextcolumn = null;
            this.cur_AccountSite.Size = new System.Drawing.Size(100, 20);
            this.cur_AccountSite.SourceData = null;
            this.cur_AccountSite.TabIndex = 215;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(539, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 234;
            this.labelControl4.Text = "对账网点";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl21);
            this.groupControl1.Controls.Add(this.date_Begin);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.cb_DateType);
            this.groupControl1.Location = new System.Drawing.Point(166, 5);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(196, 108);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "时间范围(31天以内)";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 185;
            this.labelControl2.Text = "类型";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 85);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "结束";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(12, 59);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(24, 14);
            this.labelControl21.TabIndex = 19;
            this.labelControl21.Text = "开始";
            // 
            // date_Begin
            // 
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(42, 55);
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
            this.date_Begin.TabIndex = 1;
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(42, 81);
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
            this.date_End.TabIndex = 2;
            // 
            // cb_DateType
            // 
            this.cb_DateType.EditValue = "寄件日期";
            this.cb_DateType.Location = new System.Drawing.Point(42, 29);
            this.cb_DateType.Name = "cb_DateType";
            this.cb_DateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_DateType.Properties.Items.AddRange(new object[] {
            "寄件日期",
            "到件日期",
            "账单日期",
            "签收日期"});
            this.cb_DateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cb_DateType.Size = new System.Drawing.Size(140, 20);
            this.cb_DateType.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.mme_ACCD_BILLCODE);
            this.panelControl2.Controls.Add(this.usbtn_Clear);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(160, 136);
            this.panelControl2.TabIndex = 1;
            // 
            // mme_ACCD_BILLCODE
            // 
            this.mme_ACCD_BILLCODE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mme_ACCD_BILLCODE.Location = new System.Drawing.Point(2, 26);
            this.mme_ACCD_BILLCODE.Name = "mme_ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.Size = new System.Drawing.Size(156, 108);
            this.mme_ACCD_BILLCODE.TabIndex = 2;
            this.mme_ACCD_BILLCODE.Tag = "ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.UseOptimizedRendering = true;
            // 
            // usbtn_Clear
            // 
            this.usbtn_Clear.Dock = System.Windows.Forms.DockStyle.Top;
            this.usbtn_Clear.Location = new System.Drawing.Point(2, 2);
            this.usbtn_Clear.Name = "usbtn_Clear";
            this.usbtn_Clear.Size = new System.Drawing.Size(156, 24);
            this.usbtn_Clear.TabIndex = 1;
            this.usbtn_Clear.Text = "清空单号";
            this.usbtn_Clear.Click += new System.EventHandler(this.usbtn_Clear_Click);
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_Infor2;
            this.curDataSource1.CurGridView = this.gv_Infor2;
            listItem1.CellValue = "1";
            listItem1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            listItem1.Column = "BL_PROBLEM";
            listItem1.Condition = condition.等于;
            listItem1.IsToRow = true;
            this.curDataSource1.CurItems.Add(listItem1);
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.txt_OTHER_PAY_FEE);
            this.panelControl3.Controls.Add(this.txt_REC_TOPAYMENT_CHARGE);
            this.panelControl3.Controls.Add(this.labelControl20);
            this.panelControl3.Controls.Add(this.labelControl24);
            this.panelControl3.Controls.Add(this.txt_INSURANCE);
            this.panelControl3.Controls.Add(this.txt_GOODS_PAYMENT);
            this.panelControl3.Controls.Add(this.labelControl27);
            this.panelControl3.Controls.Add(this.labelControl28);
            this.panelControl3.Controls.Add(this.txt_RANGE_SEND_FEE_SUM);
            this.panelControl3.Controls.Add(this.labelControl35);
            this.panelControl3.Controls.Add(this.txt_FeeSum);
            this.panelControl3.Controls.Add(this.labelControl15);
            this.panelControl3.Controls.Add(this.textEdit11);
            this.panelControl3.Controls.Add(this.txt_PAY_TOPAYMENT_CHARGE);
            this.panelControl3.Controls.Add(this.labelControl22);
            this.panelControl3.Controls.Add(this.labelControl23);
            this.panelControl3.Controls.Add(this.txt_SCAN_FEE);
            this.panelControl3.Controls.Add(this.textEdit6);
            this.panelControl3.Controls.Add(this.labelControl16);
            this.panelControl3.Controls.Add(this.labelControl25);
            this.panelControl3.Controls.Add(this.txt_CAR_FEE);
            this.panelControl3.Controls.Add(this.txt_SETTLEMENT_WEIGHT);
            this.panelControl3.Controls.Add(this.labelControl29);
            this.panelControl3.Controls.Add(this.labelControl30);
            this.panelControl3.Controls.Add(this.txt_NET_MANAGE_FEE2);
            this.panelControl3.Controls.Add(this.txt_PIECE_NUMBER);
            this.panelControl3.Controls.Add(this.labelControl31);
            this.panelControl3.Controls.Add(this.labelControl32);
            this.panelControl3.Controls.Add(this.txt_TRANSFER_FEE);
            this.panelControl3.Controls.Add(this.txt_BILL_CODE);
            this.panelControl3.Controls.Add(this.labelControl33);
            this.panelControl3.Controls.Add(this.labelControl34);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 422);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1004, 59);
            this.panelControl3.TabIndex = 26;
            // 
            // txt_OTHER_PAY_FEE
            // 
            this.txt_OTHER_PAY_FEE.EditValue = "0.00";
            this.txt_OTHER_PAY_FEE.Location = new System.Drawing.Point(809, 32);
            this.txt_OTHER_PAY_FEE.Name = "txt_OTHER_PAY_FEE";
            this.txt_OTHER_PAY_FEE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_OTHER_PAY_FEE.Properties.Appearance.Options.UseFont = true;
            this.txt_OTHER_PAY_FEE.Properties.ReadOnly = true;
            this.txt_OTHER_PAY_FEE.Size = new System.Drawing.Size(68, 20);
            this.txt_OTHER_PAY_FEE.TabIndex = 74;
            // 
            // txt_REC_TOPAYMENT_CHARGE
            // 
            this.txt_REC_TOPAYMENT_CHARGE.EditValue = "0.00";
            this.txt_REC_TOPAYMENT_CHARGE.Location = new System.Drawing.Point(808, 6);
            this.txt_REC_TOPAYMENT_CHARGE.Name = "txt_REC_TOPAYMENT_CHARGE";
            this.txt_REC_TOPAYMENT_CHARGE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_REC_TOPAYMENT_CHARGE.Properties.Appearance.Options.UseFont = true;
            this.txt_REC_TOPAYMENT_CHARGE.Properties.ReadOnly = true;
            this.txt_REC_TOPAYMENT_CHARGE.Size = new System.Drawing.Size(68, 20);
            this.txt_REC_TOPAYMENT_CHARGE.TabIndex = 73;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(766, 35);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(36, 14);
            this.labelControl20.TabIndex = 72;
            this.labelControl20.Text = "其他费";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(742, 9);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(60, 14);
            this.labelControl24.TabIndex = 71;
            this.labelControl24.Text = "代收手续费";
            // 
            // txt_INSURANCE
            // 
            this.txt_INSURANCE.EditValue = "0.00";
            this.txt_INSURANCE.Location = new System.Drawing.Point(670, 32);
            this.txt_INSURANCE.Name = "txt_INSURANCE";
            this.txt_INSURANCE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_INSURANCE.Properties.Appearance.Options.UseFont = true;
            this.txt_INSURANCE.Properties.ReadOnly = true;
            this.txt_INSURANCE.Size = new System.Drawing.Size(68, 20);
            this.txt_INSURANCE.TabIndex = 70;
            // 
            // txt_GOODS_PAYMENT
            // 
            this.txt_GOODS_PAYMENT.EditValue = "0.00";
            this.txt_GOODS_PAYMENT.Location = new System.Drawing.Point(670, 6);
            this.txt_GOODS_PAYMENT.Name = "txt_GOODS_PAYMENT";
            this.txt_GOODS_PAYMENT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_GOODS_PAYMENT.Properties.Appearance.Options.UseFont = true;
            this.txt_GOODS_PAYMENT.Properties.ReadOnly = true;
            this.txt_GOODS_PAYMENT.Size = new System.Drawing.Size(68, 20);
            this.txt_GOODS_PAYMENT.TabIndex = 69;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(627, 35);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(36, 14);
            this.labelControl27.TabIndex = 68;
            this.labelControl27.Text = "保险费";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(628, 9);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(36, 14);
            this.labelControl28.TabIndex = 67;
            this.labelControl28.Text = "代收款";
            // 
            // txt_RANGE_SEND_FEE_SUM
            // 
            this.txt_RANGE_SEND_FEE_SUM.EditValue = "0.00";
            this.txt_RANGE_SEND_FEE_SUM.Location = new System.Drawing.Point(964, 6);
            this.txt_RANGE_SEND_FEE_SUM.Name = "txt_RANGE_SEND_FEE_SUM";
            this.txt_RANGE_SEND_FEE_SUM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_RANGE_SEND_FEE_SUM.Properties.Appearance.Options.UseFont = true;
            this.txt_RANGE_SEND_FEE_SUM.Properties.ReadOnly = true;
            this.txt_RANGE_SEND_FEE_SUM.Size = new System.Drawing.Size(68, 20);
            this.txt_RANGE_SEND_FEE_SUM.TabIndex = 66;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(879, 8);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(84, 14);
            this.labelControl35.TabIndex = 64;
            this.labelControl35.Text = "承包区收件费用";
            // 
            // txt_FeeSum
            // 
            this.txt_FeeSum.EditValue = "0.00";
            this.txt_FeeSum.Location = new System.Drawing.Point(964, 30);
            this.txt_FeeSum.Name = "txt_FeeSum";
            this.txt_FeeSum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_FeeSum.Properties.Appearance.Options.UseFont = true;
            this.txt_FeeSum.Properties.ReadOnly = true;
            this.txt_FeeSum.Size = new System.Drawing.Size(68, 20);
            this.txt_FeeSum.TabIndex = 66;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(908, 32);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 64;
            this.labelControl15.Text = "费用合计";
            // 
            // textEdit11
            // 
            this.textEdit11.EditValue = "0.00";
            this.textEdit11.Location = new System.Drawing.Point(553, 32);
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.textEdit11.Properties.Appearance.Options.UseFont = true;
            this.textEdit11.Properties.ReadOnly = true;
            this.textEdit11.Size = new System.Drawing.Size(68, 20);
            this.textEdit11.TabIndex = 62;
            // 
            // txt_PAY_TOPAYMENT_CHARGE
            // 
            this.txt_PAY_TOPAYMENT_CHARGE.EditValue = "0.00";
            this.txt_PAY_TOPAYMENT_CHARGE.Location = new System.Drawing.Point(553, 6);
            this.txt_PAY_TOPAYMENT_CHARGE.Name = "txt_PAY_TOPAYMENT_CHARGE";
            this.txt_PAY_TOPAYMENT_CHARGE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_PAY_TOPAYMENT_CHARGE.Properties.Appearance.Options.UseFont = true;
            this.txt_PAY_TOPAYMENT_CHARGE.Properties.ReadOnly = true;
            this.txt_PAY_TOPAYMENT_CHARGE.Size = new System.Drawing.Size(68, 20);
            this.txt_PAY_TOPAYMENT_CHARGE.TabIndex = 61;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(508, 35);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(36, 14);
            this.labelControl22.TabIndex = 60;
            this.labelControl22.Text = "返重费";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(484, 9);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(60, 14);
            this.labelControl23.TabIndex = 59;
            this.labelControl23.Text = "到付手续费";
            // 
            // txt_SCAN_FEE
            // 
            this.txt_SCAN_FEE.EditValue = "0.00";
            this.txt_SCAN_FEE.Location = new System.Drawing.Point(409, 32);
            this.txt_SCAN_FEE.Name = "txt_SCAN_FEE";
            this.txt_SCAN_FEE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_SCAN_FEE.Properties.Appearance.Options.UseFont = true;
            this.txt_SCAN_FEE.Properties.ReadOnly = true;
            this.txt_SCAN_FEE.Size = new System.Drawing.Size(68, 20);
            this.txt_SCAN_FEE.TabIndex = 58;
            // 
            // textEdit6
            // 
            this.textEdit6.EditValue = "0.00";
            this.textEdit6.Location = new System.Drawing.Point(409, 6);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.textEdit6.Properties.Appearance.Options.UseFont = true;
            this.textEdit6.Properties.ReadOnly = true;
            this.textEdit6.Size = new System.Drawing.Size(68, 20);
            this.textEdit6.TabIndex = 57;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(366, 35);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 14);
            this.labelControl16.TabIndex = 56;
            this.labelControl16.Text = "扫描费";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(367, 9);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(36, 14);
            this.labelControl25.TabIndex = 55;
            this.labelControl25.Text = "到付款";
            // 
            // txt_CAR_FEE
            // 
            this.txt_CAR_FEE.EditValue = "0.00";
            this.txt_CAR_FEE.Location = new System.Drawing.Point(292, 32);
            this.txt_CAR_FEE.Name = "txt_CAR_FEE";
            this.txt_CAR_FEE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_CAR_FEE.Properties.Appearance.Options.UseFont = true;
            this.txt_CAR_FEE.Properties.ReadOnly = true;
            this.txt_CAR_FEE.Size = new System.Drawing.Size(68, 20);
            this.txt_CAR_FEE.TabIndex = 54;
            // 
            // txt_SETTLEMENT_WEIGHT
            // 
            this.txt_SETTLEMENT_WEIGHT.EditValue = "0.00";
            this.txt_SETTLEMENT_WEIGHT.Location = new System.Drawing.Point(292, 6);
            this.txt_SETTLEMENT_WEIGHT.Name = "txt_SETTLEMENT_WEIGHT";
            this.txt_SETTLEMENT_WEIGHT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_SETTLEMENT_WEIGHT.Properties.Appearance.Options.UseFont = true;
            this.txt_SETTLEMENT_WEIGHT.Properties.ReadOnly = true;
            this.txt_SETTLEMENT_WEIGHT.Size = new System.Drawing.Size(68, 20);
            this.txt_SETTLEMENT_WEIGHT.TabIndex = 53;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(245, 35);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(36, 14);
            this.labelControl29.TabIndex = 52;
            this.labelControl29.Text = "干线费";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(259, 9);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(24, 14);
            this.labelControl30.TabIndex = 51;
            this.labelControl30.Text = "重量";
            // 
            // txt_NET_MANAGE_FEE2
            // 
            this.txt_NET_MANAGE_FEE2.EditValue = "0.00";
            this.txt_NET_MANAGE_FEE2.Location = new System.Drawing.Point(172, 32);
            this.txt_NET_MANAGE_FEE2.Name = "txt_NET_MANAGE_FEE2";
            this.txt_NET_MANAGE_FEE2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_NET_MANAGE_FEE2.Properties.Appearance.Options.UseFont = true;
            this.txt_NET_MANAGE_FEE2.Properties.ReadOnly = true;
            this.txt_NET_MANAGE_FEE2.Size = new System.Drawing.Size(68, 20);
            this.txt_NET_MANAGE_FEE2.TabIndex = 50;
            // 
            // txt_PIECE_NUMBER
            // 
            this.txt_PIECE_NUMBER.EditValue = "0";
            this.txt_PIECE_NUMBER.Location = new System.Drawing.Point(172, 6);
            this.txt_PIECE_NUMBER.Name = "txt_PIECE_NUMBER";
            this.txt_PIECE_NUMBER.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_PIECE_NUMBER.Properties.Appearance.Options.UseFont = true;
            this.txt_PIECE_NUMBER.Properties.ReadOnly = true;
            this.txt_PIECE_NUMBER.Size = new System.Drawing.Size(68, 20);
            this.txt_PIECE_NUMBER.TabIndex = 49;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(129, 35);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(36, 14);
            this.labelControl31.TabIndex = 48;
            this.labelControl31.Text = "网管费";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(141, 9);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(24, 14);
            this.labelControl32.TabIndex = 47;
            this.labelControl32.Text = "件数";
            // 
            // txt_TRANSFER_FEE
            // 
            this.txt_TRANSFER_FEE.EditValue = "0.00";
            this.txt_TRANSFER_FEE.Location = new System.Drawing.Point(53, 32);
            this.txt_TRANSFER_FEE.Name = "txt_TRANSFER_FEE";
            this.txt_TRANSFER_FEE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_TRANSFER_FEE.Properties.Appearance.Options.UseFont = true;
            this.txt_TRANSFER_FEE.Properties.ReadOnly = true;
            this.txt_TRANSFER_FEE.Size = new System.Drawing.Size(68, 20);
            this.txt_TRANSFER_FEE.TabIndex = 46;
            // 
            // txt_BILL_CODE
            // 
            this.txt_BILL_CODE.EditValue = "0";
            this.txt_BILL_CODE.Location = new System.Drawing.Point(53, 6);
            this.txt_BILL_CODE.Name = "txt_BILL_CODE";
            this.txt_BILL_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_BILL_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_BILL_CODE.Properties.ReadOnly = true;
            this.txt_BILL_CODE.Size = new System.Drawing.Size(68, 20);
            this.txt_BILL_CODE.TabIndex = 45;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(8, 35);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(36, 14);
            this.labelControl33.TabIndex = 41;
            this.labelControl33.Text = "中转费";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(22, 9);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(24, 14);
            this.labelControl34.TabIndex = 34;
            this.labelControl34.Text = "票数";
            // 
            // FrmSendSiteAccount
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1004, 481);
            this.Controls.Add(this.gc_Infor2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl3);
            this.Name = "FrmSendSiteAccount";
            this.Text = "寄件网点与中心对账";
            this.Load += new System.EventHandler(this.FrmSendSiteAccount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Infor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Infor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_SITE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DESTINATION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_GOODS_TYPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SOON_PIECE_TYPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_MODE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PIECE_NUMBER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TOPAYMENT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_GOODS_PAYMENT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SETTLEMENT_WEIGHT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PAY_TOPAYMENT_CHARGE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_REC_TOPAYMENT_CHARGE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TRANSFER_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NET_MANAGE_FEE2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CAR_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SCAN_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_INSURANCE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BUILD_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_TRANSFER_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_PRE_CONFIRM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NEXT_STATION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_FINANCE_CENTER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_DISP_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_SITE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_CALC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BILL_WEIGHT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Check0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_moveByCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PJF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_CONFIRM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PRO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CONFIRM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TOPAYMENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CONTRACT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SIGNSTATUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_GOODSTYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SERVICETYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_FASTTYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_ACCOUNTCENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CONTRACT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_EMP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_AccountSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mme_ACCD_BILLCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OTHER_PAY_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REC_TOPAYMENT_CHARGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INSURANCE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_PAYMENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RANGE_SEND_FEE_SUM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FeeSum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PAY_TOPAYMENT_CHARGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCAN_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CAR_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SETTLEMENT_WEIGHT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NET_MANAGE_FEE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PIECE_NUMBER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRANSFER_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
            this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_PROBLEM;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_NECHECK;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
		private DevExpress.XtraGrid.GridControl gc_Infor2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Infor2;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_DATE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_DATE;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_SITE;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_SEND_SITE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CUSTOMER_NAME;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESTINATION;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_DESTINATION;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_TYPE;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_GOODS_TYPE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CLASS;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_SOON_PIECE_TYPE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_MODE;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_DISPATCH_MODE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PIECE_NUMBER;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PIECE_NUMBER;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FREIGHT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TOPAYMENT;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_TOPAYMENT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_MAN;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_PAYMENT;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_GOODS_PAYMENT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SETTLEMENT_WEIGHT;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_SETTLEMENT_WEIGHT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TAKE_PIECE_EMPLOYEE;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_FEE;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_DISPATCH_FEE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_TOPAYMENT_CHARGE;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PAY_TOPAYMENT_CHARGE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_TOPAYMENT_CHARGE;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_REC_TOPAYMENT_CHARGE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_GOODS_CHARGE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_GOODS_CHARGE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TRANSFER_FEE;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_TRANSFER_FEE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NET_MANAGE_FEE2;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_NET_MANAGE_FEE2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CAR_FEE;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_CAR_FEE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_FEE;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_SCAN_FEE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn INSURANCE;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_INSURANCE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BUILD_FEE;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_BUILD_FEE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PDA_TRANSFER_FEE;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PDA_TRANSFER_FEE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OTHER_PAY_FEE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OTHER_FEE_REMARK;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SUM_FEE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK_SEND;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_MAN;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TRANSFER_FEE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TRANSFER_FEE2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_NET_MANAGE_FEE2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_SCAN_FEE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_BUILD_FEE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_REC_GOODS;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_SEND_FEE_SUM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_REC_CHARGE;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_PRE_CONFIRM;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ck_BL_PRE_CONFIRM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_CONFIRM_MAN;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_CONFIRM_DATE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_NEXT_CONFIRM;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEXT_CONFIRM_DATE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEXT_CONFIRM_MAN;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROBLEM_CAUSE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_PROBLEM_REPLY;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_PROBLEM2;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEXT_PROBLEM_CAUSE;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_FINANCE_CENTER;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_DATE_SEND;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_DATE_COME;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_STATION;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEXT_FINANCE_CENTER;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEXT_STATION;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_NEXT_STATION;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFIER;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_RETURN_TOPAYMENT;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_PDA;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_DATE;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rep_CREATE_DATE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_RETURN;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_FINANCE_CENTER;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_SEND_FINANCE_CENTER;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PDA_DISP_FEE;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PDA_DISP_FEE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_SITE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_FINANCE_CENTER;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_SITE;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_DISPATCH_SITE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CALC2;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_BL_CALC2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_SITE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_WEIGHT;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_BILL_WEIGHT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFIER_CODE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFY_DATE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFY_SITE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_SIGN;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton btn_ServerCalc;
		private DevExpress.XtraEditors.CheckEdit checkEdit3;
		private DevExpress.XtraEditors.CheckEdit checkEdit2;
		private DevExpress.XtraEditors.CheckEdit ck_Check0;
		private DevExpress.XtraEditors.SimpleButton btn_fee;
		private DevExpress.XtraEditors.TextEdit txt_moveByCode;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.TextEdit textEdit4;
		private DevExpress.XtraEditors.LabelControl labelControl26;
		private DevExpress.XtraEditors.ComboBoxEdit cb_PJF;
		private DevExpress.XtraEditors.LabelControl labelControl43;
		private DevExpress.XtraEditors.CheckEdit ck_CONFIRM;
		private DevExpress.XtraEditors.CheckEdit checkEdit1;
		private DevExpress.XtraEditors.ComboBoxEdit cmb_PRO;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.ComboBoxEdit cmb_CONFIRM;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.ComboBoxEdit txt_TOPAYMENT;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.ComboBoxEdit cmb_CONTRACT;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.ComboBoxEdit cmb_SIGNSTATUS;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.ComboBoxEdit cmb_GOODSTYPE;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.ComboBoxEdit cmb_SERVICETYPE;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.ComboBoxEdit cmb_FASTTYPE;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private CurButtonEdit cur_DES;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private CurButtonEdit cur_ACCOUNTCENTER;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private CurButtonEdit cur_CONTRACT;
		private CurButtonEdit cur_EMP;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private CurButtonEdit cur_AccountSite;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private DevExpress.XtraEditors.DateEdit date_Begin;
		private DevExpress.XtraEditors.DateEdit date_End;
		private DevExpress.XtraEditors.ComboBoxEdit cb_DateType;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.MemoEdit mme_ACCD_BILLCODE;
		private DevExpress.XtraEditors.SimpleButton usbtn_Clear;
		private CurDataSource curDataSource1;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraEditors.TextEdit txt_OTHER_PAY_FEE;
		private DevExpress.XtraEditors.TextEdit txt_REC_TOPAYMENT_CHARGE;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private DevExpress.XtraEditors.LabelControl labelControl24;
		private DevExpress.XtraEditors.TextEdit txt_INSURANCE;
		private DevExpress.XtraEditors.TextEdit txt_GOODS_PAYMENT;
		private DevExpress.XtraEditors.LabelControl labelControl27;
		private DevExpress.XtraEditors.LabelControl labelControl28;
		private DevExpress.XtraEditors.TextEdit txt_RANGE_SEND_FEE_SUM;
		private DevExpress.XtraEditors.LabelControl labelControl35;
		private DevExpress.XtraEditors.TextEdit txt_FeeSum;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.TextEdit textEdit11;
		private DevExpress.XtraEditors.TextEdit txt_PAY_TOPAYMENT_CHARGE;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.LabelControl labelControl23;
		private DevExpress.XtraEditors.TextEdit txt_SCAN_FEE;
		private DevExpress.XtraEditors.TextEdit textEdit6;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.LabelControl labelControl25;
		private DevExpress.XtraEditors.TextEdit txt_CAR_FEE;
		private DevExpress.XtraEditors.TextEdit txt_SETTLEMENT_WEIGHT;
		private DevExpress.XtraEditors.LabelControl labelControl29;
		private DevExpress.XtraEditors.LabelControl labelControl30;
		private DevExpress.XtraEditors.TextEdit txt_NET_MANAGE_FEE2;
		private DevExpress.XtraEditors.TextEdit txt_PIECE_NUMBER;
		private DevExpress.XtraEditors.LabelControl labelControl31;
		private DevExpress.XtraEditors.LabelControl labelControl32;
		private DevExpress.XtraEditors.TextEdit txt_TRANSFER_FEE;
		private DevExpress.XtraEditors.TextEdit txt_BILL_CODE;
		private DevExpress.XtraEditors.LabelControl labelControl33;
		private DevExpress.XtraEditors.LabelControl labelControl34;
	}
}
