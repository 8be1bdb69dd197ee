namespace TALTARIA
{
    partial class FrmHeadquartersArbitrationComplaint
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ckBILL_CODE = new DevExpress.XtraEditors.CheckEdit();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.memoBLL_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.radioDate = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.curEXCEPTIONSITE = new TALTARIA.CurButtonEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.curEXCEPTIONSITE_SIDE = new TALTARIA.CurButtonEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lue_EXCEPTION_TYPE = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ddlBigType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cboBL_AGREE1OrNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.cboBL_AGREE2OrNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cboBL_CHECKOrNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cboAREA_NAME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.bandedGridView2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.EXCEPTIONID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.EXCEPTION_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.EXCEPTIONSITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ANTIMAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ANTIMAN_PHONE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SUPERIOR_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BIGTYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.EXCEPTION_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.QUESTION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.EXCEPTIONSITE_SIDE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISPATCH_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BEANTI_RESULT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BEANTI_RESULT_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BEANTI_RESULT_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_AGREE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_NO_AGREE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_MAN_1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_DATE_1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_RESULT_1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_AGREE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_NO_AGREE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_MAN_2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_DATE_2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_DISPOSE_RESULT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_CHECK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_NO_CHECK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_CHECK_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_CHECK_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_CHECK_RESULT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PAY_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PAY_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MINUS_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MINUS_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MINUS_SITE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MINUS_FEE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MINUS_SITE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MINUS_FEE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.总部初审 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemCheckedComboBoxEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemCheckedComboBoxEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemCheckedComboBoxEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemCheckedComboBoxEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtEXCEPTIONID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtEXCEPTION_DATE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtEXCEPTIONSITE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtANTIMAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtANTIMAN_PHONE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.txtEXCEPTIONSITE_SIDE = new TALTARIA.CurButtonEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.txtBEANTI_MAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.txtBEANTI_PHONE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.cboEXCEPTION_TYPEDetail = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.txtFEE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.memoQUESTION = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Bill_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SEND_SITE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DISPATCH_SITE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PIECE_NUMBER = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txt_WEIGHT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GOODSNAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GOODS_PAYMENT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txt_daishoujine = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SENDINFO = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DISPATCH_INFO = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.groupContro17 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.but_tj = new DevExpress.XtraEditors.SimpleButton();
            this.txtMINUS_FEE3 = new DevExpress.XtraEditors.PanelControl();
            this.panelEXCEPT = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtEXCEPT_APPEAL_MAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txtEXCEPT_APPEAL_DATE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.memoEXCEPTIONSITE_APPEAL = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.ckBL_AGREE1 = new DevExpress.XtraEditors.CheckEdit();
            this.ckBL_NO_AGREE1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.txtCENTER_MAN_1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.memoCENTER_RESULT_1 = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.ckBL_AGREE2 = new DevExpress.XtraEditors.CheckEdit();
            this.ckBL_NO_AGREE2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.txtCENTER_MAN_2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.memoCENTER_RESULT_2 = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.ckBL_CHECK = new DevExpress.XtraEditors.CheckEdit();
            this.ckBL_NO_CHECK = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.txtCENTER_CHECK_MAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.txtCENTER_CHECK_Date = new DevExpress.XtraEditors.TextEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.txtCENTER_CHECK_SITE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.memoCENTER_CHECK_RESULT = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.curPAY_SITE = new TALTARIA.CurButtonEdit();
            this.labelControl71 = new DevExpress.XtraEditors.LabelControl();
            this.curMINUS_SITE = new TALTARIA.CurButtonEdit();
            this.labelControl69 = new DevExpress.XtraEditors.LabelControl();
            this.txtMINUS_SITE2 = new TALTARIA.CurButtonEdit();
            this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
            this.curMINUS_SITE3 = new TALTARIA.CurButtonEdit();
            this.labelControl64 = new DevExpress.XtraEditors.LabelControl();
            this.txtPAY_FEE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.txtMINUS_FEE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.txtMINUS_FEE2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.txtFree4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl66 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl67 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl4);
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "投诉列表";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.panelControl10);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "投诉处理";
            // 
            // gridControl4
            // 
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.DataSource = this.curDataSource1;
            this.gridControl4.MainView = this.bandedGridView2;
            this.gridControl4.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckedComboBoxEdit1,
            this.repositoryItemCheckedComboBoxEdit2,
            this.repositoryItemCheckedComboBoxEdit3,
            this.repositoryItemCheckedComboBoxEdit4,
            this.repositoryItemCheckedComboBoxEdit5});
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView2});
            this.gridControl4.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1100, 112);
            // 
            // curDataSource1
            // 
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.memoBLL_CODE);
            this.groupControl1.Controls.Add(this.btnClear);
            this.groupControl1.Controls.Add(this.ckBILL_CODE);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(250, 108);
            this.groupControl1.Text = "按单号查询";
            // 
            // ckBILL_CODE
            // 
            this.ckBILL_CODE.Location = new System.Drawing.Point(8, 24);
            this.ckBILL_CODE.Name = "ckBILL_CODE";
            this.ckBILL_CODE.Size = new System.Drawing.Size(100, 19);
            this.ckBILL_CODE.Properties.Caption = "按单号查询";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(165, 23);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(70, 22);
            this.btnClear.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click_1);
            // 
            // memoBLL_CODE
            // 
            this.memoBLL_CODE.Location = new System.Drawing.Point(8, 48);
            this.memoBLL_CODE.Name = "memoBLL_CODE";
            this.memoBLL_CODE.Size = new System.Drawing.Size(230, 55);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl17);
            this.panelControl2.Controls.Add(this.labelControl46);
            this.panelControl2.Controls.Add(this.labelControl49);
            this.panelControl2.Controls.Add(this.labelControl50);
            this.panelControl2.Controls.Add(this.labelControl51);
            this.panelControl2.Controls.Add(this.labelControl53);
            this.panelControl2.Controls.Add(this.labelControl55);
            this.panelControl2.Controls.Add(this.labelControl57);
            this.panelControl2.Controls.Add(this.labelControl52);
            this.panelControl2.Controls.Add(this.labelControl54);
            this.panelControl2.Controls.Add(this.labelControl56);
            this.panelControl2.Controls.Add(this.labelControl58);
            this.panelControl2.Controls.Add(this.labelControl67);
            this.panelControl2.Controls.Add(this.labelControl66);
            this.panelControl2.Controls.Add(this.textEdit9);
            this.panelControl2.Controls.Add(this.textEdit8);
            this.panelControl2.Controls.Add(this.textEdit7);
            this.panelControl2.Controls.Add(this.textEdit5);
            this.panelControl2.Controls.Add(this.textEdit3);
            this.panelControl2.Controls.Add(this.textEdit2);
            this.panelControl2.Controls.Add(this.textEdit1);
            this.panelControl2.Controls.Add(this.btnPrint);
            this.panelControl2.Controls.Add(this.btnDown);
            this.panelControl2.Controls.Add(this.cboAREA_NAME);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.cboBL_CHECKOrNo);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.cboBL_AGREE2OrNo);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.cboBL_AGREE1OrNo);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.ddlBigType);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.lue_EXCEPTION_TYPE);
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.curEXCEPTIONSITE_SIDE);
            this.panelControl2.Controls.Add(this.labelControl14);
            this.panelControl2.Controls.Add(this.curEXCEPTIONSITE);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.date_End);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.date_Start);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.radioDate);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Name = "panelControl2";
            // 
            // radioDate
            // 
            this.radioDate.Location = new System.Drawing.Point(10, 6);
            this.radioDate.Name = "radioDate";
            this.radioDate.Size = new System.Drawing.Size(250, 26);
            this.radioDate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "投诉时间"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "处理时间"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "仲裁时间")});
            this.radioDate.SelectedIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(270, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "开始时间";
            // 
            // date_Start
            // 
            this.date_Start.Location = new System.Drawing.Point(345, 8);
            this.date_Start.Name = "date_Start";
            this.date_Start.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(510, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "结束时间";
            // 
            // date_End
            // 
            this.date_End.Location = new System.Drawing.Point(585, 8);
            this.date_End.Name = "date_End";
            this.date_End.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "投诉网点";
            // 
            // curEXCEPTIONSITE
            // 
            this.curEXCEPTIONSITE.Location = new System.Drawing.Point(85, 40);
            this.curEXCEPTIONSITE.Name = "curEXCEPTIONSITE";
            this.curEXCEPTIONSITE.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(270, 43);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Text = "被投诉网点";
            // 
            // curEXCEPTIONSITE_SIDE
            // 
            this.curEXCEPTIONSITE_SIDE.Location = new System.Drawing.Point(345, 40);
            this.curEXCEPTIONSITE_SIDE.Name = "curEXCEPTIONSITE_SIDE";
            this.curEXCEPTIONSITE_SIDE.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(510, 43);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Text = "投诉类型";
            // 
            // lue_EXCEPTION_TYPE
            // 
            this.lue_EXCEPTION_TYPE.Location = new System.Drawing.Point(585, 40);
            this.lue_EXCEPTION_TYPE.Name = "lue_EXCEPTION_TYPE";
            this.lue_EXCEPTION_TYPE.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(750, 43);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "投诉大类";
            // 
            // ddlBigType
            // 
            this.ddlBigType.Location = new System.Drawing.Point(825, 40);
            this.ddlBigType.Name = "ddlBigType";
            this.ddlBigType.Size = new System.Drawing.Size(120, 21);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 75);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "总部初审";
            // 
            // cboBL_AGREE1OrNo
            // 
            this.cboBL_AGREE1OrNo.Location = new System.Drawing.Point(85, 72);
            this.cboBL_AGREE1OrNo.Name = "cboBL_AGREE1OrNo";
            this.cboBL_AGREE1OrNo.Size = new System.Drawing.Size(150, 21);
            this.cboBL_AGREE1OrNo.Properties.Items.AddRange(new object[] {
            "--全部--",
            "同意",
            "不同意"});
            this.cboBL_AGREE1OrNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboBL_AGREE1OrNo.Text = "--全部--";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(270, 75);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "总部处理";
            // 
            // cboBL_AGREE2OrNo
            // 
            this.cboBL_AGREE2OrNo.Location = new System.Drawing.Point(345, 72);
            this.cboBL_AGREE2OrNo.Name = "cboBL_AGREE2OrNo";
            this.cboBL_AGREE2OrNo.Size = new System.Drawing.Size(150, 21);
            this.cboBL_AGREE2OrNo.Properties.Items.AddRange(new object[] {
            "--全部--",
            "同意",
            "不同意"});
            this.cboBL_AGREE2OrNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboBL_AGREE2OrNo.Text = "--全部--";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(510, 75);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "总部仲裁";
            // 
            // cboBL_CHECKOrNo
            // 
            this.cboBL_CHECKOrNo.Location = new System.Drawing.Point(585, 72);
            this.cboBL_CHECKOrNo.Name = "cboBL_CHECKOrNo";
            this.cboBL_CHECKOrNo.Size = new System.Drawing.Size(150, 21);
            this.cboBL_CHECKOrNo.Properties.Items.AddRange(new object[] {
            "--全部--",
            "成立",
            "不成立"});
            this.cboBL_CHECKOrNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboBL_CHECKOrNo.Text = "--全部--";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(750, 75);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "区域";
            // 
            // cboAREA_NAME
            // 
            this.cboAREA_NAME.Location = new System.Drawing.Point(825, 72);
            this.cboAREA_NAME.Name = "cboAREA_NAME";
            this.cboAREA_NAME.Size = new System.Drawing.Size(120, 21);
            this.cboAREA_NAME.Properties.Items.AddRange(new object[] {
            "--全部--",
            "同区件",
            "夸区件"});
            this.cboAREA_NAME.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboAREA_NAME.Text = "--全部--";
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(960, 38);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(80, 23);
            this.btnDown.Text = "下载附件";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(960, 70);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 23);
            this.btnPrint.Text = "打印";
            this.btnPrint.Visible = false;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(1050, 5);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(10, 21);
            this.textEdit1.Visible = false;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(1050, 7);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(10, 21);
            this.textEdit2.Visible = false;
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(1050, 9);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(10, 21);
            this.textEdit3.Visible = false;
            // 
            // textEdit5
            // 
            this.textEdit5.Location = new System.Drawing.Point(1050, 11);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Size = new System.Drawing.Size(10, 21);
            this.textEdit5.Visible = false;
            // 
            // textEdit7
            // 
            this.textEdit7.Location = new System.Drawing.Point(1050, 13);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Size = new System.Drawing.Size(10, 21);
            this.textEdit7.Visible = false;
            // 
            // textEdit8
            // 
            this.textEdit8.Location = new System.Drawing.Point(1050, 15);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Size = new System.Drawing.Size(10, 21);
            this.textEdit8.Visible = false;
            // 
            // textEdit9
            // 
            this.textEdit9.Location = new System.Drawing.Point(1050, 17);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Size = new System.Drawing.Size(10, 21);
            this.textEdit9.Visible = false;
            // 
            // bandedGridView2
            // 
            this.bandedGridView2.Name = "bandedGridView2";
            this.bandedGridView2.GridControl = this.gridControl4;
            this.bandedGridView2.OptionsBehavior.Editable = false;
            this.bandedGridView2.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView2.OptionsView.ShowGroupPanel = false;
            this.bandedGridView2.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.bandedGridView1_RowClick);
            this.bandedGridView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.bandedGridView1_FocusedRowChanged);
            this.bandedGridView2.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.EXCEPTIONID,
            this.EXCEPTION_DATE,
            this.EXCEPTIONSITE,
            this.ANTIMAN,
            this.ANTIMAN_PHONE,
            this.SUPERIOR_FINANCE_CENTER,
            this.BILL_CODE,
            this.SEND_DATE,
            this.BIGTYPE,
            this.EXCEPTION_TYPE,
            this.QUESTION,
            this.FEE,
            this.EXCEPTIONSITE_SIDE,
            this.DISPATCH_FINANCE_CENTER,
            this.BEANTI_RESULT,
            this.BEANTI_RESULT_MAN,
            this.BEANTI_RESULT_DATE,
            this.BL_AGREE1,
            this.BL_NO_AGREE1,
            this.CENTER_MAN_1,
            this.CENTER_DATE_1,
            this.CENTER_RESULT_1,
            this.BL_AGREE2,
            this.BL_NO_AGREE2,
            this.CENTER_MAN_2,
            this.CENTER_DATE_2,
            this.CENTER_DISPOSE_RESULT,
            this.BL_CHECK,
            this.BL_NO_CHECK,
            this.CENTER_CHECK_MAN,
            this.CENTER_CHECK_DATE,
            this.CENTER_CHECK_RESULT,
            this.PAY_SITE,
            this.PAY_FEE,
            this.MINUS_SITE,
            this.MINUS_FEE,
            this.MINUS_SITE2,
            this.MINUS_FEE2,
            this.MINUS_SITE3,
            this.MINUS_FEE3});
            this.bandedGridView2.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.总部初审,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8,
            this.gridBand9,
            this.gridBand11,
            this.gridBand12});
            // 
            // EXCEPTIONID
            // 
            this.EXCEPTIONID.Caption = "投诉编号";
            this.EXCEPTIONID.FieldName = "EXCEPTIONID";
            this.EXCEPTIONID.Name = "EXCEPTIONID";
            this.EXCEPTIONID.Visible = true;
            this.EXCEPTIONID.Width = 90;
            // 
            // EXCEPTION_DATE
            // 
            this.EXCEPTION_DATE.Caption = "投诉时间";
            this.EXCEPTION_DATE.FieldName = "EXCEPTION_DATE";
            this.EXCEPTION_DATE.Name = "EXCEPTION_DATE";
            this.EXCEPTION_DATE.Visible = true;
            this.EXCEPTION_DATE.Width = 90;
            // 
            // EXCEPTIONSITE
            // 
            this.EXCEPTIONSITE.Caption = "投诉网点";
            this.EXCEPTIONSITE.FieldName = "EXCEPTIONSITE";
            this.EXCEPTIONSITE.Name = "EXCEPTIONSITE";
            this.EXCEPTIONSITE.Visible = true;
            this.EXCEPTIONSITE.Width = 90;
            // 
            // ANTIMAN
            // 
            this.ANTIMAN.Caption = "投诉人";
            this.ANTIMAN.FieldName = "ANTIMAN";
            this.ANTIMAN.Name = "ANTIMAN";
            this.ANTIMAN.Visible = true;
            this.ANTIMAN.Width = 90;
            // 
            // ANTIMAN_PHONE
            // 
            this.ANTIMAN_PHONE.Caption = "投诉人电话";
            this.ANTIMAN_PHONE.FieldName = "ANTIMAN_PHONE";
            this.ANTIMAN_PHONE.Name = "ANTIMAN_PHONE";
            this.ANTIMAN_PHONE.Visible = true;
            this.ANTIMAN_PHONE.Width = 90;
            // 
            // SUPERIOR_FINANCE_CENTER
            // 
            this.SUPERIOR_FINANCE_CENTER.Caption = "投诉方财务中心";
            this.SUPERIOR_FINANCE_CENTER.FieldName = "SUPERIOR_FINANCE_CENTER";
            this.SUPERIOR_FINANCE_CENTER.Name = "SUPERIOR_FINANCE_CENTER";
            this.SUPERIOR_FINANCE_CENTER.Visible = true;
            this.SUPERIOR_FINANCE_CENTER.Width = 90;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.Width = 90;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.Caption = "寄件日期";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.Width = 90;
            // 
            // BIGTYPE
            // 
            this.BIGTYPE.Caption = "投诉大类";
            this.BIGTYPE.FieldName = "BIGTYPE";
            this.BIGTYPE.Name = "BIGTYPE";
            this.BIGTYPE.Visible = true;
            this.BIGTYPE.Width = 90;
            // 
            // EXCEPTION_TYPE
            // 
            this.EXCEPTION_TYPE.Caption = "投诉类型";
            this.EXCEPTION_TYPE.FieldName = "EXCEPTION_TYPE";
            this.EXCEPTION_TYPE.Name = "EXCEPTION_TYPE";
            this.EXCEPTION_TYPE.Visible = true;
            this.EXCEPTION_TYPE.Width = 90;
            // 
            // QUESTION
            // 
            this.QUESTION.Caption = "问题描述";
            this.QUESTION.FieldName = "QUESTION";
            this.QUESTION.Name = "QUESTION";
            this.QUESTION.Visible = true;
            this.QUESTION.Width = 90;
            // 
            // FEE
            // 
            this.FEE.Caption = "金额";
            this.FEE.FieldName = "FEE";
            this.FEE.Name = "FEE";
            this.FEE.Visible = true;
            this.FEE.Width = 90;
            // 
            // EXCEPTIONSITE_SIDE
            // 
            this.EXCEPTIONSITE_SIDE.Caption = "被投诉网点";
            this.EXCEPTIONSITE_SIDE.FieldName = "EXCEPTIONSITE_SIDE";
            this.EXCEPTIONSITE_SIDE.Name = "EXCEPTIONSITE_SIDE";
            this.EXCEPTIONSITE_SIDE.Visible = true;
            this.EXCEPTIONSITE_SIDE.Width = 90;
            // 
            // DISPATCH_FINANCE_CENTER
            // 
            this.DISPATCH_FINANCE_CENTER.Caption = "被投诉方财务中心";
            this.DISPATCH_FINANCE_CENTER.FieldName = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.Name = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.Visible = true;
            this.DISPATCH_FINANCE_CENTER.Width = 90;
            // 
            // BEANTI_RESULT
            // 
            this.BEANTI_RESULT.Caption = "反馈内容";
            this.BEANTI_RESULT.FieldName = "BEANTI_RESULT";
            this.BEANTI_RESULT.Name = "BEANTI_RESULT";
            this.BEANTI_RESULT.Visible = true;
            this.BEANTI_RESULT.Width = 90;
            // 
            // BEANTI_RESULT_MAN
            // 
            this.BEANTI_RESULT_MAN.Caption = "反馈人";
            this.BEANTI_RESULT_MAN.FieldName = "BEANTI_RESULT_MAN";
            this.BEANTI_RESULT_MAN.Name = "BEANTI_RESULT_MAN";
            this.BEANTI_RESULT_MAN.Visible = true;
            this.BEANTI_RESULT_MAN.Width = 90;
            // 
            // BEANTI_RESULT_DATE
            // 
            this.BEANTI_RESULT_DATE.Caption = "反馈时间";
            this.BEANTI_RESULT_DATE.FieldName = "BEANTI_RESULT_DATE";
            this.BEANTI_RESULT_DATE.Name = "BEANTI_RESULT_DATE";
            this.BEANTI_RESULT_DATE.Visible = true;
            this.BEANTI_RESULT_DATE.Width = 90;
            // 
            // BL_AGREE1
            // 
            this.BL_AGREE1.Caption = "同意";
            this.BL_AGREE1.FieldName = "BL_AGREE1";
            this.BL_AGREE1.Name = "BL_AGREE1";
            this.BL_AGREE1.Visible = true;
            this.BL_AGREE1.Width = 90;
            this.BL_AGREE1.ColumnEdit = this.repositoryItemCheckEdit1;
            // 
            // BL_NO_AGREE1
            // 
            this.BL_NO_AGREE1.Caption = "不同意";
            this.BL_NO_AGREE1.FieldName = "BL_NO_AGREE1";
            this.BL_NO_AGREE1.Name = "BL_NO_AGREE1";
            this.BL_NO_AGREE1.Visible = true;
            this.BL_NO_AGREE1.Width = 90;
            this.BL_NO_AGREE1.ColumnEdit = this.repositoryItemCheckEdit2;
            // 
            // CENTER_MAN_1
            // 
            this.CENTER_MAN_1.Caption = "初审人";
            this.CENTER_MAN_1.FieldName = "CENTER_MAN_1";
            this.CENTER_MAN_1.Name = "CENTER_MAN_1";
            this.CENTER_MAN_1.Visible = true;
            this.CENTER_MAN_1.Width = 90;
            // 
            // CENTER_DATE_1
            // 
            this.CENTER_DATE_1.Caption = "初审时间";
            this.CENTER_DATE_1.FieldName = "CENTER_DATE_1";
            this.CENTER_DATE_1.Name = "CENTER_DATE_1";
            this.CENTER_DATE_1.Visible = true;
            this.CENTER_DATE_1.Width = 90;
            // 
            // CENTER_RESULT_1
            // 
            this.CENTER_RESULT_1.Caption = "初审意见";
            this.CENTER_RESULT_1.FieldName = "CENTER_RESULT_1";
            this.CENTER_RESULT_1.Name = "CENTER_RESULT_1";
            this.CENTER_RESULT_1.Visible = true;
            this.CENTER_RESULT_1.Width = 90;
            // 
            // BL_AGREE2
            // 
            this.BL_AGREE2.Caption = "同意";
            this.BL_AGREE2.FieldName = "BL_AGREE2";
            this.BL_AGREE2.Name = "BL_AGREE2";
            this.BL_AGREE2.Visible = true;
            this.BL_AGREE2.Width = 90;
            this.BL_AGREE2.ColumnEdit = this.repositoryItemCheckEdit3;
            // 
            // BL_NO_AGREE2
            // 
            this.BL_NO_AGREE2.Caption = "不同意";
            this.BL_NO_AGREE2.FieldName = "BL_NO_AGREE2";
            this.BL_NO_AGREE2.Name = "BL_NO_AGREE2";
            this.BL_NO_AGREE2.Visible = true;
            this.BL_NO_AGREE2.Width = 90;
            this.BL_NO_AGREE2.ColumnEdit = this.repositoryItemCheckEdit4;
            // 
            // CENTER_MAN_2
            // 
            this.CENTER_MAN_2.Caption = "处理人";
            this.CENTER_MAN_2.FieldName = "CENTER_MAN_2";
            this.CENTER_MAN_2.Name = "CENTER_MAN_2";
            this.CENTER_MAN_2.Visible = true;
            this.CENTER_MAN_2.Width = 90;
            // 
            // CENTER_DATE_2
            // 
            this.CENTER_DATE_2.Caption = "处理时间";
            this.CENTER_DATE_2.FieldName = "CENTER_DATE_2";
            this.CENTER_DATE_2.Name = "CENTER_DATE_2";
            this.CENTER_DATE_2.Visible = true;
            this.CENTER_DATE_2.Width = 90;
            // 
            // CENTER_DISPOSE_RESULT
            // 
            this.CENTER_DISPOSE_RESULT.Caption = "处理意见";
            this.CENTER_DISPOSE_RESULT.FieldName = "CENTER_DISPOSE_RESULT";
            this.CENTER_DISPOSE_RESULT.Name = "CENTER_DISPOSE_RESULT";
            this.CENTER_DISPOSE_RESULT.Visible = true;
            this.CENTER_DISPOSE_RESULT.Width = 90;
            // 
            // BL_CHECK
            // 
            this.BL_CHECK.Caption = "成立";
            this.BL_CHECK.FieldName = "BL_CHECK";
            this.BL_CHECK.Name = "BL_CHECK";
            this.BL_CHECK.Visible = true;
            this.BL_CHECK.Width = 90;
            this.BL_CHECK.ColumnEdit = this.repositoryItemCheckEdit5;
            // 
            // BL_NO_CHECK
            // 
            this.BL_NO_CHECK.Caption = "不成立";
            this.BL_NO_CHECK.FieldName = "BL_NO_CHECK";
            this.BL_NO_CHECK.Name = "BL_NO_CHECK";
            this.BL_NO_CHECK.Visible = true;
            this.BL_NO_CHECK.Width = 90;
            this.BL_NO_CHECK.ColumnEdit = this.repositoryItemCheckEdit6;
            // 
            // CENTER_CHECK_MAN
            // 
            this.CENTER_CHECK_MAN.Caption = "仲裁人";
            this.CENTER_CHECK_MAN.FieldName = "CENTER_CHECK_MAN";
            this.CENTER_CHECK_MAN.Name = "CENTER_CHECK_MAN";
            this.CENTER_CHECK_MAN.Visible = true;
            this.CENTER_CHECK_MAN.Width = 90;
            // 
            // CENTER_CHECK_DATE
            // 
            this.CENTER_CHECK_DATE.Caption = "仲裁时间";
            this.CENTER_CHECK_DATE.FieldName = "CENTER_CHECK_DATE";
            this.CENTER_CHECK_DATE.Name = "CENTER_CHECK_DATE";
            this.CENTER_CHECK_DATE.Visible = true;
            this.CENTER_CHECK_DATE.Width = 90;
            // 
            // CENTER_CHECK_RESULT
            // 
            this.CENTER_CHECK_RESULT.Caption = "仲裁意见";
            this.CENTER_CHECK_RESULT.FieldName = "CENTER_CHECK_RESULT";
            this.CENTER_CHECK_RESULT.Name = "CENTER_CHECK_RESULT";
            this.CENTER_CHECK_RESULT.Visible = true;
            this.CENTER_CHECK_RESULT.Width = 90;
            // 
            // PAY_SITE
            // 
            this.PAY_SITE.Caption = "实赔网点";
            this.PAY_SITE.FieldName = "PAY_SITE";
            this.PAY_SITE.Name = "PAY_SITE";
            this.PAY_SITE.Visible = true;
            this.PAY_SITE.Width = 90;
            // 
            // PAY_FEE
            // 
            this.PAY_FEE.Caption = "实赔金额";
            this.PAY_FEE.FieldName = "PAY_FEE";
            this.PAY_FEE.Name = "PAY_FEE";
            this.PAY_FEE.Visible = true;
            this.PAY_FEE.Width = 90;
            // 
            // MINUS_SITE
            // 
            this.MINUS_SITE.Caption = "实扣网点";
            this.MINUS_SITE.FieldName = "MINUS_SITE";
            this.MINUS_SITE.Name = "MINUS_SITE";
            this.MINUS_SITE.Visible = true;
            this.MINUS_SITE.Width = 90;
            // 
            // MINUS_FEE
            // 
            this.MINUS_FEE.Caption = "实扣金额";
            this.MINUS_FEE.FieldName = "MINUS_FEE";
            this.MINUS_FEE.Name = "MINUS_FEE";
            this.MINUS_FEE.Visible = true;
            this.MINUS_FEE.Width = 90;
            // 
            // MINUS_SITE2
            // 
            this.MINUS_SITE2.Caption = "实扣网点2";
            this.MINUS_SITE2.FieldName = "MINUS_SITE2";
            this.MINUS_SITE2.Name = "MINUS_SITE2";
            this.MINUS_SITE2.Visible = true;
            this.MINUS_SITE2.Width = 90;
            // 
            // MINUS_FEE2
            // 
            this.MINUS_FEE2.Caption = "实扣金额2";
            this.MINUS_FEE2.FieldName = "MINUS_FEE2";
            this.MINUS_FEE2.Name = "MINUS_FEE2";
            this.MINUS_FEE2.Visible = true;
            this.MINUS_FEE2.Width = 90;
            // 
            // MINUS_SITE3
            // 
            this.MINUS_SITE3.Caption = "实扣网点3";
            this.MINUS_SITE3.FieldName = "MINUS_SITE3";
            this.MINUS_SITE3.Name = "MINUS_SITE3";
            this.MINUS_SITE3.Visible = true;
            this.MINUS_SITE3.Width = 90;
            // 
            // MINUS_FEE3
            // 
            this.MINUS_FEE3.Caption = "实扣金额3";
            this.MINUS_FEE3.FieldName = "MINUS_FEE3";
            this.MINUS_FEE3.Name = "MINUS_FEE3";
            this.MINUS_FEE3.Visible = true;
            this.MINUS_FEE3.Width = 90;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "投诉信息";
            this.gridBand1.Columns.Add(this.EXCEPTIONID);
            this.gridBand1.Columns.Add(this.EXCEPTION_DATE);
            this.gridBand1.Columns.Add(this.EXCEPTIONSITE);
            this.gridBand1.Columns.Add(this.ANTIMAN);
            this.gridBand1.Columns.Add(this.ANTIMAN_PHONE);
            this.gridBand1.Columns.Add(this.SUPERIOR_FINANCE_CENTER);
            this.gridBand1.Columns.Add(this.BILL_CODE);
            this.gridBand1.Columns.Add(this.SEND_DATE);
            this.gridBand1.Columns.Add(this.BIGTYPE);
            this.gridBand1.Columns.Add(this.EXCEPTION_TYPE);
            this.gridBand1.Columns.Add(this.QUESTION);
            this.gridBand1.Columns.Add(this.FEE);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "被投诉方";
            this.gridBand2.Columns.Add(this.EXCEPTIONSITE_SIDE);
            this.gridBand2.Columns.Add(this.DISPATCH_FINANCE_CENTER);
            this.gridBand2.Columns.Add(this.BEANTI_RESULT);
            this.gridBand2.Columns.Add(this.BEANTI_RESULT_MAN);
            this.gridBand2.Columns.Add(this.BEANTI_RESULT_DATE);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            // 
            // 总部初审
            // 
            this.总部初审.Caption = "总部初审";
            this.总部初审.Columns.Add(this.BL_AGREE1);
            this.总部初审.Columns.Add(this.BL_NO_AGREE1);
            this.总部初审.Columns.Add(this.CENTER_MAN_1);
            this.总部初审.Columns.Add(this.CENTER_DATE_1);
            this.总部初审.Columns.Add(this.CENTER_RESULT_1);
            this.总部初审.Name = "总部初审";
            this.总部初审.VisibleIndex = 2;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "总部处理";
            this.gridBand3.Columns.Add(this.BL_AGREE2);
            this.gridBand3.Columns.Add(this.BL_NO_AGREE2);
            this.gridBand3.Columns.Add(this.CENTER_MAN_2);
            this.gridBand3.Columns.Add(this.CENTER_DATE_2);
            this.gridBand3.Columns.Add(this.CENTER_DISPOSE_RESULT);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 3;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "总部仲裁";
            this.gridBand4.Columns.Add(this.BL_CHECK);
            this.gridBand4.Columns.Add(this.BL_NO_CHECK);
            this.gridBand4.Columns.Add(this.CENTER_CHECK_MAN);
            this.gridBand4.Columns.Add(this.CENTER_CHECK_DATE);
            this.gridBand4.Columns.Add(this.CENTER_CHECK_RESULT);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 4;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "实赔实扣";
            this.gridBand5.Columns.Add(this.PAY_SITE);
            this.gridBand5.Columns.Add(this.PAY_FEE);
            this.gridBand5.Columns.Add(this.MINUS_SITE);
            this.gridBand5.Columns.Add(this.MINUS_FEE);
            this.gridBand5.Columns.Add(this.MINUS_SITE2);
            this.gridBand5.Columns.Add(this.MINUS_FEE2);
            this.gridBand5.Columns.Add(this.MINUS_SITE3);
            this.gridBand5.Columns.Add(this.MINUS_FEE3);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 5;
            // 
            // gridBand6
            // 
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Visible = false;
            // 
            // gridBand7
            // 
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.Visible = false;
            // 
            // gridBand8
            // 
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.Visible = false;
            // 
            // gridBand9
            // 
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.Visible = false;
            // 
            // gridBand11
            // 
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.Visible = false;
            // 
            // gridBand12
            // 
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.Visible = false;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.ValueChecked = "1";
            this.repositoryItemCheckEdit3.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.ValueChecked = "1";
            this.repositoryItemCheckEdit4.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.ValueChecked = "1";
            this.repositoryItemCheckEdit5.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.ValueChecked = "1";
            this.repositoryItemCheckEdit6.ValueUnchecked = "0";
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            // 
            // repositoryItemCheckedComboBoxEdit2
            // 
            this.repositoryItemCheckedComboBoxEdit2.Name = "repositoryItemCheckedComboBoxEdit2";
            // 
            // repositoryItemCheckedComboBoxEdit3
            // 
            this.repositoryItemCheckedComboBoxEdit3.Name = "repositoryItemCheckedComboBoxEdit3";
            // 
            // repositoryItemCheckedComboBoxEdit4
            // 
            this.repositoryItemCheckedComboBoxEdit4.Name = "repositoryItemCheckedComboBoxEdit4";
            // 
            // repositoryItemCheckedComboBoxEdit5
            // 
            this.repositoryItemCheckedComboBoxEdit5.Name = "repositoryItemCheckedComboBoxEdit5";
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.panelControl4);
            this.panelControl10.Controls.Add(this.panelControl5);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.AutoScroll = true;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.panelControl8);
            this.panelControl5.Controls.Add(this.groupContro17);
            this.panelControl5.Controls.Add(this.panelControl3);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Name = "panelControl5";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.groupControl2);
            this.panelControl4.Controls.Add(this.groupControl3);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1100, 250);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.txt_DISPATCH_INFO);
            this.groupControl3.Controls.Add(this.labelControl28);
            this.groupControl3.Controls.Add(this.txt_SENDINFO);
            this.groupControl3.Controls.Add(this.labelControl21);
            this.groupControl3.Controls.Add(this.textEdit6);
            this.groupControl3.Controls.Add(this.labelControl31);
            this.groupControl3.Controls.Add(this.txt_daishoujine);
            this.groupControl3.Controls.Add(this.labelControl25);
            this.groupControl3.Controls.Add(this.txt_GOODS_PAYMENT);
            this.groupControl3.Controls.Add(this.labelControl22);
            this.groupControl3.Controls.Add(this.txt_GOODSNAME);
            this.groupControl3.Controls.Add(this.labelControl32);
            this.groupControl3.Controls.Add(this.txt_WEIGHT);
            this.groupControl3.Controls.Add(this.labelControl26);
            this.groupControl3.Controls.Add(this.txt_PIECE_NUMBER);
            this.groupControl3.Controls.Add(this.labelControl33);
            this.groupControl3.Controls.Add(this.txt_DISPATCH_SITE);
            this.groupControl3.Controls.Add(this.labelControl34);
            this.groupControl3.Controls.Add(this.txt_SEND_SITE);
            this.groupControl3.Controls.Add(this.labelControl35);
            this.groupControl3.Controls.Add(this.txt_Bill_Code);
            this.groupControl3.Controls.Add(this.labelControl36);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "运单信息";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.memoQUESTION);
            this.groupControl2.Controls.Add(this.labelControl37);
            this.groupControl2.Controls.Add(this.txtFEE);
            this.groupControl2.Controls.Add(this.labelControl38);
            this.groupControl2.Controls.Add(this.cboEXCEPTION_TYPEDetail);
            this.groupControl2.Controls.Add(this.labelControl39);
            this.groupControl2.Controls.Add(this.txtBEANTI_PHONE);
            this.groupControl2.Controls.Add(this.labelControl40);
            this.groupControl2.Controls.Add(this.txtBEANTI_MAN);
            this.groupControl2.Controls.Add(this.labelControl41);
            this.groupControl2.Controls.Add(this.txtEXCEPTIONSITE_SIDE);
            this.groupControl2.Controls.Add(this.labelControl42);
            this.groupControl2.Controls.Add(this.txtANTIMAN_PHONE);
            this.groupControl2.Controls.Add(this.labelControl15);
            this.groupControl2.Controls.Add(this.txtANTIMAN);
            this.groupControl2.Controls.Add(this.labelControl16);
            this.groupControl2.Controls.Add(this.txtEXCEPTIONSITE);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.txtEXCEPTION_DATE);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.txtEXCEPTIONID);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(520, 250);
            this.groupControl2.Text = "投诉信息";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 31);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "投诉编号";
            // 
            // txtEXCEPTIONID
            // 
            this.txtEXCEPTIONID.Location = new System.Drawing.Point(83, 28);
            this.txtEXCEPTIONID.Name = "txtEXCEPTIONID";
            this.txtEXCEPTIONID.Size = new System.Drawing.Size(165, 21);
            this.txtEXCEPTIONID.Tag = "EXCEPTIONID";
            this.txtEXCEPTIONID.Properties.ReadOnly = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(260, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "投诉时间";
            // 
            // txtEXCEPTION_DATE
            // 
            this.txtEXCEPTION_DATE.Location = new System.Drawing.Point(335, 28);
            this.txtEXCEPTION_DATE.Name = "txtEXCEPTION_DATE";
            this.txtEXCEPTION_DATE.Size = new System.Drawing.Size(165, 21);
            this.txtEXCEPTION_DATE.Tag = "EXCEPTION_DATE";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(8, 59);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Text = "投诉网点";
            // 
            // txtEXCEPTIONSITE
            // 
            this.txtEXCEPTIONSITE.Location = new System.Drawing.Point(83, 56);
            this.txtEXCEPTIONSITE.Name = "txtEXCEPTIONSITE";
            this.txtEXCEPTIONSITE.Size = new System.Drawing.Size(165, 21);
            this.txtEXCEPTIONSITE.Tag = "EXCEPTIONSITE";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(260, 59);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Text = "投诉人";
            // 
            // txtANTIMAN
            // 
            this.txtANTIMAN.Location = new System.Drawing.Point(335, 56);
            this.txtANTIMAN.Name = "txtANTIMAN";
            this.txtANTIMAN.Size = new System.Drawing.Size(165, 21);
            this.txtANTIMAN.Tag = "ANTIMAN";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(8, 87);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Text = "投诉人电话";
            // 
            // txtANTIMAN_PHONE
            // 
            this.txtANTIMAN_PHONE.Location = new System.Drawing.Point(83, 84);
            this.txtANTIMAN_PHONE.Name = "txtANTIMAN_PHONE";
            this.txtANTIMAN_PHONE.Size = new System.Drawing.Size(165, 21);
            this.txtANTIMAN_PHONE.Tag = "ANTIMAN_PHONE";
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(260, 87);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Text = "被投诉网点";
            // 
            // txtEXCEPTIONSITE_SIDE
            // 
            this.txtEXCEPTIONSITE_SIDE.Location = new System.Drawing.Point(335, 84);
            this.txtEXCEPTIONSITE_SIDE.Name = "txtEXCEPTIONSITE_SIDE";
            this.txtEXCEPTIONSITE_SIDE.Size = new System.Drawing.Size(165, 21);
            this.txtEXCEPTIONSITE_SIDE.Tag = "EXCEPTIONSITE_SIDE";
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(8, 115);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Text = "被投诉人";
            // 
            // txtBEANTI_MAN
            // 
            this.txtBEANTI_MAN.Location = new System.Drawing.Point(83, 112);
            this.txtBEANTI_MAN.Name = "txtBEANTI_MAN";
            this.txtBEANTI_MAN.Size = new System.Drawing.Size(165, 21);
            this.txtBEANTI_MAN.Tag = "BEANTI_MAN";
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(260, 115);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Text = "被投诉电话";
            // 
            // txtBEANTI_PHONE
            // 
            this.txtBEANTI_PHONE.Location = new System.Drawing.Point(335, 112);
            this.txtBEANTI_PHONE.Name = "txtBEANTI_PHONE";
            this.txtBEANTI_PHONE.Size = new System.Drawing.Size(165, 21);
            this.txtBEANTI_PHONE.Tag = "BEANTI_PHONE";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(8, 143);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Text = "投诉类型";
            // 
            // cboEXCEPTION_TYPEDetail
            // 
            this.cboEXCEPTION_TYPEDetail.Location = new System.Drawing.Point(83, 140);
            this.cboEXCEPTION_TYPEDetail.Name = "cboEXCEPTION_TYPEDetail";
            this.cboEXCEPTION_TYPEDetail.Size = new System.Drawing.Size(165, 21);
            this.cboEXCEPTION_TYPEDetail.Tag = "EXCEPTION_TYPE";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(260, 143);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Text = "金额";
            // 
            // txtFEE
            // 
            this.txtFEE.Location = new System.Drawing.Point(335, 140);
            this.txtFEE.Name = "txtFEE";
            this.txtFEE.Size = new System.Drawing.Size(165, 21);
            this.txtFEE.Tag = "FEE";
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(8, 171);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Text = "问题描述";
            // 
            // memoQUESTION
            // 
            this.memoQUESTION.Location = new System.Drawing.Point(83, 168);
            this.memoQUESTION.Name = "memoQUESTION";
            this.memoQUESTION.Size = new System.Drawing.Size(417, 70);
            this.memoQUESTION.Tag = "QUESTION";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(8, 31);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Text = "运单编号";
            // 
            // txt_Bill_Code
            // 
            this.txt_Bill_Code.Location = new System.Drawing.Point(83, 28);
            this.txt_Bill_Code.Name = "txt_Bill_Code";
            this.txt_Bill_Code.Size = new System.Drawing.Size(150, 21);
            this.txt_Bill_Code.Tag = "BILL_CODE";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(250, 31);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Text = "寄件网点";
            // 
            // txt_SEND_SITE
            // 
            this.txt_SEND_SITE.Location = new System.Drawing.Point(325, 28);
            this.txt_SEND_SITE.Name = "txt_SEND_SITE";
            this.txt_SEND_SITE.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(8, 59);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Text = "派件网点";
            // 
            // txt_DISPATCH_SITE
            // 
            this.txt_DISPATCH_SITE.Location = new System.Drawing.Point(83, 56);
            this.txt_DISPATCH_SITE.Name = "txt_DISPATCH_SITE";
            this.txt_DISPATCH_SITE.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(250, 59);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Text = "件数";
            // 
            // txt_PIECE_NUMBER
            // 
            this.txt_PIECE_NUMBER.Location = new System.Drawing.Point(325, 56);
            this.txt_PIECE_NUMBER.Name = "txt_PIECE_NUMBER";
            this.txt_PIECE_NUMBER.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(8, 87);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Text = "重量";
            // 
            // txt_WEIGHT
            // 
            this.txt_WEIGHT.Location = new System.Drawing.Point(83, 84);
            this.txt_WEIGHT.Name = "txt_WEIGHT";
            this.txt_WEIGHT.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(250, 87);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Text = "物品名称";
            // 
            // txt_GOODSNAME
            // 
            this.txt_GOODSNAME.Location = new System.Drawing.Point(325, 84);
            this.txt_GOODSNAME.Name = "txt_GOODSNAME";
            this.txt_GOODSNAME.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(8, 115);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Text = "保价金额";
            // 
            // txt_GOODS_PAYMENT
            // 
            this.txt_GOODS_PAYMENT.Location = new System.Drawing.Point(83, 112);
            this.txt_GOODS_PAYMENT.Name = "txt_GOODS_PAYMENT";
            this.txt_GOODS_PAYMENT.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(250, 115);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Text = "包装";
            // 
            // txt_daishoujine
            // 
            this.txt_daishoujine.Location = new System.Drawing.Point(325, 112);
            this.txt_daishoujine.Name = "txt_daishoujine";
            this.txt_daishoujine.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(8, 143);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Text = "体积";
            // 
            // textEdit6
            // 
            this.textEdit6.Location = new System.Drawing.Point(83, 140);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(8, 171);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Text = "寄件信息";
            // 
            // txt_SENDINFO
            // 
            this.txt_SENDINFO.Location = new System.Drawing.Point(83, 168);
            this.txt_SENDINFO.Name = "txt_SENDINFO";
            this.txt_SENDINFO.Size = new System.Drawing.Size(392, 34);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(8, 209);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Text = "收件信息";
            // 
            // txt_DISPATCH_INFO
            // 
            this.txt_DISPATCH_INFO.Location = new System.Drawing.Point(83, 206);
            this.txt_DISPATCH_INFO.Name = "txt_DISPATCH_INFO";
            this.txt_DISPATCH_INFO.Size = new System.Drawing.Size(392, 34);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.groupControl4);
            this.panelControl3.Controls.Add(this.groupControl5);
            this.panelControl3.Controls.Add(this.groupControl6);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Name = "panelControl3";
            // 
            // groupContro17
            // 
            this.groupContro17.Controls.Add(this.txtMINUS_FEE3);
            this.groupContro17.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupContro17.Name = "groupContro17";
            this.groupContro17.Size = new System.Drawing.Size(340, 400);
            this.groupContro17.Text = "申诉信息";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.but_tj);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(1100, 40);
            // 
            // but_tj
            // 
            this.but_tj.Location = new System.Drawing.Point(20, 8);
            this.but_tj.Name = "but_tj";
            this.but_tj.Size = new System.Drawing.Size(90, 24);
            this.but_tj.Text = "提交";
            this.but_tj.Click += new System.EventHandler(this.but_tj_Click_1);
            // 
            // txtMINUS_FEE3
            // 
            this.txtMINUS_FEE3.Controls.Add(this.panelControl6);
            this.txtMINUS_FEE3.Controls.Add(this.panelEXCEPT);
            this.txtMINUS_FEE3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMINUS_FEE3.Name = "txtMINUS_FEE3";
            // 
            // panelEXCEPT
            // 
            this.panelEXCEPT.Controls.Add(this.memoEXCEPTIONSITE_APPEAL);
            this.panelEXCEPT.Controls.Add(this.labelControl23);
            this.panelEXCEPT.Controls.Add(this.txtEXCEPT_APPEAL_DATE);
            this.panelEXCEPT.Controls.Add(this.labelControl27);
            this.panelEXCEPT.Controls.Add(this.txtEXCEPT_APPEAL_MAN);
            this.panelEXCEPT.Controls.Add(this.labelControl24);
            this.panelEXCEPT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEXCEPT.Name = "panelEXCEPT";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.simpleButton6);
            this.panelControl6.Controls.Add(this.simpleButton5);
            this.panelControl6.Controls.Add(this.simpleButton4);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(336, 36);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(6, 6);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(100, 24);
            this.simpleButton4.Text = "被投诉反馈";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(114, 6);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(100, 24);
            this.simpleButton5.Text = "投诉方申诉";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton6
            // 
            this.simpleButton6.Location = new System.Drawing.Point(222, 6);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(100, 24);
            this.simpleButton6.Text = "被投诉方申诉";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(8, 13);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Text = "申诉人";
            // 
            // txtEXCEPT_APPEAL_MAN
            // 
            this.txtEXCEPT_APPEAL_MAN.Location = new System.Drawing.Point(83, 10);
            this.txtEXCEPT_APPEAL_MAN.Name = "txtEXCEPT_APPEAL_MAN";
            this.txtEXCEPT_APPEAL_MAN.Size = new System.Drawing.Size(220, 21);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(8, 41);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Text = "申诉时间";
            // 
            // txtEXCEPT_APPEAL_DATE
            // 
            this.txtEXCEPT_APPEAL_DATE.Location = new System.Drawing.Point(83, 38);
            this.txtEXCEPT_APPEAL_DATE.Name = "txtEXCEPT_APPEAL_DATE";
            this.txtEXCEPT_APPEAL_DATE.Size = new System.Drawing.Size(220, 21);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(8, 69);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Text = "申诉内容";
            // 
            // memoEXCEPTIONSITE_APPEAL
            // 
            this.memoEXCEPTIONSITE_APPEAL.Location = new System.Drawing.Point(83, 66);
            this.memoEXCEPTIONSITE_APPEAL.Name = "memoEXCEPTIONSITE_APPEAL";
            this.memoEXCEPTIONSITE_APPEAL.Size = new System.Drawing.Size(220, 120);
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.panelControl11);
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Text = "总部仲裁";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.panelControl9);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(700, 95);
            this.groupControl5.Text = "总部处理";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.panelControl7);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(700, 95);
            this.groupControl4.Text = "总部初审";
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.memoCENTER_RESULT_1);
            this.panelControl7.Controls.Add(this.labelControl30);
            this.panelControl7.Controls.Add(this.txtCENTER_MAN_1);
            this.panelControl7.Controls.Add(this.labelControl43);
            this.panelControl7.Controls.Add(this.ckBL_NO_AGREE1);
            this.panelControl7.Controls.Add(this.ckBL_AGREE1);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl7.Name = "panelControl7";
            // 
            // ckBL_AGREE1
            // 
            this.ckBL_AGREE1.Location = new System.Drawing.Point(8, 8);
            this.ckBL_AGREE1.Name = "ckBL_AGREE1";
            this.ckBL_AGREE1.Size = new System.Drawing.Size(70, 19);
            this.ckBL_AGREE1.Tag = "BL_AGREE1";
            this.ckBL_AGREE1.Properties.Caption = "同意";
            this.ckBL_AGREE1.CheckedChanged += new System.EventHandler(this.ckBL_AGREE1_CheckedChanged_1);
            // 
            // ckBL_NO_AGREE1
            // 
            this.ckBL_NO_AGREE1.Location = new System.Drawing.Point(80, 8);
            this.ckBL_NO_AGREE1.Name = "ckBL_NO_AGREE1";
            this.ckBL_NO_AGREE1.Size = new System.Drawing.Size(70, 19);
            this.ckBL_NO_AGREE1.Tag = "BL_NO_AGREE1";
            this.ckBL_NO_AGREE1.Properties.Caption = "不同意";
            this.ckBL_NO_AGREE1.CheckedChanged += new System.EventHandler(this.ckBL_NO_AGREE1_CheckedChanged_1);
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(8, 39);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Text = "初审人";
            // 
            // txtCENTER_MAN_1
            // 
            this.txtCENTER_MAN_1.Location = new System.Drawing.Point(58, 36);
            this.txtCENTER_MAN_1.Name = "txtCENTER_MAN_1";
            this.txtCENTER_MAN_1.Size = new System.Drawing.Size(100, 21);
            this.txtCENTER_MAN_1.Tag = "CENTER_MAN_1";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(170, 9);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Text = "初审意见";
            // 
            // memoCENTER_RESULT_1
            // 
            this.memoCENTER_RESULT_1.Location = new System.Drawing.Point(230, 6);
            this.memoCENTER_RESULT_1.Name = "memoCENTER_RESULT_1";
            this.memoCENTER_RESULT_1.Size = new System.Drawing.Size(430, 58);
            this.memoCENTER_RESULT_1.Tag = "CENTER_RESULT_1";
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.memoCENTER_RESULT_2);
            this.panelControl9.Controls.Add(this.labelControl29);
            this.panelControl9.Controls.Add(this.txtCENTER_MAN_2);
            this.panelControl9.Controls.Add(this.labelControl44);
            this.panelControl9.Controls.Add(this.ckBL_NO_AGREE2);
            this.panelControl9.Controls.Add(this.ckBL_AGREE2);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl9.Name = "panelControl9";
            // 
            // ckBL_AGREE2
            // 
            this.ckBL_AGREE2.Location = new System.Drawing.Point(8, 8);
            this.ckBL_AGREE2.Name = "ckBL_AGREE2";
            this.ckBL_AGREE2.Size = new System.Drawing.Size(70, 19);
            this.ckBL_AGREE2.Tag = "BL_AGREE2";
            this.ckBL_AGREE2.Properties.Caption = "同意";
            this.ckBL_AGREE2.CheckedChanged += new System.EventHandler(this.ckBL_AGREE2_CheckedChanged_1);
            // 
            // ckBL_NO_AGREE2
            // 
            this.ckBL_NO_AGREE2.Location = new System.Drawing.Point(80, 8);
            this.ckBL_NO_AGREE2.Name = "ckBL_NO_AGREE2";
            this.ckBL_NO_AGREE2.Size = new System.Drawing.Size(70, 19);
            this.ckBL_NO_AGREE2.Tag = "BL_NO_AGREE2";
            this.ckBL_NO_AGREE2.Properties.Caption = "不同意";
            this.ckBL_NO_AGREE2.CheckedChanged += new System.EventHandler(this.ckBL_NO_AGREE2_CheckedChanged_1);
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(8, 39);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Text = "处理人";
            // 
            // txtCENTER_MAN_2
            // 
            this.txtCENTER_MAN_2.Location = new System.Drawing.Point(58, 36);
            this.txtCENTER_MAN_2.Name = "txtCENTER_MAN_2";
            this.txtCENTER_MAN_2.Size = new System.Drawing.Size(100, 21);
            this.txtCENTER_MAN_2.Tag = "CENTER_MAN_2";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(170, 9);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Text = "处理意见";
            // 
            // memoCENTER_RESULT_2
            // 
            this.memoCENTER_RESULT_2.Location = new System.Drawing.Point(230, 6);
            this.memoCENTER_RESULT_2.Name = "memoCENTER_RESULT_2";
            this.memoCENTER_RESULT_2.Size = new System.Drawing.Size(430, 58);
            this.memoCENTER_RESULT_2.Tag = "CENTER_DISPOSE_RESULT";
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.panelControl12);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl11.Name = "panelControl11";
            // 
            // panelControl12
            // 
            this.panelControl12.Controls.Add(this.txtFree4);
            this.panelControl12.Controls.Add(this.labelControl59);
            this.panelControl12.Controls.Add(this.txtMINUS_FEE2);
            this.panelControl12.Controls.Add(this.labelControl60);
            this.panelControl12.Controls.Add(this.txtMINUS_FEE);
            this.panelControl12.Controls.Add(this.labelControl61);
            this.panelControl12.Controls.Add(this.txtPAY_FEE);
            this.panelControl12.Controls.Add(this.labelControl64);
            this.panelControl12.Controls.Add(this.curMINUS_SITE3);
            this.panelControl12.Controls.Add(this.labelControl65);
            this.panelControl12.Controls.Add(this.txtMINUS_SITE2);
            this.panelControl12.Controls.Add(this.labelControl69);
            this.panelControl12.Controls.Add(this.curMINUS_SITE);
            this.panelControl12.Controls.Add(this.labelControl71);
            this.panelControl12.Controls.Add(this.curPAY_SITE);
            this.panelControl12.Controls.Add(this.labelControl19);
            this.panelControl12.Controls.Add(this.memoCENTER_CHECK_RESULT);
            this.panelControl12.Controls.Add(this.labelControl20);
            this.panelControl12.Controls.Add(this.txtCENTER_CHECK_SITE);
            this.panelControl12.Controls.Add(this.labelControl48);
            this.panelControl12.Controls.Add(this.txtCENTER_CHECK_Date);
            this.panelControl12.Controls.Add(this.labelControl47);
            this.panelControl12.Controls.Add(this.txtCENTER_CHECK_MAN);
            this.panelControl12.Controls.Add(this.labelControl45);
            this.panelControl12.Controls.Add(this.ckBL_NO_CHECK);
            this.panelControl12.Controls.Add(this.ckBL_CHECK);
            this.panelControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl12.Name = "panelControl12";
            // 
            // ckBL_CHECK
            // 
            this.ckBL_CHECK.Location = new System.Drawing.Point(8, 8);
            this.ckBL_CHECK.Name = "ckBL_CHECK";
            this.ckBL_CHECK.Size = new System.Drawing.Size(70, 19);
            this.ckBL_CHECK.Tag = "BL_CHECK";
            this.ckBL_CHECK.Properties.Caption = "成立";
            this.ckBL_CHECK.CheckedChanged += new System.EventHandler(this.ckBL_CHECK_CheckedChanged);
            // 
            // ckBL_NO_CHECK
            // 
            this.ckBL_NO_CHECK.Location = new System.Drawing.Point(80, 8);
            this.ckBL_NO_CHECK.Name = "ckBL_NO_CHECK";
            this.ckBL_NO_CHECK.Size = new System.Drawing.Size(70, 19);
            this.ckBL_NO_CHECK.Tag = "BL_NO_CHECK";
            this.ckBL_NO_CHECK.Properties.Caption = "不成立";
            this.ckBL_NO_CHECK.CheckedChanged += new System.EventHandler(this.ckBL_NO_CHECK_CheckedChanged);
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(8, 39);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Text = "仲裁人";
            // 
            // txtCENTER_CHECK_MAN
            // 
            this.txtCENTER_CHECK_MAN.Location = new System.Drawing.Point(63, 36);
            this.txtCENTER_CHECK_MAN.Name = "txtCENTER_CHECK_MAN";
            this.txtCENTER_CHECK_MAN.Size = new System.Drawing.Size(100, 21);
            this.txtCENTER_CHECK_MAN.Tag = "CENTER_CHECK_MAN";
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(8, 67);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Text = "仲裁时间";
            // 
            // txtCENTER_CHECK_Date
            // 
            this.txtCENTER_CHECK_Date.Location = new System.Drawing.Point(63, 64);
            this.txtCENTER_CHECK_Date.Name = "txtCENTER_CHECK_Date";
            this.txtCENTER_CHECK_Date.Size = new System.Drawing.Size(100, 21);
            this.txtCENTER_CHECK_Date.Tag = "CENTER_CHECK_DATE";
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(8, 95);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Text = "仲裁网点";
            // 
            // txtCENTER_CHECK_SITE
            // 
            this.txtCENTER_CHECK_SITE.Location = new System.Drawing.Point(63, 92);
            this.txtCENTER_CHECK_SITE.Name = "txtCENTER_CHECK_SITE";
            this.txtCENTER_CHECK_SITE.Size = new System.Drawing.Size(100, 21);
            this.txtCENTER_CHECK_SITE.Tag = "CENTER_CHECK_SITE";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(170, 9);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Text = "仲裁意见";
            // 
            // memoCENTER_CHECK_RESULT
            // 
            this.memoCENTER_CHECK_RESULT.Location = new System.Drawing.Point(230, 6);
            this.memoCENTER_CHECK_RESULT.Name = "memoCENTER_CHECK_RESULT";
            this.memoCENTER_CHECK_RESULT.Size = new System.Drawing.Size(430, 50);
            this.memoCENTER_CHECK_RESULT.Tag = "CENTER_CHECK_RESULT";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(170, 65);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Text = "实赔网点";
            // 
            // curPAY_SITE
            // 
            this.curPAY_SITE.Location = new System.Drawing.Point(235, 62);
            this.curPAY_SITE.Name = "curPAY_SITE";
            this.curPAY_SITE.Size = new System.Drawing.Size(120, 21);
            this.curPAY_SITE.Tag = "PAY_SITE";
            // 
            // labelControl71
            // 
            this.labelControl71.Location = new System.Drawing.Point(390, 65);
            this.labelControl71.Name = "labelControl71";
            this.labelControl71.Text = "实扣网点";
            // 
            // curMINUS_SITE
            // 
            this.curMINUS_SITE.Location = new System.Drawing.Point(455, 62);
            this.curMINUS_SITE.Name = "curMINUS_SITE";
            this.curMINUS_SITE.Size = new System.Drawing.Size(120, 21);
            this.curMINUS_SITE.Tag = "MINUS_SITE";
            // 
            // labelControl69
            // 
            this.labelControl69.Location = new System.Drawing.Point(170, 93);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Text = "实扣网点2";
            // 
            // txtMINUS_SITE2
            // 
            this.txtMINUS_SITE2.Location = new System.Drawing.Point(235, 90);
            this.txtMINUS_SITE2.Name = "txtMINUS_SITE2";
            this.txtMINUS_SITE2.Size = new System.Drawing.Size(120, 21);
            this.txtMINUS_SITE2.Tag = "MINUS_SITE2";
            // 
            // labelControl65
            // 
            this.labelControl65.Location = new System.Drawing.Point(390, 93);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Text = "实扣网点3";
            // 
            // curMINUS_SITE3
            // 
            this.curMINUS_SITE3.Location = new System.Drawing.Point(455, 90);
            this.curMINUS_SITE3.Name = "curMINUS_SITE3";
            this.curMINUS_SITE3.Size = new System.Drawing.Size(120, 21);
            this.curMINUS_SITE3.Tag = "MINUS_SITE3";
            // 
            // labelControl64
            // 
            this.labelControl64.Location = new System.Drawing.Point(610, 9);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Text = "实赔金额";
            // 
            // txtPAY_FEE
            // 
            this.txtPAY_FEE.Location = new System.Drawing.Point(675, 6);
            this.txtPAY_FEE.Name = "txtPAY_FEE";
            this.txtPAY_FEE.Size = new System.Drawing.Size(90, 21);
            this.txtPAY_FEE.Tag = "PAY_FEE";
            // 
            // labelControl61
            // 
            this.labelControl61.Location = new System.Drawing.Point(610, 37);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Text = "实扣金额";
            // 
            // txtMINUS_FEE
            // 
            this.txtMINUS_FEE.Location = new System.Drawing.Point(675, 34);
            this.txtMINUS_FEE.Name = "txtMINUS_FEE";
            this.txtMINUS_FEE.Size = new System.Drawing.Size(90, 21);
            this.txtMINUS_FEE.Tag = "MINUS_FEE";
            // 
            // labelControl60
            // 
            this.labelControl60.Location = new System.Drawing.Point(610, 65);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Text = "实扣金额2";
            // 
            // txtMINUS_FEE2
            // 
            this.txtMINUS_FEE2.Location = new System.Drawing.Point(675, 62);
            this.txtMINUS_FEE2.Name = "txtMINUS_FEE2";
            this.txtMINUS_FEE2.Size = new System.Drawing.Size(90, 21);
            this.txtMINUS_FEE2.Tag = "MINUS_FEE2";
            // 
            // labelControl59
            // 
            this.labelControl59.Location = new System.Drawing.Point(610, 93);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Text = "实扣金额3";
            // 
            // txtFree4
            // 
            this.txtFree4.Location = new System.Drawing.Point(675, 90);
            this.txtFree4.Name = "txtFree4";
            this.txtFree4.Size = new System.Drawing.Size(90, 21);
            this.txtFree4.Tag = "MINUS_FEE3";
            // 
            // labelControl66
            // 
            this.labelControl66.Location = new System.Drawing.Point(1050, 0);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Visible = false;
            // 
            // labelControl67
            // 
            this.labelControl67.Location = new System.Drawing.Point(1050, 0);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Visible = false;
            // 
            // labelControl58
            // 
            this.labelControl58.Location = new System.Drawing.Point(1050, 0);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Visible = false;
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(1050, 0);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Visible = false;
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(1050, 0);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Visible = false;
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(1050, 0);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Visible = false;
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(1050, 0);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Visible = false;
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(1050, 0);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Visible = false;
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(1050, 0);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Visible = false;
            // 
            // labelControl51
            // 
            this.labelControl51.Location = new System.Drawing.Point(1050, 0);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Visible = false;
            // 
            // labelControl50
            // 
            this.labelControl50.Location = new System.Drawing.Point(1050, 0);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Visible = false;
            // 
            // labelControl49
            // 
            this.labelControl49.Location = new System.Drawing.Point(1050, 0);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Visible = false;
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(1050, 0);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Visible = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(1050, 0);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Visible = false;
            // 
            // FrmHeadquartersArbitrationComplaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Name = "FrmHeadquartersArbitrationComplaint";
            this.Text = "总部仲裁投诉";
            this.Load += new System.EventHandler(this.FrmHeadquartersArbitrationComplaint_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
