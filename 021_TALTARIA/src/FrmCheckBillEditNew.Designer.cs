using System;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Repository;

namespace TALTARIA
{
    public partial class FrmCheckBillEditNew : BaseFrm
    {
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.BL_CHECKONE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_CHECKTWO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_CHECKALL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit27 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit25 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit26 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit24 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit23 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit19 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit22 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit18 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit21 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit20 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit17 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit16 = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit28 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit10 = new DevExpress.XtraEditors.CheckEdit();
            this.check1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit13 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit14 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit15 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit12 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit11 = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.cur_TAB_PROVINCE = new CurButtonEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cur_DispSuper = new CurButtonEdit();
            this.ddl_CheckType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.ddl_CheckState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.btn_EditValue = new DevExpress.XtraEditors.SimpleButton();
            this.ddlFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cur_PROSITE = new CurButtonEdit();
            this.cur_PRECENTER = new CurButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cur_DISPCENTER = new CurButtonEdit();
            this.cur_SendSuper = new CurButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cur_ACCOUNTCENTER = new CurButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cur_PRO = new CurButtonEdit();
            this.cur_NEXTSITE = new CurButtonEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cur_DES = new CurButtonEdit();
            this.cmb_SERVICETYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit29 = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.date_Begin = new DevExpress.XtraEditors.DateEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.cb_DateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_ServerCalc = new DevExpress.XtraEditors.SimpleButton();
            this.btn_FEE = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.mme_ACCD_BILLCODE = new DevExpress.XtraEditors.MemoEdit();
            this.usbtn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.gc7 = new DevExpress.XtraGrid.GridControl();
            this.gv4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CREATE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_CREATE_DATE = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.SCAN_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SCAN_SITE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DESTINATION_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_SEND_SITE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.SEND_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_SEND_FINANCE_CENTER = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_DISPATCH_SITE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.DISPATCH_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_DESTINATION = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.SIGN_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_PIECE_NUMBER = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_SETTLEMENT_WEIGHT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.CLASS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_SOON_PIECE_TYPE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.GOODS_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_GOODS_TYPE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.DISPATCH_MODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_DISPATCH_MODE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.TOPAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_TOPAYMENT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.BL_OVER_WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.OVER_WEIGHT_PIECE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_OVER_LONG = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_UPSTAIRS_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_RETURN_BILL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PRE_STATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.btn_PreStation = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.PRE_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NEXT_STATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_NEXT_STATION = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.NEXT_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_CALC2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_BL_CALC2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.MODIFIER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECKONE_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECKONE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TRANSFER_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_TRANSFER_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.REC_OPTATION_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.INSURANCE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_INSURANCE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.NET_MANAGE_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REC_TOPAYMENT_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_REC_TOPAYMENT_CHARGE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.PAY_TOPAYMENT_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_PAY_TOPAYMENT_CHARGE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.DISPATCH_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_DISPATCH_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.BILL_WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_BILL_WEIGHT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.SUM_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MODIFIER_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PAY_DISPATCH_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REC_OVERWEIGHT_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REC_OVERLENGTH_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.UPSTAIRS_REC_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REC_SIGNRECEIPT_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PAY_OVERWEIGHT_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PAY_OVERLENGTH_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.UPSTAIRS_PAY_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PAY_SIGNRECEIPT_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECKTWO_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECKALL_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECKTWO_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECKALL_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_SIGNCOME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BILL_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rep_GOODS_PAYMENT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_NET_MANAGE_FEE2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_SCAN_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_PDA_TRANSFER_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_PDA_DISP_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_CAR_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_BUILD_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new CurDataSource();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.chk_Check = new DevExpress.XtraEditors.CheckEdit();
            this.gridBand82 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand83 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BillBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_TAB_PROVINCE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DispSuper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_CheckType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_CheckState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PROSITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PRECENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DISPCENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SendSuper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_ACCOUNTCENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PRO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_NEXTSITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SERVICETYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_ACCD_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_SITE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_FINANCE_CENTER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_SITE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DESTINATION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PIECE_NUMBER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SETTLEMENT_WEIGHT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SOON_PIECE_TYPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_GOODS_TYPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_MODE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TOPAYMENT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_PreStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NEXT_STATION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_CALC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TRANSFER_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_INSURANCE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_REC_TOPAYMENT_CHARGE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PAY_TOPAYMENT_CHARGE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BILL_WEIGHT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_GOODS_PAYMENT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NET_MANAGE_FEE2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SCAN_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_TRANSFER_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_DISP_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CAR_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BUILD_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Check.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BL_CHECKONE
            // 
            this.BL_CHECKONE.Caption = "初审";
            this.BL_CHECKONE.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_CHECKONE.FieldName = "BL_CHECKONE";
            this.BL_CHECKONE.Name = "BL_CHECKONE";
            this.BL_CHECKONE.Visible = true;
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
            // BL_CHECKTWO
            // 
            this.BL_CHECKTWO.Caption = "复审";
            this.BL_CHECKTWO.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_CHECKTWO.FieldName = "BL_CHECKTWO";
            this.BL_CHECKTWO.Name = "BL_CHECKTWO";
            // 
            // BL_CHECKALL
            // 
            this.BL_CHECKALL.Caption = "总审";
            this.BL_CHECKALL.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_CHECKALL.FieldName = "BL_CHECKALL";
            this.BL_CHECKALL.Name = "BL_CHECKALL";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1250, 218);
            this.panelControl1.TabIndex = 4;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.panelControl7);
            this.panelControl3.Controls.Add(this.panelControl6);
            this.panelControl3.Controls.Add(this.panelControl5);
            this.panelControl3.Controls.Add(this.panelControl4);
            this.panelControl3.Controls.Add(this.textEdit4);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(162, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1086, 214);
            this.panelControl3.TabIndex = 1;
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.groupControl2);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl7.Location = new System.Drawing.Point(804, 2);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(280, 210);
            this.panelControl7.TabIndex = 272;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.checkEdit7);
            this.groupControl2.Controls.Add(this.checkEdit27);
            this.groupControl2.Controls.Add(this.checkEdit25);
            this.groupControl2.Controls.Add(this.checkEdit26);
            this.groupControl2.Controls.Add(this.checkEdit24);
            this.groupControl2.Controls.Add(this.checkEdit23);
            this.groupControl2.Controls.Add(this.checkEdit19);
            this.groupControl2.Controls.Add(this.checkEdit22);
            this.groupControl2.Controls.Add(this.checkEdit18);
            this.groupControl2.Controls.Add(this.checkEdit21);
            this.groupControl2.Controls.Add(this.checkEdit20);
            this.groupControl2.Controls.Add(this.checkEdit17);
            this.groupControl2.Controls.Add(this.checkEdit16);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(2, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(276, 206);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "计算费用类型";
            // 
            // checkEdit7
            // 
            this.checkEdit7.Location = new System.Drawing.Point(12, 55);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.checkEdit7.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit7.Properties.Caption = "中心收操作费";
            this.checkEdit7.Size = new System.Drawing.Size(96, 19);
            this.checkEdit7.TabIndex = 257;
            this.checkEdit7.Tag = "";
            // 
            // checkEdit27
            // 
            this.checkEdit27.Location = new System.Drawing.Point(129, 149);
            this.checkEdit27.Name = "checkEdit27";
            this.checkEdit27.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.checkEdit27.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit27.Properties.Caption = "中心付到付款手续费";
            this.checkEdit27.Size = new System.Drawing.Size(132, 19);
            this.checkEdit27.TabIndex = 256;
            this.checkEdit27.Tag = "";
            // 
            // checkEdit25
            // 
            this.checkEdit25.Location = new System.Drawing.Point(128, 126);
            this.checkEdit25.Name = "checkEdit25";
            this.checkEdit25.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.checkEdit25.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit25.Properties.Caption = "中心付签回单费";
            this.checkEdit25.Size = new System.Drawing.Size(117, 19);
            this.checkEdit25.TabIndex = 256;
            this.checkEdit25.Tag = "";
            // 
            // checkEdit26
            // 
            this.checkEdit26.Location = new System.Drawing.Point(12, 171);
            this.checkEdit26.Name = "checkEdit26";
            this.checkEdit26.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.checkEdit26.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit26.Properties.Caption = "中心收到付款手续费";
            this.checkEdit26.Size = new System.Drawing.Size(145, 19);
            this.checkEdit26.TabIndex = 256;
            this.checkEdit26.Tag = "";
            // 
            // checkEdit24
            // 
            this.checkEdit24.Location = new System.Drawing.Point(12, 149);
            this.checkEdit24.Name = "checkEdit24";
            this.checkEdit24.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.checkEdit24.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit24.Properties.Caption = "中心收签回单费";
            this.checkEdit24.Size = new System.Drawing.Size(110, 19);
            this.checkEdit24.TabIndex = 256;
            this.checkEdit24.Tag = "";
            // 
            // checkEdit23
            // 
            this.checkEdit23.Location = new System.Drawing.Point(128, 102);
            this.checkEdit23.Name = "checkEdit23";
            this.checkEdit23.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.checkEdit23.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit23.Properties.Caption = "中心付超长费";
            this.checkEdit23.Size = new System.Drawing.Size(96, 19);
            this.checkEdit23.TabIndex = 256;
            this.checkEdit23.Tag = "";
            // 
            // checkEdit19
            // 
            this.checkEdit19.Location = new System.Drawing.Point(12, 125);
            this.checkEdit19.Name = "checkEdit19";
            this.checkEdit19.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.checkEdit19.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit19.Properties.Caption = "中心收超长费";
            this.checkEdit19.Size = new System.Drawing.Size(96, 19);
            this.checkEdit19.TabIndex = 256;
            this.checkEdit19.Tag = "";
            // 
            // checkEdit22
            // 
            this.checkEdit22.Location = new System.Drawing.Point(128, 79);
            this.checkEdit22.Name = "checkEdit22";
            this.checkEdit22.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.checkEdit22.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit22.Properties.Caption = "中心付超重费";
            this.checkEdit22.Size = new System.Drawing.Size(96, 19);
            this.checkEdit22.TabIndex = 255;
            this.checkEdit22.Tag = "";
            // 
            // checkEdit18
            // 
            this.checkEdit18.Location = new System.Drawing.Point(12, 102);
            this.checkEdit18.Name = "checkEdit18";
            this.checkEdit18.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.checkEdit18.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit18.Properties.Caption = "中心收超重费";
            this.checkEdit18.Size = new System.Drawing.Size(96, 19);
            this.checkEdit18.TabIndex = 255;
            this.checkEdit18.Tag = "";
            // 
            // checkEdit21
            // 
            this.checkEdit21.Location = new System.Drawing.Point(128, 55);
            this.checkEdit21.Name = "checkEdit21";
            this.checkEdit21.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.checkEdit21.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit21.Properties.Caption = "中心付派件费";
            this.checkEdit21.Size = new System.Drawing.Size(96, 19);
            this.checkEdit21.TabIndex = 256;
            this.checkEdit21.Tag = "";
            // 
            // checkEdit20
            // 
            this.checkEdit20.Location = new System.Drawing.Point(128, 32);
            this.checkEdit20.Name = "checkEdit20";
            this.checkEdit20.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.checkEdit20.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit20.Properties.Caption = "中心付中转费";
            this.checkEdit20.Size = new System.Drawing.Size(96, 19);
            this.checkEdit20.TabIndex = 255;
            this.checkEdit20.Tag = "";
            // 
            // checkEdit17
            // 
            this.checkEdit17.Location = new System.Drawing.Point(12, 78);
            this.checkEdit17.Name = "checkEdit17";
            this.checkEdit17.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.checkEdit17.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit17.Properties.Caption = "中心收派件费";
            this.checkEdit17.Size = new System.Drawing.Size(96, 19);
            this.checkEdit17.TabIndex = 256;
            this.checkEdit17.Tag = "";
            // 
            // checkEdit16
            // 
            this.checkEdit16.Location = new System.Drawing.Point(12, 31);
            this.checkEdit16.Name = "checkEdit16";
            this.checkEdit16.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.checkEdit16.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit16.Properties.Caption = "中心收中转费";
            this.checkEdit16.Size = new System.Drawing.Size(96, 19);
            this.checkEdit16.TabIndex = 255;
            this.checkEdit16.Tag = "";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.checkEdit28);
            this.panelControl6.Controls.Add(this.checkEdit2);
            this.panelControl6.Controls.Add(this.checkEdit10);
            this.panelControl6.Controls.Add(this.check1);
            this.panelControl6.Controls.Add(this.checkEdit13);
            this.panelControl6.Controls.Add(this.checkEdit1);
            this.panelControl6.Controls.Add(this.checkEdit14);
            this.panelControl6.Controls.Add(this.checkEdit3);
            this.panelControl6.Controls.Add(this.checkEdit15);
            this.panelControl6.Controls.Add(this.checkEdit4);
            this.panelControl6.Controls.Add(this.checkEdit5);
            this.panelControl6.Controls.Add(this.checkEdit8);
            this.panelControl6.Controls.Add(this.checkEdit6);
            this.panelControl6.Controls.Add(this.checkEdit9);
            this.panelControl6.Controls.Add(this.checkEdit12);
            this.panelControl6.Controls.Add(this.checkEdit11);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl6.Location = new System.Drawing.Point(563, 2);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(241, 210);
            this.panelControl6.TabIndex = 271;
            // 
            // checkEdit28
            // 
            this.checkEdit28.Location = new System.Drawing.Point(135, 128);
            this.checkEdit28.Name = "checkEdit28";
            this.checkEdit28.Properties.Caption = "只查付派费为空";
            this.checkEdit28.Size = new System.Drawing.Size(106, 19);
            this.checkEdit28.TabIndex = 270;
            this.checkEdit28.Tag = "";
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(13, 104);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "只查操作费为空";
            this.checkEdit2.Size = new System.Drawing.Size(106, 19);
            this.checkEdit2.TabIndex = 269;
            this.checkEdit2.Tag = "";
            // 
            // checkEdit10
            // 
            this.checkEdit10.Location = new System.Drawing.Point(135, 58);
            this.checkEdit10.Name = "checkEdit10";
            this.checkEdit10.Properties.Caption = "只查超重";
            this.checkEdit10.Size = new System.Drawing.Size(70, 19);
            this.checkEdit10.TabIndex = 262;
            this.checkEdit10.Tag = "";
            // 
            // check1
            // 
            this.check1.Location = new System.Drawing.Point(13, 10);
            this.check1.Name = "check1";
            this.check1.Properties.Caption = "只查到付";
            this.check1.Size = new System.Drawing.Size(70, 19);
            this.check1.TabIndex = 254;
            this.check1.Tag = "";
            // 
            // checkEdit13
            // 
            this.checkEdit13.Location = new System.Drawing.Point(135, 177);
            this.checkEdit13.Name = "checkEdit13";
            this.checkEdit13.Properties.Caption = "寄件站不为空";
            this.checkEdit13.Size = new System.Drawing.Size(101, 19);
            this.checkEdit13.TabIndex = 268;
            this.checkEdit13.Tag = "";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(13, 33);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "只查寄件网点为空";
            this.checkEdit1.Size = new System.Drawing.Size(120, 19);
            this.checkEdit1.TabIndex = 255;
            this.checkEdit1.Tag = "";
            // 
            // checkEdit14
            // 
            this.checkEdit14.Location = new System.Drawing.Point(135, 153);
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Caption = "上一站不为空";
            this.checkEdit14.Size = new System.Drawing.Size(101, 19);
            this.checkEdit14.TabIndex = 267;
            this.checkEdit14.Tag = "";
            // 
            // checkEdit3
            // 
            this.checkEdit3.Location = new System.Drawing.Point(13, 56);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "只查目的地为空";
            this.checkEdit3.Size = new System.Drawing.Size(106, 19);
            this.checkEdit3.TabIndex = 256;
            this.checkEdit3.Tag = "";
            // 
            // checkEdit15
            // 
            this.checkEdit15.Location = new System.Drawing.Point(13, 175);
            this.checkEdit15.Name = "checkEdit15";
            this.checkEdit15.Properties.Caption = "上一站为空";
            this.checkEdit15.Size = new System.Drawing.Size(86, 19);
            this.checkEdit15.TabIndex = 266;
            this.checkEdit15.Tag = "";
            // 
            // checkEdit4
            // 
            this.checkEdit4.Location = new System.Drawing.Point(13, 79);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "只查干线费为空";
            this.checkEdit4.Size = new System.Drawing.Size(106, 19);
            this.checkEdit4.TabIndex = 257;
            this.checkEdit4.Tag = "";
            // 
            // checkEdit5
            // 
            this.checkEdit5.Location = new System.Drawing.Point(13, 127);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "只查收派费为空";
            this.checkEdit5.Size = new System.Drawing.Size(106, 19);
            this.checkEdit5.TabIndex = 258;
            this.checkEdit5.Tag = "";
            // 
            // checkEdit8
            // 
            this.checkEdit8.Location = new System.Drawing.Point(135, 106);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "只查签收";
            this.checkEdit8.Size = new System.Drawing.Size(70, 19);
            this.checkEdit8.TabIndex = 264;
            this.checkEdit8.Tag = "";
            // 
            // checkEdit6
            // 
            this.checkEdit6.Location = new System.Drawing.Point(13, 152);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "只查重量为空";
            this.checkEdit6.Size = new System.Drawing.Size(106, 19);
            this.checkEdit6.TabIndex = 259;
            this.checkEdit6.Tag = "";
            // 
            // checkEdit9
            // 
            this.checkEdit9.Location = new System.Drawing.Point(135, 81);
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "只查签回单";
            this.checkEdit9.Size = new System.Drawing.Size(81, 19);
            this.checkEdit9.TabIndex = 263;
            this.checkEdit9.Tag = "";
            // 
            // checkEdit12
            // 
            this.checkEdit12.Location = new System.Drawing.Point(135, 12);
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Caption = "只查主单";
            this.checkEdit12.Size = new System.Drawing.Size(70, 19);
            this.checkEdit12.TabIndex = 260;
            this.checkEdit12.Tag = "";
            // 
            // checkEdit11
            // 
            this.checkEdit11.Location = new System.Drawing.Point(135, 35);
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = "只查超长";
            this.checkEdit11.Size = new System.Drawing.Size(70, 19);
            this.checkEdit11.TabIndex = 261;
            this.checkEdit11.Tag = "";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.cur_TAB_PROVINCE);
            this.panelControl5.Controls.Add(this.labelControl16);
            this.panelControl5.Controls.Add(this.labelControl13);
            this.panelControl5.Controls.Add(this.cur_DispSuper);
            this.panelControl5.Controls.Add(this.ddl_CheckType);
            this.panelControl5.Controls.Add(this.labelControl15);
            this.panelControl5.Controls.Add(this.ddl_CheckState);
            this.panelControl5.Controls.Add(this.labelControl14);
            this.panelControl5.Controls.Add(this.panelControl8);
            this.panelControl5.Controls.Add(this.labelControl10);
            this.panelControl5.Controls.Add(this.labelControl5);
            this.panelControl5.Controls.Add(this.cur_PROSITE);
            this.panelControl5.Controls.Add(this.cur_PRECENTER);
            this.panelControl5.Controls.Add(this.labelControl6);
            this.panelControl5.Controls.Add(this.labelControl4);
            this.panelControl5.Controls.Add(this.labelControl7);
            this.panelControl5.Controls.Add(this.cur_DISPCENTER);
            this.panelControl5.Controls.Add(this.cur_SendSuper);
            this.panelControl5.Controls.Add(this.labelControl8);
            this.panelControl5.Controls.Add(this.cur_ACCOUNTCENTER);
            this.panelControl5.Controls.Add(this.labelControl9);
            this.panelControl5.Controls.Add(this.cur_PRO);
            this.panelControl5.Controls.Add(this.cur_NEXTSITE);
            this.panelControl5.Controls.Add(this.labelControl11);
            this.panelControl5.Controls.Add(this.cur_DES);
            this.panelControl5.Controls.Add(this.cmb_SERVICETYPE);
            this.panelControl5.Controls.Add(this.labelControl12);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl5.Location = new System.Drawing.Point(213, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(350, 210);
            this.panelControl5.TabIndex = 270;
            // 
            // cur_TAB_PROVINCE
            // 
            this.cur_TAB_PROVINCE.Config = null;
            this.cur_TAB_PROVINCE.ConnectTxt = null;
            this.cur_TAB_PROVINCE.Location = new System.Drawing.Point(234, 8);
            this.cur_TAB_PROVINCE.Name = "cur_TAB_PROVINCE";
            this.cur_TAB_PROVINCE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_TAB_PROVINCE.Result = null;
            this.cur_TAB_PROVINCE.Searchcolumn = null;
            this.cur_TAB_PROVINCE.Showtextcolumn = null;
            this.cur_TAB_PROVINCE.Size = new System.Drawing.Size(100, 20);
            this.cur_TAB_PROVINCE.SourceData = null;
            this.cur_TAB_PROVINCE.TabIndex = 371;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(206, 10);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(24, 14);
            this.labelControl16.TabIndex = 370;
            this.labelControl16.Text = "省份";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(182, 132);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 364;
            this.labelControl13.Text = "派件分拨";
            // 
            // cur_DispSuper
            // 
            this.cur_DispSuper.Config = null;
            this.cur_DispSuper.ConnectTxt = null;
            this.cur_DispSuper.Location = new System.Drawing.Point(236, 129);
            this.cur_DispSuper.Name = "cur_DispSuper";
            this.cur_DispSuper.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DispSuper.Result = null;
            this.cur_DispSuper.Searchcolumn = null;
            this.cur_DispSuper.Showtextcolumn = null;
            this.cur_DispSuper.Size = new System.Drawing.Size(100, 20);
            this.cur_DispSuper.SourceData = null;
            this.cur_DispSuper.TabIndex = 363;
            // 
            // ddl_CheckType
            // 
            this.ddl_CheckType.EditValue = "全部";
            this.ddl_CheckType.Location = new System.Drawing.Point(67, 154);
            this.ddl_CheckType.Name = "ddl_CheckType";
            this.ddl_CheckType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_CheckType.Properties.Items.AddRange(new object[] {
            "全部",
            "寄件账单",
            "派件账单"});
            this.ddl_CheckType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_CheckType.Size = new System.Drawing.Size(100, 20);
            this.ddl_CheckType.TabIndex = 357;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(13, 158);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 358;
            this.labelControl15.Text = "账单类型";
            // 
            // ddl_CheckState
            // 
            this.ddl_CheckState.EditValue = "全部";
            this.ddl_CheckState.Location = new System.Drawing.Point(67, 131);
            this.ddl_CheckState.Name = "ddl_CheckState";
            this.ddl_CheckState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_CheckState.Properties.Items.AddRange(new object[] {
            "全部",
            "初审"});
            this.ddl_CheckState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_CheckState.Size = new System.Drawing.Size(100, 20);
            this.ddl_CheckState.TabIndex = 355;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(13, 135);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 356;
            this.labelControl14.Text = "审核状态";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.btn_EditValue);
            this.panelControl8.Controls.Add(this.ddlFilter);
            this.panelControl8.Controls.Add(this.labelControl3);
            this.panelControl8.Controls.Add(this.txtValue);
            this.panelControl8.Location = new System.Drawing.Point(13, 178);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(332, 30);
            this.panelControl8.TabIndex = 354;
            // 
            // btn_EditValue
            // 
            this.btn_EditValue.Location = new System.Drawing.Point(266, 3);
            this.btn_EditValue.Name = "btn_EditValue";
            this.btn_EditValue.Size = new System.Drawing.Size(55, 24);
            this.btn_EditValue.TabIndex = 344;
            this.btn_EditValue.Text = "修改";
            this.btn_EditValue.Click += new System.EventHandler(this.btn_EditValue_Click);
            // 
            // ddlFilter
            // 
            this.ddlFilter.Location = new System.Drawing.Point(59, 4);
            this.ddlFilter.Name = "ddlFilter";
            this.ddlFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlFilter.Properties.Items.AddRange(new object[] {
            "目的地",
            "上一站",
            "下一站",
            "快件类型",
            "派送方式",
            "备注",
            "寄件平级分拨中心",
            "目的平级分拨中心"});
            this.ddlFilter.Size = new System.Drawing.Size(100, 20);
            this.ddlFilter.TabIndex = 341;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 340;
            this.labelControl3.Text = "批量修改";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(160, 4);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(100, 20);
            this.txtValue.TabIndex = 342;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(13, 108);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 194;
            this.labelControl10.Text = "寄件分拨";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(194, 82);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 180;
            this.labelControl5.Text = "上一站";
            // 
            // cur_PROSITE
            // 
            this.cur_PROSITE.Config = null;
            this.cur_PROSITE.ConnectTxt = null;
            this.cur_PROSITE.Location = new System.Drawing.Point(236, 32);
            this.cur_PROSITE.Name = "cur_PROSITE";
            this.cur_PROSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_PROSITE.Result = null;
            this.cur_PROSITE.Searchcolumn = null;
            this.cur_PROSITE.Showtextcolumn = null;
            this.cur_PROSITE.Size = new System.Drawing.Size(100, 20);
            this.cur_PROSITE.SourceData = null;
            this.cur_PROSITE.TabIndex = 1;
            // 
            // cur_PRECENTER
            // 
            this.cur_PRECENTER.Config = null;
            this.cur_PRECENTER.ConnectTxt = null;
            this.cur_PRECENTER.Location = new System.Drawing.Point(67, 8);
            this.cur_PRECENTER.Name = "cur_PRECENTER";
            this.cur_PRECENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_PRECENTER.Result = null;
            this.cur_PRECENTER.Searchcolumn = null;
            this.cur_PRECENTER.Showtextcolumn = null;
            this.cur_PRECENTER.Size = new System.Drawing.Size(100, 20);
            this.cur_PRECENTER.SourceData = null;
            this.cur_PRECENTER.TabIndex = 0;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(13, 58);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 182;
            this.labelControl6.Text = "派件中心";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 178;
            this.labelControl4.Text = "寄件中心";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(194, 108);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 183;
            this.labelControl7.Text = "下一站";
            // 
            // cur_DISPCENTER
            // 
            this.cur_DISPCENTER.Config = null;
            this.cur_DISPCENTER.ConnectTxt = null;
            this.cur_DISPCENTER.Location = new System.Drawing.Point(67, 54);
            this.cur_DISPCENTER.Name = "cur_DISPCENTER";
            this.cur_DISPCENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DISPCENTER.Result = null;
            this.cur_DISPCENTER.Searchcolumn = null;
            this.cur_DISPCENTER.Showtextcolumn = null;
            this.cur_DISPCENTER.Size = new System.Drawing.Size(100, 20);
            this.cur_DISPCENTER.SourceData = null;
            this.cur_DISPCENTER.TabIndex = 2;
            // 
            // cur_SendSuper
            // 
            this.cur_SendSuper.Config = null;
            this.cur_SendSuper.ConnectTxt = null;
            this.cur_SendSuper.Location = new System.Drawing.Point(67, 105);
            this.cur_SendSuper.Name = "cur_SendSuper";
            this.cur_SendSuper.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SendSuper.Result = null;
            this.cur_SendSuper.Searchcolumn = null;
            this.cur_SendSuper.Showtextcolumn = null;
            this.cur_SendSuper.Size = new System.Drawing.Size(100, 20);
            this.cur_SendSuper.SourceData = null;
            this.cur_SendSuper.TabIndex = 3;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(13, 35);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 190;
            this.labelControl8.Text = "对账中心";
            // 
            // cur_ACCOUNTCENTER
            // 
            this.cur_ACCOUNTCENTER.Config = null;
            this.cur_ACCOUNTCENTER.ConnectTxt = null;
            this.cur_ACCOUNTCENTER.Location = new System.Drawing.Point(67, 31);
            this.cur_ACCOUNTCENTER.Name = "cur_ACCOUNTCENTER";
            this.cur_ACCOUNTCENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_ACCOUNTCENTER.Result = null;
            this.cur_ACCOUNTCENTER.Searchcolumn = null;
            this.cur_ACCOUNTCENTER.Showtextcolumn = null;
            this.cur_ACCOUNTCENTER.Size = new System.Drawing.Size(100, 20);
            this.cur_ACCOUNTCENTER.SourceData = null;
            this.cur_ACCOUNTCENTER.TabIndex = 4;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(182, 35);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 192;
            this.labelControl9.Text = "寄件网点";
            // 
            // cur_PRO
            // 
            this.cur_PRO.Config = null;
            this.cur_PRO.ConnectTxt = null;
            this.cur_PRO.Location = new System.Drawing.Point(236, 78);
            this.cur_PRO.Name = "cur_PRO";
            this.cur_PRO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_PRO.Result = null;
            this.cur_PRO.Searchcolumn = null;
            this.cur_PRO.Showtextcolumn = null;
            this.cur_PRO.Size = new System.Drawing.Size(100, 20);
            this.cur_PRO.SourceData = null;
            this.cur_PRO.TabIndex = 5;
            // 
            // cur_NEXTSITE
            // 
            this.cur_NEXTSITE.Config = null;
            this.cur_NEXTSITE.ConnectTxt = null;
            this.cur_NEXTSITE.Location = new System.Drawing.Point(236, 104);
            this.cur_NEXTSITE.Name = "cur_NEXTSITE";
            this.cur_NEXTSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_NEXTSITE.Result = null;
            this.cur_NEXTSITE.Searchcolumn = null;
            this.cur_NEXTSITE.Showtextcolumn = null;
            this.cur_NEXTSITE.Size = new System.Drawing.Size(100, 20);
            this.cur_NEXTSITE.SourceData = null;
            this.cur_NEXTSITE.TabIndex = 6;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(194, 59);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 196;
            this.labelControl11.Text = "目的地";
            // 
            // cur_DES
            // 
            this.cur_DES.Config = null;
            this.cur_DES.ConnectTxt = null;
            this.cur_DES.Location = new System.Drawing.Point(236, 55);
            this.cur_DES.Name = "cur_DES";
            this.cur_DES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DES.Result = null;
            this.cur_DES.Searchcolumn = null;
            this.cur_DES.Showtextcolumn = null;
            this.cur_DES.Size = new System.Drawing.Size(100, 20);
            this.cur_DES.SourceData = null;
            this.cur_DES.TabIndex = 7;
            // 
            // cmb_SERVICETYPE
            // 
            this.cmb_SERVICETYPE.Location = new System.Drawing.Point(67, 80);
            this.cmb_SERVICETYPE.Name = "cmb_SERVICETYPE";
            this.cmb_SERVICETYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_SERVICETYPE.Size = new System.Drawing.Size(100, 20);
            this.cmb_SERVICETYPE.TabIndex = 9;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(13, 84);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 200;
            this.labelControl12.Text = "服务方式";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.checkEdit29);
            this.panelControl4.Controls.Add(this.groupControl1);
            this.panelControl4.Controls.Add(this.btn_ServerCalc);
            this.panelControl4.Controls.Add(this.btn_FEE);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl4.Location = new System.Drawing.Point(2, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(211, 210);
            this.panelControl4.TabIndex = 269;
            // 
            // checkEdit29
            // 
            this.checkEdit29.EditValue = true;
            this.checkEdit29.Location = new System.Drawing.Point(17, 123);
            this.checkEdit29.Name = "checkEdit29";
            this.checkEdit29.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.checkEdit29.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit29.Properties.Caption = "中心收电子子单费";
            this.checkEdit29.Size = new System.Drawing.Size(132, 19);
            this.checkEdit29.TabIndex = 259;
            this.checkEdit29.Tag = "";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl21);
            this.groupControl1.Controls.Add(this.date_Begin);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.cb_DateType);
            this.groupControl1.Location = new System.Drawing.Point(12, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(191, 100);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "时间范围(31天以内)";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 185;
            this.labelControl2.Text = "类型";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 78);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "结束";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(12, 54);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(24, 14);
            this.labelControl21.TabIndex = 19;
            this.labelControl21.Text = "开始";
            // 
            // date_Begin
            // 
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(42, 51);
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
            this.date_End.Location = new System.Drawing.Point(42, 75);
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
            this.cb_DateType.EditValue = "账单日期";
            this.cb_DateType.Location = new System.Drawing.Point(42, 25);
            this.cb_DateType.Name = "cb_DateType";
            this.cb_DateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_DateType.Properties.Items.AddRange(new object[] {
            "账单日期",
            "到件日期",
            "寄件日期",
            "签收日期",
            "录单日期"});
            this.cb_DateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_DateType.Size = new System.Drawing.Size(140, 20);
            this.cb_DateType.TabIndex = 0;
            // 
            // btn_ServerCalc
            // 
            this.btn_ServerCalc.Location = new System.Drawing.Point(96, 148);
            this.btn_ServerCalc.Name = "btn_ServerCalc";
            this.btn_ServerCalc.Size = new System.Drawing.Size(75, 23);
            this.btn_ServerCalc.TabIndex = 253;
            this.btn_ServerCalc.Text = "服务器算费";
            this.btn_ServerCalc.Visible = false;
            this.btn_ServerCalc.Click += new System.EventHandler(this.btn_ServerCalc_Click);
            // 
            // btn_FEE
            // 
            this.btn_FEE.Location = new System.Drawing.Point(19, 148);
            this.btn_FEE.Name = "btn_FEE";
            this.btn_FEE.Size = new System.Drawing.Size(71, 24);
            this.btn_FEE.TabIndex = 1;
            this.btn_FEE.Text = "计算费用";
            this.btn_FEE.Click += new System.EventHandler(this.btn_FEE_Click);
            // 
            // textEdit4
            // 
            this.textEdit4.Enabled = false;
            this.textEdit4.Location = new System.Drawing.Point(7, 173);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.textEdit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit4.Size = new System.Drawing.Size(23, 20);
            this.textEdit4.TabIndex = 250;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.mme_ACCD_BILLCODE);
            this.panelControl2.Controls.Add(this.usbtn_Clear);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(160, 214);
            this.panelControl2.TabIndex = 0;
            // 
            // mme_ACCD_BILLCODE
            // 
            this.mme_ACCD_BILLCODE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mme_ACCD_BILLCODE.Location = new System.Drawing.Point(2, 26);
            this.mme_ACCD_BILLCODE.Name = "mme_ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.Size = new System.Drawing.Size(156, 186);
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
            // gc7
            // 
            this.gc7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc7.Location = new System.Drawing.Point(0, 251);
            this.gc7.MainView = this.gv4;
            this.gc7.Name = "gc7";
            this.gc7.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit4,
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
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit10,
            this.repositoryItemCheckEdit11,
            this.btn_PreStation,
            this.repositoryItemCheckEdit12});
            this.gc7.Size = new System.Drawing.Size(1250, 336);
            this.gc7.TabIndex = 18;
            this.gc7.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv4});
            // 
            // gv4
            // 
            this.gv4.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv4.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv4.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv4.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv4.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv4.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv4.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand82,
            this.gridBand83,
            this.gridBand13,
            this.gridBand1,
            this.gridBand2,
            this.BillBand,
            this.gridBand8,
            this.gridBand12,
            this.gridBand10,
            this.gridBand3});
            this.gv4.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BILL_CODE,
            this.CREATE_DATE,
            this.DESTINATION,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT,
            this.CLASS,
            this.GOODS_TYPE,
            this.DISPATCH_MODE,
            this.TOPAYMENT,
            this.SEND_FINANCE_CENTER,
            this.SEND_SITE,
            this.TRANSFER_FEE,
            this.REC_OPTATION_FEE,
            this.SIGN_SITE,
            this.INSURANCE,
            this.NET_MANAGE_FEE,
            this.REC_TOPAYMENT_CHARGE,
            this.PAY_TOPAYMENT_CHARGE,
            this.DISPATCH_FINANCE_CENTER,
            this.DISPATCH_SITE,
            this.DISPATCH_FEE,
            this.BL_CALC2,
            this.PRE_STATION,
            this.PRE_FINANCE_CENTER,
            this.NEXT_STATION,
            this.NEXT_FINANCE_CENTER,
            this.SCAN_SITE,
            this.BILL_WEIGHT,
            this.REMARK,
            this.SUM_FEE,
            this.MODIFIER,
            this.MODIFIER_CODE,
            this.MODIFY_DATE,
            this.MODIFY_SITE,
            this.PAY_DISPATCH_FEE,
            this.REC_OVERWEIGHT_FEE,
            this.REC_OVERLENGTH_FEE,
            this.UPSTAIRS_REC_FEE,
            this.REC_SIGNRECEIPT_FEE,
            this.PAY_OVERWEIGHT_FEE,
            this.PAY_OVERLENGTH_FEE,
            this.UPSTAIRS_PAY_FEE,
            this.PAY_SIGNRECEIPT_FEE,
            this.BL_OVER_WEIGHT,
            this.BL_OVER_LONG,
            this.BL_UPSTAIRS_FEE,
            this.BL_RETURN_BILL,
            this.OVER_WEIGHT_PIECE,
            this.SCAN_SITE3,
            this.DESTINATION_CENTER,
            this.BL_CHECKONE,
            this.BL_CHECKTWO,
            this.BL_CHECKALL,
            this.CHECKONE_MAN,
            this.CHECKTWO_MAN,
            this.CHECKALL_MAN,
            this.CHECKONE_DATE,
            this.CHECKTWO_DATE,
            this.CHECKALL_DATE,
            this.BL_SIGNCOME,
            this.BILL_FEE});
            this.gv4.FixedLineWidth = 1;
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.BL_CHECKONE;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = 1D;
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Yellow;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.BL_CHECKTWO;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = 1D;
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.Lime;
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.ApplyToRow = true;
            styleFormatCondition3.Column = this.BL_CHECKALL;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition3.Value1 = 1D;
            this.gv4.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3});
            this.gv4.GridControl = this.gc7;
            this.gv4.Name = "gv4";
            this.gv4.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv4.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv4.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv4.OptionsSelection.MultiSelect = true;
            this.gv4.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv4.OptionsView.ColumnAutoWidth = false;
            this.gv4.OptionsView.ShowFooter = true;
            this.gv4.OptionsView.ShowGroupPanel = false;
            this.gv4.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv4_RowCellClick);
            this.gv4.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gv4_ShowingEditor);
            this.gv4.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv1_CellValueChanged);
            this.gv4.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv1_BeforeLeaveRow);
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.OptionsColumn.AllowEdit = false;
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.Width = 113;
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
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "账单中心";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.OptionsColumn.AllowEdit = false;
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.Width = 131;
            // 
            // SCAN_SITE3
            // 
            this.SCAN_SITE3.Caption = "寄件平级分拨中心";
            this.SCAN_SITE3.FieldName = "SCAN_SITE3";
            this.SCAN_SITE3.Name = "SCAN_SITE3";
            this.SCAN_SITE3.Visible = true;
            this.SCAN_SITE3.Width = 104;
            // 
            // DESTINATION_CENTER
            // 
            this.DESTINATION_CENTER.Caption = "目的平级分拨中心";
            this.DESTINATION_CENTER.FieldName = "DESTINATION_CENTER";
            this.DESTINATION_CENTER.Name = "DESTINATION_CENTER";
            this.DESTINATION_CENTER.Visible = true;
            this.DESTINATION_CENTER.Width = 105;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.ColumnEdit = this.rep_SEND_SITE;
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.Width = 114;
            // 
            // rep_SEND_SITE
            // 
            this.rep_SEND_SITE.AutoHeight = false;
            this.rep_SEND_SITE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_SEND_SITE.Name = "rep_SEND_SITE";
            this.rep_SEND_SITE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rep_SEND_SITE_ButtonClick);
            this.rep_SEND_SITE.Validating += new System.ComponentModel.CancelEventHandler(this.rep_SEND_SITE_Validating);
            // 
            // SEND_FINANCE_CENTER
            // 
            this.SEND_FINANCE_CENTER.Caption = "寄件中心";
            this.SEND_FINANCE_CENTER.ColumnEdit = this.rep_SEND_FINANCE_CENTER;
            this.SEND_FINANCE_CENTER.FieldName = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.Name = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.Visible = true;
            this.SEND_FINANCE_CENTER.Width = 128;
            // 
            // rep_SEND_FINANCE_CENTER
            // 
            this.rep_SEND_FINANCE_CENTER.AutoHeight = false;
            this.rep_SEND_FINANCE_CENTER.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_SEND_FINANCE_CENTER.Name = "rep_SEND_FINANCE_CENTER";
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "派件网点";
            this.DISPATCH_SITE.ColumnEdit = this.rep_DISPATCH_SITE;
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.Width = 105;
            // 
            // rep_DISPATCH_SITE
            // 
            this.rep_DISPATCH_SITE.AutoHeight = false;
            this.rep_DISPATCH_SITE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_DISPATCH_SITE.Name = "rep_DISPATCH_SITE";
            this.rep_DISPATCH_SITE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rep_DISPATCH_SITE_ButtonClick);
            this.rep_DISPATCH_SITE.Validating += new System.ComponentModel.CancelEventHandler(this.rep_DISPATCH_SITE_Validating);
            // 
            // DISPATCH_FINANCE_CENTER
            // 
            this.DISPATCH_FINANCE_CENTER.Caption = "派件中心";
            this.DISPATCH_FINANCE_CENTER.FieldName = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.Name = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.Visible = true;
            this.DISPATCH_FINANCE_CENTER.Width = 137;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.ColumnEdit = this.rep_DESTINATION;
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.Width = 100;
            // 
            // rep_DESTINATION
            // 
            this.rep_DESTINATION.AutoHeight = false;
            this.rep_DESTINATION.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_DESTINATION.Name = "rep_DESTINATION";
            this.rep_DESTINATION.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rep_DESTINATION_ButtonClick);
            this.rep_DESTINATION.Validating += new System.ComponentModel.CancelEventHandler(this.rep_DESTINATION_Validating);
            // 
            // SIGN_SITE
            // 
            this.SIGN_SITE.Caption = "签收网点";
            this.SIGN_SITE.FieldName = "SIGN_SITE";
            this.SIGN_SITE.Name = "SIGN_SITE";
            this.SIGN_SITE.Visible = true;
            this.SIGN_SITE.Width = 142;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.ColumnEdit = this.rep_PIECE_NUMBER;
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE_NUMBER", "{0}")});
            this.PIECE_NUMBER.Visible = true;
            // 
            // rep_PIECE_NUMBER
            // 
            this.rep_PIECE_NUMBER.AutoHeight = false;
            this.rep_PIECE_NUMBER.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_PIECE_NUMBER.Name = "rep_PIECE_NUMBER";
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.ColumnEdit = this.rep_SETTLEMENT_WEIGHT;
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SETTLEMENT_WEIGHT", "{0}")});
            this.SETTLEMENT_WEIGHT.Visible = true;
            // 
            // rep_SETTLEMENT_WEIGHT
            // 
            this.rep_SETTLEMENT_WEIGHT.AutoHeight = false;
            this.rep_SETTLEMENT_WEIGHT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_SETTLEMENT_WEIGHT.Name = "rep_SETTLEMENT_WEIGHT";
            // 
            // CLASS
            // 
            this.CLASS.Caption = "快件类型";
            this.CLASS.ColumnEdit = this.rep_SOON_PIECE_TYPE;
            this.CLASS.FieldName = "CLASS";
            this.CLASS.Name = "CLASS";
            this.CLASS.Visible = true;
            // 
            // rep_SOON_PIECE_TYPE
            // 
            this.rep_SOON_PIECE_TYPE.AutoHeight = false;
            this.rep_SOON_PIECE_TYPE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_SOON_PIECE_TYPE.Name = "rep_SOON_PIECE_TYPE";
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.Caption = "物品类别";
            this.GOODS_TYPE.ColumnEdit = this.rep_GOODS_TYPE;
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.Visible = true;
            // 
            // rep_GOODS_TYPE
            // 
            this.rep_GOODS_TYPE.AutoHeight = false;
            this.rep_GOODS_TYPE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_GOODS_TYPE.Name = "rep_GOODS_TYPE";
            // 
            // DISPATCH_MODE
            // 
            this.DISPATCH_MODE.Caption = "服务方式";
            this.DISPATCH_MODE.ColumnEdit = this.rep_DISPATCH_MODE;
            this.DISPATCH_MODE.FieldName = "DISPATCH_MODE";
            this.DISPATCH_MODE.Name = "DISPATCH_MODE";
            this.DISPATCH_MODE.Visible = true;
            // 
            // rep_DISPATCH_MODE
            // 
            this.rep_DISPATCH_MODE.AutoHeight = false;
            this.rep_DISPATCH_MODE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_DISPATCH_MODE.Name = "rep_DISPATCH_MODE";
            // 
            // TOPAYMENT
            // 
            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.ColumnEdit = this.rep_TOPAYMENT;
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOPAYMENT", "{0}")});
            this.TOPAYMENT.Visible = true;
            // 
            // rep_TOPAYMENT
            // 
            this.rep_TOPAYMENT.AutoHeight = false;
            this.rep_TOPAYMENT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_TOPAYMENT.Name = "rep_TOPAYMENT";
            // 
            // BL_OVER_WEIGHT
            // 
            this.BL_OVER_WEIGHT.Caption = "超重标识";
            this.BL_OVER_WEIGHT.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_OVER_WEIGHT.FieldName = "BL_OVER_WEIGHT";
            this.BL_OVER_WEIGHT.Name = "BL_OVER_WEIGHT";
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
            // OVER_WEIGHT_PIECE
            // 
            this.OVER_WEIGHT_PIECE.Caption = "超重件数";
            this.OVER_WEIGHT_PIECE.FieldName = "OVER_WEIGHT_PIECE";
            this.OVER_WEIGHT_PIECE.Name = "OVER_WEIGHT_PIECE";
            this.OVER_WEIGHT_PIECE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // BL_OVER_LONG
            // 
            this.BL_OVER_LONG.Caption = "超长标识";
            this.BL_OVER_LONG.ColumnEdit = this.repositoryItemCheckEdit10;
            this.BL_OVER_LONG.FieldName = "BL_OVER_LONG";
            this.BL_OVER_LONG.Name = "BL_OVER_LONG";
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
            // BL_UPSTAIRS_FEE
            // 
            this.BL_UPSTAIRS_FEE.Caption = "上楼费标识";
            this.BL_UPSTAIRS_FEE.ColumnEdit = this.repositoryItemCheckEdit12;
            this.BL_UPSTAIRS_FEE.FieldName = "BL_UPSTAIRS_FEE";
            this.BL_UPSTAIRS_FEE.Name = "BL_UPSTAIRS_FEE";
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
            // BL_RETURN_BILL
            // 
            this.BL_RETURN_BILL.Caption = "签回单标识";
            this.BL_RETURN_BILL.ColumnEdit = this.repositoryItemCheckEdit11;
            this.BL_RETURN_BILL.FieldName = "BL_RETURN_BILL";
            this.BL_RETURN_BILL.Name = "BL_RETURN_BILL";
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
            // PRE_STATION
            // 
            this.PRE_STATION.Caption = "上一站";
            this.PRE_STATION.ColumnEdit = this.btn_PreStation;
            this.PRE_STATION.FieldName = "PRE_STATION";
            this.PRE_STATION.Name = "PRE_STATION";
            this.PRE_STATION.Visible = true;
            this.PRE_STATION.Width = 130;
            // 
            // btn_PreStation
            // 
            this.btn_PreStation.AutoHeight = false;
            this.btn_PreStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btn_PreStation.Name = "btn_PreStation";
            this.btn_PreStation.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_PreStation_ButtonClick);
            this.btn_PreStation.Validating += new System.ComponentModel.CancelEventHandler(this.btn_PreStation_Validating);
            // 
            // PRE_FINANCE_CENTER
            // 
            this.PRE_FINANCE_CENTER.Caption = "上一中心";
            this.PRE_FINANCE_CENTER.FieldName = "PRE_FINANCE_CENTER";
            this.PRE_FINANCE_CENTER.Name = "PRE_FINANCE_CENTER";
            this.PRE_FINANCE_CENTER.Visible = true;
            this.PRE_FINANCE_CENTER.Width = 119;
            // 
            // NEXT_STATION
            // 
            this.NEXT_STATION.Caption = "下一站";
            this.NEXT_STATION.ColumnEdit = this.rep_NEXT_STATION;
            this.NEXT_STATION.FieldName = "NEXT_STATION";
            this.NEXT_STATION.Name = "NEXT_STATION";
            this.NEXT_STATION.Visible = true;
            this.NEXT_STATION.Width = 121;
            // 
            // rep_NEXT_STATION
            // 
            this.rep_NEXT_STATION.AutoHeight = false;
            this.rep_NEXT_STATION.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_NEXT_STATION.Name = "rep_NEXT_STATION";
            this.rep_NEXT_STATION.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rep_NEXT_STATION_ButtonClick);
            this.rep_NEXT_STATION.Validating += new System.ComponentModel.CancelEventHandler(this.rep_NEXT_STATION_Validating);
            // 
            // NEXT_FINANCE_CENTER
            // 
            this.NEXT_FINANCE_CENTER.Caption = "下一中心";
            this.NEXT_FINANCE_CENTER.FieldName = "NEXT_FINANCE_CENTER";
            this.NEXT_FINANCE_CENTER.Name = "NEXT_FINANCE_CENTER";
            this.NEXT_FINANCE_CENTER.Visible = true;
            this.NEXT_FINANCE_CENTER.Width = 109;
            // 
            // BL_CALC2
            // 
            this.BL_CALC2.Caption = "手工算费";
            this.BL_CALC2.ColumnEdit = this.rep_BL_CALC2;
            this.BL_CALC2.FieldName = "BL_CALC2";
            this.BL_CALC2.Name = "BL_CALC2";
            this.BL_CALC2.Visible = true;
            // 
            // rep_BL_CALC2
            // 
            this.rep_BL_CALC2.AutoHeight = false;
            this.rep_BL_CALC2.Caption = "Check";
            this.rep_BL_CALC2.Name = "rep_BL_CALC2";
            this.rep_BL_CALC2.ValueChecked = 1D;
            this.rep_BL_CALC2.ValueUnchecked = 0D;
            // 
            // MODIFIER
            // 
            this.MODIFIER.Caption = "修改人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.Visible = true;
            // 
            // MODIFY_SITE
            // 
            this.MODIFY_SITE.Caption = "修改网点";
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            this.MODIFY_SITE.Visible = true;
            // 
            // MODIFY_DATE
            // 
            this.MODIFY_DATE.Caption = "修改时间";
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            this.MODIFY_DATE.Visible = true;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.Width = 120;
            // 
            // CHECKONE_MAN
            // 
            this.CHECKONE_MAN.Caption = "初审人";
            this.CHECKONE_MAN.FieldName = "CHECKONE_MAN";
            this.CHECKONE_MAN.Name = "CHECKONE_MAN";
            this.CHECKONE_MAN.Visible = true;
            // 
            // CHECKONE_DATE
            // 
            this.CHECKONE_DATE.Caption = "初审时间";
            this.CHECKONE_DATE.FieldName = "CHECKONE_DATE";
            this.CHECKONE_DATE.Name = "CHECKONE_DATE";
            this.CHECKONE_DATE.Visible = true;
            // 
            // TRANSFER_FEE
            // 
            this.TRANSFER_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TRANSFER_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.TRANSFER_FEE.AppearanceCell.Options.UseFont = true;
            this.TRANSFER_FEE.AppearanceCell.Options.UseForeColor = true;
            this.TRANSFER_FEE.Caption = "中心收中转费";
            this.TRANSFER_FEE.ColumnEdit = this.rep_TRANSFER_FEE;
            this.TRANSFER_FEE.FieldName = "TRANSFER_FEE";
            this.TRANSFER_FEE.Name = "TRANSFER_FEE";
            this.TRANSFER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TRANSFER_FEE", "{0}")});
            this.TRANSFER_FEE.Width = 85;
            // 
            // rep_TRANSFER_FEE
            // 
            this.rep_TRANSFER_FEE.AutoHeight = false;
            this.rep_TRANSFER_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_TRANSFER_FEE.Name = "rep_TRANSFER_FEE";
            // 
            // REC_OPTATION_FEE
            // 
            this.REC_OPTATION_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.REC_OPTATION_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.REC_OPTATION_FEE.AppearanceCell.Options.UseFont = true;
            this.REC_OPTATION_FEE.AppearanceCell.Options.UseForeColor = true;
            this.REC_OPTATION_FEE.Caption = "中心收操作费";
            this.REC_OPTATION_FEE.FieldName = "REC_OPTATION_FEE";
            this.REC_OPTATION_FEE.Name = "REC_OPTATION_FEE";
            this.REC_OPTATION_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_OPTATION_FEE.Width = 84;
            // 
            // INSURANCE
            // 
            this.INSURANCE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.INSURANCE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.INSURANCE.AppearanceCell.Options.UseFont = true;
            this.INSURANCE.AppearanceCell.Options.UseForeColor = true;
            this.INSURANCE.Caption = "保险费";
            this.INSURANCE.ColumnEdit = this.rep_INSURANCE;
            this.INSURANCE.FieldName = "INSURANCE";
            this.INSURANCE.Name = "INSURANCE";
            this.INSURANCE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "INSURANCE", "{0}")});
            this.INSURANCE.Width = 57;
            // 
            // rep_INSURANCE
            // 
            this.rep_INSURANCE.AutoHeight = false;
            this.rep_INSURANCE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_INSURANCE.Name = "rep_INSURANCE";
            // 
            // NET_MANAGE_FEE
            // 
            this.NET_MANAGE_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.NET_MANAGE_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.NET_MANAGE_FEE.AppearanceCell.Options.UseFont = true;
            this.NET_MANAGE_FEE.AppearanceCell.Options.UseForeColor = true;
            this.NET_MANAGE_FEE.Caption = "管理费";
            this.NET_MANAGE_FEE.FieldName = "NET_MANAGE_FEE";
            this.NET_MANAGE_FEE.Name = "NET_MANAGE_FEE";
            this.NET_MANAGE_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.NET_MANAGE_FEE.Width = 56;
            // 
            // REC_TOPAYMENT_CHARGE
            // 
            this.REC_TOPAYMENT_CHARGE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REC_TOPAYMENT_CHARGE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.REC_TOPAYMENT_CHARGE.AppearanceCell.Options.UseFont = true;
            this.REC_TOPAYMENT_CHARGE.AppearanceCell.Options.UseForeColor = true;
            this.REC_TOPAYMENT_CHARGE.Caption = "中心收到付款手续费";
            this.REC_TOPAYMENT_CHARGE.ColumnEdit = this.rep_REC_TOPAYMENT_CHARGE;
            this.REC_TOPAYMENT_CHARGE.FieldName = "REC_TOPAYMENT_CHARGE";
            this.REC_TOPAYMENT_CHARGE.Name = "REC_TOPAYMENT_CHARGE";
            this.REC_TOPAYMENT_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REC_TOPAYMENT_CHARGE", "{0}")});
            this.REC_TOPAYMENT_CHARGE.Width = 115;
            // 
            // rep_REC_TOPAYMENT_CHARGE
            // 
            this.rep_REC_TOPAYMENT_CHARGE.AutoHeight = false;
            this.rep_REC_TOPAYMENT_CHARGE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_REC_TOPAYMENT_CHARGE.Name = "rep_REC_TOPAYMENT_CHARGE";
            // 
            // PAY_TOPAYMENT_CHARGE
            // 
            this.PAY_TOPAYMENT_CHARGE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PAY_TOPAYMENT_CHARGE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.PAY_TOPAYMENT_CHARGE.AppearanceCell.Options.UseFont = true;
            this.PAY_TOPAYMENT_CHARGE.AppearanceCell.Options.UseForeColor = true;
            this.PAY_TOPAYMENT_CHARGE.Caption = "中心付到付款手续费";
            this.PAY_TOPAYMENT_CHARGE.ColumnEdit = this.rep_PAY_TOPAYMENT_CHARGE;
            this.PAY_TOPAYMENT_CHARGE.FieldName = "PAY_TOPAYMENT_CHARGE";
            this.PAY_TOPAYMENT_CHARGE.Name = "PAY_TOPAYMENT_CHARGE";
            this.PAY_TOPAYMENT_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PAY_TOPAYMENT_CHARGE", "{0}")});
            this.PAY_TOPAYMENT_CHARGE.Width = 129;
            // 
            // rep_PAY_TOPAYMENT_CHARGE
            // 
            this.rep_PAY_TOPAYMENT_CHARGE.AutoHeight = false;
            this.rep_PAY_TOPAYMENT_CHARGE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_PAY_TOPAYMENT_CHARGE.Name = "rep_PAY_TOPAYMENT_CHARGE";
            // 
            // DISPATCH_FEE
            // 
            this.DISPATCH_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DISPATCH_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.DISPATCH_FEE.AppearanceCell.Options.UseFont = true;
            this.DISPATCH_FEE.AppearanceCell.Options.UseForeColor = true;
            this.DISPATCH_FEE.Caption = "中心付派费";
            this.DISPATCH_FEE.ColumnEdit = this.rep_DISPATCH_FEE;
            this.DISPATCH_FEE.FieldName = "DISPATCH_FEE";
            this.DISPATCH_FEE.Name = "DISPATCH_FEE";
            this.DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISPATCH_FEE", "{0}")});
            this.DISPATCH_FEE.Width = 90;
            // 
            // rep_DISPATCH_FEE
            // 
            this.rep_DISPATCH_FEE.AutoHeight = false;
            this.rep_DISPATCH_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_DISPATCH_FEE.Name = "rep_DISPATCH_FEE";
            // 
            // BILL_WEIGHT
            // 
            this.BILL_WEIGHT.Caption = "运单重量";
            this.BILL_WEIGHT.ColumnEdit = this.rep_BILL_WEIGHT;
            this.BILL_WEIGHT.FieldName = "BILL_WEIGHT";
            this.BILL_WEIGHT.Name = "BILL_WEIGHT";
            this.BILL_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BILL_WEIGHT", "{0}")});
            // 
            // rep_BILL_WEIGHT
            // 
            this.rep_BILL_WEIGHT.AutoHeight = false;
            this.rep_BILL_WEIGHT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_BILL_WEIGHT.Name = "rep_BILL_WEIGHT";
            // 
            // SUM_FEE
            // 
            this.SUM_FEE.Caption = "合计";
            this.SUM_FEE.FieldName = "SUM_FEE";
            this.SUM_FEE.Name = "SUM_FEE";
            this.SUM_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SUM_FEE", "{0}")});
            // 
            // MODIFIER_CODE
            // 
            this.MODIFIER_CODE.Caption = "修改人编号";
            this.MODIFIER_CODE.FieldName = "MODIFIER_CODE";
            this.MODIFIER_CODE.Name = "MODIFIER_CODE";
            this.MODIFIER_CODE.Visible = true;
            // 
            // PAY_DISPATCH_FEE
            // 
            this.PAY_DISPATCH_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.PAY_DISPATCH_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.PAY_DISPATCH_FEE.AppearanceCell.Options.UseFont = true;
            this.PAY_DISPATCH_FEE.AppearanceCell.Options.UseForeColor = true;
            this.PAY_DISPATCH_FEE.Caption = "中心收派费";
            this.PAY_DISPATCH_FEE.FieldName = "PAY_DISPATCH_FEE";
            this.PAY_DISPATCH_FEE.Name = "PAY_DISPATCH_FEE";
            this.PAY_DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // REC_OVERWEIGHT_FEE
            // 
            this.REC_OVERWEIGHT_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.REC_OVERWEIGHT_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.REC_OVERWEIGHT_FEE.AppearanceCell.Options.UseFont = true;
            this.REC_OVERWEIGHT_FEE.AppearanceCell.Options.UseForeColor = true;
            this.REC_OVERWEIGHT_FEE.Caption = "中心收超重费";
            this.REC_OVERWEIGHT_FEE.FieldName = "REC_OVERWEIGHT_FEE";
            this.REC_OVERWEIGHT_FEE.Name = "REC_OVERWEIGHT_FEE";
            this.REC_OVERWEIGHT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_OVERWEIGHT_FEE.Width = 81;
            // 
            // REC_OVERLENGTH_FEE
            // 
            this.REC_OVERLENGTH_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.REC_OVERLENGTH_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.REC_OVERLENGTH_FEE.AppearanceCell.Options.UseFont = true;
            this.REC_OVERLENGTH_FEE.AppearanceCell.Options.UseForeColor = true;
            this.REC_OVERLENGTH_FEE.Caption = "中心收超长费";
            this.REC_OVERLENGTH_FEE.FieldName = "REC_OVERLENGTH_FEE";
            this.REC_OVERLENGTH_FEE.Name = "REC_OVERLENGTH_FEE";
            this.REC_OVERLENGTH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_OVERLENGTH_FEE.Width = 83;
            // 
            // UPSTAIRS_REC_FEE
            // 
            this.UPSTAIRS_REC_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.UPSTAIRS_REC_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.UPSTAIRS_REC_FEE.AppearanceCell.Options.UseFont = true;
            this.UPSTAIRS_REC_FEE.AppearanceCell.Options.UseForeColor = true;
            this.UPSTAIRS_REC_FEE.Caption = "中心收上楼费";
            this.UPSTAIRS_REC_FEE.FieldName = "UPSTAIRS_REC_FEE";
            this.UPSTAIRS_REC_FEE.Name = "UPSTAIRS_REC_FEE";
            this.UPSTAIRS_REC_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.UPSTAIRS_REC_FEE.Width = 83;
            // 
            // REC_SIGNRECEIPT_FEE
            // 
            this.REC_SIGNRECEIPT_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.REC_SIGNRECEIPT_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.REC_SIGNRECEIPT_FEE.AppearanceCell.Options.UseFont = true;
            this.REC_SIGNRECEIPT_FEE.AppearanceCell.Options.UseForeColor = true;
            this.REC_SIGNRECEIPT_FEE.Caption = "中心收签回单费";
            this.REC_SIGNRECEIPT_FEE.FieldName = "REC_SIGNRECEIPT_FEE";
            this.REC_SIGNRECEIPT_FEE.Name = "REC_SIGNRECEIPT_FEE";
            this.REC_SIGNRECEIPT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_SIGNRECEIPT_FEE.Width = 91;
            // 
            // PAY_OVERWEIGHT_FEE
            // 
            this.PAY_OVERWEIGHT_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.PAY_OVERWEIGHT_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.PAY_OVERWEIGHT_FEE.AppearanceCell.Options.UseFont = true;
            this.PAY_OVERWEIGHT_FEE.AppearanceCell.Options.UseForeColor = true;
            this.PAY_OVERWEIGHT_FEE.Caption = "中心付超重费";
            this.PAY_OVERWEIGHT_FEE.FieldName = "PAY_OVERWEIGHT_FEE";
            this.PAY_OVERWEIGHT_FEE.Name = "PAY_OVERWEIGHT_FEE";
            this.PAY_OVERWEIGHT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAY_OVERWEIGHT_FEE.Width = 93;
            // 
            // PAY_OVERLENGTH_FEE
            // 
            this.PAY_OVERLENGTH_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.PAY_OVERLENGTH_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.PAY_OVERLENGTH_FEE.AppearanceCell.Options.UseFont = true;
            this.PAY_OVERLENGTH_FEE.AppearanceCell.Options.UseForeColor = true;
            this.PAY_OVERLENGTH_FEE.Caption = "中心付超长费";
            this.PAY_OVERLENGTH_FEE.FieldName = "PAY_OVERLENGTH_FEE";
            this.PAY_OVERLENGTH_FEE.Name = "PAY_OVERLENGTH_FEE";
            this.PAY_OVERLENGTH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAY_OVERLENGTH_FEE.Width = 101;
            // 
            // UPSTAIRS_PAY_FEE
            // 
            this.UPSTAIRS_PAY_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.UPSTAIRS_PAY_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.UPSTAIRS_PAY_FEE.AppearanceCell.Options.UseFont = true;
            this.UPSTAIRS_PAY_FEE.AppearanceCell.Options.UseForeColor = true;
            this.UPSTAIRS_PAY_FEE.Caption = "中心付上楼费";
            this.UPSTAIRS_PAY_FEE.FieldName = "UPSTAIRS_PAY_FEE";
            this.UPSTAIRS_PAY_FEE.Name = "UPSTAIRS_PAY_FEE";
            this.UPSTAIRS_PAY_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.UPSTAIRS_PAY_FEE.Width = 101;
            // 
            // PAY_SIGNRECEIPT_FEE
            // 
            this.PAY_SIGNRECEIPT_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.PAY_SIGNRECEIPT_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.PAY_SIGNRECEIPT_FEE.AppearanceCell.Options.UseFont = true;
            this.PAY_SIGNRECEIPT_FEE.AppearanceCell.Options.UseForeColor = true;
            this.PAY_SIGNRECEIPT_FEE.Caption = "中心付签回单费";
            this.PAY_SIGNRECEIPT_FEE.FieldName = "PAY_SIGNRECEIPT_FEE";
            this.PAY_SIGNRECEIPT_FEE.Name = "PAY_SIGNRECEIPT_FEE";
            this.PAY_SIGNRECEIPT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAY_SIGNRECEIPT_FEE.Width = 92;
            // 
            // CHECKTWO_MAN
            // 
            this.CHECKTWO_MAN.Caption = "复审人";
            this.CHECKTWO_MAN.FieldName = "CHECKTWO_MAN";
            this.CHECKTWO_MAN.Name = "CHECKTWO_MAN";
            // 
            // CHECKALL_MAN
            // 
            this.CHECKALL_MAN.Caption = "总审人";
            this.CHECKALL_MAN.FieldName = "CHECKALL_MAN";
            this.CHECKALL_MAN.Name = "CHECKALL_MAN";
            // 
            // CHECKTWO_DATE
            // 
            this.CHECKTWO_DATE.Caption = "复审时间";
            this.CHECKTWO_DATE.FieldName = "CHECKTWO_DATE";
            this.CHECKTWO_DATE.Name = "CHECKTWO_DATE";
            // 
            // CHECKALL_DATE
            // 
            this.CHECKALL_DATE.Caption = "总审时间";
            this.CHECKALL_DATE.FieldName = "CHECKALL_DATE";
            this.CHECKALL_DATE.Name = "CHECKALL_DATE";
            // 
            // BL_SIGNCOME
            // 
            this.BL_SIGNCOME.Caption = "是否付派费";
            this.BL_SIGNCOME.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_SIGNCOME.FieldName = "BL_SIGNCOME";
            this.BL_SIGNCOME.Name = "BL_SIGNCOME";
            // 
            // BILL_FEE
            // 
            this.BILL_FEE.Caption = "电子子单费";
            this.BILL_FEE.FieldName = "BILL_FEE";
            this.BILL_FEE.Name = "BILL_FEE";
            this.BILL_FEE.OptionsColumn.AllowEdit = false;
            this.BILL_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.BILL_FEE.Visible = true;
            this.BILL_FEE.Width = 100;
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
            // rep_GOODS_PAYMENT
            // 
            this.rep_GOODS_PAYMENT.AutoHeight = false;
            this.rep_GOODS_PAYMENT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_GOODS_PAYMENT.Name = "rep_GOODS_PAYMENT";
            // 
            // rep_NET_MANAGE_FEE2
            // 
            this.rep_NET_MANAGE_FEE2.AutoHeight = false;
            this.rep_NET_MANAGE_FEE2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_NET_MANAGE_FEE2.Name = "rep_NET_MANAGE_FEE2";
            // 
            // rep_SCAN_FEE
            // 
            this.rep_SCAN_FEE.AutoHeight = false;
            this.rep_SCAN_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_SCAN_FEE.Name = "rep_SCAN_FEE";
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
            // rep_CAR_FEE
            // 
            this.rep_CAR_FEE.AutoHeight = false;
            this.rep_CAR_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_CAR_FEE.Name = "rep_CAR_FEE";
            // 
            // rep_BUILD_FEE
            // 
            this.rep_BUILD_FEE.AutoHeight = false;
            this.rep_BUILD_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_BUILD_FEE.Name = "rep_BUILD_FEE";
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
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc7;
            this.curDataSource1.CurGridView = this.gv4;
            this.curDataSource1.CurItems.Add(new ListItem
            {
                CellValue = "1",
                Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128))))),
                Column = "BL_PROBLEM1",
                Condition = condition.等于,
                IsToRow = true
            });
            this.curDataSource1.CurItems.Add(new ListItem
            {
                CellValue = "1",
                Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128))))),
                Column = "BL_PROBLEM2",
                Condition = condition.等于,
                IsToRow = true
            });
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.chk_Check);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl9.Location = new System.Drawing.Point(0, 218);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(1250, 33);
            this.panelControl9.TabIndex = 19;
            // 
            // chk_Check
            // 
            this.chk_Check.Location = new System.Drawing.Point(12, 6);
            this.chk_Check.Name = "chk_Check";
            this.chk_Check.Properties.Caption = "批量审核";
            this.chk_Check.Size = new System.Drawing.Size(99, 19);
            this.chk_Check.TabIndex = 0;
            this.chk_Check.CheckedChanged += new System.EventHandler(this.chk_Check_CheckedChanged);
            // 
            // gridBand82
            // 
            this.gridBand82.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand82.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand82.Columns.Add(this.BILL_CODE);
            this.gridBand82.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand82.Name = "gridBand82";
            this.gridBand82.VisibleIndex = 0;
            this.gridBand82.Width = 113;
            // 
            // gridBand83
            // 
            this.gridBand83.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand83.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand83.Columns.Add(this.CREATE_DATE);
            this.gridBand83.Name = "gridBand83";
            this.gridBand83.VisibleIndex = 1;
            this.gridBand83.Width = 137;
            // 
            // gridBand13
            // 
            this.gridBand13.Columns.Add(this.SCAN_SITE);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 2;
            this.gridBand13.Width = 131;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.SCAN_SITE3);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 3;
            this.gridBand1.Width = 104;
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.DESTINATION_CENTER);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 4;
            this.gridBand2.Width = 105;
            // 
            // BillBand
            // 
            this.BillBand.AppearanceHeader.Options.UseTextOptions = true;
            this.BillBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BillBand.Caption = "运单信息";
            this.BillBand.Columns.Add(this.SEND_SITE);
            this.BillBand.Columns.Add(this.SEND_FINANCE_CENTER);
            this.BillBand.Columns.Add(this.DISPATCH_SITE);
            this.BillBand.Columns.Add(this.DISPATCH_FINANCE_CENTER);
            this.BillBand.Columns.Add(this.DESTINATION);
            this.BillBand.Columns.Add(this.SIGN_SITE);
            this.BillBand.Columns.Add(this.BILL_FEE);
            this.BillBand.Columns.Add(this.PIECE_NUMBER);
            this.BillBand.Columns.Add(this.SETTLEMENT_WEIGHT);
            this.BillBand.Columns.Add(this.CLASS);
            this.BillBand.Columns.Add(this.GOODS_TYPE);
            this.BillBand.Columns.Add(this.DISPATCH_MODE);
            this.BillBand.Columns.Add(this.TOPAYMENT);
            this.BillBand.Columns.Add(this.BL_OVER_WEIGHT);
            this.BillBand.Columns.Add(this.OVER_WEIGHT_PIECE);
            this.BillBand.Columns.Add(this.BL_OVER_LONG);
            this.BillBand.Columns.Add(this.BL_UPSTAIRS_FEE);
            this.BillBand.Columns.Add(this.BL_RETURN_BILL);
            this.BillBand.Name = "BillBand";
            this.BillBand.VisibleIndex = 5;
            this.BillBand.Width = 1276;
            // 
            // gridBand8
            // 
            this.gridBand8.Caption = "扫描信息";
            this.gridBand8.Columns.Add(this.PRE_STATION);
            this.gridBand8.Columns.Add(this.PRE_FINANCE_CENTER);
            this.gridBand8.Columns.Add(this.NEXT_STATION);
            this.gridBand8.Columns.Add(this.NEXT_FINANCE_CENTER);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 6;
            this.gridBand8.Width = 479;
            // 
            // gridBand12
            // 
            this.gridBand12.Columns.Add(this.BL_CALC2);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 7;
            this.gridBand12.Width = 75;
            // 
            // gridBand10
            // 
            this.gridBand10.Caption = "修改信息";
            this.gridBand10.Columns.Add(this.MODIFIER);
            this.gridBand10.Columns.Add(this.MODIFY_SITE);
            this.gridBand10.Columns.Add(this.MODIFY_DATE);
            this.gridBand10.Columns.Add(this.REMARK);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 8;
            this.gridBand10.Width = 345;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "初审信息";
            this.gridBand3.Columns.Add(this.BL_CHECKONE);
            this.gridBand3.Columns.Add(this.CHECKONE_MAN);
            this.gridBand3.Columns.Add(this.CHECKONE_DATE);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 9;
            this.gridBand3.Width = 225;
            // 
            // FrmCheckBillEditNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1250, 587);
            this.Controls.Add(this.gc7);
            this.Controls.Add(this.panelControl9);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCheckBillEditNew";
            this.Text = "账单编辑";
            this.Load += new System.EventHandler(this.FrmCheckEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit28.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_TAB_PROVINCE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DispSuper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_CheckType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_CheckState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.panelControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PROSITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PRECENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DISPCENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SendSuper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_ACCOUNTCENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PRO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_NEXTSITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SERVICETYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit29.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mme_ACCD_BILLCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_SITE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_FINANCE_CENTER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_SITE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DESTINATION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PIECE_NUMBER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SETTLEMENT_WEIGHT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SOON_PIECE_TYPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_GOODS_TYPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_MODE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TOPAYMENT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_PreStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NEXT_STATION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_CALC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TRANSFER_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_INSURANCE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_REC_TOPAYMENT_CHARGE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PAY_TOPAYMENT_CHARGE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BILL_WEIGHT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_GOODS_PAYMENT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NET_MANAGE_FEE2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SCAN_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_TRANSFER_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_DISP_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CAR_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BUILD_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_Check.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
