using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    public partial class FrmCheckEditOne : BaseFrm
    {
    #region Components
        private void InitializeComponent()
        {
            this.BL_CHECKONE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_CHECKTWO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_CHECKALL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.ck_PFJF_ZX_S = new DevExpress.XtraEditors.CheckEdit();
            this.ck_JFJF_ZX_S = new DevExpress.XtraEditors.CheckEdit();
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
            this.checkEdit31 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit30 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit29 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit16 = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit28 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit10 = new DevExpress.XtraEditors.CheckEdit();
            this.check1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit13 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit14 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit15 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit12 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit11 = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.cur_DISPATCH_SITE = new CurButtonEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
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
            this.gridBand82 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand83 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CREATE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_CREATE_DATE = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SCAN_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SCAN_SITE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DESTINATION_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BillBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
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
            this.BL_LOCK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_OVER_WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.OVER_WEIGHT_PIECE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_OVER_LONG = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_UPSTAIRS_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_RETURN_BILL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.TRANSFER_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_TRANSFER_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.DISCOUNT_TRANSFER_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TRUNK_LINE_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repTRUNK_LINE_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.DISCOUNT_TRUNK_LINE_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REC_OPTATION_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PAY_DISPATCH_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REC_OVERWEIGHT_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REC_OVERLENGTH_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.UPSTAIRS_REC_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REC_SIGNRECEIPT_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.INSURANCE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_INSURANCE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.NET_MANAGE_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REC_TOPAYMENT_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_REC_TOPAYMENT_CHARGE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.JFJF_ZX_S = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_SIGNCOME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISPATCH_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_DISPATCH_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.PAY_OVERWEIGHT_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PAY_OVERLENGTH_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.UPSTAIRS_PAY_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PAY_SIGNRECEIPT_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PAY_TOPAYMENT_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_PAY_TOPAYMENT_CHARGE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.PFJF_ZX_S = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PRE_STATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.btn_PreStation = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.PRE_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NEXT_STATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_NEXT_STATION = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.NEXT_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_CALC2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_BL_CALC2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.MODIFIER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CHECKONE_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECKONE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CHECKTWO_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECKTWO_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CHECKALL_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECKALL_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BILL_WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_BILL_WEIGHT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.SUM_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MODIFIER_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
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
            this.sb_nolock = new DevExpress.XtraEditors.SimpleButton();
            this.chk_Check = new DevExpress.XtraEditors.CheckEdit();
            this.sb_lock = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_PFJF_ZX_S.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_JFJF_ZX_S.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DISPATCH_SITE.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TRANSFER_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTRUNK_LINE_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_INSURANCE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_REC_TOPAYMENT_CHARGE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PAY_TOPAYMENT_CHARGE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_PreStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NEXT_STATION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_CALC2)).BeginInit();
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
            base.SuspendLayout();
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
            this.repositoryItemCheckEdit1.ValueChecked = ((short)(1));
            this.repositoryItemCheckEdit1.ValueUnchecked = ((short)(0));
            // 
            // BL_CHECKTWO
            // 
            this.BL_CHECKTWO.Caption = "复审";
            this.BL_CHECKTWO.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_CHECKTWO.FieldName = "BL_CHECKTWO";
            this.BL_CHECKTWO.Name = "BL_CHECKTWO";
            this.BL_CHECKTWO.Visible = true;
            // 
            // BL_CHECKALL
            // 
            this.BL_CHECKALL.Caption = "总审";
            this.BL_CHECKALL.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_CHECKALL.FieldName = "BL_CHECKALL";
            this.BL_CHECKALL.Name = "BL_CHECKALL";
            this.BL_CHECKALL.Visible = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1232, 242);
            this.panelControl1.TabIndex = 5;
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
            this.panelControl3.Size = new System.Drawing.Size(1068, 238);
            this.panelControl3.TabIndex = 1;
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.groupControl2);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl7.Location = new System.Drawing.Point(804, 2);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(262, 234);
            this.panelControl7.TabIndex = 272;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.ck_PFJF_ZX_S);
            this.groupControl2.Controls.Add(this.ck_JFJF_ZX_S);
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
            this.groupControl2.Controls.Add(this.checkEdit31);
            this.groupControl2.Controls.Add(this.checkEdit30);
            this.groupControl2.Controls.Add(this.checkEdit29);
            this.groupControl2.Controls.Add(this.checkEdit16);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(2, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(258, 230);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "计算费用类型";
            // 
            // ck_PFJF_ZX_S
            // 
            this.ck_PFJF_ZX_S.EditValue = true;
            this.ck_PFJF_ZX_S.Location = new System.Drawing.Point(12, 191);
            this.ck_PFJF_ZX_S.Name = "ck_PFJF_ZX_S";
            this.ck_PFJF_ZX_S.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ck_PFJF_ZX_S.Properties.Appearance.Options.UseForeColor = true;
            this.ck_PFJF_ZX_S.Properties.Caption = "派件附件费";
            this.ck_PFJF_ZX_S.Size = new System.Drawing.Size(117, 19);
            this.ck_PFJF_ZX_S.TabIndex = 260;
            this.ck_PFJF_ZX_S.Tag = "";
            // 
            // ck_JFJF_ZX_S
            // 
            this.ck_JFJF_ZX_S.EditValue = true;
            this.ck_JFJF_ZX_S.Location = new System.Drawing.Point(145, 174);
            this.ck_JFJF_ZX_S.Name = "ck_JFJF_ZX_S";
            this.ck_JFJF_ZX_S.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ck_JFJF_ZX_S.Properties.Appearance.Options.UseForeColor = true;
            this.ck_JFJF_ZX_S.Properties.Caption = "寄件附加费";
            this.ck_JFJF_ZX_S.Size = new System.Drawing.Size(117, 19);
            this.ck_JFJF_ZX_S.TabIndex = 259;
            this.ck_JFJF_ZX_S.Tag = "";
            // 
            // checkEdit7
            // 
            this.checkEdit7.EditValue = true;
            this.checkEdit7.Location = new System.Drawing.Point(12, 55);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.checkEdit7.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit7.Properties.Caption = "中心收操作费";
            this.checkEdit7.Size = new System.Drawing.Size(96, 19);
            this.checkEdit7.TabIndex = 258;
            this.checkEdit7.Tag = "";
            // 
            // checkEdit27
            // 
            this.checkEdit27.EditValue = true;
            this.checkEdit27.Location = new System.Drawing.Point(128, 150);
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
            this.checkEdit25.EditValue = true;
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
            this.checkEdit26.EditValue = true;
            this.checkEdit26.Location = new System.Drawing.Point(12, 172);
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
            this.checkEdit24.EditValue = true;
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
            this.checkEdit23.EditValue = true;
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
            this.checkEdit19.EditValue = true;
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
            this.checkEdit22.EditValue = true;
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
            this.checkEdit18.EditValue = true;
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
            this.checkEdit21.EditValue = true;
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
            this.checkEdit20.EditValue = true;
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
            this.checkEdit17.EditValue = true;
            this.checkEdit17.Location = new System.Drawing.Point(12, 78);
            this.checkEdit17.Name = "checkEdit17";
            this.checkEdit17.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.checkEdit17.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit17.Properties.Caption = "中心收派件费";
            this.checkEdit17.Size = new System.Drawing.Size(96, 19);
            this.checkEdit17.TabIndex = 256;
            this.checkEdit17.Tag = "";
            // 
            // checkEdit31
            // 
            this.checkEdit31.EditValue = true;
            this.checkEdit31.Location = new System.Drawing.Point(145, 212);
            this.checkEdit31.Name = "checkEdit31";
            this.checkEdit31.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.checkEdit31.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit31.Properties.Caption = "优惠干线费";
            this.checkEdit31.Size = new System.Drawing.Size(96, 19);
            this.checkEdit31.TabIndex = 255;
            this.checkEdit31.Tag = "";
            // 
            // checkEdit30
            // 
            this.checkEdit30.EditValue = true;
            this.checkEdit30.Location = new System.Drawing.Point(12, 212);
            this.checkEdit30.Name = "checkEdit30";
            this.checkEdit30.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.checkEdit30.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit30.Properties.Caption = "优惠中转费";
            this.checkEdit30.Size = new System.Drawing.Size(96, 19);
            this.checkEdit30.TabIndex = 255;
            this.checkEdit30.Tag = "";
            // 
            // checkEdit29
            // 
            this.checkEdit29.EditValue = true;
            this.checkEdit29.Location = new System.Drawing.Point(145, 191);
            this.checkEdit29.Name = "checkEdit29";
            this.checkEdit29.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.checkEdit29.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit29.Properties.Caption = "中心收干线";
            this.checkEdit29.Size = new System.Drawing.Size(96, 19);
            this.checkEdit29.TabIndex = 255;
            this.checkEdit29.Tag = "";
            // 
            // checkEdit16
            // 
            this.checkEdit16.EditValue = true;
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
            this.panelControl6.Controls.Add(this.checkEdit5);
            this.panelControl6.Controls.Add(this.checkEdit2);
            this.panelControl6.Controls.Add(this.checkEdit10);
            this.panelControl6.Controls.Add(this.check1);
            this.panelControl6.Controls.Add(this.checkEdit13);
            this.panelControl6.Controls.Add(this.checkEdit1);
            this.panelControl6.Controls.Add(this.checkEdit14);
            this.panelControl6.Controls.Add(this.checkEdit3);
            this.panelControl6.Controls.Add(this.checkEdit15);
            this.panelControl6.Controls.Add(this.checkEdit4);
            this.panelControl6.Controls.Add(this.checkEdit8);
            this.panelControl6.Controls.Add(this.checkEdit6);
            this.panelControl6.Controls.Add(this.checkEdit9);
            this.panelControl6.Controls.Add(this.checkEdit12);
            this.panelControl6.Controls.Add(this.checkEdit11);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl6.Location = new System.Drawing.Point(563, 2);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(241, 234);
            this.panelControl6.TabIndex = 271;
            // 
            // checkEdit28
            // 
            this.checkEdit28.Location = new System.Drawing.Point(136, 127);
            this.checkEdit28.Name = "checkEdit28";
            this.checkEdit28.Properties.Caption = "只查付派费为空";
            this.checkEdit28.Size = new System.Drawing.Size(106, 19);
            this.checkEdit28.TabIndex = 272;
            this.checkEdit28.Tag = "";
            // 
            // checkEdit5
            // 
            this.checkEdit5.Location = new System.Drawing.Point(13, 127);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "只查收派费为空";
            this.checkEdit5.Size = new System.Drawing.Size(106, 19);
            this.checkEdit5.TabIndex = 271;
            this.checkEdit5.Tag = "";
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(13, 104);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "只查操作费为空";
            this.checkEdit2.Size = new System.Drawing.Size(106, 19);
            this.checkEdit2.TabIndex = 270;
            this.checkEdit2.Tag = "";
            // 
            // checkEdit10
            // 
            this.checkEdit10.Location = new System.Drawing.Point(136, 58);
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
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
        #endregion
    }
}
