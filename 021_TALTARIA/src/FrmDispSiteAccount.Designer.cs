using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;



namespace TALTARIA
{
    /// <summary>
    /// 派件网点对账
    /// </summary>
    public partial class FrmDispSiteAccount : BaseFrm
    {
        private void InitializeComponent()
        {
            TALTARIA.ListItem listItem1 = new TALTARIA.ListItem();
            this.BL_PROBLEM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_RETURN_TOPAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gc_Infor1 = new DevExpress.XtraGrid.GridControl();
            this.gv_Infor1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGN_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SEND_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_SEND_SITE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.GOODS_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_GOODS_TYPE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.CLASS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_SOON_PIECE_TYPE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.DISPATCH_MODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_DISPATCH_MODE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_PIECE_NUMBER = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.TOPAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_TOPAYMENT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_GOODS_PAYMENT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.DISPATCH_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_SETTLEMENT_WEIGHT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DISPATCH_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_DISPATCH_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.PAY_TOPAYMENT_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_PAY_TOPAYMENT_CHARGE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.REC_TOPAYMENT_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_REC_TOPAYMENT_CHARGE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.REC_GOODS_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PAY_GOODS_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.OTHER_COME_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.OTHER_FEE_REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SUM_DISPFEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DISP_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RANGE_DISPATCH_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISPATCH_FEE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TRANSFER_FEE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RANGE_NET_MANAGE_FEE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RANGE_BUILD_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RANGE_SCAN_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RANGE_REC_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RANGE_REC_GOODS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REC_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RANGE_TRANSFER_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_NEXT_CONFIRM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ck_BL_NEXT_CONFIRM = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.NEXT_CONFIRM_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NEXT_CONFIRM_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PROBLEM_CAUSE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_PROBLEM_REPLY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.NEXT_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SCAN_DATE_SEND = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NEXT_STATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_NEXT_STATION = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.MODIFIER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_NECHECK1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_PDA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CREATE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_CREATE_DATE = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DESTINATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_DESTINATION = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_DISPATCH_SITE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_RETURN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SEND_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_SEND_FINANCE_CENTER = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.TRANSFER_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_TRANSFER_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.NET_MANAGE_FEE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_NET_MANAGE_FEE2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.SCAN_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_SCAN_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.SIGN_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.INSURANCE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_INSURANCE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.CAR_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_CAR_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.BUILD_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_BUILD_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.DISPATCH_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_PRE_CONFIRM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PRE_CONFIRM_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PRE_CONFIRM_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_PROBLEM1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PRE_PROBLEM_CAUSE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_CALC2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_BL_CALC2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PRE_STATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PRE_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BILL_WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_BILL_WEIGHT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.MODIFIER_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SCAN_DATE_COME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_SIGN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rep_PDA_TRANSFER_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_PDA_DISP_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_ServerCalc = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.btn_fee = new DevExpress.XtraEditors.SimpleButton();
            this.txt_moveByCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.cb_PJF = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.ck_CONFIRM = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Check0 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.cmb_PRO = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_CONFIRM = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_OTHER = new DevExpress.XtraEditors.ComboBoxEdit();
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
            this.cur_DES = new TALTARIA.CurButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SENDSITE = new TALTARIA.CurButtonEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cur_ACCOUNTCENTER = new TALTARIA.CurButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cur_CONTRACT = new TALTARIA.CurButtonEdit();
            this.cur_EMP = new TALTARIA.CurButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cur_AccountSite = new TALTARIA.CurButtonEdit();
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
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.txt_OTHER_COME_FEE = new DevExpress.XtraEditors.TextEdit();
            this.txt_REC_TOPAYMENT_CHARGE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GOODS_PAYMENT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txt_RANGE_DISPATCH_FEE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.txt_FeeSum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PAY_TOPAYMENT_CHARGE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TOPAYMENT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SETTLEMENT_WEIGHT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ = new DevExpress.XtraEditors.TextEdit();
            this.txt_PIECE_NUMBER = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DISPATCH_FEE = new DevExpress.XtraEditors.TextEdit();
            this.txt_BILL_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Infor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Infor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_SITE)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_NEXT_CONFIRM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NEXT_STATION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DESTINATION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_SITE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_FINANCE_CENTER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TRANSFER_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NET_MANAGE_FEE2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SCAN_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_INSURANCE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CAR_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BUILD_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_CALC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BILL_WEIGHT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_TRANSFER_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_DISP_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_moveByCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PJF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_CONFIRM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Check0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PRO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CONFIRM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_OTHER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CONTRACT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SIGNSTATUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_GOODSTYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SERVICETYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_FASTTYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SENDSITE.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_OTHER_COME_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REC_TOPAYMENT_CHARGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_PAYMENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RANGE_DISPATCH_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FeeSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PAY_TOPAYMENT_CHARGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TOPAYMENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SETTLEMENT_WEIGHT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PIECE_NUMBER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BL_PROBLEM
            // 
            this.BL_PROBLEM.Caption = "问题件";
            this.BL_PROBLEM.ColumnEdit = this.repositoryItemCheckEdit7;
            this.BL_PROBLEM.FieldName = "BL_PROBLEM";
            this.BL_PROBLEM.Name = "BL_PROBLEM";
            this.BL_PROBLEM.OptionsColumn.AllowEdit = false;
            this.BL_PROBLEM.Visible = true;
            this.BL_PROBLEM.Width = 86;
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
            // BL_RETURN_TOPAYMENT
            // 
            this.BL_RETURN_TOPAYMENT.Caption = "付寄件到付款";
            this.BL_RETURN_TOPAYMENT.ColumnEdit = this.repositoryItemCheckEdit8;
            this.BL_RETURN_TOPAYMENT.FieldName = "BL_RETURN_TOPAYMENT";
            this.BL_RETURN_TOPAYMENT.Name = "BL_RETURN_TOPAYMENT";
            this.BL_RETURN_TOPAYMENT.OptionsColumn.AllowEdit = false;
            this.BL_RETURN_TOPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.BL_RETURN_TOPAYMENT.Visible = true;
            this.BL_RETURN_TOPAYMENT.Width = 135;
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
            // gc_Infor1
            // 
            this.gc_Infor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Infor1.Location = new System.Drawing.Point(0, 140);
            this.gc_Infor1.MainView = this.gv_Infor1;
            this.gc_Infor1.Name = "gc_Infor1";
            this.gc_Infor1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit4,
            this.ck_BL_NEXT_CONFIRM,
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
            this.gc_Infor1.Size = new System.Drawing.Size(1004, 379);
            this.gc_Infor1.TabIndex = 23;
            this.gc_Infor1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Infor1});
            // 
            // gv_Infor1
            // 
            this.gv_Infor1.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_Infor1.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Infor1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Infor1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Infor1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Infor1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Infor1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Yellow;
            this.gv_Infor1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gv_Infor1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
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
            this.gridBand12,
            this.gridBand11,
            this.gridBand14});
            this.gv_Infor1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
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
            this.BL_PDA,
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
            this.BL_PROBLEM1,
            this.PRE_PROBLEM_CAUSE,
            this.CENTER_PROBLEM_REPLY,
            this.BL_PROBLEM,
            this.PROBLEM_CAUSE,
            this.BL_CALC2,
            this.PRE_STATION,
            this.PRE_FINANCE_CENTER,
            this.NEXT_STATION,
            this.NEXT_FINANCE_CENTER,
            this.BL_RETURN_TOPAYMENT,
            this.BL_NECHECK1,
            this.SCAN_SITE,
            this.BILL_WEIGHT,
            this.REMARK,
            this.SUM_DISPFEE,
            this.MODIFIER,
            this.MODIFIER_CODE,
            this.MODIFY_DATE,
            this.MODIFY_SITE,
            this.SCAN_DATE_COME,
            this.SCAN_DATE_SEND,
            this.SIGN_DATE,
            this.BL_SIGN,
            this.DISPATCH_MAN,
            this.OTHER_COME_FEE,
            this.RANGE_DISPATCH_FEE,
            this.REC_GOODS_CHARGE,
            this.PAY_GOODS_CHARGE,
            this.REC_MAN,
            this.RANGE_TRANSFER_FEE,
            this.TRANSFER_FEE2,
            this.DISPATCH_FEE2,
            this.DISP_MAN,
            this.RANGE_SCAN_FEE,
            this.RANGE_NET_MANAGE_FEE2,
            this.RANGE_BUILD_FEE,
            this.RANGE_REC_CHARGE,
            this.RANGE_REC_GOODS});
            this.gv_Infor1.FixedLineWidth = 1;
            this.gv_Infor1.GridControl = this.gc_Infor1;
            this.gv_Infor1.Name = "gv_Infor1";
            this.gv_Infor1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Infor1.OptionsBehavior.Editable = false;
            this.gv_Infor1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_Infor1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Infor1.OptionsSelection.MultiSelect = true;
            this.gv_Infor1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Infor1.OptionsView.ColumnAutoWidth = false;
            this.gv_Infor1.OptionsView.ShowFooter = true;
            this.gv_Infor1.OptionsView.ShowGroupPanel = false;
            this.gv_Infor1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_Infor_RowStyle);
            this.gv_Infor1.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_Info_BeforeLeaveRow);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.BILL_CODE);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 165;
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
            this.BILL_CODE.Width = 165;
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.SIGN_DATE);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 186;
            // 
            // SIGN_DATE
            // 
            this.SIGN_DATE.Caption = "签收日期";
            this.SIGN_DATE.FieldName = "SIGN_DATE";
            this.SIGN_DATE.Name = "SIGN_DATE";
            this.SIGN_DATE.OptionsColumn.AllowEdit = false;
            this.SIGN_DATE.Visible = true;
            this.SIGN_DATE.Width = 186;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "运单信息";
            this.gridBand3.Columns.Add(this.SEND_SITE);
            this.gridBand3.Columns.Add(this.GOODS_TYPE);
            this.gridBand3.Columns.Add(this.CLASS);
            this.gridBand3.Columns.Add(this.DISPATCH_MODE);
            this.gridBand3.Columns.Add(this.PIECE_NUMBER);
            this.gridBand3.Columns.Add(this.TOPAYMENT);
            this.gridBand3.Columns.Add(this.GOODS_PAYMENT);
            this.gridBand3.Columns.Add(this.DISPATCH_MAN);
            this.gridBand3.Columns.Add(this.SETTLEMENT_WEIGHT);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 721;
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
            // DISPATCH_MAN
            // 
            this.DISPATCH_MAN.Caption = "派件员";
            this.DISPATCH_MAN.FieldName = "DISPATCH_MAN";
            this.DISPATCH_MAN.Name = "DISPATCH_MAN";
            this.DISPATCH_MAN.OptionsColumn.AllowEdit = false;
            this.DISPATCH_MAN.Visible = true;
            this.DISPATCH_MAN.Width = 90;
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
            // gridBand4
            // 
            this.gridBand4.Caption = "派件账单";
            this.gridBand4.Columns.Add(this.DISPATCH_FEE);
            this.gridBand4.Columns.Add(this.PAY_TOPAYMENT_CHARGE);
            this.gridBand4.Columns.Add(this.REC_TOPAYMENT_CHARGE);
            this.gridBand4.Columns.Add(this.REC_GOODS_CHARGE);
            this.gridBand4.Columns.Add(this.PAY_GOODS_CHARGE);
            this.gridBand4.Columns.Add(this.OTHER_COME_FEE);
            this.gridBand4.Columns.Add(this.OTHER_FEE_REMARK);
            this.gridBand4.Columns.Add(this.SUM_DISPFEE);
            this.gridBand4.Columns.Add(this.REMARK);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 594;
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
            this.DISPATCH_FEE.Visible = true;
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
            this.PAY_TOPAYMENT_CHARGE.Visible = true;
            this.PAY_TOPAYMENT_CHARGE.Width = 92;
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
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REC_TOPAYMENT_CHARGE", "总金额:{0}")});
            this.REC_TOPAYMENT_CHARGE.Width = 113;
            // 
            // rep_REC_TOPAYMENT_CHARGE
            // 
            this.rep_REC_TOPAYMENT_CHARGE.AutoHeight = false;
            this.rep_REC_TOPAYMENT_CHARGE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_REC_TOPAYMENT_CHARGE.Name = "rep_REC_TOPAYMENT_CHARGE";
            // 
            // REC_GOODS_CHARGE
            // 
            this.REC_GOODS_CHARGE.Caption = "收代收款手续费";
            this.REC_GOODS_CHARGE.FieldName = "REC_GOODS_CHARGE";
            this.REC_GOODS_CHARGE.Name = "REC_GOODS_CHARGE";
            this.REC_GOODS_CHARGE.OptionsColumn.AllowEdit = false;
            this.REC_GOODS_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REC_GOODS_CHARGE", "总金额:{0}")});
            this.REC_GOODS_CHARGE.Width = 103;
            // 
            // PAY_GOODS_CHARGE
            // 
            this.PAY_GOODS_CHARGE.Caption = "付代收款手续费";
            this.PAY_GOODS_CHARGE.FieldName = "PAY_GOODS_CHARGE";
            this.PAY_GOODS_CHARGE.Name = "PAY_GOODS_CHARGE";
            this.PAY_GOODS_CHARGE.OptionsColumn.AllowEdit = false;
            this.PAY_GOODS_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAY_GOODS_CHARGE.Visible = true;
            this.PAY_GOODS_CHARGE.Width = 99;
            // 
            // OTHER_COME_FEE
            // 
            this.OTHER_COME_FEE.Caption = "其他费";
            this.OTHER_COME_FEE.FieldName = "OTHER_COME_FEE";
            this.OTHER_COME_FEE.Name = "OTHER_COME_FEE";
            this.OTHER_COME_FEE.OptionsColumn.AllowEdit = false;
            this.OTHER_COME_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.OTHER_COME_FEE.Visible = true;
            // 
            // OTHER_FEE_REMARK
            // 
            this.OTHER_FEE_REMARK.Caption = "其它费说明";
            this.OTHER_FEE_REMARK.FieldName = "OTHER_FEE_REMARK";
            this.OTHER_FEE_REMARK.Name = "OTHER_FEE_REMARK";
            this.OTHER_FEE_REMARK.OptionsColumn.AllowEdit = false;
            this.OTHER_FEE_REMARK.Visible = true;
            // 
            // SUM_DISPFEE
            // 
            this.SUM_DISPFEE.Caption = "合计";
            this.SUM_DISPFEE.FieldName = "SUM_DISPFEE";
            this.SUM_DISPFEE.Name = "SUM_DISPFEE";
            this.SUM_DISPFEE.OptionsColumn.AllowEdit = false;
            this.SUM_DISPFEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.SUM_DISPFEE.Visible = true;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.OptionsColumn.AllowEdit = false;
            this.REMARK.Visible = true;
            this.REMARK.Width = 93;
            // 
            // gridBand13
            // 
            this.gridBand13.Caption = "承包区信息";
            this.gridBand13.Columns.Add(this.DISP_MAN);
            this.gridBand13.Columns.Add(this.RANGE_DISPATCH_FEE);
            this.gridBand13.Columns.Add(this.DISPATCH_FEE2);
            this.gridBand13.Columns.Add(this.TRANSFER_FEE2);
            this.gridBand13.Columns.Add(this.RANGE_NET_MANAGE_FEE2);
            this.gridBand13.Columns.Add(this.RANGE_BUILD_FEE);
            this.gridBand13.Columns.Add(this.RANGE_SCAN_FEE);
            this.gridBand13.Columns.Add(this.RANGE_REC_CHARGE);
            this.gridBand13.Columns.Add(this.RANGE_REC_GOODS);
            this.gridBand13.Columns.Add(this.REC_MAN);
            this.gridBand13.Columns.Add(this.RANGE_TRANSFER_FEE);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 4;
            this.gridBand13.Width = 318;
            // 
            // DISP_MAN
            // 
            this.DISP_MAN.Caption = "承包区派件员";
            this.DISP_MAN.FieldName = "DISP_MAN";
            this.DISP_MAN.Name = "DISP_MAN";
            this.DISP_MAN.OptionsColumn.AllowEdit = false;
            this.DISP_MAN.Visible = true;
            this.DISP_MAN.Width = 101;
            // 
            // RANGE_DISPATCH_FEE
            // 
            this.RANGE_DISPATCH_FEE.Caption = "承包区派件费";
            this.RANGE_DISPATCH_FEE.FieldName = "RANGE_DISPATCH_FEE";
            this.RANGE_DISPATCH_FEE.Name = "RANGE_DISPATCH_FEE";
            this.RANGE_DISPATCH_FEE.OptionsColumn.AllowEdit = false;
            this.RANGE_DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.RANGE_DISPATCH_FEE.Visible = true;
            this.RANGE_DISPATCH_FEE.Width = 99;
            // 
            // DISPATCH_FEE2
            // 
            this.DISPATCH_FEE2.Caption = "承包区加收派件费";
            this.DISPATCH_FEE2.FieldName = "DISPATCH_FEE2";
            this.DISPATCH_FEE2.Name = "DISPATCH_FEE2";
            this.DISPATCH_FEE2.OptionsColumn.AllowEdit = false;
            this.DISPATCH_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.DISPATCH_FEE2.Visible = true;
            this.DISPATCH_FEE2.Width = 118;
            // 
            // TRANSFER_FEE2
            // 
            this.TRANSFER_FEE2.Caption = "承包区加收中转费";
            this.TRANSFER_FEE2.FieldName = "TRANSFER_FEE2";
            this.TRANSFER_FEE2.Name = "TRANSFER_FEE2";
            this.TRANSFER_FEE2.OptionsColumn.AllowEdit = false;
            this.TRANSFER_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TRANSFER_FEE2", "总金额:{0}")});
            this.TRANSFER_FEE2.Width = 119;
            // 
            // RANGE_NET_MANAGE_FEE2
            // 
            this.RANGE_NET_MANAGE_FEE2.Caption = "承包区网管费";
            this.RANGE_NET_MANAGE_FEE2.FieldName = "RANGE_NET_MANAGE_FEE2";
            this.RANGE_NET_MANAGE_FEE2.Name = "RANGE_NET_MANAGE_FEE2";
            this.RANGE_NET_MANAGE_FEE2.OptionsColumn.AllowEdit = false;
            this.RANGE_NET_MANAGE_FEE2.Width = 103;
            // 
            // RANGE_BUILD_FEE
            // 
            this.RANGE_BUILD_FEE.Caption = "承包区发展基金";
            this.RANGE_BUILD_FEE.FieldName = "RANGE_BUILD_FEE";
            this.RANGE_BUILD_FEE.Name = "RANGE_BUILD_FEE";
            this.RANGE_BUILD_FEE.OptionsColumn.AllowEdit = false;
            this.RANGE_BUILD_FEE.Width = 96;
            // 
            // RANGE_SCAN_FEE
            // 
            this.RANGE_SCAN_FEE.Caption = "承包区扫描费";
            this.RANGE_SCAN_FEE.FieldName = "RANGE_SCAN_FEE";
            this.RANGE_SCAN_FEE.Name = "RANGE_SCAN_FEE";
            this.RANGE_SCAN_FEE.OptionsColumn.AllowEdit = false;
            this.RANGE_SCAN_FEE.Width = 94;
            // 
            // RANGE_REC_CHARGE
            // 
            this.RANGE_REC_CHARGE.Caption = "承包区收到付款手续费";
            this.RANGE_REC_CHARGE.FieldName = "RANGE_REC_CHARGE";
            this.RANGE_REC_CHARGE.Name = "RANGE_REC_CHARGE";
            this.RANGE_REC_CHARGE.OptionsColumn.AllowEdit = false;
            this.RANGE_REC_CHARGE.Width = 134;
            // 
            // RANGE_REC_GOODS
            // 
            this.RANGE_REC_GOODS.Caption = "承包区收代收货款手续费";
            this.RANGE_REC_GOODS.FieldName = "RANGE_REC_GOODS";
            this.RANGE_REC_GOODS.Name = "RANGE_REC_GOODS";
            this.RANGE_REC_GOODS.OptionsColumn.AllowEdit = false;
            this.RANGE_REC_GOODS.Width = 143;
            // 
            // REC_MAN
            // 
            this.REC_MAN.Caption = "收件承包区/收件员";
            this.REC_MAN.FieldName = "REC_MAN";
            this.REC_MAN.Name = "REC_MAN";
            this.REC_MAN.OptionsColumn.AllowEdit = false;
            this.REC_MAN.Width = 114;
            // 
            // RANGE_TRANSFER_FEE
            // 
            this.RANGE_TRANSFER_FEE.Caption = "承包区中转费";
            this.RANGE_TRANSFER_FEE.FieldName = "RANGE_TRANSFER_FEE";
            this.RANGE_TRANSFER_FEE.Name = "RANGE_TRANSFER_FEE";
            this.RANGE_TRANSFER_FEE.OptionsColumn.AllowEdit = false;
            this.RANGE_TRANSFER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RANGE_TRANSFER_FEE", "总金额:{0}")});
            this.RANGE_TRANSFER_FEE.Width = 112;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "网点确认";
            this.gridBand5.Columns.Add(this.BL_NEXT_CONFIRM);
            this.gridBand5.Columns.Add(this.NEXT_CONFIRM_DATE);
            this.gridBand5.Columns.Add(this.NEXT_CONFIRM_MAN);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 5;
            this.gridBand5.Width = 278;
            // 
            // BL_NEXT_CONFIRM
            // 
            this.BL_NEXT_CONFIRM.Caption = "确认";
            this.BL_NEXT_CONFIRM.ColumnEdit = this.ck_BL_NEXT_CONFIRM;
            this.BL_NEXT_CONFIRM.FieldName = "BL_NEXT_CONFIRM";
            this.BL_NEXT_CONFIRM.Name = "BL_NEXT_CONFIRM";
            this.BL_NEXT_CONFIRM.Visible = true;
            this.BL_NEXT_CONFIRM.Width = 73;
            // 
            // ck_BL_NEXT_CONFIRM
            // 
            this.ck_BL_NEXT_CONFIRM.AutoHeight = false;
            this.ck_BL_NEXT_CONFIRM.Caption = "Check";
            this.ck_BL_NEXT_CONFIRM.Name = "ck_BL_NEXT_CONFIRM";
            this.ck_BL_NEXT_CONFIRM.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_NEXT_CONFIRM.ValueChecked = 1D;
            this.ck_BL_NEXT_CONFIRM.ValueUnchecked = 0D;
            this.ck_BL_NEXT_CONFIRM.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit5_CheckedChanged);
            // 
            // NEXT_CONFIRM_DATE
            // 
            this.NEXT_CONFIRM_DATE.Caption = "确认时间";
            this.NEXT_CONFIRM_DATE.FieldName = "NEXT_CONFIRM_DATE";
            this.NEXT_CONFIRM_DATE.Name = "NEXT_CONFIRM_DATE";
            this.NEXT_CONFIRM_DATE.OptionsColumn.AllowEdit = false;
            this.NEXT_CONFIRM_DATE.Visible = true;
            this.NEXT_CONFIRM_DATE.Width = 94;
            // 
            // NEXT_CONFIRM_MAN
            // 
            this.NEXT_CONFIRM_MAN.Caption = "确认人";
            this.NEXT_CONFIRM_MAN.FieldName = "NEXT_CONFIRM_MAN";
            this.NEXT_CONFIRM_MAN.Name = "NEXT_CONFIRM_MAN";
            this.NEXT_CONFIRM_MAN.OptionsColumn.AllowEdit = false;
            this.NEXT_CONFIRM_MAN.Visible = true;
            this.NEXT_CONFIRM_MAN.Width = 111;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "问题件处理";
            this.gridBand6.Columns.Add(this.BL_PROBLEM);
            this.gridBand6.Columns.Add(this.PROBLEM_CAUSE);
            this.gridBand6.Columns.Add(this.CENTER_PROBLEM_REPLY);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 6;
            this.gridBand6.Width = 234;
            // 
            // PROBLEM_CAUSE
            // 
            this.PROBLEM_CAUSE.Caption = "问题件说明";
            this.PROBLEM_CAUSE.FieldName = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.Name = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.OptionsColumn.AllowEdit = false;
            this.PROBLEM_CAUSE.Visible = true;
            this.PROBLEM_CAUSE.Width = 148;
            // 
            // CENTER_PROBLEM_REPLY
            // 
            this.CENTER_PROBLEM_REPLY.Caption = "寄件方问题件回复";
            this.CENTER_PROBLEM_REPLY.FieldName = "CENTER_PROBLEM_REPLY";
            this.CENTER_PROBLEM_REPLY.Name = "CENTER_PROBLEM_REPLY";
            this.CENTER_PROBLEM_REPLY.OptionsColumn.AllowEdit = false;
            this.CENTER_PROBLEM_REPLY.Width = 149;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "扫描信息";
            this.gridBand7.Columns.Add(this.NEXT_FINANCE_CENTER);
            this.gridBand7.Columns.Add(this.SCAN_DATE_SEND);
            this.gridBand7.Columns.Add(this.NEXT_STATION);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 7;
            this.gridBand7.Width = 310;
            // 
            // NEXT_FINANCE_CENTER
            // 
            this.NEXT_FINANCE_CENTER.Caption = "下一中心";
            this.NEXT_FINANCE_CENTER.FieldName = "NEXT_FINANCE_CENTER";
            this.NEXT_FINANCE_CENTER.Name = "NEXT_FINANCE_CENTER";
            this.NEXT_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.NEXT_FINANCE_CENTER.Visible = true;
            this.NEXT_FINANCE_CENTER.Width = 100;
            // 
            // SCAN_DATE_SEND
            // 
            this.SCAN_DATE_SEND.Caption = "发件扫描日期";
            this.SCAN_DATE_SEND.FieldName = "SCAN_DATE_SEND";
            this.SCAN_DATE_SEND.Name = "SCAN_DATE_SEND";
            this.SCAN_DATE_SEND.OptionsColumn.AllowEdit = false;
            this.SCAN_DATE_SEND.Visible = true;
            this.SCAN_DATE_SEND.Width = 110;
            // 
            // NEXT_STATION
            // 
            this.NEXT_STATION.Caption = "下一站";
            this.NEXT_STATION.ColumnEdit = this.rep_NEXT_STATION;
            this.NEXT_STATION.FieldName = "NEXT_STATION";
            this.NEXT_STATION.Name = "NEXT_STATION";
            this.NEXT_STATION.OptionsColumn.AllowEdit = false;
            this.NEXT_STATION.Visible = true;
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
            this.gridBand9.Columns.Add(this.BL_NECHECK1);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 9;
            this.gridBand9.Width = 103;
            // 
            // BL_NECHECK1
            // 
            this.BL_NECHECK1.Caption = "收派方到付款";
            this.BL_NECHECK1.ColumnEdit = this.repositoryItemCheckEdit9;
            this.BL_NECHECK1.FieldName = "BL_NECHECK";
            this.BL_NECHECK1.Name = "BL_NECHECK1";
            this.BL_NECHECK1.OptionsColumn.AllowEdit = false;
            this.BL_NECHECK1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.BL_NECHECK1.Visible = true;
            this.BL_NECHECK1.Width = 103;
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
            this.BL_PDA.FieldName = "BL_PDA";
            this.BL_PDA.Name = "BL_PDA";
            this.BL_PDA.OptionsColumn.AllowEdit = false;
            this.BL_PDA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.BL_PDA.Visible = true;
            this.BL_PDA.Width = 107;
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
            this.rep_CREATE_DATE.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.rep_CREATE_DATE.DisplayFormat.FormatString = "G";
            this.rep_CREATE_DATE.EditFormat.FormatString = "G";
            this.rep_CREATE_DATE.Mask.EditMask = "G";
            this.rep_CREATE_DATE.Name = "rep_CREATE_DATE";
            // 
            // gridBand11
            // 
            this.gridBand11.Columns.Add(this.DESTINATION);
            this.gridBand11.Columns.Add(this.DISPATCH_SITE);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 12;
            this.gridBand11.Width = 200;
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
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "派件网点";
            this.DISPATCH_SITE.ColumnEdit = this.rep_DISPATCH_SITE;
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.OptionsColumn.AllowEdit = false;
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.Width = 100;
            // 
            // rep_DISPATCH_SITE
            // 
            this.rep_DISPATCH_SITE.AutoHeight = false;
            this.rep_DISPATCH_SITE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_DISPATCH_SITE.Name = "rep_DISPATCH_SITE";
            // 
            // gridBand14
            // 
            this.gridBand14.Caption = "gridBand14";
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.Visible = false;
            this.gridBand14.VisibleIndex = -1;
            this.gridBand14.Width = 75;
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
            this.repositoryItemCheckEdit2.ValueChecked = 1D;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0D;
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
            this.TRANSFER_FEE.Width = 79;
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
            this.NET_MANAGE_FEE2.Width = 79;
            // 
            // rep_NET_MANAGE_FEE2
            // 
            this.rep_NET_MANAGE_FEE2.AutoHeight = false;
            this.rep_NET_MANAGE_FEE2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_NET_MANAGE_FEE2.Name = "rep_NET_MANAGE_FEE2";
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
            this.SCAN_FEE.Width = 79;
            // 
            // rep_SCAN_FEE
            // 
            this.rep_SCAN_FEE.AutoHeight = false;
            this.rep_SCAN_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_SCAN_FEE.Name = "rep_SCAN_FEE";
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
            this.INSURANCE.Width = 95;
            // 
            // rep_INSURANCE
            // 
            this.rep_INSURANCE.AutoHeight = false;
            this.rep_INSURANCE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_INSURANCE.Name = "rep_INSURANCE";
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
            this.CAR_FEE.Width = 95;
            // 
            // rep_CAR_FEE
            // 
            this.rep_CAR_FEE.AutoHeight = false;
            this.rep_CAR_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_CAR_FEE.Name = "rep_CAR_FEE";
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
            // 
            // rep_BUILD_FEE
            // 
            this.rep_BUILD_FEE.AutoHeight = false;
            this.rep_BUILD_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_BUILD_FEE.Name = "rep_BUILD_FEE";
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
            // BL_PRE_CONFIRM
            // 
            this.BL_PRE_CONFIRM.Caption = "寄件方确认";
            this.BL_PRE_CONFIRM.ColumnEdit = this.repositoryItemCheckEdit4;
            this.BL_PRE_CONFIRM.FieldName = "BL_PRE_CONFIRM";
            this.BL_PRE_CONFIRM.Name = "BL_PRE_CONFIRM";
            this.BL_PRE_CONFIRM.OptionsColumn.AllowEdit = false;
            this.BL_PRE_CONFIRM.Visible = true;
            this.BL_PRE_CONFIRM.Width = 83;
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
            // PRE_CONFIRM_DATE
            // 
            this.PRE_CONFIRM_DATE.Caption = "寄件方确认时间";
            this.PRE_CONFIRM_DATE.FieldName = "PRE_CONFIRM_DATE";
            this.PRE_CONFIRM_DATE.Name = "PRE_CONFIRM_DATE";
            this.PRE_CONFIRM_DATE.OptionsColumn.AllowEdit = false;
            this.PRE_CONFIRM_DATE.Visible = true;
            this.PRE_CONFIRM_DATE.Width = 116;
            // 
            // PRE_CONFIRM_MAN
            // 
            this.PRE_CONFIRM_MAN.Caption = "寄件方确认人";
            this.PRE_CONFIRM_MAN.FieldName = "PRE_CONFIRM_MAN";
            this.PRE_CONFIRM_MAN.Name = "PRE_CONFIRM_MAN";
            this.PRE_CONFIRM_MAN.OptionsColumn.AllowEdit = false;
            this.PRE_CONFIRM_MAN.Visible = true;
            this.PRE_CONFIRM_MAN.Width = 115;
            // 
            // BL_PROBLEM1
            // 
            this.BL_PROBLEM1.Caption = "寄件方问题件";
            this.BL_PROBLEM1.ColumnEdit = this.repositoryItemCheckEdit6;
            this.BL_PROBLEM1.FieldName = "BL_PROBLEM1";
            this.BL_PROBLEM1.Name = "BL_PROBLEM1";
            this.BL_PROBLEM1.OptionsColumn.AllowEdit = false;
            this.BL_PROBLEM1.Width = 213;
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
            // PRE_PROBLEM_CAUSE
            // 
            this.PRE_PROBLEM_CAUSE.Caption = "寄件方问题件说明";
            this.PRE_PROBLEM_CAUSE.FieldName = "PRE_PROBLEM_CAUSE";
            this.PRE_PROBLEM_CAUSE.Name = "PRE_PROBLEM_CAUSE";
            this.PRE_PROBLEM_CAUSE.OptionsColumn.AllowEdit = false;
            this.PRE_PROBLEM_CAUSE.Width = 198;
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
            this.rep_BL_CALC2.ValueChecked = 1D;
            this.rep_BL_CALC2.ValueUnchecked = 0D;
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
            // PRE_FINANCE_CENTER
            // 
            this.PRE_FINANCE_CENTER.Caption = "上一中心";
            this.PRE_FINANCE_CENTER.FieldName = "PRE_FINANCE_CENTER";
            this.PRE_FINANCE_CENTER.Name = "PRE_FINANCE_CENTER";
            this.PRE_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.PRE_FINANCE_CENTER.Visible = true;
            this.PRE_FINANCE_CENTER.Width = 100;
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
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BILL_WEIGHT", "总重量:{0}")});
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
            // SCAN_DATE_COME
            // 
            this.SCAN_DATE_COME.Caption = "到件扫描日期";
            this.SCAN_DATE_COME.FieldName = "SCAN_DATE_COME";
            this.SCAN_DATE_COME.Name = "SCAN_DATE_COME";
            this.SCAN_DATE_COME.OptionsColumn.AllowEdit = false;
            this.SCAN_DATE_COME.Visible = true;
            this.SCAN_DATE_COME.Width = 101;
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
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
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
            // rep_PDA_TRANSFER_FEE
            // 
            this.rep_PDA_TRANSFER_FEE.AutoHeight = false;
            this.rep_PDA_TRANSFER_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_PDA_TRANSFER_FEE.Name = "rep_PDA_TRANSFER_FEE";
            // 
            // rep_PDA_DISP_FEE
            // 
            this.rep_PDA_DISP_FEE.AutoHeight = false;
            this.rep_PDA_DISP_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_PDA_DISP_FEE.Name = "rep_PDA_DISP_FEE";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_ServerCalc);
            this.panelControl1.Controls.Add(this.checkEdit3);
            this.panelControl1.Controls.Add(this.btn_fee);
            this.panelControl1.Controls.Add(this.txt_moveByCode);
            this.panelControl1.Controls.Add(this.labelControl31);
            this.panelControl1.Controls.Add(this.textEdit4);
            this.panelControl1.Controls.Add(this.labelControl26);
            this.panelControl1.Controls.Add(this.cb_PJF);
            this.panelControl1.Controls.Add(this.labelControl43);
            this.panelControl1.Controls.Add(this.checkEdit2);
            this.panelControl1.Controls.Add(this.ck_CONFIRM);
            this.panelControl1.Controls.Add(this.ck_Check0);
            this.panelControl1.Controls.Add(this.checkEdit1);
            this.panelControl1.Controls.Add(this.cmb_PRO);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.cmb_CONFIRM);
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Controls.Add(this.cmb_OTHER);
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
            this.panelControl1.Controls.Add(this.cur_SENDSITE);
            this.panelControl1.Controls.Add(this.labelControl11);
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
            this.panelControl1.TabIndex = 22;
            // 
            // btn_ServerCalc
            // 
            this.btn_ServerCalc.Location = new System.Drawing.Point(929, 116);
            this.btn_ServerCalc.Name = "btn_ServerCalc";
            this.btn_ServerCalc.Size = new System.Drawing.Size(75, 23);
            this.btn_ServerCalc.TabIndex = 313;
            this.btn_ServerCalc.Text = "服务器算费";
            this.btn_ServerCalc.Click += new System.EventHandler(this.btn_ServerCalc_Click);
            // 
            // checkEdit3
            // 
            this.checkEdit3.Location = new System.Drawing.Point(852, 97);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "派件员<>承包区";
            this.checkEdit3.Size = new System.Drawing.Size(117, 19);
            this.checkEdit3.TabIndex = 311;
            // 
            // btn_fee
            // 
            this.btn_fee.Location = new System.Drawing.Point(854, 116);
            this.btn_fee.Name = "btn_fee";
            this.btn_fee.Size = new System.Drawing.Size(74, 23);
            this.btn_fee.TabIndex = 310;
            this.btn_fee.Text = "计算费用";
            this.btn_fee.Click += new System.EventHandler(this.btn_fee_Click);
            // 
            // txt_moveByCode
            // 
            this.txt_moveByCode.Location = new System.Drawing.Point(217, 116);
            this.txt_moveByCode.Name = "txt_moveByCode";
            this.txt_moveByCode.Size = new System.Drawing.Size(116, 20);
            this.txt_moveByCode.TabIndex = 309;
            this.txt_moveByCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_moveByCode_KeyDown);
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(166, 119);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(48, 14);
            this.labelControl31.TabIndex = 308;
            this.labelControl31.Text = "运单定位";
            // 
            // textEdit4
            // 
            this.textEdit4.Enabled = false;
            this.textEdit4.Location = new System.Drawing.Point(852, 8);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.textEdit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit4.Size = new System.Drawing.Size(27, 20);
            this.textEdit4.TabIndex = 305;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl26.Location = new System.Drawing.Point(885, 11);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(45, 16);
            this.labelControl26.TabIndex = 303;
            this.labelControl26.Text = "问题件";
            // 
            // cb_PJF
            // 
            this.cb_PJF.EditValue = "全部";
            this.cb_PJF.Location = new System.Drawing.Point(426, 114);
            this.cb_PJF.Name = "cb_PJF";
            this.cb_PJF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_PJF.Properties.Items.AddRange(new object[] {
            "全部",
            "已付派件站",
            "未付派件站"});
            this.cb_PJF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_PJF.Size = new System.Drawing.Size(100, 20);
            this.cb_PJF.TabIndex = 300;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(336, 117);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(84, 14);
            this.labelControl43.TabIndex = 301;
            this.labelControl43.Text = "派件费结算状态";
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(852, 80);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "全选";
            this.checkEdit2.Size = new System.Drawing.Size(80, 19);
            this.checkEdit2.TabIndex = 299;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // ck_CONFIRM
            // 
            this.ck_CONFIRM.Location = new System.Drawing.Point(852, 62);
            this.ck_CONFIRM.Name = "ck_CONFIRM";
            this.ck_CONFIRM.Properties.Caption = "全部确认";
            this.ck_CONFIRM.Size = new System.Drawing.Size(80, 19);
            this.ck_CONFIRM.TabIndex = 299;
            this.ck_CONFIRM.CheckedChanged += new System.EventHandler(this.ck_CONFIRM_CheckedChanged);
            // 
            // ck_Check0
            // 
            this.ck_Check0.Location = new System.Drawing.Point(852, 44);
            this.ck_Check0.Name = "ck_Check0";
            this.ck_Check0.Properties.Caption = "派件费用为0";
            this.ck_Check0.Size = new System.Drawing.Size(90, 19);
            this.ck_Check0.TabIndex = 298;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(852, 27);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "承包区为空";
            this.checkEdit1.Size = new System.Drawing.Size(105, 19);
            this.checkEdit1.TabIndex = 298;
            // 
            // cmb_PRO
            // 
            this.cmb_PRO.EditValue = "全部";
            this.cmb_PRO.Location = new System.Drawing.Point(746, 88);
            this.cmb_PRO.Name = "cmb_PRO";
            this.cmb_PRO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_PRO.Properties.Items.AddRange(new object[] {
            "全部",
            "是问题件",
            "不是问题件"});
            this.cmb_PRO.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_PRO.Size = new System.Drawing.Size(100, 20);
            this.cmb_PRO.TabIndex = 229;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(692, 116);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 247;
            this.labelControl10.Text = "其他条件";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(704, 92);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(36, 14);
            this.labelControl17.TabIndex = 247;
            this.labelControl17.Text = "问题件";
            // 
            // cmb_CONFIRM
            // 
            this.cmb_CONFIRM.EditValue = "全部";
            this.cmb_CONFIRM.Location = new System.Drawing.Point(426, 88);
            this.cmb_CONFIRM.Name = "cmb_CONFIRM";
            this.cmb_CONFIRM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_CONFIRM.Properties.Items.AddRange(new object[] {
            "全部",
            "已确认",
            "未确认"});
            this.cmb_CONFIRM.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_CONFIRM.Size = new System.Drawing.Size(100, 20);
            this.cmb_CONFIRM.TabIndex = 227;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(372, 93);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 246;
            this.labelControl18.Text = "确认状态";
            // 
            // cmb_OTHER
            // 
            this.cmb_OTHER.EditValue = "全部";
            this.cmb_OTHER.Location = new System.Drawing.Point(746, 114);
            this.cmb_OTHER.Name = "cmb_OTHER";
            this.cmb_OTHER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_OTHER.Properties.Items.AddRange(new object[] {
            "全部",
            "到付",
            "未录单",
            "目的地为空",
            "无重量",
            "代收款"});
            this.cmb_OTHER.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_OTHER.Size = new System.Drawing.Size(100, 20);
            this.cmb_OTHER.TabIndex = 226;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(704, 39);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 245;
            this.labelControl5.Text = "承包区";
            // 
            // cmb_CONTRACT
            // 
            this.cmb_CONTRACT.EditValue = "全部";
            this.cmb_CONTRACT.Location = new System.Drawing.Point(586, 115);
            this.cmb_CONTRACT.Name = "cmb_CONTRACT";
            this.cmb_CONTRACT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_CONTRACT.Properties.Items.AddRange(new object[] {
            "全部",
            "承包区",
            "非承包区"});
            this.cmb_CONTRACT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_CONTRACT.Size = new System.Drawing.Size(100, 20);
            this.cmb_CONTRACT.TabIndex = 226;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(544, 117);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 245;
            this.labelControl3.Text = "承包区";
            // 
            // cmb_SIGNSTATUS
            // 
            this.cmb_SIGNSTATUS.EditValue = "全部";
            this.cmb_SIGNSTATUS.Location = new System.Drawing.Point(586, 89);
            this.cmb_SIGNSTATUS.Name = "cmb_SIGNSTATUS";
            this.cmb_SIGNSTATUS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_SIGNSTATUS.Properties.Items.AddRange(new object[] {
            "全部",
            "已签收",
            "未签收"});
            this.cmb_SIGNSTATUS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_SIGNSTATUS.Size = new System.Drawing.Size(100, 20);
            this.cmb_SIGNSTATUS.TabIndex = 226;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(532, 93);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 245;
            this.labelControl19.Text = "签收状态";
            // 
            // cmb_GOODSTYPE
            // 
            this.cmb_GOODSTYPE.Location = new System.Drawing.Point(746, 62);
            this.cmb_GOODSTYPE.Name = "cmb_GOODSTYPE";
            this.cmb_GOODSTYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_GOODSTYPE.Size = new System.Drawing.Size(100, 20);
            this.cmb_GOODSTYPE.TabIndex = 225;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(692, 67);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 244;
            this.labelControl14.Text = "物品类型";
            // 
            // cmb_SERVICETYPE
            // 
            this.cmb_SERVICETYPE.Location = new System.Drawing.Point(586, 63);
            this.cmb_SERVICETYPE.Name = "cmb_SERVICETYPE";
            this.cmb_SERVICETYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_SERVICETYPE.Size = new System.Drawing.Size(100, 20);
            this.cmb_SERVICETYPE.TabIndex = 224;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(532, 67);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 243;
            this.labelControl12.Text = "服务方式";
            // 
            // cmb_FASTTYPE
            // 
            this.cmb_FASTTYPE.Location = new System.Drawing.Point(426, 62);
            this.cmb_FASTTYPE.Name = "cmb_FASTTYPE";
            this.cmb_FASTTYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_FASTTYPE.Size = new System.Drawing.Size(100, 20);
            this.cmb_FASTTYPE.TabIndex = 223;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(372, 67);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 242;
            this.labelControl13.Text = "快件类型";
            // 
            // cur_DES
            // 
            this.cur_DES.Config = null;
            this.cur_DES.ConnectTxt = null;
            this.cur_DES.Location = new System.Drawing.Point(426, 37);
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
            this.labelControl9.Location = new System.Drawing.Point(384, 40);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 241;
            this.labelControl9.Text = "目的地";
            // 
            // cur_SENDSITE
            // 
            this.cur_SENDSITE.Config = null;
            this.cur_SENDSITE.ConnectTxt = null;
            this.cur_SENDSITE.Location = new System.Drawing.Point(746, 10);
            this.cur_SENDSITE.Name = "cur_SENDSITE";
            this.cur_SENDSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SENDSITE.Result = null;
            this.cur_SENDSITE.Searchcolumn = null;
            this.cur_SENDSITE.Showtextcolumn = null;
            this.cur_SENDSITE.Size = new System.Drawing.Size(100, 20);
            this.cur_SENDSITE.SourceData = null;
            this.cur_SENDSITE.TabIndex = 222;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(692, 13);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 241;
            this.labelControl11.Text = "寄件网点";
            // 
            // cur_ACCOUNTCENTER
            // 
            this.cur_ACCOUNTCENTER.Config = null;
            this.cur_ACCOUNTCENTER.ConnectTxt = null;
            this.cur_ACCOUNTCENTER.Location = new System.Drawing.Point(426, 11);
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
            this.labelControl8.Location = new System.Drawing.Point(372, 14);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 238;
            this.labelControl8.Text = "对账中心";
            // 
            // cur_CONTRACT
            // 
            this.cur_CONTRACT.Config = null;
            this.cur_CONTRACT.ConnectTxt = null;
            this.cur_CONTRACT.Location = new System.Drawing.Point(746, 36);
            this.cur_CONTRACT.Name = "cur_CONTRACT";
            this.cur_CONTRACT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CONTRACT.Result = null;
            this.cur_CONTRACT.Searchcolumn = null;
            this.cur_CONTRACT.Showtextcolumn = null;
            this.cur_CONTRACT.Size = new System.Drawing.Size(100, 20);
            this.cur_CONTRACT.SourceData = null;
            this.cur_CONTRACT.TabIndex = 215;
            this.cur_CONTRACT.Tag = "DISP_MAN";
            // 
            // cur_EMP
            // 
            this.cur_EMP.Config = null;
            this.cur_EMP.ConnectTxt = null;
            this.cur_EMP.Location = new System.Drawing.Point(586, 37);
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
            this.labelControl6.Location = new System.Drawing.Point(544, 40);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 234;
            this.labelControl6.Text = "派件员";
            // 
            // cur_AccountSite
            // 
            this.cur_AccountSite.Config = null;
            this.cur_AccountSite.ConnectTxt = null;
            this.cur_AccountSite.Location = new System.Drawing.Point(586, 11);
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
            this.labelControl4.Location = new System.Drawing.Point(532, 13);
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
            this.date_Begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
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
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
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
            this.cb_DateType.EditValue = "签收日期";
            this.cb_DateType.Location = new System.Drawing.Point(42, 29);
            this.cb_DateType.Name = "cb_DateType";
            this.cb_DateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_DateType.Properties.Items.AddRange(new object[] {
            "账单日期",
            "到件日期",
            "签收日期"});
            this.cb_DateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            this.curDataSource1.CurGridControl = this.gc_Infor1;
            this.curDataSource1.CurGridView = this.gv_Infor1;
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
            this.panelControl3.Controls.Add(this.txt_OTHER_COME_FEE);
            this.panelControl3.Controls.Add(this.txt_REC_TOPAYMENT_CHARGE);
            this.panelControl3.Controls.Add(this.labelControl20);
            this.panelControl3.Controls.Add(this.labelControl24);
            this.panelControl3.Controls.Add(this.txt_GOODS_PAYMENT);
            this.panelControl3.Controls.Add(this.labelControl28);
            this.panelControl3.Controls.Add(this.txt_RANGE_DISPATCH_FEE);
            this.panelControl3.Controls.Add(this.labelControl35);
            this.panelControl3.Controls.Add(this.txt_FeeSum);
            this.panelControl3.Controls.Add(this.labelControl15);
            this.panelControl3.Controls.Add(this.txt_PAY_TOPAYMENT_CHARGE);
            this.panelControl3.Controls.Add(this.labelControl23);
            this.panelControl3.Controls.Add(this.txt_TOPAYMENT);
            this.panelControl3.Controls.Add(this.labelControl25);
            this.panelControl3.Controls.Add(this.txt_SETTLEMENT_WEIGHT);
            this.panelControl3.Controls.Add(this.labelControl30);
            this.panelControl3.Controls.Add(this.txt_);
            this.panelControl3.Controls.Add(this.txt_PIECE_NUMBER);
            this.panelControl3.Controls.Add(this.labelControl16);
            this.panelControl3.Controls.Add(this.labelControl22);
            this.panelControl3.Controls.Add(this.txt_DISPATCH_FEE);
            this.panelControl3.Controls.Add(this.txt_BILL_CODE);
            this.panelControl3.Controls.Add(this.labelControl27);
            this.panelControl3.Controls.Add(this.labelControl29);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 519);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1004, 59);
            this.panelControl3.TabIndex = 29;
            // 
            // txt_OTHER_COME_FEE
            // 
            this.txt_OTHER_COME_FEE.EditValue = "0.00";
            this.txt_OTHER_COME_FEE.Location = new System.Drawing.Point(302, 32);
            this.txt_OTHER_COME_FEE.Name = "txt_OTHER_COME_FEE";
            this.txt_OTHER_COME_FEE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_OTHER_COME_FEE.Properties.Appearance.Options.UseFont = true;
            this.txt_OTHER_COME_FEE.Properties.ReadOnly = true;
            this.txt_OTHER_COME_FEE.Size = new System.Drawing.Size(68, 20);
            this.txt_OTHER_COME_FEE.TabIndex = 74;
            // 
            // txt_REC_TOPAYMENT_CHARGE
            // 
            this.txt_REC_TOPAYMENT_CHARGE.EditValue = "0.00";
            this.txt_REC_TOPAYMENT_CHARGE.Location = new System.Drawing.Point(584, 32);
            this.txt_REC_TOPAYMENT_CHARGE.Name = "txt_REC_TOPAYMENT_CHARGE";
            this.txt_REC_TOPAYMENT_CHARGE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_REC_TOPAYMENT_CHARGE.Properties.Appearance.Options.UseFont = true;
            this.txt_REC_TOPAYMENT_CHARGE.Properties.ReadOnly = true;
            this.txt_REC_TOPAYMENT_CHARGE.Size = new System.Drawing.Size(68, 20);
            this.txt_REC_TOPAYMENT_CHARGE.TabIndex = 73;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(257, 35);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(36, 14);
            this.labelControl20.TabIndex = 72;
            this.labelControl20.Text = "其他费";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(515, 35);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(60, 14);
            this.labelControl24.TabIndex = 71;
            this.labelControl24.Text = "代收手续费";
            // 
            // txt_GOODS_PAYMENT
            // 
            this.txt_GOODS_PAYMENT.EditValue = "0.00";
            this.txt_GOODS_PAYMENT.Location = new System.Drawing.Point(432, 32);
            this.txt_GOODS_PAYMENT.Name = "txt_GOODS_PAYMENT";
            this.txt_GOODS_PAYMENT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_GOODS_PAYMENT.Properties.Appearance.Options.UseFont = true;
            this.txt_GOODS_PAYMENT.Properties.ReadOnly = true;
            this.txt_GOODS_PAYMENT.Size = new System.Drawing.Size(68, 20);
            this.txt_GOODS_PAYMENT.TabIndex = 69;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(390, 35);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(36, 14);
            this.labelControl28.TabIndex = 67;
            this.labelControl28.Text = "代收款";
            // 
            // txt_RANGE_DISPATCH_FEE
            // 
            this.txt_RANGE_DISPATCH_FEE.EditValue = "0.00";
            this.txt_RANGE_DISPATCH_FEE.Location = new System.Drawing.Point(745, 6);
            this.txt_RANGE_DISPATCH_FEE.Name = "txt_RANGE_DISPATCH_FEE";
            this.txt_RANGE_DISPATCH_FEE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_RANGE_DISPATCH_FEE.Properties.Appearance.Options.UseFont = true;
            this.txt_RANGE_DISPATCH_FEE.Properties.ReadOnly = true;
            this.txt_RANGE_DISPATCH_FEE.Size = new System.Drawing.Size(68, 20);
            this.txt_RANGE_DISPATCH_FEE.TabIndex = 66;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(658, 9);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(84, 14);
            this.labelControl35.TabIndex = 64;
            this.labelControl35.Text = "承包区派件费用";
            // 
            // txt_FeeSum
            // 
            this.txt_FeeSum.EditValue = "0.00";
            this.txt_FeeSum.Location = new System.Drawing.Point(745, 32);
            this.txt_FeeSum.Name = "txt_FeeSum";
            this.txt_FeeSum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_FeeSum.Properties.Appearance.Options.UseFont = true;
            this.txt_FeeSum.Properties.ReadOnly = true;
            this.txt_FeeSum.Size = new System.Drawing.Size(68, 20);
            this.txt_FeeSum.TabIndex = 66;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(689, 34);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 64;
            this.labelControl15.Text = "费用合计";
            // 
            // txt_PAY_TOPAYMENT_CHARGE
            // 
            this.txt_PAY_TOPAYMENT_CHARGE.EditValue = "0.00";
            this.txt_PAY_TOPAYMENT_CHARGE.Location = new System.Drawing.Point(584, 6);
            this.txt_PAY_TOPAYMENT_CHARGE.Name = "txt_PAY_TOPAYMENT_CHARGE";
            this.txt_PAY_TOPAYMENT_CHARGE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_PAY_TOPAYMENT_CHARGE.Properties.Appearance.Options.UseFont = true;
            this.txt_PAY_TOPAYMENT_CHARGE.Properties.ReadOnly = true;
            this.txt_PAY_TOPAYMENT_CHARGE.Size = new System.Drawing.Size(68, 20);
            this.txt_PAY_TOPAYMENT_CHARGE.TabIndex = 61;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(515, 9);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(60, 14);
            this.labelControl23.TabIndex = 59;
            this.labelControl23.Text = "到付手续费";
            // 
            // txt_TOPAYMENT
            // 
            this.txt_TOPAYMENT.EditValue = "0.00";
            this.txt_TOPAYMENT.Location = new System.Drawing.Point(431, 6);
            this.txt_TOPAYMENT.Name = "txt_TOPAYMENT";
            this.txt_TOPAYMENT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_TOPAYMENT.Properties.Appearance.Options.UseFont = true;
            this.txt_TOPAYMENT.Properties.ReadOnly = true;
            this.txt_TOPAYMENT.Size = new System.Drawing.Size(68, 20);
            this.txt_TOPAYMENT.TabIndex = 57;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(389, 9);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(36, 14);
            this.labelControl25.TabIndex = 55;
            this.labelControl25.Text = "到付款";
            // 
            // txt_SETTLEMENT_WEIGHT
            // 
            this.txt_SETTLEMENT_WEIGHT.EditValue = "0.00";
            this.txt_SETTLEMENT_WEIGHT.Location = new System.Drawing.Point(302, 6);
            this.txt_SETTLEMENT_WEIGHT.Name = "txt_SETTLEMENT_WEIGHT";
            this.txt_SETTLEMENT_WEIGHT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_SETTLEMENT_WEIGHT.Properties.Appearance.Options.UseFont = true;
            this.txt_SETTLEMENT_WEIGHT.Properties.ReadOnly = true;
            this.txt_SETTLEMENT_WEIGHT.Size = new System.Drawing.Size(68, 20);
            this.txt_SETTLEMENT_WEIGHT.TabIndex = 53;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(269, 9);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(24, 14);
            this.labelControl30.TabIndex = 51;
            this.labelControl30.Text = "重量";
            // 
            // txt_
            // 
            this.txt_.EditValue = "0.00";
            this.txt_.Location = new System.Drawing.Point(178, 32);
            this.txt_.Name = "txt_";
            this.txt_.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_.Properties.Appearance.Options.UseFont = true;
            this.txt_.Properties.ReadOnly = true;
            this.txt_.Size = new System.Drawing.Size(68, 20);
            this.txt_.TabIndex = 50;
            // 
            // txt_PIECE_NUMBER
            // 
            this.txt_PIECE_NUMBER.EditValue = "0";
            this.txt_PIECE_NUMBER.Location = new System.Drawing.Point(178, 6);
            this.txt_PIECE_NUMBER.Name = "txt_PIECE_NUMBER";
            this.txt_PIECE_NUMBER.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_PIECE_NUMBER.Properties.Appearance.Options.UseFont = true;
            this.txt_PIECE_NUMBER.Properties.ReadOnly = true;
            this.txt_PIECE_NUMBER.Size = new System.Drawing.Size(68, 20);
            this.txt_PIECE_NUMBER.TabIndex = 49;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(135, 35);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 14);
            this.labelControl16.TabIndex = 48;
            this.labelControl16.Text = "操作费";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(147, 9);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(24, 14);
            this.labelControl22.TabIndex = 47;
            this.labelControl22.Text = "件数";
            // 
            // txt_DISPATCH_FEE
            // 
            this.txt_DISPATCH_FEE.EditValue = "0.00";
            this.txt_DISPATCH_FEE.Location = new System.Drawing.Point(53, 32);
            this.txt_DISPATCH_FEE.Name = "txt_DISPATCH_FEE";
            this.txt_DISPATCH_FEE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_DISPATCH_FEE.Properties.Appearance.Options.UseFont = true;
            this.txt_DISPATCH_FEE.Properties.ReadOnly = true;
            this.txt_DISPATCH_FEE.Size = new System.Drawing.Size(68, 20);
            this.txt_DISPATCH_FEE.TabIndex = 46;
            // 
            // txt_BILL_CODE
            // 
            this.txt_BILL_CODE.EditValue = "0";
            this.txt_BILL_CODE.Location = new System.Drawing.Point(53, 6);
            this.txt_BILL_CODE.Name = "txt_BILL_CODE";
            this.txt_BILL_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_BILL_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_BILL_CODE.Size = new System.Drawing.Size(68, 20);
            this.txt_BILL_CODE.TabIndex = 45;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(8, 35);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(36, 14);
            this.labelControl27.TabIndex = 41;
            this.labelControl27.Text = "派件费";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(22, 9);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(24, 14);
            this.labelControl29.TabIndex = 34;
            this.labelControl29.Text = "票数";
            // 
            // FrmDispSiteAccount
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1004, 578);
            this.Controls.Add(this.gc_Infor1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl3);
            this.Name = "FrmDispSiteAccount";
            this.Text = "派件网点与中心对账";
            this.Load += new System.EventHandler(this.FrmDispSiteAccount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Infor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Infor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_SITE)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_NEXT_CONFIRM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NEXT_STATION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DESTINATION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_SITE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_FINANCE_CENTER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TRANSFER_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NET_MANAGE_FEE2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SCAN_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_INSURANCE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CAR_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BUILD_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_CALC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BILL_WEIGHT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_TRANSFER_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_DISP_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_moveByCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PJF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_CONFIRM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Check0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PRO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CONFIRM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_OTHER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CONTRACT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SIGNSTATUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_GOODSTYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SERVICETYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_FASTTYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SENDSITE.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_OTHER_COME_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REC_TOPAYMENT_CHARGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_PAYMENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RANGE_DISPATCH_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FeeSum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PAY_TOPAYMENT_CHARGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TOPAYMENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SETTLEMENT_WEIGHT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PIECE_NUMBER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
