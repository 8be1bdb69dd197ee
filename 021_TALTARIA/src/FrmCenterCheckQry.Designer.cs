namespace TALTARIA
{
    partial class FrmCenterCheckQry
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.check27 = new DevExpress.XtraEditors.CheckEdit();
            this.cb_PJF = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.cb_DFK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_DSK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_DFK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_PRO = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_CONFIRM = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_SIGNSTATUS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_GOODSTYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_SERVICETYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_FASTTYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cur_DES = new TALTARIA.CurButtonEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cur_NEXTSITE = new TALTARIA.CurButtonEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cur_PRO = new TALTARIA.CurButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cur_ACCOUNTCENTER = new TALTARIA.CurButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cur_DESSITE = new TALTARIA.CurButtonEdit();
            this.cur_DISPCENTER = new TALTARIA.CurButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cur_PROSITE = new TALTARIA.CurButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cur_PRECENTER = new TALTARIA.CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_BL_RETURN = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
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
            this.gc1 = new DevExpress.XtraGrid.GridControl();
            this.gv1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand82 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SCAN_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand83 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CREATE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_CREATE_DATE = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.BillBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DESTINATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_DESTINATION = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_PIECE_NUMBER = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_SETTLEMENT_WEIGHT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.SOON_PIECE_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_SOON_PIECE_TYPE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.GOODS_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_GOODS_TYPE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.DISPATCH_MODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_DISPATCH_MODE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.TOPAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_TOPAYMENT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_GOODS_PAYMENT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SEND_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_SEND_FINANCE_CENTER = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.SEND_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_SEND_SITE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.TRANSFER_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_TRANSFER_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.NET_MANAGE_FEE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_NET_MANAGE_FEE2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.SCAN_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_SCAN_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.CAR_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_CAR_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.BUILD_FEE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_BUILD_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.INSURANCE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_INSURANCE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.PAY_TOPAYMENT_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_PAY_TOPAYMENT_CHARGE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.PDA_TRANSFER_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_PDA_TRANSFER_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DISPATCH_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_DISPATCH_SITE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.DISPATCH_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_DISPATCH_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.REC_TOPAYMENT_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_REC_TOPAYMENT_CHARGE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.OTHER_FEE_REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_PRE_CONFIRM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PRE_CONFIRM_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PRE_CONFIRM_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_NEXT_CONFIRM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.NEXT_CONFIRM_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NEXT_CONFIRM_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_SIGN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SIGN_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SIGN_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PDA_DISP_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_PDA_DISP_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PRE_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PRE_STATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SCAN_DATE_SEND = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NEXT_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NEXT_STATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_NEXT_STATION = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.SCAN_DATE_COME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_RETURN_TOPAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_NECHECK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.MODIFIER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BILL_WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_BILL_WEIGHT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SUM_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_RETURN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_PDA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_PROBLEM1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PRE_PROBLEM_CAUSE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_PROBLEM_REPLY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_PROBLEM2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.NEXT_PROBLEM_CAUSE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_CALC2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_BL_CALC2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.MODIFIER_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PJF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DFK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DSK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DFK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PRO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CONFIRM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SIGNSTATUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_GOODSTYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SERVICETYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_FASTTYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_NEXTSITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PRO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_ACCOUNTCENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DESSITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DISPCENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PROSITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PRECENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BL_RETURN.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DESTINATION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PIECE_NUMBER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SETTLEMENT_WEIGHT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SOON_PIECE_TYPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_GOODS_TYPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_MODE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TOPAYMENT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_GOODS_PAYMENT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_FINANCE_CENTER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_SITE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TRANSFER_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NET_MANAGE_FEE2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SCAN_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CAR_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BUILD_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_INSURANCE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PAY_TOPAYMENT_CHARGE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_TRANSFER_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_SITE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_REC_TOPAYMENT_CHARGE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_DISP_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NEXT_STATION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BILL_WEIGHT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_CALC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.check27);
            this.panelControl1.Controls.Add(this.cb_PJF);
            this.panelControl1.Controls.Add(this.labelControl43);
            this.panelControl1.Controls.Add(this.cb_DFK);
            this.panelControl1.Controls.Add(this.labelControl44);
            this.panelControl1.Controls.Add(this.cmb_DSK);
            this.panelControl1.Controls.Add(this.labelControl20);
            this.panelControl1.Controls.Add(this.cmb_DFK);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.cmb_PRO);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.cmb_CONFIRM);
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Controls.Add(this.cmb_SIGNSTATUS);
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Controls.Add(this.cmb_GOODSTYPE);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.cmb_SERVICETYPE);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.cmb_FASTTYPE);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.cur_DES);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.cur_NEXTSITE);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.cur_PRO);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.cur_ACCOUNTCENTER);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.cur_DESSITE);
            this.panelControl1.Controls.Add(this.cur_DISPCENTER);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cur_PROSITE);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.cur_PRECENTER);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.cmb_BL_RETURN);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1004, 131);
            this.panelControl1.TabIndex = 3;
            // 
            // check27
            // 
            this.check27.Location = new System.Drawing.Point(756, 106);
            this.check27.Name = "check27";
            this.check27.Properties.Caption = "多件且小于1KG";
            this.check27.Size = new System.Drawing.Size(105, 19);
            this.check27.TabIndex = 297;
            this.check27.Tag = "";
            // 
            // cb_PJF
            // 
            this.cb_PJF.EditValue = "全部";
            this.cb_PJF.Location = new System.Drawing.Point(650, 106);
            this.cb_PJF.Name = "cb_PJF";
            this.cb_PJF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_PJF.Properties.Items.AddRange(new object[] {
            "全部",
            "已付派件站",
            "未付派件站"});
            this.cb_PJF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_PJF.Size = new System.Drawing.Size(100, 20);
            this.cb_PJF.TabIndex = 294;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(560, 109);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(84, 14);
            this.labelControl43.TabIndex = 296;
            this.labelControl43.Text = "派件费结算状态";
            // 
            // cb_DFK
            // 
            this.cb_DFK.EditValue = "全部";
            this.cb_DFK.Location = new System.Drawing.Point(443, 103);
            this.cb_DFK.Name = "cb_DFK";
            this.cb_DFK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_DFK.Properties.Items.AddRange(new object[] {
            "全部",
            "已退寄件站",
            "未退寄件站"});
            this.cb_DFK.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_DFK.Size = new System.Drawing.Size(100, 20);
            this.cb_DFK.TabIndex = 293;
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(353, 106);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(84, 14);
            this.labelControl44.TabIndex = 295;
            this.labelControl44.Text = "到付款结算状态";
            // 
            // cmb_DSK
            // 
            this.cmb_DSK.EditValue = "全部";
            this.cmb_DSK.Location = new System.Drawing.Point(904, 102);
            this.cmb_DSK.Name = "cmb_DSK";
            this.cmb_DSK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_DSK.Properties.Items.AddRange(new object[] {
            "全部",
            "有代收款",
            "无代收款"});
            this.cmb_DSK.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_DSK.Size = new System.Drawing.Size(100, 20);
            this.cmb_DSK.TabIndex = 231;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(862, 105);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(36, 14);
            this.labelControl20.TabIndex = 249;
            this.labelControl20.Text = "代收款";
            // 
            // cmb_DFK
            // 
            this.cmb_DFK.EditValue = "全部";
            this.cmb_DFK.Location = new System.Drawing.Point(904, 78);
            this.cmb_DFK.Name = "cmb_DFK";
            this.cmb_DFK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_DFK.Properties.Items.AddRange(new object[] {
            "全部",
            "有到付款",
            "无到付款"});
            this.cmb_DFK.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_DFK.Size = new System.Drawing.Size(100, 20);
            this.cmb_DFK.TabIndex = 230;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(862, 81);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 14);
            this.labelControl16.TabIndex = 248;
            this.labelControl16.Text = "到付款";
            // 
            // cmb_PRO
            // 
            this.cmb_PRO.EditValue = "全部";
            this.cmb_PRO.Location = new System.Drawing.Point(904, 54);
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
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(862, 56);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(36, 14);
            this.labelControl17.TabIndex = 247;
            this.labelControl17.Text = "问题件";
            // 
            // cmb_CONFIRM
            // 
            this.cmb_CONFIRM.EditValue = "全部";
            this.cmb_CONFIRM.Location = new System.Drawing.Point(570, 79);
            this.cmb_CONFIRM.Name = "cmb_CONFIRM";
            this.cmb_CONFIRM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_CONFIRM.Properties.Items.AddRange(new object[] {
            "全部",
            "寄件网点已确认",
            "寄件网点未确认",
            "派件网点已确认",
            "派件网点未确认"});
            this.cmb_CONFIRM.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_CONFIRM.Size = new System.Drawing.Size(100, 20);
            this.cmb_CONFIRM.TabIndex = 227;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(516, 83);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 246;
            this.labelControl18.Text = "确认状态";
            // 
            // cmb_SIGNSTATUS
            // 
            this.cmb_SIGNSTATUS.EditValue = "全部";
            this.cmb_SIGNSTATUS.Location = new System.Drawing.Point(410, 77);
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
            this.labelControl19.Location = new System.Drawing.Point(356, 81);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 245;
            this.labelControl19.Text = "签收状态";
            // 
            // cmb_GOODSTYPE
            // 
            this.cmb_GOODSTYPE.Location = new System.Drawing.Point(744, 56);
            this.cmb_GOODSTYPE.Name = "cmb_GOODSTYPE";
            this.cmb_GOODSTYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_GOODSTYPE.Size = new System.Drawing.Size(100, 20);
            this.cmb_GOODSTYPE.TabIndex = 225;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(690, 60);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 244;
            this.labelControl14.Text = "物品类型";
            // 
            // cmb_SERVICETYPE
            // 
            this.cmb_SERVICETYPE.Location = new System.Drawing.Point(570, 56);
            this.cmb_SERVICETYPE.Name = "cmb_SERVICETYPE";
            this.cmb_SERVICETYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_SERVICETYPE.Size = new System.Drawing.Size(100, 20);
            this.cmb_SERVICETYPE.TabIndex = 224;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(516, 60);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 243;
            this.labelControl12.Text = "服务方式";
            // 
            // cmb_FASTTYPE
            // 
            this.cmb_FASTTYPE.Location = new System.Drawing.Point(410, 54);
            this.cmb_FASTTYPE.Name = "cmb_FASTTYPE";
            this.cmb_FASTTYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_FASTTYPE.Size = new System.Drawing.Size(100, 20);
            this.cmb_FASTTYPE.TabIndex = 223;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(356, 58);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 242;
            this.labelControl13.Text = "快件类型";
            // 
            // cur_DES
            // 
            this.cur_DES.Config = null;
            this.cur_DES.ConnectTxt = null;
            this.cur_DES.Location = new System.Drawing.Point(904, 30);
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
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(862, 34);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 241;
            this.labelControl11.Text = "目的地";
            // 
            // cur_NEXTSITE
            // 
            this.cur_NEXTSITE.Config = null;
            this.cur_NEXTSITE.ConnectTxt = null;
            this.cur_NEXTSITE.Location = new System.Drawing.Point(744, 33);
            this.cur_NEXTSITE.Name = "cur_NEXTSITE";
            this.cur_NEXTSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_NEXTSITE.Result = null;
            this.cur_NEXTSITE.Searchcolumn = null;
            this.cur_NEXTSITE.Showtextcolumn = null;
            this.cur_NEXTSITE.Size = new System.Drawing.Size(100, 20);
            this.cur_NEXTSITE.SourceData = null;
            this.cur_NEXTSITE.TabIndex = 221;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(850, 10);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 240;
            this.labelControl10.Text = "目的网点";
            // 
            // cur_PRO
            // 
            this.cur_PRO.Config = null;
            this.cur_PRO.ConnectTxt = null;
            this.cur_PRO.Location = new System.Drawing.Point(570, 32);
            this.cur_PRO.Name = "cur_PRO";
            this.cur_PRO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_PRO.Result = null;
            this.cur_PRO.Searchcolumn = null;
            this.cur_PRO.Showtextcolumn = null;
            this.cur_PRO.Size = new System.Drawing.Size(100, 20);
            this.cur_PRO.SourceData = null;
            this.cur_PRO.TabIndex = 220;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(516, 12);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 239;
            this.labelControl9.Text = "寄件网点";
            // 
            // cur_ACCOUNTCENTER
            // 
            this.cur_ACCOUNTCENTER.Config = null;
            this.cur_ACCOUNTCENTER.ConnectTxt = null;
            this.cur_ACCOUNTCENTER.Location = new System.Drawing.Point(410, 30);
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
            this.labelControl8.Location = new System.Drawing.Point(356, 34);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 238;
            this.labelControl8.Text = "对账中心";
            // 
            // cur_DESSITE
            // 
            this.cur_DESSITE.Config = null;
            this.cur_DESSITE.ConnectTxt = null;
            this.cur_DESSITE.Location = new System.Drawing.Point(904, 7);
            this.cur_DESSITE.Name = "cur_DESSITE";
            this.cur_DESSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DESSITE.Result = null;
            this.cur_DESSITE.Searchcolumn = null;
            this.cur_DESSITE.Showtextcolumn = null;
            this.cur_DESSITE.Size = new System.Drawing.Size(100, 20);
            this.cur_DESSITE.SourceData = null;
            this.cur_DESSITE.TabIndex = 218;
            // 
            // cur_DISPCENTER
            // 
            this.cur_DISPCENTER.Config = null;
            this.cur_DISPCENTER.ConnectTxt = null;
            this.cur_DISPCENTER.Location = new System.Drawing.Point(744, 9);
            this.cur_DISPCENTER.Name = "cur_DISPCENTER";
            this.cur_DISPCENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DISPCENTER.Result = null;
            this.cur_DISPCENTER.Searchcolumn = null;
            this.cur_DISPCENTER.Showtextcolumn = null;
            this.cur_DISPCENTER.Size = new System.Drawing.Size(100, 20);
            this.cur_DISPCENTER.SourceData = null;
            this.cur_DISPCENTER.TabIndex = 217;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(702, 37);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 237;
            this.labelControl7.Text = "下一站";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(690, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 236;
            this.labelControl6.Text = "派件中心";
            // 
            // cur_PROSITE
            // 
            this.cur_PROSITE.Config = null;
            this.cur_PROSITE.ConnectTxt = null;
            this.cur_PROSITE.Location = new System.Drawing.Point(570, 9);
            this.cur_PROSITE.Name = "cur_PROSITE";
            this.cur_PROSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_PROSITE.Result = null;
            this.cur_PROSITE.Searchcolumn = null;
            this.cur_PROSITE.Showtextcolumn = null;
            this.cur_PROSITE.Size = new System.Drawing.Size(100, 20);
            this.cur_PROSITE.SourceData = null;
            this.cur_PROSITE.TabIndex = 216;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(528, 36);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 235;
            this.labelControl5.Text = "上一站";
            // 
            // cur_PRECENTER
            // 
            this.cur_PRECENTER.Config = null;
            this.cur_PRECENTER.ConnectTxt = null;
            this.cur_PRECENTER.Location = new System.Drawing.Point(410, 7);
            this.cur_PRECENTER.Name = "cur_PRECENTER";
            this.cur_PRECENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_PRECENTER.Result = null;
            this.cur_PRECENTER.Searchcolumn = null;
            this.cur_PRECENTER.Showtextcolumn = null;
            this.cur_PRECENTER.Size = new System.Drawing.Size(100, 20);
            this.cur_PRECENTER.SourceData = null;
            this.cur_PRECENTER.TabIndex = 215;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(356, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 234;
            this.labelControl4.Text = "寄件中心";
            // 
            // cmb_BL_RETURN
            // 
            this.cmb_BL_RETURN.EditValue = "全部";
            this.cmb_BL_RETURN.Location = new System.Drawing.Point(744, 80);
            this.cmb_BL_RETURN.Name = "cmb_BL_RETURN";
            this.cmb_BL_RETURN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_BL_RETURN.Properties.Items.AddRange(new object[] {
            "全部",
            "转件",
            "退件"});
            this.cmb_BL_RETURN.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_BL_RETURN.Size = new System.Drawing.Size(100, 20);
            this.cmb_BL_RETURN.TabIndex = 228;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(673, 83);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(65, 14);
            this.labelControl3.TabIndex = 233;
            this.labelControl3.Text = "转/退件状态";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl21);
            this.groupControl1.Controls.Add(this.date_Begin);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.cb_DateType);
            this.groupControl1.Location = new System.Drawing.Point(164, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(185, 100);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "时间范围(31天以内)";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 185;
            this.labelControl2.Text = "类型";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 78);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "结束";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(8, 54);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(24, 14);
            this.labelControl21.TabIndex = 19;
            this.labelControl21.Text = "开始";
            // 
            // date_Begin
            // 
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(38, 51);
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
            this.date_End.Location = new System.Drawing.Point(38, 75);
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
            this.cb_DateType.Location = new System.Drawing.Point(38, 25);
            this.cb_DateType.Name = "cb_DateType";
            this.cb_DateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_DateType.Properties.Items.AddRange(new object[] {
            "账单日期",
            "到件日期",
            "发件日期"});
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
            this.panelControl2.Size = new System.Drawing.Size(160, 127);
            this.panelControl2.TabIndex = 1;
            // 
            // mme_ACCD_BILLCODE
            // 
            this.mme_ACCD_BILLCODE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mme_ACCD_BILLCODE.Location = new System.Drawing.Point(2, 26);
            this.mme_ACCD_BILLCODE.Name = "mme_ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.Size = new System.Drawing.Size(156, 99);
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
            // gc1
            // 
            this.gc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc1.Location = new System.Drawing.Point(0, 131);
            this.gc1.MainView = this.gv1;
            this.gc1.Name = "gc1";
            this.gc1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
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
            this.repositoryItemCheckEdit3});
            this.gc1.Size = new System.Drawing.Size(1004, 410);
            this.gc1.TabIndex = 19;
            this.gc1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv1});
            // 
            // gv1
            // 
            this.gv1.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv1.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand82,
            this.gridBand13,
            this.gridBand83,
            this.BillBand,
            this.gridBand4,
            this.gridBand7,
            this.gridBand9,
            this.gridBand5,
            this.gridBand8,
            this.gridBand10,
            this.gridBand11,
            this.gridBand14,
            this.gridBand16,
            this.gridBand17});
            this.gv1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BILL_CODE,
            this.CREATE_DATE,
            this.DESTINATION,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT,
            this.SOON_PIECE_TYPE,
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
            this.BUILD_FEE1,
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
            this.BL_SIGN});
            this.gv1.FixedLineWidth = 1;
            this.gv1.GridControl = this.gc1;
            this.gv1.Name = "gv1";
            this.gv1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv1.OptionsBehavior.Editable = false;
            this.gv1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv1.OptionsSelection.MultiSelect = true;
            this.gv1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv1.OptionsView.ColumnAutoWidth = false;
            this.gv1.OptionsView.ShowFooter = true;
            this.gv1.OptionsView.ShowGroupPanel = false;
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
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.OptionsColumn.AllowEdit = false;
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.Width = 113;
            // 
            // gridBand13
            // 
            this.gridBand13.Columns.Add(this.SCAN_SITE);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 1;
            this.gridBand13.Width = 144;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "账单中心";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.OptionsColumn.AllowEdit = false;
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.Width = 144;
            // 
            // gridBand83
            // 
            this.gridBand83.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand83.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand83.Columns.Add(this.CREATE_DATE);
            this.gridBand83.Name = "gridBand83";
            this.gridBand83.VisibleIndex = 2;
            this.gridBand83.Width = 137;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "账单时间";
            this.CREATE_DATE.ColumnEdit = this.rep_CREATE_DATE;
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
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
            // BillBand
            // 
            this.BillBand.AppearanceHeader.Options.UseTextOptions = true;
            this.BillBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BillBand.Caption = "运单信息";
            this.BillBand.Columns.Add(this.DESTINATION);
            this.BillBand.Columns.Add(this.PIECE_NUMBER);
            this.BillBand.Columns.Add(this.SETTLEMENT_WEIGHT);
            this.BillBand.Columns.Add(this.SOON_PIECE_TYPE);
            this.BillBand.Columns.Add(this.GOODS_TYPE);
            this.BillBand.Columns.Add(this.DISPATCH_MODE);
            this.BillBand.Columns.Add(this.TOPAYMENT);
            this.BillBand.Columns.Add(this.GOODS_PAYMENT);
            this.BillBand.Name = "BillBand";
            this.BillBand.VisibleIndex = 3;
            this.BillBand.Width = 625;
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
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.ColumnEdit = this.rep_PIECE_NUMBER;
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE_NUMBER", "总件数:{0}")});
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
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SETTLEMENT_WEIGHT", "总重量:{0}")});
            this.SETTLEMENT_WEIGHT.Visible = true;
            // 
            // rep_SETTLEMENT_WEIGHT
            // 
            this.rep_SETTLEMENT_WEIGHT.AutoHeight = false;
            this.rep_SETTLEMENT_WEIGHT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_SETTLEMENT_WEIGHT.Name = "rep_SETTLEMENT_WEIGHT";
            // 
            // SOON_PIECE_TYPE
            // 
            this.SOON_PIECE_TYPE.Caption = "快件类型";
            this.SOON_PIECE_TYPE.ColumnEdit = this.rep_SOON_PIECE_TYPE;
            this.SOON_PIECE_TYPE.FieldName = "SOON_PIECE_TYPE";
            this.SOON_PIECE_TYPE.Name = "SOON_PIECE_TYPE";
            this.SOON_PIECE_TYPE.Visible = true;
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
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOPAYMENT", "总金额:{0}")});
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
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "总金额:{0}")});
            this.GOODS_PAYMENT.Visible = true;
            // 
            // rep_GOODS_PAYMENT
            // 
            this.rep_GOODS_PAYMENT.AutoHeight = false;
            this.rep_GOODS_PAYMENT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_GOODS_PAYMENT.Name = "rep_GOODS_PAYMENT";
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "寄件账单";
            this.gridBand4.Columns.Add(this.SEND_FINANCE_CENTER);
            this.gridBand4.Columns.Add(this.SEND_SITE);
            this.gridBand4.Columns.Add(this.TRANSFER_FEE);
            this.gridBand4.Columns.Add(this.NET_MANAGE_FEE2);
            this.gridBand4.Columns.Add(this.SCAN_FEE);
            this.gridBand4.Columns.Add(this.CAR_FEE);
            this.gridBand4.Columns.Add(this.BUILD_FEE1);
            this.gridBand4.Columns.Add(this.INSURANCE);
            this.gridBand4.Columns.Add(this.PAY_TOPAYMENT_CHARGE);
            this.gridBand4.Columns.Add(this.PDA_TRANSFER_FEE);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 4;
            this.gridBand4.Width = 853;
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
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.ColumnEdit = this.rep_SEND_SITE;
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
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
            // TRANSFER_FEE
            // 
            this.TRANSFER_FEE.Caption = "中转费";
            this.TRANSFER_FEE.ColumnEdit = this.rep_TRANSFER_FEE;
            this.TRANSFER_FEE.FieldName = "TRANSFER_FEE";
            this.TRANSFER_FEE.Name = "TRANSFER_FEE";
            this.TRANSFER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TRANSFER_FEE", "总金额:{0}")});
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
            this.NET_MANAGE_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NET_MANAGE_FEE2", "总金额:{0}")});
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
            this.SCAN_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SCAN_FEE", "总金额:{0}")});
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
            // CAR_FEE
            // 
            this.CAR_FEE.Caption = "干线费";
            this.CAR_FEE.ColumnEdit = this.rep_CAR_FEE;
            this.CAR_FEE.FieldName = "CAR_FEE";
            this.CAR_FEE.Name = "CAR_FEE";
            this.CAR_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CAR_FEE", "总金额:{0}")});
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
            // BUILD_FEE1
            // 
            this.BUILD_FEE1.Caption = "发展基金";
            this.BUILD_FEE1.ColumnEdit = this.rep_BUILD_FEE;
            this.BUILD_FEE1.FieldName = "BUILD_FEE";
            this.BUILD_FEE1.Name = "BUILD_FEE1";
            this.BUILD_FEE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BUILD_FEE", "总金额:{0}")});
            this.BUILD_FEE1.Visible = true;
            this.BUILD_FEE1.Width = 85;
            // 
            // rep_BUILD_FEE
            // 
            this.rep_BUILD_FEE.AutoHeight = false;
            this.rep_BUILD_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_BUILD_FEE.Name = "rep_BUILD_FEE";
            // 
            // INSURANCE
            // 
            this.INSURANCE.Caption = "保险费";
            this.INSURANCE.ColumnEdit = this.rep_INSURANCE;
            this.INSURANCE.FieldName = "INSURANCE";
            this.INSURANCE.Name = "INSURANCE";
            this.INSURANCE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "INSURANCE", "总金额:{0}")});
            this.INSURANCE.Visible = true;
            this.INSURANCE.Width = 79;
            // 
            // rep_INSURANCE
            // 
            this.rep_INSURANCE.AutoHeight = false;
            this.rep_INSURANCE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_INSURANCE.Name = "rep_INSURANCE";
            // 
            // PAY_TOPAYMENT_CHARGE
            // 
            this.PAY_TOPAYMENT_CHARGE.Caption = "付到付款手续费";
            this.PAY_TOPAYMENT_CHARGE.ColumnEdit = this.rep_PAY_TOPAYMENT_CHARGE;
            this.PAY_TOPAYMENT_CHARGE.FieldName = "PAY_TOPAYMENT_CHARGE";
            this.PAY_TOPAYMENT_CHARGE.Name = "PAY_TOPAYMENT_CHARGE";
            this.PAY_TOPAYMENT_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PAY_TOPAYMENT_CHARGE", "总金额:{0}")});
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
            // PDA_TRANSFER_FEE
            // 
            this.PDA_TRANSFER_FEE.Caption = "巴枪签收中转费";
            this.PDA_TRANSFER_FEE.ColumnEdit = this.rep_PDA_TRANSFER_FEE;
            this.PDA_TRANSFER_FEE.FieldName = "PDA_TRANSFER_FEE";
            this.PDA_TRANSFER_FEE.Name = "PDA_TRANSFER_FEE";
            this.PDA_TRANSFER_FEE.Width = 83;
            // 
            // rep_PDA_TRANSFER_FEE
            // 
            this.rep_PDA_TRANSFER_FEE.AutoHeight = false;
            this.rep_PDA_TRANSFER_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_PDA_TRANSFER_FEE.Name = "rep_PDA_TRANSFER_FEE";
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "派件账单";
            this.gridBand7.Columns.Add(this.DISPATCH_FINANCE_CENTER);
            this.gridBand7.Columns.Add(this.DISPATCH_SITE);
            this.gridBand7.Columns.Add(this.DISPATCH_FEE);
            this.gridBand7.Columns.Add(this.REC_TOPAYMENT_CHARGE);
            this.gridBand7.Columns.Add(this.OTHER_FEE_REMARK);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 5;
            this.gridBand7.Width = 501;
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
            // DISPATCH_FEE
            // 
            this.DISPATCH_FEE.Caption = "派件费";
            this.DISPATCH_FEE.ColumnEdit = this.rep_DISPATCH_FEE;
            this.DISPATCH_FEE.FieldName = "DISPATCH_FEE";
            this.DISPATCH_FEE.Name = "DISPATCH_FEE";
            this.DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISPATCH_FEE", "总金额:{0}")});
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
            // REC_TOPAYMENT_CHARGE
            // 
            this.REC_TOPAYMENT_CHARGE.Caption = "收到付款手续费";
            this.REC_TOPAYMENT_CHARGE.ColumnEdit = this.rep_REC_TOPAYMENT_CHARGE;
            this.REC_TOPAYMENT_CHARGE.FieldName = "REC_TOPAYMENT_CHARGE";
            this.REC_TOPAYMENT_CHARGE.Name = "REC_TOPAYMENT_CHARGE";
            this.REC_TOPAYMENT_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REC_TOPAYMENT_CHARGE", "总金额:{0}")});
            this.REC_TOPAYMENT_CHARGE.Visible = true;
            this.REC_TOPAYMENT_CHARGE.Width = 113;
            // 
            // rep_REC_TOPAYMENT_CHARGE
            // 
            this.rep_REC_TOPAYMENT_CHARGE.AutoHeight = false;
            this.rep_REC_TOPAYMENT_CHARGE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_REC_TOPAYMENT_CHARGE.Name = "rep_REC_TOPAYMENT_CHARGE";
            // 
            // OTHER_FEE_REMARK
            // 
            this.OTHER_FEE_REMARK.Caption = "其它费说明";
            this.OTHER_FEE_REMARK.FieldName = "OTHER_FEE_REMARK";
            this.OTHER_FEE_REMARK.Name = "OTHER_FEE_REMARK";
            this.OTHER_FEE_REMARK.Visible = true;
            // 
            // gridBand9
            // 
            this.gridBand9.Caption = "确认信息";
            this.gridBand9.Columns.Add(this.BL_PRE_CONFIRM);
            this.gridBand9.Columns.Add(this.PRE_CONFIRM_MAN);
            this.gridBand9.Columns.Add(this.PRE_CONFIRM_DATE);
            this.gridBand9.Columns.Add(this.BL_NEXT_CONFIRM);
            this.gridBand9.Columns.Add(this.NEXT_CONFIRM_MAN);
            this.gridBand9.Columns.Add(this.NEXT_CONFIRM_DATE);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 6;
            this.gridBand9.Width = 602;
            // 
            // BL_PRE_CONFIRM
            // 
            this.BL_PRE_CONFIRM.Caption = "寄件方确认";
            this.BL_PRE_CONFIRM.ColumnEdit = this.repositoryItemCheckEdit4;
            this.BL_PRE_CONFIRM.FieldName = "BL_PRE_CONFIRM";
            this.BL_PRE_CONFIRM.Name = "BL_PRE_CONFIRM";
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
            // PRE_CONFIRM_MAN
            // 
            this.PRE_CONFIRM_MAN.Caption = "寄件方确认人";
            this.PRE_CONFIRM_MAN.FieldName = "PRE_CONFIRM_MAN";
            this.PRE_CONFIRM_MAN.Name = "PRE_CONFIRM_MAN";
            this.PRE_CONFIRM_MAN.Visible = true;
            this.PRE_CONFIRM_MAN.Width = 115;
            // 
            // PRE_CONFIRM_DATE
            // 
            this.PRE_CONFIRM_DATE.Caption = "寄件方确认时间";
            this.PRE_CONFIRM_DATE.FieldName = "PRE_CONFIRM_DATE";
            this.PRE_CONFIRM_DATE.Name = "PRE_CONFIRM_DATE";
            this.PRE_CONFIRM_DATE.Visible = true;
            this.PRE_CONFIRM_DATE.Width = 116;
            // 
            // BL_NEXT_CONFIRM
            // 
            this.BL_NEXT_CONFIRM.Caption = "派件方确认";
            this.BL_NEXT_CONFIRM.ColumnEdit = this.repositoryItemCheckEdit5;
            this.BL_NEXT_CONFIRM.FieldName = "BL_NEXT_CONFIRM";
            this.BL_NEXT_CONFIRM.Name = "BL_NEXT_CONFIRM";
            this.BL_NEXT_CONFIRM.Visible = true;
            this.BL_NEXT_CONFIRM.Width = 83;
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
            // NEXT_CONFIRM_MAN
            // 
            this.NEXT_CONFIRM_MAN.Caption = "派件方确认人";
            this.NEXT_CONFIRM_MAN.FieldName = "NEXT_CONFIRM_MAN";
            this.NEXT_CONFIRM_MAN.Name = "NEXT_CONFIRM_MAN";
            this.NEXT_CONFIRM_MAN.Visible = true;
            this.NEXT_CONFIRM_MAN.Width = 111;
            // 
            // NEXT_CONFIRM_DATE
            // 
            this.NEXT_CONFIRM_DATE.Caption = "派件方确认时间";
            this.NEXT_CONFIRM_DATE.FieldName = "NEXT_CONFIRM_DATE";
            this.NEXT_CONFIRM_DATE.Name = "NEXT_CONFIRM_DATE";
            this.NEXT_CONFIRM_DATE.Visible = true;
            this.NEXT_CONFIRM_DATE.Width = 94;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "签收信息";
            this.gridBand5.Columns.Add(this.BL_SIGN);
            this.gridBand5.Columns.Add(this.SIGN_SITE);
            this.gridBand5.Columns.Add(this.SIGN_DATE);
            this.gridBand5.Columns.Add(this.PDA_DISP_FEE);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 7;
            this.gridBand5.Width = 250;
            // 
            // BL_SIGN
            // 
            this.BL_SIGN.Caption = "签收标识";
            this.BL_SIGN.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_SIGN.FieldName = "BL_SIGN";
            this.BL_SIGN.Name = "BL_SIGN";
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
            // SIGN_SITE
            // 
            this.SIGN_SITE.Caption = "签收网点";
            this.SIGN_SITE.FieldName = "SIGN_SITE";
            this.SIGN_SITE.Name = "SIGN_SITE";
            this.SIGN_SITE.OptionsColumn.AllowEdit = false;
            this.SIGN_SITE.Visible = true;
            this.SIGN_SITE.Width = 100;
            // 
            // SIGN_DATE
            // 
            this.SIGN_DATE.Caption = "签收日期";
            this.SIGN_DATE.FieldName = "SIGN_DATE";
            this.SIGN_DATE.Name = "SIGN_DATE";
            this.SIGN_DATE.Visible = true;
            // 
            // PDA_DISP_FEE
            // 
            this.PDA_DISP_FEE.Caption = "巴枪签收派件费";
            this.PDA_DISP_FEE.ColumnEdit = this.rep_PDA_DISP_FEE;
            this.PDA_DISP_FEE.FieldName = "PDA_DISP_FEE";
            this.PDA_DISP_FEE.Name = "PDA_DISP_FEE";
            this.PDA_DISP_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PDA_DISP_FEE", "总金额:{0}")});
            // 
            // rep_PDA_DISP_FEE
            // 
            this.rep_PDA_DISP_FEE.AutoHeight = false;
            this.rep_PDA_DISP_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_PDA_DISP_FEE.Name = "rep_PDA_DISP_FEE";
            // 
            // gridBand8
            // 
            this.gridBand8.Caption = "扫描信息";
            this.gridBand8.Columns.Add(this.PRE_FINANCE_CENTER);
            this.gridBand8.Columns.Add(this.PRE_STATION);
            this.gridBand8.Columns.Add(this.SCAN_DATE_SEND);
            this.gridBand8.Columns.Add(this.NEXT_FINANCE_CENTER);
            this.gridBand8.Columns.Add(this.NEXT_STATION);
            this.gridBand8.Columns.Add(this.SCAN_DATE_COME);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 8;
            this.gridBand8.Width = 611;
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
            // PRE_STATION
            // 
            this.PRE_STATION.Caption = "上一站";
            this.PRE_STATION.FieldName = "PRE_STATION";
            this.PRE_STATION.Name = "PRE_STATION";
            this.PRE_STATION.OptionsColumn.AllowEdit = false;
            this.PRE_STATION.Visible = true;
            this.PRE_STATION.Width = 100;
            // 
            // SCAN_DATE_SEND
            // 
            this.SCAN_DATE_SEND.Caption = "发件扫描日期";
            this.SCAN_DATE_SEND.FieldName = "SCAN_DATE_SEND";
            this.SCAN_DATE_SEND.Name = "SCAN_DATE_SEND";
            this.SCAN_DATE_SEND.Visible = true;
            this.SCAN_DATE_SEND.Width = 110;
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
            // NEXT_STATION
            // 
            this.NEXT_STATION.Caption = "下一站";
            this.NEXT_STATION.ColumnEdit = this.rep_NEXT_STATION;
            this.NEXT_STATION.FieldName = "NEXT_STATION";
            this.NEXT_STATION.Name = "NEXT_STATION";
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
            // SCAN_DATE_COME
            // 
            this.SCAN_DATE_COME.Caption = "到件扫描日期";
            this.SCAN_DATE_COME.FieldName = "SCAN_DATE_COME";
            this.SCAN_DATE_COME.Name = "SCAN_DATE_COME";
            this.SCAN_DATE_COME.Visible = true;
            this.SCAN_DATE_COME.Width = 101;
            // 
            // gridBand10
            // 
            this.gridBand10.Columns.Add(this.BL_RETURN_TOPAYMENT);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 9;
            this.gridBand10.Width = 135;
            // 
            // BL_RETURN_TOPAYMENT
            // 
            this.BL_RETURN_TOPAYMENT.Caption = "已退寄方到付款";
            this.BL_RETURN_TOPAYMENT.ColumnEdit = this.repositoryItemCheckEdit8;
            this.BL_RETURN_TOPAYMENT.FieldName = "BL_RETURN_TOPAYMENT";
            this.BL_RETURN_TOPAYMENT.Name = "BL_RETURN_TOPAYMENT";
            this.BL_RETURN_TOPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BL_RETURN_TOPAYMENT", "总金额:{0}")});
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
            // gridBand11
            // 
            this.gridBand11.Columns.Add(this.BL_NECHECK);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 10;
            this.gridBand11.Width = 114;
            // 
            // BL_NECHECK
            // 
            this.BL_NECHECK.Caption = "已付派方到付款";
            this.BL_NECHECK.ColumnEdit = this.repositoryItemCheckEdit9;
            this.BL_NECHECK.FieldName = "BL_NECHECK";
            this.BL_NECHECK.Name = "BL_NECHECK";
            this.BL_NECHECK.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BL_NECHECK", "总金额:{0}")});
            this.BL_NECHECK.Visible = true;
            this.BL_NECHECK.Width = 114;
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
            // gridBand14
            // 
            this.gridBand14.Columns.Add(this.MODIFIER);
            this.gridBand14.Columns.Add(this.BILL_WEIGHT);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 11;
            this.gridBand14.Width = 75;
            // 
            // MODIFIER
            // 
            this.MODIFIER.Caption = "修改人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.Visible = true;
            // 
            // BILL_WEIGHT
            // 
            this.BILL_WEIGHT.Caption = "运单重量";
            this.BILL_WEIGHT.ColumnEdit = this.rep_BILL_WEIGHT;
            this.BILL_WEIGHT.FieldName = "BILL_WEIGHT";
            this.BILL_WEIGHT.Name = "BILL_WEIGHT";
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
            // gridBand16
            // 
            this.gridBand16.Columns.Add(this.MODIFY_DATE);
            this.gridBand16.Columns.Add(this.REMARK);
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.VisibleIndex = 12;
            this.gridBand16.Width = 75;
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
            // 
            // gridBand17
            // 
            this.gridBand17.Columns.Add(this.MODIFY_SITE);
            this.gridBand17.Columns.Add(this.SUM_FEE);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.VisibleIndex = 13;
            this.gridBand17.Width = 75;
            // 
            // MODIFY_SITE
            // 
            this.MODIFY_SITE.Caption = "修改网点";
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            this.MODIFY_SITE.Visible = true;
            // 
            // SUM_FEE
            // 
            this.SUM_FEE.Caption = "合计";
            this.SUM_FEE.FieldName = "SUM_FEE";
            this.SUM_FEE.Name = "SUM_FEE";
            this.SUM_FEE.OptionsColumn.AllowEdit = false;
            this.SUM_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SUM_FEE", "总合计:{0}")});
            // 
            // BL_RETURN
            // 
            this.BL_RETURN.Caption = "转/退件状态";
            this.BL_RETURN.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_RETURN.FieldName = "BL_RETURN";
            this.BL_RETURN.Name = "BL_RETURN";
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
            // BL_PDA
            // 
            this.BL_PDA.Caption = "已付巴枪签收费";
            this.BL_PDA.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_PDA.FieldName = "BL_PDA";
            this.BL_PDA.Name = "BL_PDA";
            this.BL_PDA.Visible = true;
            this.BL_PDA.Width = 140;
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
            // BL_PROBLEM1
            // 
            this.BL_PROBLEM1.Caption = "寄件方问题件";
            this.BL_PROBLEM1.ColumnEdit = this.repositoryItemCheckEdit6;
            this.BL_PROBLEM1.FieldName = "BL_PROBLEM1";
            this.BL_PROBLEM1.Name = "BL_PROBLEM1";
            this.BL_PROBLEM1.Visible = true;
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
            this.PRE_PROBLEM_CAUSE.Visible = true;
            this.PRE_PROBLEM_CAUSE.Width = 198;
            // 
            // CENTER_PROBLEM_REPLY
            // 
            this.CENTER_PROBLEM_REPLY.Caption = "寄件方问题件回复";
            this.CENTER_PROBLEM_REPLY.FieldName = "CENTER_PROBLEM_REPLY";
            this.CENTER_PROBLEM_REPLY.Name = "CENTER_PROBLEM_REPLY";
            this.CENTER_PROBLEM_REPLY.Visible = true;
            this.CENTER_PROBLEM_REPLY.Width = 149;
            // 
            // BL_PROBLEM2
            // 
            this.BL_PROBLEM2.Caption = "派件方问题件";
            this.BL_PROBLEM2.ColumnEdit = this.repositoryItemCheckEdit7;
            this.BL_PROBLEM2.FieldName = "BL_PROBLEM2";
            this.BL_PROBLEM2.Name = "BL_PROBLEM2";
            this.BL_PROBLEM2.Visible = true;
            this.BL_PROBLEM2.Width = 155;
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
            // NEXT_PROBLEM_CAUSE
            // 
            this.NEXT_PROBLEM_CAUSE.Caption = "派件方问题件说明";
            this.NEXT_PROBLEM_CAUSE.FieldName = "NEXT_PROBLEM_CAUSE";
            this.NEXT_PROBLEM_CAUSE.Name = "NEXT_PROBLEM_CAUSE";
            this.NEXT_PROBLEM_CAUSE.Visible = true;
            this.NEXT_PROBLEM_CAUSE.Width = 106;
            // 
            // BL_CALC2
            // 
            this.BL_CALC2.Caption = "手工算费";
            this.BL_CALC2.ColumnEdit = this.rep_BL_CALC2;
            this.BL_CALC2.FieldName = "BL_CALC2";
            this.BL_CALC2.Name = "BL_CALC2";
            // 
            // rep_BL_CALC2
            // 
            this.rep_BL_CALC2.AutoHeight = false;
            this.rep_BL_CALC2.Caption = "Check";
            this.rep_BL_CALC2.Name = "rep_BL_CALC2";
            this.rep_BL_CALC2.ValueChecked = 1D;
            this.rep_BL_CALC2.ValueUnchecked = 0D;
            // 
            // MODIFIER_CODE
            // 
            this.MODIFIER_CODE.Caption = "修改人编号";
            this.MODIFIER_CODE.FieldName = "MODIFIER_CODE";
            this.MODIFIER_CODE.Name = "MODIFIER_CODE";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc1;
            this.curDataSource1.CurGridView = this.gv1;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmCenterCheckQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 541);
            this.Controls.Add(this.gc1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCenterCheckQry";
            this.Text = "中心账单查询";
            this.Load += new System.EventHandler(this.FrmCenterCheckQry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PJF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DFK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DSK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DFK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PRO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CONFIRM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SIGNSTATUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_GOODSTYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SERVICETYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_FASTTYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_NEXTSITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PRO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_ACCOUNTCENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DESSITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DISPCENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PROSITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PRECENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BL_RETURN.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DESTINATION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PIECE_NUMBER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SETTLEMENT_WEIGHT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SOON_PIECE_TYPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_GOODS_TYPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_MODE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TOPAYMENT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_GOODS_PAYMENT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_FINANCE_CENTER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_SITE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TRANSFER_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NET_MANAGE_FEE2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SCAN_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CAR_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BUILD_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_INSURANCE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PAY_TOPAYMENT_CHARGE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_TRANSFER_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_SITE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_REC_TOPAYMENT_CHARGE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_DISP_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NEXT_STATION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BILL_WEIGHT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_CALC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
