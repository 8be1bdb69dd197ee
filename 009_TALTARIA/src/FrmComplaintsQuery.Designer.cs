namespace TALTARIA
{
    partial class FrmComplaintsQuery
    {
              private void InitializeComponent()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.pc_Query = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.sbtn_Download = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_print = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BL_CHECK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_BL_AGREE2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_BL_AGREE1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ubtn_EXCEPTIONSITE = new TALTARIA.CurButtonEdit();
            this.ubtn_EXCEPTIONSITE_SIDE = new TALTARIA.CurButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lue_EXCEPTION_TYPE = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.rg_TimeType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.mme_code = new DevExpress.XtraEditors.MemoEdit();
            this.btn_clear = new DevExpress.XtraEditors.SimpleButton();
            this.ck_code = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.Tpg_SearchResult = new DevExpress.XtraTab.XtraTabPage();
            this.gc_SearchResult = new DevExpress.XtraGrid.GridControl();
            this.gv_SearchResult = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_AGREE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_NO_AGREE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_AGREE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_NO_AGREE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_CENTERCHECK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_NO_CHECK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_AUDIT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.EXCEPTIONID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.EXCEPTION_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.EXCEPTIONSITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ANTIMAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SUPERIOR_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ANTIMAN_PHONE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.EXCEPTION_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.QUESTION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISPATCH_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.EXCEPTIONSITE_SIDE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BEANTI_RESULT_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BEANTI_RESULT_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BEANTI_RESULT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CENTER_DATE_2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_MAN_2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_DISPOSE_RESULT1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CENTER_CHECK_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_CHECK_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_CHECK_RESULT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.AUDIT_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AUDIT_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AUDIT_NOTE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PAY_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SEND_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Tpg_ComplaintInfo = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.gc_Arbitrament = new DevExpress.XtraEditors.GroupControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.txt_MINUS_FEE3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.txt_MINUS_FEE2 = new DevExpress.XtraEditors.TextEdit();
            this.txt_MINUS_FEE = new DevExpress.XtraEditors.TextEdit();
            this.txt_PAY_FEE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.txt_MINUS_SITE2 = new DevExpress.XtraEditors.TextEdit();
            this.txt_MINUS_SITE = new DevExpress.XtraEditors.TextEdit();
            this.txt_PAY_SITE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.mme_CENTER_CHECK_RESULT = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.txt_CENTER_CHECK_SITE = new DevExpress.XtraEditors.TextEdit();
            this.chk_BL_CHECK = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.chk_BL_NO_CHECK = new DevExpress.XtraEditors.CheckEdit();
            this.txt_CENTER_CHECK_DATE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CENTER_CHECK_MAN = new DevExpress.XtraEditors.TextEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.gc_Manage = new DevExpress.XtraEditors.GroupControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.mme_CENTER_DISPOSE_RESULT1 = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.txt_CENTER_SITE_2 = new DevExpress.XtraEditors.TextEdit();
            this.chk_BL_AGREE2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.chk_BL_NO_AGREE2 = new DevExpress.XtraEditors.CheckEdit();
            this.txt_CENTER_DATE_2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CENTER_MAN_2 = new DevExpress.XtraEditors.TextEdit();
            this.gc_Trial = new DevExpress.XtraEditors.GroupControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.mme_CENTER_RESULT_1 = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.txt_CENTER_DATE_1 = new DevExpress.XtraEditors.TextEdit();
            this.chk_BL_AGREE1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.chk_BL_NO_AGREE1 = new DevExpress.XtraEditors.CheckEdit();
            this.txt_CENTER_MAN_1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gc_BillInfo = new DevExpress.XtraEditors.GroupControl();
            this.mme_DISPATCH_INFO = new DevExpress.XtraEditors.MemoEdit();
            this.mme_SEND_INFO = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GOODS_PRICE = new DevExpress.XtraEditors.TextEdit();
            this.txt_GOODS_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.txt_WEIGHT = new DevExpress.XtraEditors.TextEdit();
            this.txt_PIECE_NUMBER = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DISPATCH_SITE = new DevExpress.XtraEditors.TextEdit();
            this.txt_SEND_SITE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GOODS_PAYMENT = new DevExpress.XtraEditors.TextEdit();
            this.txt_BILL_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Info = new DevExpress.XtraEditors.GroupControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit14 = new DevExpress.XtraEditors.TextEdit();
            this.txt_FEE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ANTIMAN_PHONE = new DevExpress.XtraEditors.TextEdit();
            this.txt_EXCEPTIONSITE_SIDE = new DevExpress.XtraEditors.TextEdit();
            this.txt_EXCEPTION_TYPE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ANTIMAN = new DevExpress.XtraEditors.TextEdit();
            this.txt_EXCEPTIONSITE = new DevExpress.XtraEditors.TextEdit();
            this.txt_EXCEPTIONID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.mme_QUESTION = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.text_GOODS_NAME2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Query)).BeginInit();
            this.pc_Query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_CHECK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_AGREE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_AGREE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_EXCEPTIONSITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_EXCEPTIONSITE_SIDE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_EXCEPTION_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rg_TimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.Tpg_SearchResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SearchResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SearchResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            this.Tpg_ComplaintInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Arbitrament)).BeginInit();
            this.gc_Arbitrament.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MINUS_FEE3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MINUS_FEE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MINUS_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PAY_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MINUS_SITE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MINUS_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PAY_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_CENTER_CHECK_RESULT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_CHECK_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_BL_CHECK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_BL_NO_CHECK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_CHECK_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_CHECK_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Manage)).BeginInit();
            this.gc_Manage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_CENTER_DISPOSE_RESULT1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_SITE_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_BL_AGREE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_BL_NO_AGREE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_DATE_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_MAN_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Trial)).BeginInit();
            this.gc_Trial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_CENTER_RESULT_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_DATE_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_BL_AGREE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_BL_NO_AGREE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_MAN_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_BillInfo)).BeginInit();
            this.gc_BillInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_DISPATCH_INFO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_SEND_INFO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_PRICE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WEIGHT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PIECE_NUMBER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SEND_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_PAYMENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).BeginInit();
            this.gc_Info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ANTIMAN_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTIONSITE_SIDE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTION_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ANTIMAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTIONSITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTIONID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_QUESTION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_GOODS_NAME2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pc_Query
            // 
            this.pc_Query.Controls.Add(this.panelControl5);
            this.pc_Query.Controls.Add(this.groupControl1);
            this.pc_Query.Controls.Add(this.panelControl3);
            this.pc_Query.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Query.Location = new System.Drawing.Point(0, 0);
            this.pc_Query.Name = "pc_Query";
            this.pc_Query.Size = new System.Drawing.Size(1303, 123);
            this.pc_Query.TabIndex = 0;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.sbtn_Download);
            this.panelControl5.Controls.Add(this.sbtn_print);
            this.panelControl5.Controls.Add(this.labelControl4);
            this.panelControl5.Controls.Add(this.labelControl3);
            this.panelControl5.Controls.Add(this.labelControl6);
            this.panelControl5.Controls.Add(this.cb_BL_CHECK);
            this.panelControl5.Controls.Add(this.cb_BL_AGREE2);
            this.panelControl5.Controls.Add(this.cb_BL_AGREE1);
            this.panelControl5.Controls.Add(this.ubtn_EXCEPTIONSITE);
            this.panelControl5.Controls.Add(this.ubtn_EXCEPTIONSITE_SIDE);
            this.panelControl5.Controls.Add(this.labelControl1);
            this.panelControl5.Controls.Add(this.labelControl5);
            this.panelControl5.Controls.Add(this.labelControl2);
            this.panelControl5.Controls.Add(this.lue_EXCEPTION_TYPE);
            this.panelControl5.Controls.Add(this.textEdit3);
            this.panelControl5.Controls.Add(this.textEdit1);
            this.panelControl5.Controls.Add(this.textEdit9);
            this.panelControl5.Controls.Add(this.textEdit8);
            this.panelControl5.Controls.Add(this.textEdit7);
            this.panelControl5.Controls.Add(this.textEdit6);
            this.panelControl5.Controls.Add(this.textEdit2);
            this.panelControl5.Controls.Add(this.labelControl22);
            this.panelControl5.Controls.Add(this.labelControl21);
            this.panelControl5.Controls.Add(this.labelControl16);
            this.panelControl5.Controls.Add(this.labelControl17);
            this.panelControl5.Controls.Add(this.labelControl18);
            this.panelControl5.Controls.Add(this.labelControl19);
            this.panelControl5.Controls.Add(this.labelControl20);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(500, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(801, 119);
            this.panelControl5.TabIndex = 14;
            // 
            // sbtn_Download
            // 
            this.sbtn_Download.Location = new System.Drawing.Point(414, 47);
            this.sbtn_Download.Name = "sbtn_Download";
            this.sbtn_Download.Size = new System.Drawing.Size(97, 27);
            this.sbtn_Download.TabIndex = 119;
            this.sbtn_Download.Text = "下载投诉方附件";
            this.sbtn_Download.Click += new System.EventHandler(this.sbtn_Download_Click);
            // 
            // sbtn_print
            // 
            this.sbtn_print.Location = new System.Drawing.Point(414, 5);
            this.sbtn_print.Name = "sbtn_print";
            this.sbtn_print.Size = new System.Drawing.Size(97, 27);
            this.sbtn_print.TabIndex = 118;
            this.sbtn_print.Text = "打印";
            this.sbtn_print.Click += new System.EventHandler(this.sbtn_print_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(228, 61);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 117;
            this.labelControl4.Text = "仲裁状态";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(228, 36);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 116;
            this.labelControl3.Text = "处理状态";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(228, 11);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 115;
            this.labelControl6.Text = "初审状态";
            // 
            // cb_BL_CHECK
            // 
            this.cb_BL_CHECK.EditValue = "--全部--";
            this.cb_BL_CHECK.EnterMoveNextControl = true;
            this.cb_BL_CHECK.Location = new System.Drawing.Point(282, 58);
            this.cb_BL_CHECK.Name = "cb_BL_CHECK";
            this.cb_BL_CHECK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_CHECK.Properties.Items.AddRange(new object[] {
            "--全部--",
            "成立",
            "不成立"});
            this.cb_BL_CHECK.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_BL_CHECK.Size = new System.Drawing.Size(120, 20);
            this.cb_BL_CHECK.TabIndex = 12;
            this.cb_BL_CHECK.Tag = "BL_CHECK";
            // 
            // cb_BL_AGREE2
            // 
            this.cb_BL_AGREE2.EditValue = "--全部--";
            this.cb_BL_AGREE2.EnterMoveNextControl = true;
            this.cb_BL_AGREE2.Location = new System.Drawing.Point(282, 33);
            this.cb_BL_AGREE2.Name = "cb_BL_AGREE2";
            this.cb_BL_AGREE2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_AGREE2.Properties.Items.AddRange(new object[] {
            "--全部--",
            "同意",
            "未同意"});
            this.cb_BL_AGREE2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_BL_AGREE2.Size = new System.Drawing.Size(120, 20);
            this.cb_BL_AGREE2.TabIndex = 10;
            this.cb_BL_AGREE2.Tag = "BL_AGREE2";
            // 
            // cb_BL_AGREE1
            // 
            this.cb_BL_AGREE1.EditValue = "--全部--";
            this.cb_BL_AGREE1.EnterMoveNextControl = true;
            this.cb_BL_AGREE1.Location = new System.Drawing.Point(282, 6);
            this.cb_BL_AGREE1.Name = "cb_BL_AGREE1";
            this.cb_BL_AGREE1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_AGREE1.Properties.Items.AddRange(new object[] {
            "--全部--",
            "同意",
            "驳回"});
            this.cb_BL_AGREE1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_BL_AGREE1.Size = new System.Drawing.Size(120, 20);
            this.cb_BL_AGREE1.TabIndex = 8;
            this.cb_BL_AGREE1.Tag = "BL_AGREE1";
            // 
            // ubtn_EXCEPTIONSITE
            // 
            this.ubtn_EXCEPTIONSITE.Config = null;
            this.ubtn_EXCEPTIONSITE.ConnectTxt = null;
            this.ubtn_EXCEPTIONSITE.Location = new System.Drawing.Point(86, 58);
            this.ubtn_EXCEPTIONSITE.Name = "ubtn_EXCEPTIONSITE";
            this.ubtn_EXCEPTIONSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_EXCEPTIONSITE.Result = null;
            this.ubtn_EXCEPTIONSITE.Searchcolumn = null;
            this.ubtn_EXCEPTIONSITE.Showtextcolumn = null;
            this.ubtn_EXCEPTIONSITE.Size = new System.Drawing.Size(117, 20);
            this.ubtn_EXCEPTIONSITE.SourceData = null;
            this.ubtn_EXCEPTIONSITE.TabIndex = 11;
            this.ubtn_EXCEPTIONSITE.Tag = "EXCEPTIONSITE";
            // 
            // ubtn_EXCEPTIONSITE_SIDE
            // 
            this.ubtn_EXCEPTIONSITE_SIDE.Config = null;
            this.ubtn_EXCEPTIONSITE_SIDE.ConnectTxt = null;
            this.ubtn_EXCEPTIONSITE_SIDE.Location = new System.Drawing.Point(86, 32);
            this.ubtn_EXCEPTIONSITE_SIDE.Name = "ubtn_EXCEPTIONSITE_SIDE";
            this.ubtn_EXCEPTIONSITE_SIDE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_EXCEPTIONSITE_SIDE.Result = null;
            this.ubtn_EXCEPTIONSITE_SIDE.Searchcolumn = null;
            this.ubtn_EXCEPTIONSITE_SIDE.Showtextcolumn = null;
            this.ubtn_EXCEPTIONSITE_SIDE.Size = new System.Drawing.Size(117, 20);
            this.ubtn_EXCEPTIONSITE_SIDE.SourceData = null;
            this.ubtn_EXCEPTIONSITE_SIDE.TabIndex = 9;
            this.ubtn_EXCEPTIONSITE_SIDE.Tag = "EXCEPTIONSITE_SIDE";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 109;
            this.labelControl1.Text = "被投诉网点";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(29, 60);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 101;
            this.labelControl5.Text = "投诉网点";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(29, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 93;
            this.labelControl2.Text = "投诉类型";
            // 
            // lue_EXCEPTION_TYPE
            // 
            this.lue_EXCEPTION_TYPE.EnterMoveNextControl = true;
            this.lue_EXCEPTION_TYPE.Location = new System.Drawing.Point(83, 5);
            this.lue_EXCEPTION_TYPE.Name = "lue_EXCEPTION_TYPE";
            this.lue_EXCEPTION_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_EXCEPTION_TYPE.Properties.NullText = "";
            this.lue_EXCEPTION_TYPE.Properties.PopupSizeable = false;
            this.lue_EXCEPTION_TYPE.Size = new System.Drawing.Size(120, 20);
            this.lue_EXCEPTION_TYPE.TabIndex = 7;
            this.lue_EXCEPTION_TYPE.Tag = "EXCEPTION_TYPE";
            // 
            // textEdit3
            // 
            this.textEdit3.Enabled = false;
            this.textEdit3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textEdit3.Location = new System.Drawing.Point(606, 134);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Lime;
            this.textEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit3.Size = new System.Drawing.Size(35, 20);
            this.textEdit3.TabIndex = 80;
            // 
            // textEdit1
            // 
            this.textEdit1.Enabled = false;
            this.textEdit1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textEdit1.Location = new System.Drawing.Point(523, 134);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Size = new System.Drawing.Size(35, 20);
            this.textEdit1.TabIndex = 80;
            // 
            // textEdit9
            // 
            this.textEdit9.Enabled = false;
            this.textEdit9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textEdit9.Location = new System.Drawing.Point(338, 87);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.textEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit9.Size = new System.Drawing.Size(35, 20);
            this.textEdit9.TabIndex = 80;
            // 
            // textEdit8
            // 
            this.textEdit8.Enabled = false;
            this.textEdit8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textEdit8.Location = new System.Drawing.Point(245, 87);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.textEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit8.Size = new System.Drawing.Size(35, 20);
            this.textEdit8.TabIndex = 81;
            // 
            // textEdit7
            // 
            this.textEdit7.Enabled = false;
            this.textEdit7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textEdit7.Location = new System.Drawing.Point(430, 87);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Fuchsia;
            this.textEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit7.Size = new System.Drawing.Size(35, 20);
            this.textEdit7.TabIndex = 82;
            // 
            // textEdit6
            // 
            this.textEdit6.Enabled = false;
            this.textEdit6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textEdit6.Location = new System.Drawing.Point(102, 87);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Green;
            this.textEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit6.Size = new System.Drawing.Size(35, 20);
            this.textEdit6.TabIndex = 83;
            // 
            // textEdit2
            // 
            this.textEdit2.Enabled = false;
            this.textEdit2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textEdit2.Location = new System.Drawing.Point(18, 87);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Size = new System.Drawing.Size(35, 20);
            this.textEdit2.TabIndex = 84;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(648, 136);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 14);
            this.labelControl22.TabIndex = 75;
            this.labelControl22.Text = "申诉已回复";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(565, 136);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(24, 14);
            this.labelControl21.TabIndex = 75;
            this.labelControl21.Text = "申诉";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(376, 90);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 14);
            this.labelControl16.TabIndex = 75;
            this.labelControl16.Text = "已仲裁";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(283, 90);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(36, 14);
            this.labelControl17.TabIndex = 76;
            this.labelControl17.Text = "已处理";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(472, 89);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(36, 14);
            this.labelControl18.TabIndex = 77;
            this.labelControl18.Text = "已审核";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(140, 90);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(84, 14);
            this.labelControl19.TabIndex = 78;
            this.labelControl19.Text = "被投诉方已回复";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(55, 90);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(36, 14);
            this.labelControl20.TabIndex = 79;
            this.labelControl20.Text = "已初审";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.rg_TimeType);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(232, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(268, 119);
            this.groupControl1.TabIndex = 13;
            this.groupControl1.Text = "查询日期范围（31天以内）";
            // 
            // rg_TimeType
            // 
            this.rg_TimeType.EditValue = "投诉时间";
            this.rg_TimeType.Location = new System.Drawing.Point(15, 28);
            this.rg_TimeType.Name = "rg_TimeType";
            this.rg_TimeType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rg_TimeType.Properties.Appearance.Options.UseBackColor = true;
            this.rg_TimeType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_TimeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("投诉时间", "投诉时间"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("处理时间", "处理时间"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("仲裁时间", "仲裁时间")});
            this.rg_TimeType.Size = new System.Drawing.Size(240, 30);
            this.rg_TimeType.TabIndex = 3;
            this.rg_TimeType.Tag = "EXCEPTION_DATE";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(11, 94);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 25;
            this.labelControl11.Text = "结束";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(11, 67);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 24;
            this.labelControl12.Text = "开始";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.EnterMoveNextControl = true;
            this.date_Start.Location = new System.Drawing.Point(43, 65);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.date_Start.Properties.DisplayFormat.FormatString = "G";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "G";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "G";
            this.date_Start.Size = new System.Drawing.Size(211, 20);
            this.date_Start.TabIndex = 4;
            this.date_Start.Tag = "beginDate";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.EnterMoveNextControl = true;
            this.date_End.Location = new System.Drawing.Point(43, 92);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.date_End.Properties.DisplayFormat.FormatString = "G";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "G";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "G";
            this.date_End.Size = new System.Drawing.Size(211, 20);
            this.date_End.TabIndex = 5;
            this.date_End.Tag = "endDate";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.mme_code);
            this.panelControl3.Controls.Add(this.btn_clear);
            this.panelControl3.Controls.Add(this.ck_code);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(230, 119);
            this.panelControl3.TabIndex = 12;
            // 
            // mme_code
            // 
            this.mme_code.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mme_code.Location = new System.Drawing.Point(2, 35);
            this.mme_code.Name = "mme_code";
            this.mme_code.Size = new System.Drawing.Size(226, 82);
            this.mme_code.TabIndex = 1;
            this.mme_code.Tag = "BILL_CODE";
            this.mme_code.UseOptimizedRendering = true;
            // 
            // btn_clear
            // 
            this.btn_clear.Location = new System.Drawing.Point(172, 4);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(52, 25);
            this.btn_clear.TabIndex = 2;
            this.btn_clear.Text = "清空";
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // ck_code
            // 
            this.ck_code.Location = new System.Drawing.Point(5, 8);
            this.ck_code.Name = "ck_code";
            this.ck_code.Properties.Caption = "按单号查询";
            this.ck_code.Size = new System.Drawing.Size(91, 19);
            this.ck_code.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.xtraTabControl);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 123);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1303, 573);
            this.panelControl2.TabIndex = 1;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.Tpg_SearchResult;
            this.xtraTabControl.Size = new System.Drawing.Size(1299, 569);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Tpg_SearchResult,
            this.Tpg_ComplaintInfo});
            // 
            // Tpg_SearchResult
            // 
            this.Tpg_SearchResult.Controls.Add(this.gc_SearchResult);
            this.Tpg_SearchResult.Name = "Tpg_SearchResult";
            this.Tpg_SearchResult.Size = new System.Drawing.Size(1293, 295);
            this.Tpg_SearchResult.Text = "查询结果";
            // 
            // gc_SearchResult
            // 
            this.gc_SearchResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SearchResult.Location = new System.Drawing.Point(0, 0);
            this.gc_SearchResult.MainView = this.gv_SearchResult;
            this.gc_SearchResult.Name = "gc_SearchResult";
            this.gc_SearchResult.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckEdit7});
            this.gc_SearchResult.Size = new System.Drawing.Size(1293, 295);
            this.gc_SearchResult.TabIndex = 0;
            this.gc_SearchResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SearchResult});
            // 
            // gv_SearchResult
            // 
            this.gv_SearchResult.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_SearchResult.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SearchResult.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_SearchResult.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SearchResult.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand7,
            this.gridBand8,
            this.gridBand9,
            this.gridBand10,
            this.gridBand11,
            this.gridBand12,
            this.gridBand13,
            this.gridBand14,
            this.gridBand15});
            this.gv_SearchResult.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BL_AGREE2,
            this.BL_NO_AGREE1,
            this.BL_AGREE,
            this.BL_NO_AGREE2,
            this.BL_CENTERCHECK,
            this.BL_NO_CHECK,
            this.BL_AUDIT,
            this.EXCEPTIONID,
            this.EXCEPTION_DATE,
            this.EXCEPTIONSITE,
            this.ANTIMAN,
            this.SUPERIOR_FINANCE_CENTER,
            this.ANTIMAN_PHONE,
            this.BILL_CODE,
            this.EXCEPTION_TYPE,
            this.QUESTION,
            this.EXCEPTIONSITE_SIDE,
            this.DISPATCH_FINANCE_CENTER,
            this.BEANTI_RESULT,
            this.BEANTI_RESULT_DATE,
            this.BEANTI_RESULT_MAN,
            this.CENTER_MAN_2,
            this.CENTER_DATE_2,
            this.CENTER_DISPOSE_RESULT1,
            this.CENTER_CHECK_MAN,
            this.CENTER_CHECK_DATE,
            this.CENTER_CHECK_RESULT,
            this.AUDIT_MAN,
            this.AUDIT_DATE,
            this.AUDIT_NOTE,
            this.PAY_FEE,
            this.SEND_DATE,
            this.FEE});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[BL_AGREE1]==1 And !IsNullOrEmpty([CENTER_MAN_1])";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Green;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "!IsNullOrEmpty([BEANTI_RESULT])And !IsNullOrEmpty([BEANTI_RESULT_MAN])";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.Yellow;
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "[BL_AGREE2]==1 And !IsNullOrEmpty([CENTER_MAN_2])";
            styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            styleFormatCondition4.Appearance.Options.UseBackColor = true;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition4.Expression = "[BL_CHECK]==1 And !IsNullOrEmpty([CENTER_CHECK_MAN])";
            styleFormatCondition5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            styleFormatCondition5.Appearance.Options.UseBackColor = true;
            styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition5.Expression = "[BL_AUDIT]==1 And !IsNullOrEmpty([AUDIT_MAN])";
            this.gv_SearchResult.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4,
            styleFormatCondition5});
            this.gv_SearchResult.GridControl = this.gc_SearchResult;
            this.gv_SearchResult.Name = "gv_SearchResult";
            this.gv_SearchResult.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_SearchResult.OptionsBehavior.Editable = false;
            this.gv_SearchResult.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_SearchResult.OptionsSelection.MultiSelect = true;
            this.gv_SearchResult.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_SearchResult.OptionsView.ColumnAutoWidth = false;
            this.gv_SearchResult.OptionsView.ShowFooter = true;
            this.gv_SearchResult.OptionsView.ShowGroupPanel = false;
            this.gv_SearchResult.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_SearchResult_RowClick);
            this.gv_SearchResult.RowCountChanged += new System.EventHandler(this.gv_SearchResult_RowCountChanged);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "流程信息";
            this.gridBand1.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand3,
            this.gridBand5,
            this.gridBand4,
            this.gridBand6});
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 525;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "总部初审";
            this.gridBand3.Columns.Add(this.BL_AGREE2);
            this.gridBand3.Columns.Add(this.BL_NO_AGREE1);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 0;
            this.gridBand3.Width = 150;
            // 
            // BL_AGREE2
            // 
            this.BL_AGREE2.Caption = "同意";
            this.BL_AGREE2.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_AGREE2.FieldName = "BL_AGREE1";
            this.BL_AGREE2.Name = "BL_AGREE2";
            this.BL_AGREE2.Visible = true;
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
            // BL_NO_AGREE1
            // 
            this.BL_NO_AGREE1.Caption = "驳回";
            this.BL_NO_AGREE1.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_NO_AGREE1.FieldName = "BL_NO_AGREE1";
            this.BL_NO_AGREE1.Name = "BL_NO_AGREE1";
            this.BL_NO_AGREE1.Visible = true;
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
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "总部处理";
            this.gridBand5.Columns.Add(this.BL_AGREE);
            this.gridBand5.Columns.Add(this.BL_NO_AGREE2);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 1;
            this.gridBand5.Width = 150;
            // 
            // BL_AGREE
            // 
            this.BL_AGREE.Caption = "同意";
            this.BL_AGREE.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_AGREE.FieldName = "BL_AGREE2";
            this.BL_AGREE.Name = "BL_AGREE";
            this.BL_AGREE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BL_AGREE", "记录数:{0}")});
            this.BL_AGREE.Visible = true;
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
            // BL_NO_AGREE2
            // 
            this.BL_NO_AGREE2.Caption = "不同意";
            this.BL_NO_AGREE2.ColumnEdit = this.repositoryItemCheckEdit4;
            this.BL_NO_AGREE2.FieldName = "BL_NO_AGREE2";
            this.BL_NO_AGREE2.Name = "BL_NO_AGREE2";
            this.BL_NO_AGREE2.Visible = true;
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
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "总部仲裁";
            this.gridBand4.Columns.Add(this.BL_CENTERCHECK);
            this.gridBand4.Columns.Add(this.BL_NO_CHECK);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 2;
            this.gridBand4.Width = 150;
            // 
            // BL_CENTERCHECK
            // 
            this.BL_CENTERCHECK.Caption = "成立";
            this.BL_CENTERCHECK.ColumnEdit = this.repositoryItemCheckEdit5;
            this.BL_CENTERCHECK.FieldName = "BL_CHECK";
            this.BL_CENTERCHECK.Name = "BL_CENTERCHECK";
            this.BL_CENTERCHECK.Visible = true;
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
            // BL_NO_CHECK
            // 
            this.BL_NO_CHECK.Caption = "不成立";
            this.BL_NO_CHECK.ColumnEdit = this.repositoryItemCheckEdit6;
            this.BL_NO_CHECK.FieldName = "BL_NO_CHECK";
            this.BL_NO_CHECK.Name = "BL_NO_CHECK";
            this.BL_NO_CHECK.Visible = true;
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
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "总部审核";
            this.gridBand6.Columns.Add(this.BL_AUDIT);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 3;
            this.gridBand6.Width = 75;
            // 
            // BL_AUDIT
            // 
            this.BL_AUDIT.Caption = "审核";
            this.BL_AUDIT.ColumnEdit = this.repositoryItemCheckEdit7;
            this.BL_AUDIT.FieldName = "BL_AUDIT";
            this.BL_AUDIT.Name = "BL_AUDIT";
            this.BL_AUDIT.Visible = true;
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
            // gridBand7
            // 
            this.gridBand7.Columns.Add(this.EXCEPTIONID);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 1;
            this.gridBand7.Width = 90;
            // 
            // EXCEPTIONID
            // 
            this.EXCEPTIONID.Caption = "投诉流水号";
            this.EXCEPTIONID.FieldName = "EXCEPTIONID";
            this.EXCEPTIONID.Name = "EXCEPTIONID";
            this.EXCEPTIONID.Visible = true;
            this.EXCEPTIONID.Width = 90;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "投诉人信息";
            this.gridBand8.Columns.Add(this.EXCEPTION_DATE);
            this.gridBand8.Columns.Add(this.EXCEPTIONSITE);
            this.gridBand8.Columns.Add(this.ANTIMAN);
            this.gridBand8.Columns.Add(this.SUPERIOR_FINANCE_CENTER);
			this.gridBand8.Columns.Add(this.ANTIMAN_PHONE);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 2;
            this.gridBand8.Width = 375;
            // 
            // EXCEPTION_DATE
            // 
            this.EXCEPTION_DATE.Caption = "投诉日期";
            this.EXCEPTION_DATE.FieldName = "EXCEPTION_DATE";
            this.EXCEPTION_DATE.Name = "EXCEPTION_DATE";
            this.EXCEPTION_DATE.Visible = true;
            // 
            // EXCEPTIONSITE
            // 
            this.EXCEPTIONSITE.Caption = "投诉网点";
            this.EXCEPTIONSITE.FieldName = "EXCEPTIONSITE";
            this.EXCEPTIONSITE.Name = "EXCEPTIONSITE";
            this.EXCEPTIONSITE.Visible = true;
            // 
            // ANTIMAN
            // 
            this.ANTIMAN.Caption = "投诉人";
            this.ANTIMAN.FieldName = "ANTIMAN";
            this.ANTIMAN.Name = "ANTIMAN";
            this.ANTIMAN.Visible = true;
            // 
            // SUPERIOR_FINANCE_CENTER
            // 
            this.SUPERIOR_FINANCE_CENTER.Caption = "投诉方所属中心";
            this.SUPERIOR_FINANCE_CENTER.FieldName = "SUPERIOR_FINANCE_CENTER";
            this.SUPERIOR_FINANCE_CENTER.Name = "SUPERIOR_FINANCE_CENTER";
            this.SUPERIOR_FINANCE_CENTER.Visible = true;
            // 
            // ANTIMAN_PHONE
            // 
            this.ANTIMAN_PHONE.Caption = "投诉人电话";
            this.ANTIMAN_PHONE.FieldName = "ANTIMAN_PHONE";
            this.ANTIMAN_PHONE.Name = "ANTIMAN_PHONE";
            this.ANTIMAN_PHONE.Visible = true;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "投诉内容";
            this.gridBand9.Columns.Add(this.BILL_CODE);
            this.gridBand9.Columns.Add(this.EXCEPTION_TYPE);
            this.gridBand9.Columns.Add(this.QUESTION);
            this.gridBand9.Columns.Add(this.DISPATCH_FINANCE_CENTER);
            this.gridBand9.Columns.Add(this.EXCEPTIONSITE_SIDE);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 3;
            this.gridBand9.Width = 375;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "投诉单号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Visible = true;
            // 
            // EXCEPTION_TYPE
            // 
            this.EXCEPTION_TYPE.Caption = "投诉类型";
            this.EXCEPTION_TYPE.FieldName = "EXCEPTION_TYPE";
            this.EXCEPTION_TYPE.Name = "EXCEPTION_TYPE";
            this.EXCEPTION_TYPE.Visible = true;
            // 
            // QUESTION
            // 
            this.QUESTION.Caption = "投诉内容";
            this.QUESTION.FieldName = "QUESTION";
            this.QUESTION.Name = "QUESTION";
            this.QUESTION.Visible = true;
            // 
            // DISPATCH_FINANCE_CENTER
            // 
            this.DISPATCH_FINANCE_CENTER.Caption = "被投诉网点所属中心";
            this.DISPATCH_FINANCE_CENTER.FieldName = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.Name = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.Visible = true;
            // 
            // EXCEPTIONSITE_SIDE
            // 
            this.EXCEPTIONSITE_SIDE.Caption = "被投诉网点";
            this.EXCEPTIONSITE_SIDE.FieldName = "EXCEPTIONSITE_SIDE";
            this.EXCEPTIONSITE_SIDE.Name = "EXCEPTIONSITE_SIDE";
            this.EXCEPTIONSITE_SIDE.Visible = true;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.Caption = "被投诉方";
            this.gridBand10.Columns.Add(this.BEANTI_RESULT_DATE);
            this.gridBand10.Columns.Add(this.BEANTI_RESULT_MAN);
            this.gridBand10.Columns.Add(this.BEANTI_RESULT);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 4;
            this.gridBand10.Width = 225;
            // 
            // BEANTI_RESULT_DATE
            // 
            this.BEANTI_RESULT_DATE.Caption = "回复日期";
            this.BEANTI_RESULT_DATE.FieldName = "BEANTI_RESULT_DATE";
            this.BEANTI_RESULT_DATE.Name = "BEANTI_RESULT_DATE";
            this.BEANTI_RESULT_DATE.Visible = true;
            // 
            // BEANTI_RESULT_MAN
            // 
            this.BEANTI_RESULT_MAN.Caption = "回复人";
            this.BEANTI_RESULT_MAN.FieldName = "BEANTI_RESULT_MAN";
            this.BEANTI_RESULT_MAN.Name = "BEANTI_RESULT_MAN";
            this.BEANTI_RESULT_MAN.Visible = true;
            // 
            // BEANTI_RESULT
            // 
            this.BEANTI_RESULT.Caption = "回复内容";
            this.BEANTI_RESULT.FieldName = "BEANTI_RESULT";
            this.BEANTI_RESULT.Name = "BEANTI_RESULT";
            this.BEANTI_RESULT.Visible = true;
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.Caption = "总部处理";
            this.gridBand11.Columns.Add(this.CENTER_DATE_2);
            this.gridBand11.Columns.Add(this.CENTER_MAN_2);
            this.gridBand11.Columns.Add(this.CENTER_DISPOSE_RESULT1);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 5;
            this.gridBand11.Width = 225;
            // 
            // CENTER_DATE_2
            // 
            this.CENTER_DATE_2.Caption = "处理日期";
            this.CENTER_DATE_2.FieldName = "CENTER_DATE_2";
            this.CENTER_DATE_2.Name = "CENTER_DATE_2";
            this.CENTER_DATE_2.Visible = true;
            // 
            // CENTER_MAN_2
            // 
            this.CENTER_MAN_2.Caption = "处理人";
            this.CENTER_MAN_2.FieldName = "CENTER_MAN_2";
            this.CENTER_MAN_2.Name = "CENTER_MAN_2";
            this.CENTER_MAN_2.Visible = true;
            // 
            // CENTER_DISPOSE_RESULT1
            // 
            this.CENTER_DISPOSE_RESULT1.Caption = "处理结果";
            this.CENTER_DISPOSE_RESULT1.FieldName = "CENTER_DISPOSE_RESULT";
            this.CENTER_DISPOSE_RESULT1.Name = "CENTER_DISPOSE_RESULT1";
            this.CENTER_DISPOSE_RESULT1.Visible = true;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.Caption = "总部仲裁";
            this.gridBand12.Columns.Add(this.CENTER_CHECK_MAN);
            this.gridBand12.Columns.Add(this.CENTER_CHECK_DATE);
            this.gridBand12.Columns.Add(this.CENTER_CHECK_RESULT);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 6;
            this.gridBand12.Width = 225;
            // 
            // CENTER_CHECK_MAN
            // 
            this.CENTER_CHECK_MAN.Caption = "仲裁人";
            this.CENTER_CHECK_MAN.FieldName = "CENTER_CHECK_MAN";
            this.CENTER_CHECK_MAN.Name = "CENTER_CHECK_MAN";
            this.CENTER_CHECK_MAN.Visible = true;
            // 
            // CENTER_CHECK_DATE
            // 
            this.CENTER_CHECK_DATE.Caption = "仲裁时间";
            this.CENTER_CHECK_DATE.FieldName = "CENTER_CHECK_DATE";
            this.CENTER_CHECK_DATE.Name = "CENTER_CHECK_DATE";
            this.CENTER_CHECK_DATE.Visible = true;
            // 
            // CENTER_CHECK_RESULT
            // 
            this.CENTER_CHECK_RESULT.Caption = "仲裁结果";
            this.CENTER_CHECK_RESULT.FieldName = "CENTER_CHECK_RESULT";
            this.CENTER_CHECK_RESULT.Name = "CENTER_CHECK_RESULT";
            this.CENTER_CHECK_RESULT.Visible = true;
            // 
            // gridBand13
            // 
            this.gridBand13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand13.Caption = "中心审核";
            this.gridBand13.Columns.Add(this.AUDIT_DATE);
            this.gridBand13.Columns.Add(this.AUDIT_MAN);
            this.gridBand13.Columns.Add(this.AUDIT_NOTE);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 7;
            this.gridBand13.Width = 225;
            // 
            // AUDIT_DATE
            // 
            this.AUDIT_DATE.Caption = "审核时间";
            this.AUDIT_DATE.FieldName = "AUDIT_DATE";
            this.AUDIT_DATE.Name = "AUDIT_DATE";
            this.AUDIT_DATE.Visible = true;
            // 
            // AUDIT_MAN
            // 
            this.AUDIT_MAN.Caption = "审核人";
            this.AUDIT_MAN.FieldName = "AUDIT_MAN";
            this.AUDIT_MAN.Name = "AUDIT_MAN";
            this.AUDIT_MAN.Visible = true;
            // 
            // AUDIT_NOTE
            // 
            this.AUDIT_NOTE.Caption = "审核说明";
            this.AUDIT_NOTE.FieldName = "AUDIT_NOTE";
            this.AUDIT_NOTE.Name = "AUDIT_NOTE";
            this.AUDIT_NOTE.Visible = true;
            // 
            // gridBand14
            // 
            this.gridBand14.Columns.Add(this.PAY_FEE);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 8;
            this.gridBand14.Width = 75;
            // 
            // PAY_FEE
            // 
            this.PAY_FEE.Caption = "实赔金额";
            this.PAY_FEE.FieldName = "PAY_FEE";
            this.PAY_FEE.Name = "PAY_FEE";
            this.PAY_FEE.Visible = true;
            // 
            // gridBand15
            // 
            this.gridBand15.Columns.Add(this.SEND_DATE);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.VisibleIndex = 9;
            this.gridBand15.Width = 75;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.Caption = "寄件日期";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.Visible = true;
            // 
            // FEE
            // 
            this.FEE.Caption = "索赔金额";
            this.FEE.FieldName = "FEE";
            this.FEE.Name = "FEE";
            this.FEE.Visible = true;
            // 
            // Tpg_ComplaintInfo
            // 
            this.Tpg_ComplaintInfo.Controls.Add(this.panelControl10);
            this.Tpg_ComplaintInfo.Controls.Add(this.panelControl4);
            this.Tpg_ComplaintInfo.Controls.Add(this.panelControl1);
            this.Tpg_ComplaintInfo.Name = "Tpg_ComplaintInfo";
            this.Tpg_ComplaintInfo.Size = new System.Drawing.Size(1293, 540);
            this.Tpg_ComplaintInfo.Text = "投诉信息";
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.gc_Arbitrament);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl10.Location = new System.Drawing.Point(0, 372);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(1293, 168);
            this.panelControl10.TabIndex = 2;
            // 
            // gc_Arbitrament
            // 
            this.gc_Arbitrament.Controls.Add(this.panel1);
            this.gc_Arbitrament.Controls.Add(this.panelControl11);
            this.gc_Arbitrament.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Arbitrament.Location = new System.Drawing.Point(2, 2);
            this.gc_Arbitrament.Name = "gc_Arbitrament";
            this.gc_Arbitrament.Size = new System.Drawing.Size(1289, 164);
            this.gc_Arbitrament.TabIndex = 0;
            this.gc_Arbitrament.Text = "总部仲裁结果";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupControl7);
            this.panel1.Controls.Add(this.mme_CENTER_CHECK_RESULT);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 59);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1285, 103);
            this.panel1.TabIndex = 44;
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.txt_MINUS_FEE3);
            this.groupControl7.Controls.Add(this.labelControl53);
            this.groupControl7.Controls.Add(this.txt_MINUS_FEE2);
            this.groupControl7.Controls.Add(this.txt_MINUS_FEE);
            this.groupControl7.Controls.Add(this.txt_PAY_FEE);
            this.groupControl7.Controls.Add(this.labelControl47);
            this.groupControl7.Controls.Add(this.labelControl48);
            this.groupControl7.Controls.Add(this.labelControl49);
            this.groupControl7.Controls.Add(this.txt_MINUS_SITE2);
            this.groupControl7.Controls.Add(this.txt_MINUS_SITE);
            this.groupControl7.Controls.Add(this.txt_PAY_SITE);
            this.groupControl7.Controls.Add(this.labelControl50);
            this.groupControl7.Controls.Add(this.labelControl51);
            this.groupControl7.Controls.Add(this.labelControl52);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(540, 0);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(745, 103);
            this.groupControl7.TabIndex = 11;
            this.groupControl7.Text = "仲裁网点";
            // 
            // txt_MINUS_FEE3
            // 
            this.txt_MINUS_FEE3.EnterMoveNextControl = true;
            this.txt_MINUS_FEE3.Location = new System.Drawing.Point(469, 79);
            this.txt_MINUS_FEE3.Name = "txt_MINUS_FEE3";
            this.txt_MINUS_FEE3.Size = new System.Drawing.Size(120, 20);
            this.txt_MINUS_FEE3.TabIndex = 6;
            this.txt_MINUS_FEE3.Tag = "MINUS_FEE3";
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(408, -4658);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(55, 14);
            this.labelControl53.TabIndex = 54;
            this.labelControl53.Text = "实扣网点3";
            // 
            // txt_MINUS_FEE2
            // 
            this.txt_MINUS_FEE2.EnterMoveNextControl = true;
            this.txt_MINUS_FEE2.Location = new System.Drawing.Point(470, 53);
            this.txt_MINUS_FEE2.Name = "txt_MINUS_FEE2";
            this.txt_MINUS_FEE2.Size = new System.Drawing.Size(120, 20);
            this.txt_MINUS_FEE2.TabIndex = 5;
            this.txt_MINUS_FEE2.Tag = "MINUS_FEE2";
            // 
            // txt_MINUS_FEE
            // 
            this.txt_MINUS_FEE.EnterMoveNextControl = true;
            this.txt_MINUS_FEE.Location = new System.Drawing.Point(273, 53);
            this.txt_MINUS_FEE.Name = "txt_MINUS_FEE";
            this.txt_MINUS_FEE.Size = new System.Drawing.Size(120, 20);
            this.txt_MINUS_FEE.TabIndex = 4;
            this.txt_MINUS_FEE.Tag = "MINUS_FEE";
            // 
            // txt_PAY_FEE
            // 
            this.txt_PAY_FEE.EnterMoveNextControl = true;
            this.txt_PAY_FEE.Location = new System.Drawing.Point(82, 53);
            this.txt_PAY_FEE.Name = "txt_PAY_FEE";
            this.txt_PAY_FEE.Size = new System.Drawing.Size(120, 20);
            this.txt_PAY_FEE.TabIndex = 3;
            this.txt_PAY_FEE.Tag = "PAY_FEE";
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(29, -4684);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(48, 14);
            this.labelControl47.TabIndex = 45;
            this.labelControl47.Text = "实赔金额";
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(406, -4684);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(55, 14);
            this.labelControl48.TabIndex = 51;
            this.labelControl48.Text = "实扣金额2";
            // 
            // labelControl49
            // 
            this.labelControl49.Location = new System.Drawing.Point(218, -4684);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(48, 14);
            this.labelControl49.TabIndex = 52;
            this.labelControl49.Text = "实扣金额";
            // 
            // txt_MINUS_SITE2
            // 
            this.txt_MINUS_SITE2.EnterMoveNextControl = true;
            this.txt_MINUS_SITE2.Location = new System.Drawing.Point(469, 27);
            this.txt_MINUS_SITE2.Name = "txt_MINUS_SITE2";
            this.txt_MINUS_SITE2.Size = new System.Drawing.Size(120, 20);
            this.txt_MINUS_SITE2.TabIndex = 2;
            this.txt_MINUS_SITE2.Tag = "MINUS_SITE2";
            // 
            // txt_MINUS_SITE
            // 
            this.txt_MINUS_SITE.EnterMoveNextControl = true;
            this.txt_MINUS_SITE.Location = new System.Drawing.Point(272, 27);
            this.txt_MINUS_SITE.Name = "txt_MINUS_SITE";
            this.txt_MINUS_SITE.Size = new System.Drawing.Size(120, 20);
            this.txt_MINUS_SITE.TabIndex = 1;
            this.txt_MINUS_SITE.Tag = "MINUS_SITE";
            // 
            // txt_PAY_SITE
            // 
            this.txt_PAY_SITE.EnterMoveNextControl = true;
            this.txt_PAY_SITE.Location = new System.Drawing.Point(81, 27);
            this.txt_PAY_SITE.Name = "txt_PAY_SITE";
            this.txt_PAY_SITE.Size = new System.Drawing.Size(120, 20);
            this.txt_PAY_SITE.TabIndex = 0;
            this.txt_PAY_SITE.Tag = "PAY_SITE";
            // 
            // labelControl50
            // 
            this.labelControl50.Location = new System.Drawing.Point(27, -4710);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(48, 14);
            this.labelControl50.TabIndex = 50;
            this.labelControl50.Text = "实赔网点";
            // 
            // labelControl51
            // 
            this.labelControl51.Location = new System.Drawing.Point(408, -4710);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(55, 14);
            this.labelControl51.TabIndex = 48;
            this.labelControl51.Text = "实扣网点2";
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(218, -4710);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(48, 14);
            this.labelControl52.TabIndex = 49;
            this.labelControl52.Text = "实扣网点";
            // 
            // mme_CENTER_CHECK_RESULT
            // 
            this.mme_CENTER_CHECK_RESULT.Dock = System.Windows.Forms.DockStyle.Left;
            this.mme_CENTER_CHECK_RESULT.Location = new System.Drawing.Point(0, 0);
            this.mme_CENTER_CHECK_RESULT.Name = "mme_CENTER_CHECK_RESULT";
            this.mme_CENTER_CHECK_RESULT.Size = new System.Drawing.Size(540, 103);
            this.mme_CENTER_CHECK_RESULT.TabIndex = 10;
            this.mme_CENTER_CHECK_RESULT.Tag = "CENTER_CHECK_RESULT";
            this.mme_CENTER_CHECK_RESULT.UseOptimizedRendering = true;
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.txt_CENTER_CHECK_SITE);
            this.panelControl11.Controls.Add(this.chk_BL_CHECK);
            this.panelControl11.Controls.Add(this.labelControl44);
            this.panelControl11.Controls.Add(this.chk_BL_NO_CHECK);
            this.panelControl11.Controls.Add(this.txt_CENTER_CHECK_DATE);
            this.panelControl11.Controls.Add(this.labelControl45);
            this.panelControl11.Controls.Add(this.labelControl46);
            this.panelControl11.Controls.Add(this.txt_CENTER_CHECK_MAN);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl11.Location = new System.Drawing.Point(2, 22);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(1285, 37);
            this.panelControl11.TabIndex = 43;
            // 
            // txt_CENTER_CHECK_SITE
            // 
            this.txt_CENTER_CHECK_SITE.EnterMoveNextControl = true;
            this.txt_CENTER_CHECK_SITE.Location = new System.Drawing.Point(558, 11);
            this.txt_CENTER_CHECK_SITE.Name = "txt_CENTER_CHECK_SITE";
            this.txt_CENTER_CHECK_SITE.Size = new System.Drawing.Size(120, 20);
            this.txt_CENTER_CHECK_SITE.TabIndex = 4;
            this.txt_CENTER_CHECK_SITE.Tag = "CENTER_CHECK_SITE";
            // 
            // chk_BL_CHECK
            // 
            this.chk_BL_CHECK.Enabled = false;
            this.chk_BL_CHECK.Location = new System.Drawing.Point(11, 9);
            this.chk_BL_CHECK.Name = "chk_BL_CHECK";
            this.chk_BL_CHECK.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chk_BL_CHECK.Properties.Appearance.Options.UseForeColor = true;
            this.chk_BL_CHECK.Properties.Caption = "同意";
            this.chk_BL_CHECK.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_BL_CHECK.Properties.Tag = "BL_CHECK";
            this.chk_BL_CHECK.Properties.ValueChecked = 1D;
            this.chk_BL_CHECK.Properties.ValueUnchecked = 0D;
            this.chk_BL_CHECK.Size = new System.Drawing.Size(54, 19);
            this.chk_BL_CHECK.TabIndex = 0;
            this.chk_BL_CHECK.Tag = "BL_CHECK";
            this.chk_BL_CHECK.CheckedChanged += new System.EventHandler(this.chk_BL_CHECK_CheckedChanged);
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(505, 14);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(48, 14);
            this.labelControl44.TabIndex = 41;
            this.labelControl44.Text = "仲裁网点";
            // 
            // chk_BL_NO_CHECK
            // 
            this.chk_BL_NO_CHECK.Enabled = false;
            this.chk_BL_NO_CHECK.Location = new System.Drawing.Point(67, 9);
            this.chk_BL_NO_CHECK.Name = "chk_BL_NO_CHECK";
            this.chk_BL_NO_CHECK.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chk_BL_NO_CHECK.Properties.Appearance.Options.UseForeColor = true;
            this.chk_BL_NO_CHECK.Properties.Caption = "不成立";
            this.chk_BL_NO_CHECK.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_BL_NO_CHECK.Properties.Tag = "BL_NO_CHECK";
            this.chk_BL_NO_CHECK.Properties.ValueChecked = 1D;
            this.chk_BL_NO_CHECK.Properties.ValueUnchecked = 0D;
            this.chk_BL_NO_CHECK.Size = new System.Drawing.Size(59, 19);
            this.chk_BL_NO_CHECK.TabIndex = 1;
            this.chk_BL_NO_CHECK.Tag = "BL_CHECK";
            // 
            // txt_CENTER_CHECK_DATE
            // 
            this.txt_CENTER_CHECK_DATE.EnterMoveNextControl = true;
            this.txt_CENTER_CHECK_DATE.Location = new System.Drawing.Point(366, 9);
            this.txt_CENTER_CHECK_DATE.Name = "txt_CENTER_CHECK_DATE";
            this.txt_CENTER_CHECK_DATE.Size = new System.Drawing.Size(120, 20);
            this.txt_CENTER_CHECK_DATE.TabIndex = 36;
            this.txt_CENTER_CHECK_DATE.Tag = "CENTER_CHECK_DATE";
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(136, 12);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(36, 14);
            this.labelControl45.TabIndex = 38;
            this.labelControl45.Text = "仲裁人";
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(313, 12);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(48, 14);
            this.labelControl46.TabIndex = 39;
            this.labelControl46.Text = "仲裁日期";
            // 
            // txt_CENTER_CHECK_MAN
            // 
            this.txt_CENTER_CHECK_MAN.EnterMoveNextControl = true;
            this.txt_CENTER_CHECK_MAN.Location = new System.Drawing.Point(178, 9);
            this.txt_CENTER_CHECK_MAN.Name = "txt_CENTER_CHECK_MAN";
            this.txt_CENTER_CHECK_MAN.Size = new System.Drawing.Size(120, 20);
            this.txt_CENTER_CHECK_MAN.TabIndex = 2;
            this.txt_CENTER_CHECK_MAN.Tag = "CENTER_CHECK_MAN";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.gc_Manage);
            this.panelControl4.Controls.Add(this.gc_Trial);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 218);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1293, 154);
            this.panelControl4.TabIndex = 1;
            // 
            // gc_Manage
            // 
            this.gc_Manage.Controls.Add(this.panelControl9);
            this.gc_Manage.Controls.Add(this.panelControl8);
            this.gc_Manage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Manage.Location = new System.Drawing.Point(550, 2);
            this.gc_Manage.Name = "gc_Manage";
            this.gc_Manage.Size = new System.Drawing.Size(741, 150);
            this.gc_Manage.TabIndex = 1;
            this.gc_Manage.Text = "总部处理结果";
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.mme_CENTER_DISPOSE_RESULT1);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl9.Location = new System.Drawing.Point(2, 59);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(737, 89);
            this.panelControl9.TabIndex = 43;
            // 
            // mme_CENTER_DISPOSE_RESULT1
            // 
            this.mme_CENTER_DISPOSE_RESULT1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mme_CENTER_DISPOSE_RESULT1.Location = new System.Drawing.Point(2, 2);
            this.mme_CENTER_DISPOSE_RESULT1.Name = "mme_CENTER_DISPOSE_RESULT1";
            this.mme_CENTER_DISPOSE_RESULT1.Size = new System.Drawing.Size(733, 85);
            this.mme_CENTER_DISPOSE_RESULT1.TabIndex = 10;
            this.mme_CENTER_DISPOSE_RESULT1.Tag = "CENTER_DISPOSE_RESULT";
            this.mme_CENTER_DISPOSE_RESULT1.UseOptimizedRendering = true;
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.txt_CENTER_SITE_2);
            this.panelControl8.Controls.Add(this.chk_BL_AGREE2);
            this.panelControl8.Controls.Add(this.labelControl43);
            this.panelControl8.Controls.Add(this.chk_BL_NO_AGREE2);
            this.panelControl8.Controls.Add(this.txt_CENTER_DATE_2);
            this.panelControl8.Controls.Add(this.labelControl42);
            this.panelControl8.Controls.Add(this.labelControl41);
            this.panelControl8.Controls.Add(this.txt_CENTER_MAN_2);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl8.Location = new System.Drawing.Point(2, 22);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(737, 37);
            this.panelControl8.TabIndex = 42;
            // 
            // txt_CENTER_SITE_2
            // 
            this.txt_CENTER_SITE_2.EnterMoveNextControl = true;
            this.txt_CENTER_SITE_2.Location = new System.Drawing.Point(606, 11);
            this.txt_CENTER_SITE_2.Name = "txt_CENTER_SITE_2";
            this.txt_CENTER_SITE_2.Size = new System.Drawing.Size(120, 20);
            this.txt_CENTER_SITE_2.TabIndex = 4;
            this.txt_CENTER_SITE_2.Tag = "CENTER_SITE_2";
            // 
            // chk_BL_AGREE2
            // 
            this.chk_BL_AGREE2.Enabled = false;
            this.chk_BL_AGREE2.Location = new System.Drawing.Point(11, 9);
            this.chk_BL_AGREE2.Name = "chk_BL_AGREE2";
            this.chk_BL_AGREE2.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chk_BL_AGREE2.Properties.Appearance.Options.UseForeColor = true;
            this.chk_BL_AGREE2.Properties.Caption = "同意处理";
            this.chk_BL_AGREE2.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_BL_AGREE2.Properties.Tag = "BL_AGREE2";
            this.chk_BL_AGREE2.Properties.ValueChecked = 1D;
            this.chk_BL_AGREE2.Properties.ValueUnchecked = 0D;
            this.chk_BL_AGREE2.Size = new System.Drawing.Size(72, 19);
            this.chk_BL_AGREE2.TabIndex = 0;
            this.chk_BL_AGREE2.Tag = "BL_AGREE2";
            this.chk_BL_AGREE2.CheckedChanged += new System.EventHandler(this.chk_BL_AGREE2_CheckedChanged);
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(553, 14);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(48, 14);
            this.labelControl43.TabIndex = 41;
            this.labelControl43.Text = "处理网点";
            // 
            // chk_BL_NO_AGREE2
            // 
            this.chk_BL_NO_AGREE2.Enabled = false;
            this.chk_BL_NO_AGREE2.Location = new System.Drawing.Point(89, 9);
            this.chk_BL_NO_AGREE2.Name = "chk_BL_NO_AGREE2";
            this.chk_BL_NO_AGREE2.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chk_BL_NO_AGREE2.Properties.Appearance.Options.UseForeColor = true;
            this.chk_BL_NO_AGREE2.Properties.Caption = "不同意处理";
            this.chk_BL_NO_AGREE2.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_BL_NO_AGREE2.Properties.Tag = "BL_AGREE2";
            this.chk_BL_NO_AGREE2.Properties.ValueChecked = 1D;
            this.chk_BL_NO_AGREE2.Properties.ValueUnchecked = 0D;
            this.chk_BL_NO_AGREE2.Size = new System.Drawing.Size(85, 19);
            this.chk_BL_NO_AGREE2.TabIndex = 1;
            this.chk_BL_NO_AGREE2.Tag = "BL_NO_AGREE2";
            // 
            // txt_CENTER_DATE_2
            // 
            this.txt_CENTER_DATE_2.EnterMoveNextControl = true;
            this.txt_CENTER_DATE_2.Location = new System.Drawing.Point(414, 9);
            this.txt_CENTER_DATE_2.Name = "txt_CENTER_DATE_2";
            this.txt_CENTER_DATE_2.Size = new System.Drawing.Size(120, 20);
            this.txt_CENTER_DATE_2.TabIndex = 36;
            this.txt_CENTER_DATE_2.Tag = "CENTER_DATE_2";
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(184, 12);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(36, 14);
            this.labelControl42.TabIndex = 38;
            this.labelControl42.Text = "处理人";
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(361, 12);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(48, 14);
            this.labelControl41.TabIndex = 39;
            this.labelControl41.Text = "处理日期";
            // 
            // txt_CENTER_MAN_2
            // 
            this.txt_CENTER_MAN_2.EnterMoveNextControl = true;
            this.txt_CENTER_MAN_2.Location = new System.Drawing.Point(226, 9);
            this.txt_CENTER_MAN_2.Name = "txt_CENTER_MAN_2";
            this.txt_CENTER_MAN_2.Size = new System.Drawing.Size(120, 20);
            this.txt_CENTER_MAN_2.TabIndex = 2;
            this.txt_CENTER_MAN_2.Tag = "CENTER_MAN_2";
            // 
            // gc_Trial
            // 
            this.gc_Trial.Controls.Add(this.panelControl7);
            this.gc_Trial.Controls.Add(this.panelControl6);
            this.gc_Trial.Dock = System.Windows.Forms.DockStyle.Left;
            this.gc_Trial.Location = new System.Drawing.Point(2, 2);
            this.gc_Trial.Name = "gc_Trial";
            this.gc_Trial.Size = new System.Drawing.Size(548, 150);
            this.gc_Trial.TabIndex = 0;
            this.gc_Trial.Text = "①总部初审结果";
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.mme_CENTER_RESULT_1);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl7.Location = new System.Drawing.Point(2, 59);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(544, 89);
            this.panelControl7.TabIndex = 34;
            // 
            // mme_CENTER_RESULT_1
            // 
            this.mme_CENTER_RESULT_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mme_CENTER_RESULT_1.Location = new System.Drawing.Point(2, 2);
            this.mme_CENTER_RESULT_1.Name = "mme_CENTER_RESULT_1";
            this.mme_CENTER_RESULT_1.Size = new System.Drawing.Size(540, 85);
            this.mme_CENTER_RESULT_1.TabIndex = 9;
            this.mme_CENTER_RESULT_1.Tag = "CENTER_RESULT_1";
            this.mme_CENTER_RESULT_1.UseOptimizedRendering = true;
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.txt_CENTER_DATE_1);
            this.panelControl6.Controls.Add(this.chk_BL_AGREE1);
            this.panelControl6.Controls.Add(this.labelControl40);
            this.panelControl6.Controls.Add(this.chk_BL_NO_AGREE1);
            this.panelControl6.Controls.Add(this.txt_CENTER_MAN_1);
            this.panelControl6.Controls.Add(this.labelControl39);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(2, 22);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(544, 37);
            this.panelControl6.TabIndex = 33;
            // 
            // txt_CENTER_DATE_1
            // 
            this.txt_CENTER_DATE_1.EnterMoveNextControl = true;
            this.txt_CENTER_DATE_1.Location = new System.Drawing.Point(414, 8);
            this.txt_CENTER_DATE_1.Name = "txt_CENTER_DATE_1";
            this.txt_CENTER_DATE_1.Size = new System.Drawing.Size(120, 20);
            this.txt_CENTER_DATE_1.TabIndex = 3;
            this.txt_CENTER_DATE_1.Tag = "CENTER_DATE_1";
            // 
            // chk_BL_AGREE1
            // 
            this.chk_BL_AGREE1.Enabled = false;
            this.chk_BL_AGREE1.Location = new System.Drawing.Point(11, 8);
            this.chk_BL_AGREE1.Name = "chk_BL_AGREE1";
            this.chk_BL_AGREE1.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chk_BL_AGREE1.Properties.Appearance.Options.UseForeColor = true;
            this.chk_BL_AGREE1.Properties.Caption = "同意处理";
            this.chk_BL_AGREE1.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_BL_AGREE1.Properties.Tag = "BL_AGREE1";
            this.chk_BL_AGREE1.Properties.ValueChecked = 1D;
            this.chk_BL_AGREE1.Properties.ValueUnchecked = 0D;
            this.chk_BL_AGREE1.Size = new System.Drawing.Size(72, 19);
            this.chk_BL_AGREE1.TabIndex = 0;
            this.chk_BL_AGREE1.Tag = "BL_AGREE1";
            this.chk_BL_AGREE1.CheckedChanged += new System.EventHandler(this.chk_BL_AGREE1_CheckedChanged);
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(361, 11);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(48, 14);
            this.labelControl40.TabIndex = 32;
            this.labelControl40.Text = "处理日期";
            // 
            // chk_BL_NO_AGREE1
            // 
            this.chk_BL_NO_AGREE1.Enabled = false;
            this.chk_BL_NO_AGREE1.Location = new System.Drawing.Point(89, 8);
            this.chk_BL_NO_AGREE1.Name = "chk_BL_NO_AGREE1";
            this.chk_BL_NO_AGREE1.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chk_BL_NO_AGREE1.Properties.Appearance.Options.UseForeColor = true;
            this.chk_BL_NO_AGREE1.Properties.Caption = "不同意处理";
            this.chk_BL_NO_AGREE1.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_BL_NO_AGREE1.Properties.Tag = "BL_AGREE1";
            this.chk_BL_NO_AGREE1.Properties.ValueChecked = 1D;
            this.chk_BL_NO_AGREE1.Properties.ValueUnchecked = 0D;
            this.chk_BL_NO_AGREE1.Size = new System.Drawing.Size(85, 19);
            this.chk_BL_NO_AGREE1.TabIndex = 1;
            this.chk_BL_NO_AGREE1.Tag = "BL_NO_AGREE1";
            // 
            // txt_CENTER_MAN_1
            // 
            this.txt_CENTER_MAN_1.EnterMoveNextControl = true;
            this.txt_CENTER_MAN_1.Location = new System.Drawing.Point(226, 8);
            this.txt_CENTER_MAN_1.Name = "txt_CENTER_MAN_1";
            this.txt_CENTER_MAN_1.Size = new System.Drawing.Size(120, 20);
            this.txt_CENTER_MAN_1.TabIndex = 2;
            this.txt_CENTER_MAN_1.Tag = "CENTER_MAN_1";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(184, 11);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(36, 14);
            this.labelControl39.TabIndex = 30;
            this.labelControl39.Text = "处理人";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gc_BillInfo);
            this.panelControl1.Controls.Add(this.gc_Info);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1293, 218);
            this.panelControl1.TabIndex = 0;
            // 
            // gc_BillInfo
            // 
            this.gc_BillInfo.Controls.Add(this.text_GOODS_NAME2);
            this.gc_BillInfo.Controls.Add(this.labelControl54);
            this.gc_BillInfo.Controls.Add(this.mme_DISPATCH_INFO);
            this.gc_BillInfo.Controls.Add(this.mme_SEND_INFO);
            this.gc_BillInfo.Controls.Add(this.labelControl38);
            this.gc_BillInfo.Controls.Add(this.labelControl37);
            this.gc_BillInfo.Controls.Add(this.txt_GOODS_PRICE);
            this.gc_BillInfo.Controls.Add(this.txt_GOODS_NAME);
            this.gc_BillInfo.Controls.Add(this.labelControl35);
            this.gc_BillInfo.Controls.Add(this.labelControl36);
            this.gc_BillInfo.Controls.Add(this.txt_WEIGHT);
            this.gc_BillInfo.Controls.Add(this.txt_PIECE_NUMBER);
            this.gc_BillInfo.Controls.Add(this.labelControl29);
            this.gc_BillInfo.Controls.Add(this.labelControl30);
            this.gc_BillInfo.Controls.Add(this.txt_DISPATCH_SITE);
            this.gc_BillInfo.Controls.Add(this.txt_SEND_SITE);
            this.gc_BillInfo.Controls.Add(this.labelControl31);
            this.gc_BillInfo.Controls.Add(this.labelControl32);
            this.gc_BillInfo.Controls.Add(this.txt_GOODS_PAYMENT);
            this.gc_BillInfo.Controls.Add(this.txt_BILL_CODE);
            this.gc_BillInfo.Controls.Add(this.labelControl33);
            this.gc_BillInfo.Controls.Add(this.labelControl34);
            this.gc_BillInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.gc_BillInfo.Location = new System.Drawing.Point(606, 2);
            this.gc_BillInfo.Name = "gc_BillInfo";
            this.gc_BillInfo.Size = new System.Drawing.Size(576, 214);
            this.gc_BillInfo.TabIndex = 1;
            this.gc_BillInfo.Text = "运单信息";
            // 
            // mme_DISPATCH_INFO
            // 
            this.mme_DISPATCH_INFO.Location = new System.Drawing.Point(73, 171);
            this.mme_DISPATCH_INFO.Name = "mme_DISPATCH_INFO";
            this.mme_DISPATCH_INFO.Size = new System.Drawing.Size(310, 31);
            this.mme_DISPATCH_INFO.TabIndex = 9;
            this.mme_DISPATCH_INFO.Tag = "DISPATCH_INFO";
            this.mme_DISPATCH_INFO.UseOptimizedRendering = true;
            // 
            // mme_SEND_INFO
            // 
            this.mme_SEND_INFO.Location = new System.Drawing.Point(74, 133);
            this.mme_SEND_INFO.Name = "mme_SEND_INFO";
            this.mme_SEND_INFO.Size = new System.Drawing.Size(310, 33);
            this.mme_SEND_INFO.TabIndex = 8;
            this.mme_SEND_INFO.Tag = "SEND_INFO";
            this.mme_SEND_INFO.UseOptimizedRendering = true;
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(19, 174);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(48, 14);
            this.labelControl38.TabIndex = 58;
            this.labelControl38.Text = "派件信息";
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(19, 135);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(48, 14);
            this.labelControl37.TabIndex = 57;
            this.labelControl37.Text = "寄件信息";
            // 
            // txt_GOODS_PRICE
            // 
            this.txt_GOODS_PRICE.EnterMoveNextControl = true;
            this.txt_GOODS_PRICE.Location = new System.Drawing.Point(264, 107);
            this.txt_GOODS_PRICE.Name = "txt_GOODS_PRICE";
            this.txt_GOODS_PRICE.Size = new System.Drawing.Size(120, 20);
            this.txt_GOODS_PRICE.TabIndex = 7;
            this.txt_GOODS_PRICE.Tag = "GOODS_PRICE";
            // 
            // txt_GOODS_NAME
            // 
            this.txt_GOODS_NAME.EnterMoveNextControl = true;
            this.txt_GOODS_NAME.Location = new System.Drawing.Point(73, 107);
            this.txt_GOODS_NAME.Name = "txt_GOODS_NAME";
            this.txt_GOODS_NAME.Size = new System.Drawing.Size(120, 20);
            this.txt_GOODS_NAME.TabIndex = 6;
            this.txt_GOODS_NAME.Tag = "GOODS_NAME";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(43, 109);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(24, 14);
            this.labelControl35.TabIndex = 55;
            this.labelControl35.Text = "体积";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(210, 110);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(48, 14);
            this.labelControl36.TabIndex = 56;
            this.labelControl36.Text = "物品价值";
            // 
            // txt_WEIGHT
            // 
            this.txt_WEIGHT.EnterMoveNextControl = true;
            this.txt_WEIGHT.Location = new System.Drawing.Point(265, 81);
            this.txt_WEIGHT.Name = "txt_WEIGHT";
            this.txt_WEIGHT.Size = new System.Drawing.Size(120, 20);
            this.txt_WEIGHT.TabIndex = 5;
            this.txt_WEIGHT.Tag = "WEIGHT";
            // 
            // txt_PIECE_NUMBER
            // 
            this.txt_PIECE_NUMBER.EnterMoveNextControl = true;
            this.txt_PIECE_NUMBER.Location = new System.Drawing.Point(74, 81);
            this.txt_PIECE_NUMBER.Name = "txt_PIECE_NUMBER";
            this.txt_PIECE_NUMBER.Size = new System.Drawing.Size(120, 20);
            this.txt_PIECE_NUMBER.TabIndex = 4;
            this.txt_PIECE_NUMBER.Tag = "PIECE_NUMBER";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(45, 84);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(24, 14);
            this.labelControl29.TabIndex = 47;
            this.labelControl29.Text = "件数";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(234, 84);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(24, 14);
            this.labelControl30.TabIndex = 49;
            this.labelControl30.Text = "重量";
            // 
            // txt_DISPATCH_SITE
            // 
            this.txt_DISPATCH_SITE.EnterMoveNextControl = true;
            this.txt_DISPATCH_SITE.Location = new System.Drawing.Point(265, 55);
            this.txt_DISPATCH_SITE.Name = "txt_DISPATCH_SITE";
            this.txt_DISPATCH_SITE.Size = new System.Drawing.Size(120, 20);
            this.txt_DISPATCH_SITE.TabIndex = 3;
            this.txt_DISPATCH_SITE.Tag = "DISPATCH_SITE";
            // 
            // txt_SEND_SITE
            // 
            this.txt_SEND_SITE.EnterMoveNextControl = true;
            this.txt_SEND_SITE.Location = new System.Drawing.Point(74, 55);
            this.txt_SEND_SITE.Name = "txt_SEND_SITE";
            this.txt_SEND_SITE.Size = new System.Drawing.Size(120, 20);
            this.txt_SEND_SITE.TabIndex = 2;
            this.txt_SEND_SITE.Tag = "SEND_SITE";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(33, 58);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(36, 14);
            this.labelControl31.TabIndex = 44;
            this.labelControl31.Text = "始发地";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(222, 58);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(36, 14);
            this.labelControl32.TabIndex = 52;
            this.labelControl32.Text = "目的地";
            // 
            // txt_GOODS_PAYMENT
            // 
            this.txt_GOODS_PAYMENT.EnterMoveNextControl = true;
            this.txt_GOODS_PAYMENT.Location = new System.Drawing.Point(264, 29);
            this.txt_GOODS_PAYMENT.Name = "txt_GOODS_PAYMENT";
            this.txt_GOODS_PAYMENT.Size = new System.Drawing.Size(120, 20);
            this.txt_GOODS_PAYMENT.TabIndex = 1;
            this.txt_GOODS_PAYMENT.Tag = "GOODS_PAYMENT";
            // 
            // txt_BILL_CODE
            // 
            this.txt_BILL_CODE.EnterMoveNextControl = true;
            this.txt_BILL_CODE.Location = new System.Drawing.Point(73, 29);
            this.txt_BILL_CODE.Name = "txt_BILL_CODE";
            this.txt_BILL_CODE.Size = new System.Drawing.Size(120, 20);
            this.txt_BILL_CODE.TabIndex = 0;
            this.txt_BILL_CODE.Tag = "BILL_CODE";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(21, 32);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(48, 14);
            this.labelControl33.TabIndex = 0;
            this.labelControl33.Text = "快件单号";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(210, 32);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(48, 14);
            this.labelControl34.TabIndex = 50;
            this.labelControl34.Text = "包装类型";
            // 
            // gc_Info
            // 
            this.gc_Info.Controls.Add(this.labelControl28);
            this.gc_Info.Controls.Add(this.labelControl27);
            this.gc_Info.Controls.Add(this.labelControl23);
            this.gc_Info.Controls.Add(this.labelControl15);
            this.gc_Info.Controls.Add(this.textEdit14);
            this.gc_Info.Controls.Add(this.txt_FEE);
            this.gc_Info.Controls.Add(this.labelControl13);
            this.gc_Info.Controls.Add(this.labelControl14);
            this.gc_Info.Controls.Add(this.txt_ANTIMAN_PHONE);
            this.gc_Info.Controls.Add(this.txt_EXCEPTIONSITE_SIDE);
            this.gc_Info.Controls.Add(this.txt_EXCEPTION_TYPE);
            this.gc_Info.Controls.Add(this.labelControl8);
            this.gc_Info.Controls.Add(this.labelControl9);
            this.gc_Info.Controls.Add(this.labelControl10);
            this.gc_Info.Controls.Add(this.txt_ANTIMAN);
            this.gc_Info.Controls.Add(this.txt_EXCEPTIONSITE);
            this.gc_Info.Controls.Add(this.txt_EXCEPTIONID);
            this.gc_Info.Controls.Add(this.labelControl7);
            this.gc_Info.Controls.Add(this.mme_QUESTION);
            this.gc_Info.Controls.Add(this.labelControl26);
            this.gc_Info.Controls.Add(this.labelControl24);
            this.gc_Info.Controls.Add(this.labelControl25);
            this.gc_Info.Dock = System.Windows.Forms.DockStyle.Left;
            this.gc_Info.Location = new System.Drawing.Point(2, 2);
            this.gc_Info.Name = "gc_Info";
            this.gc_Info.Size = new System.Drawing.Size(604, 214);
            this.gc_Info.TabIndex = 0;
            this.gc_Info.Text = "投诉信息";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(19, 175);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(36, 14);
            this.labelControl28.TabIndex = 47;
            this.labelControl28.Text = "以内）";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(19, 158);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(57, 14);
            this.labelControl27.TabIndex = 46;
            this.labelControl27.Text = "容在500字";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(19, 142);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(48, 14);
            this.labelControl23.TabIndex = 45;
            this.labelControl23.Text = "和投诉内";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(14, 126);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 44;
            this.labelControl15.Text = "（事情经过";
            // 
            // textEdit14
            // 
            this.textEdit14.EnterMoveNextControl = true;
            this.textEdit14.Location = new System.Drawing.Point(270, 81);
            this.textEdit14.Name = "textEdit14";
            this.textEdit14.Size = new System.Drawing.Size(120, 20);
            this.textEdit14.TabIndex = 7;
            this.textEdit14.Tag = "";
            // 
            // txt_FEE
            // 
            this.txt_FEE.EnterMoveNextControl = true;
            this.txt_FEE.Location = new System.Drawing.Point(79, 81);
            this.txt_FEE.Name = "txt_FEE";
            this.txt_FEE.Size = new System.Drawing.Size(120, 20);
            this.txt_FEE.TabIndex = 6;
            this.txt_FEE.Tag = "FEE";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(26, 84);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 6;
            this.labelControl13.Text = "索赔金额";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(214, 84);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 7;
            this.labelControl14.Text = "寄件日期";
            // 
            // txt_ANTIMAN_PHONE
            // 
            this.txt_ANTIMAN_PHONE.EnterMoveNextControl = true;
            this.txt_ANTIMAN_PHONE.Location = new System.Drawing.Point(467, 55);
            this.txt_ANTIMAN_PHONE.Name = "txt_ANTIMAN_PHONE";
            this.txt_ANTIMAN_PHONE.Size = new System.Drawing.Size(120, 20);
            this.txt_ANTIMAN_PHONE.TabIndex = 5;
            this.txt_ANTIMAN_PHONE.Tag = "ANTIMAN_PHONE";
            // 
            // txt_EXCEPTIONSITE_SIDE
            // 
            this.txt_EXCEPTIONSITE_SIDE.EnterMoveNextControl = true;
            this.txt_EXCEPTIONSITE_SIDE.Location = new System.Drawing.Point(270, 55);
            this.txt_EXCEPTIONSITE_SIDE.Name = "txt_EXCEPTIONSITE_SIDE";
            this.txt_EXCEPTIONSITE_SIDE.Size = new System.Drawing.Size(120, 20);
            this.txt_EXCEPTIONSITE_SIDE.TabIndex = 4;
            this.txt_EXCEPTIONSITE_SIDE.Tag = "EXCEPTIONSITE_SIDE";
            // 
            // txt_EXCEPTION_TYPE
            // 
            this.txt_EXCEPTION_TYPE.EnterMoveNextControl = true;
            this.txt_EXCEPTION_TYPE.Location = new System.Drawing.Point(79, 55);
            this.txt_EXCEPTION_TYPE.Name = "txt_EXCEPTION_TYPE";
            this.txt_EXCEPTION_TYPE.Size = new System.Drawing.Size(120, 20);
            this.txt_EXCEPTION_TYPE.TabIndex = 3;
            this.txt_EXCEPTION_TYPE.Tag = "EXCEPTION_TYPE";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(26, 58);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 3;
            this.labelControl8.Text = "投诉类型";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(401, 58);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 39;
            this.labelControl9.Text = "投诉人电话";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(203, 58);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 40;
            this.labelControl10.Text = "被投诉网点";
            // 
            // txt_ANTIMAN
            // 
            this.txt_ANTIMAN.EnterMoveNextControl = true;
            this.txt_ANTIMAN.Location = new System.Drawing.Point(466, 29);
            this.txt_ANTIMAN.Name = "txt_ANTIMAN";
            this.txt_ANTIMAN.Size = new System.Drawing.Size(120, 20);
            this.txt_ANTIMAN.TabIndex = 2;
            this.txt_ANTIMAN.Tag = "ANTIMAN";
            // 
            // txt_EXCEPTIONSITE
            // 
            this.txt_EXCEPTIONSITE.EnterMoveNextControl = true;
            this.txt_EXCEPTIONSITE.Location = new System.Drawing.Point(269, 29);
            this.txt_EXCEPTIONSITE.Name = "txt_EXCEPTIONSITE";
            this.txt_EXCEPTIONSITE.Size = new System.Drawing.Size(120, 20);
            this.txt_EXCEPTIONSITE.TabIndex = 1;
            this.txt_EXCEPTIONSITE.Tag = "EXCEPTIONSITE";
            // 
            // txt_EXCEPTIONID
            // 
            this.txt_EXCEPTIONID.EnterMoveNextControl = true;
            this.txt_EXCEPTIONID.Location = new System.Drawing.Point(78, 29);
            this.txt_EXCEPTIONID.Name = "txt_EXCEPTIONID";
            this.txt_EXCEPTIONID.Size = new System.Drawing.Size(120, 20);
            this.txt_EXCEPTIONID.TabIndex = 0;
            this.txt_EXCEPTIONID.Tag = "EXCEPTIONID";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(14, 32);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 35;
            this.labelControl7.Text = "投诉流水号";
            // 
            // mme_QUESTION
            // 
            this.mme_QUESTION.Location = new System.Drawing.Point(78, 107);
            this.mme_QUESTION.Name = "mme_QUESTION";
            this.mme_QUESTION.Size = new System.Drawing.Size(508, 98);
            this.mme_QUESTION.TabIndex = 8;
            this.mme_QUESTION.Tag = "QUESTION";
            this.mme_QUESTION.UseOptimizedRendering = true;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(19, 110);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(55, 14);
            this.labelControl26.TabIndex = 30;
            this.labelControl26.Text = "事情经过*";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(424, 32);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(36, 14);
            this.labelControl24.TabIndex = 28;
            this.labelControl24.Text = "投诉人";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(215, 32);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(48, 14);
            this.labelControl25.TabIndex = 29;
            this.labelControl25.Text = "投诉网点";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_SearchResult;
            this.curDataSource1.CurGridView = this.gv_SearchResult;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // text_GOODS_NAME2
            // 
            this.text_GOODS_NAME2.Location = new System.Drawing.Point(444, 29);
            this.text_GOODS_NAME2.Name = "text_GOODS_NAME2";
            this.text_GOODS_NAME2.Size = new System.Drawing.Size(88, 20);
            this.text_GOODS_NAME2.TabIndex = 60;
            this.text_GOODS_NAME2.Tag = "GOODS_NAME2";
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(390, 32);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(48, 14);
            this.labelControl54.TabIndex = 59;
            this.labelControl54.Text = "货物名称";
            // 
            // FrmComplaintsQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1303, 696);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.pc_Query);
            this.Name = "FrmComplaintsQuery";
            this.Text = "站点投诉查询";
            this.Load += new System.EventHandler(this.FrmComplaintsQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pc_Query)).EndInit();
            this.pc_Query.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_CHECK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_AGREE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_AGREE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_EXCEPTIONSITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_EXCEPTIONSITE_SIDE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_EXCEPTION_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rg_TimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mme_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.Tpg_SearchResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_SearchResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SearchResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            this.Tpg_ComplaintInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Arbitrament)).EndInit();
            this.gc_Arbitrament.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MINUS_FEE3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MINUS_FEE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MINUS_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PAY_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MINUS_SITE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MINUS_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PAY_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_CENTER_CHECK_RESULT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            this.panelControl11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_CHECK_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_BL_CHECK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_BL_NO_CHECK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_CHECK_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_CHECK_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Manage)).EndInit();
            this.gc_Manage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mme_CENTER_DISPOSE_RESULT1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.panelControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_SITE_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_BL_AGREE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_BL_NO_AGREE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_DATE_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_MAN_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Trial)).EndInit();
            this.gc_Trial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mme_CENTER_RESULT_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_DATE_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_BL_AGREE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_BL_NO_AGREE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_MAN_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_BillInfo)).EndInit();
            this.gc_BillInfo.ResumeLayout(false);
            this.gc_BillInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_DISPATCH_INFO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_SEND_INFO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_PRICE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WEIGHT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PIECE_NUMBER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SEND_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_PAYMENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).EndInit();
            this.gc_Info.ResumeLayout(false);
            this.gc_Info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ANTIMAN_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTIONSITE_SIDE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTION_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ANTIMAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTIONSITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTIONID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_QUESTION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_GOODS_NAME2.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
