using DevExpress.XtraEditors;
namespace TALTARIA
{
    partial class FrmtTopaymentQry
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.BALANCE_CUR_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.Page1 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Recharge = new DevExpress.XtraGrid.GridControl();
            this.gv_Recharge = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CENTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_OPEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.START_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.CUR_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WATCH_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.CLOSE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.BL_LOCK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.curSite1 = new CurButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.curFINANCE_CENTER1 = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.com_Open = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Page2 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Info = new DevExpress.XtraGrid.GridControl();
            this.gv_Info = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand82 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_ORDER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand85 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CENTER_NAME2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand107 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITE_NAME2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand84 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand83 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FINANCE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand86 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_PRE_CUR_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_BACK_CUR_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SOURCE_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REMARK2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_MAN_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SITE_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SITE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CENTER_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GUID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.F_SDFK = new DevExpress.XtraEditors.SpinEdit();
            this.T_FDFK = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.btn_PringData = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SaveData = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.ddl_TotalType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.cb_Type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cb_Data = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.curFINANCE_CENTER2 = new CurButtonEdit();
            this.curSite2 = new CurButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.date_Begin = new DevExpress.XtraEditors.DateEdit();
            this.rd_DateType = new DevExpress.XtraEditors.RadioGroup();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.mme_ACCD_BILLCODE = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.Page3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xt_Count = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Count = new DevExpress.XtraGrid.GridControl();
            this.gv_Count = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CENTER_NAME4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_TYPE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_CONFIRM_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xt_Detail = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CENTER_NAME1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITE_NAME1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_DATE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_TYPE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SCAN_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_PRE_CUR_MONEY1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_CUR_MONEY1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_BACK_CUR_MONEY1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.RELATIVE_SITE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SOURCE_TYPE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand18 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REMARK1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand19 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_SITE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_MAN1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_MAN_CODE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand20 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CONFIRM_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CONFIRM_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CONFIRM_MAN_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand21 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand22 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PIECE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand23 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand24 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CLASS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand25 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GOODS_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand26 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FAST_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand27 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.cb_Type1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.cur_Transite = new CurButtonEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.cur_center = new CurButtonEdit();
            this.cur_sitename = new CurButtonEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.date1 = new DevExpress.XtraEditors.DateEdit();
            this.date2 = new DevExpress.XtraEditors.DateEdit();
            this.curDataSource1 = new CurDataSource();
            this.curDataSource2 = new CurDataSource();
            this.curDataSource3 = new CurDataSource();
            this.curDataSource4 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.Page1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Recharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Recharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curSite1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curFINANCE_CENTER1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_Open.Properties)).BeginInit();
            this.Page2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.F_SDFK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T_FDFK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_TotalType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Data.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curFINANCE_CENTER2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curSite2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rd_DateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_ACCD_BILLCODE.Properties)).BeginInit();
            this.Page3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xt_Count.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Count)).BeginInit();
            this.xt_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Type1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Transite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_center.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_sitename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource4)).BeginInit();
            this.SuspendLayout();
            // 
            // BALANCE_CUR_MONEY
            // 
            this.BALANCE_CUR_MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_CUR_MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BALANCE_CUR_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_CUR_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_CUR_MONEY.Caption = "金额";
            this.BALANCE_CUR_MONEY.FieldName = "BALANCE_CUR_MONEY";
            this.BALANCE_CUR_MONEY.Name = "BALANCE_CUR_MONEY";
            this.BALANCE_CUR_MONEY.OptionsColumn.AllowEdit = false;
            this.BALANCE_CUR_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_CUR_MONEY", "总金额:{0}")});
            this.BALANCE_CUR_MONEY.Visible = true;
            this.BALANCE_CUR_MONEY.Width = 140;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.Page1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1214, 567);
            this.xtraTabControl1.TabIndex = 7;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Page1,
            this.Page2,
            this.Page3});
            // 
            // Page1
            // 
            this.Page1.Controls.Add(this.gc_Recharge);
            this.Page1.Controls.Add(this.panelControl1);
            this.Page1.Name = "Page1";
            this.Page1.Size = new System.Drawing.Size(1208, 538);
            this.Page1.Text = "到付款余额查询";
            // 
            // gc_Recharge
            // 
            this.gc_Recharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Recharge.Location = new System.Drawing.Point(0, 35);
            this.gc_Recharge.MainView = this.gv_Recharge;
            this.gc_Recharge.Name = "gc_Recharge";
            this.gc_Recharge.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemCheckEdit12,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2});
            this.gc_Recharge.Size = new System.Drawing.Size(1208, 503);
            this.gc_Recharge.TabIndex = 3;
            this.gc_Recharge.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Recharge});
            // 
            // gv_Recharge
            // 
            this.gv_Recharge.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Recharge.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Recharge.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Recharge.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Recharge.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CENTER_NAME,
            this.SITE_NAME,
            this.BL_OPEN,
            this.START_DATE,
            this.CUR_MONEY,
            this.WATCH_MONEY,
            this.CLOSE_MONEY,
            this.BL_LOCK,
            this.REMARK,
            this.SITE_CODE});
            this.gv_Recharge.GridControl = this.gc_Recharge;
            this.gv_Recharge.Name = "gv_Recharge";
            this.gv_Recharge.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Recharge.OptionsBehavior.Editable = false;
            this.gv_Recharge.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Recharge.OptionsSelection.MultiSelect = true;
            this.gv_Recharge.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Recharge.OptionsView.ColumnAutoWidth = false;
            this.gv_Recharge.OptionsView.ShowFooter = true;
            this.gv_Recharge.OptionsView.ShowGroupPanel = false;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "所属财务中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CENTER_NAME", "总行数:{0}")});
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.VisibleIndex = 0;
            this.CENTER_NAME.Width = 114;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "总数:{0}")});
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 1;
            this.SITE_NAME.Width = 99;
            // 
            // BL_OPEN
            // 
            this.BL_OPEN.Caption = "开通标识";
            this.BL_OPEN.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_OPEN.FieldName = "BL_OPEN";
            this.BL_OPEN.Name = "BL_OPEN";
            this.BL_OPEN.Visible = true;
            this.BL_OPEN.VisibleIndex = 2;
            this.BL_OPEN.Width = 100;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.NullText = "0";
            this.repositoryItemCheckEdit1.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit1.ValueUnchecked = ((object)(0D));
            // 
            // START_DATE
            // 
            this.START_DATE.Caption = "开通时间";
            this.START_DATE.ColumnEdit = this.repositoryItemDateEdit1;
            this.START_DATE.FieldName = "START_DATE";
            this.START_DATE.Name = "START_DATE";
            this.START_DATE.Visible = true;
            this.START_DATE.VisibleIndex = 3;
            this.START_DATE.Width = 100;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemDateEdit1.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "G";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "G";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Mask.EditMask = "G";
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // CUR_MONEY
            // 
            this.CUR_MONEY.Caption = "当前余额";
            this.CUR_MONEY.FieldName = "CUR_MONEY";
            this.CUR_MONEY.Name = "CUR_MONEY";
            this.CUR_MONEY.OptionsColumn.AllowEdit = false;
            this.CUR_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CUR_MONEY", "{0}")});
            this.CUR_MONEY.Visible = true;
            this.CUR_MONEY.VisibleIndex = 4;
            this.CUR_MONEY.Width = 108;
            // 
            // WATCH_MONEY
            // 
            this.WATCH_MONEY.Caption = "警戒金额";
            this.WATCH_MONEY.ColumnEdit = this.repositoryItemSpinEdit1;
            this.WATCH_MONEY.FieldName = "WATCH_MONEY";
            this.WATCH_MONEY.Name = "WATCH_MONEY";
            this.WATCH_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WATCH_MONEY", "{0}")});
            this.WATCH_MONEY.Visible = true;
            this.WATCH_MONEY.VisibleIndex = 5;
            this.WATCH_MONEY.Width = 112;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // CLOSE_MONEY
            // 
            this.CLOSE_MONEY.Caption = "锁机金额";
            this.CLOSE_MONEY.ColumnEdit = this.repositoryItemSpinEdit2;
            this.CLOSE_MONEY.FieldName = "CLOSE_MONEY";
            this.CLOSE_MONEY.Name = "CLOSE_MONEY";
            this.CLOSE_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CLOSE_MONEY", "{0}")});
            this.CLOSE_MONEY.Visible = true;
            this.CLOSE_MONEY.VisibleIndex = 6;
            this.CLOSE_MONEY.Width = 111;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // BL_LOCK
            // 
            this.BL_LOCK.Caption = "余额不足时锁机";
            this.BL_LOCK.ColumnEdit = this.repositoryItemCheckEdit12;
            this.BL_LOCK.FieldName = "BL_LOCK";
            this.BL_LOCK.Name = "BL_LOCK";
            this.BL_LOCK.Visible = true;
            this.BL_LOCK.VisibleIndex = 7;
            this.BL_LOCK.Width = 125;
            // 
            // repositoryItemCheckEdit12
            // 
            this.repositoryItemCheckEdit12.AutoHeight = false;
            this.repositoryItemCheckEdit12.Caption = "Check";
            this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";
            this.repositoryItemCheckEdit12.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit12.NullText = "0";
            this.repositoryItemCheckEdit12.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit12.ValueUnchecked = ((object)(0D));
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Width = 160;
            // 
            // SITE_CODE
            // 
            this.SITE_CODE.AppearanceCell.Options.UseTextOptions = true;
            this.SITE_CODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SITE_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_CODE.Caption = "开户网点编号";
            this.SITE_CODE.FieldName = "SITE_CODE";
            this.SITE_CODE.Name = "SITE_CODE";
            this.SITE_CODE.Visible = true;
            this.SITE_CODE.VisibleIndex = 8;
            this.SITE_CODE.Width = 114;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.curSite1);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.curFINANCE_CENTER1);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.com_Open);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1208, 35);
            this.panelControl1.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(382, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 142;
            this.labelControl2.Text = "启用状态";
            // 
            // curSite1
            // 
            this.curSite1.Config = null;
            this.curSite1.ConnectTxt = null;
            this.curSite1.Location = new System.Drawing.Point(248, 7);
            this.curSite1.Name = "curSite1";
            this.curSite1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.curSite1.Result = null;
            this.curSite1.Searchcolumn = null;
            this.curSite1.Showtextcolumn = null;
            this.curSite1.Size = new System.Drawing.Size(120, 20);
            this.curSite1.SourceData = null;
            this.curSite1.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(194, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "网点名称";
            // 
            // curFINANCE_CENTER1
            // 
            this.curFINANCE_CENTER1.Config = null;
            this.curFINANCE_CENTER1.ConnectTxt = null;
            this.curFINANCE_CENTER1.Location = new System.Drawing.Point(68, 7);
            this.curFINANCE_CENTER1.Name = "curFINANCE_CENTER1";
            this.curFINANCE_CENTER1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.curFINANCE_CENTER1.Result = null;
            this.curFINANCE_CENTER1.Searchcolumn = null;
            this.curFINANCE_CENTER1.Showtextcolumn = null;
            this.curFINANCE_CENTER1.Size = new System.Drawing.Size(120, 20);
            this.curFINANCE_CENTER1.SourceData = null;
            this.curFINANCE_CENTER1.TabIndex = 9;
            this.curFINANCE_CENTER1.EditValueChanged += new System.EventHandler(this.curFINANCE_CENTER1_EditValueChanged);
            this.curFINANCE_CENTER1.Leave += new System.EventHandler(this.curFINANCE_CENTER1_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(14, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "财务中心";
            // 
            // com_Open
            // 
            this.com_Open.EditValue = "启用";
            this.com_Open.Location = new System.Drawing.Point(434, 7);
            this.com_Open.Name = "com_Open";
            this.com_Open.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_Open.Properties.Items.AddRange(new object[] {
            "启用",
            "未启用"});
            this.com_Open.Size = new System.Drawing.Size(88, 20);
            this.com_Open.TabIndex = 143;
            // 
            // Page2
            // 
            this.Page2.Controls.Add(this.gc_Info);
            this.Page2.Controls.Add(this.panelControl3);
            this.Page2.Controls.Add(this.panelControl7);
            this.Page2.Controls.Add(this.panelControl2);
            this.Page2.Name = "Page2";
            this.Page2.Size = new System.Drawing.Size(1208, 538);
            this.Page2.Text = "到付款明细查询";
            // 
            // gc_Info
            // 
            this.gc_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Info.Location = new System.Drawing.Point(0, 141);
            this.gc_Info.MainView = this.gv_Info;
            this.gc_Info.Name = "gc_Info";
            this.gc_Info.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit13,
            this.repositoryItemCheckEdit14});
            this.gc_Info.Size = new System.Drawing.Size(1208, 340);
            this.gc_Info.TabIndex = 18;
            this.gc_Info.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Info});
            // 
            // gv_Info
            // 
            this.gv_Info.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_Info.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Info.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Info.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand82,
            this.gridBand85,
            this.gridBand107,
            this.gridBand1,
            this.gridBand84,
            this.gridBand83,
            this.gridBand2,
            this.gridBand86,
            this.gridBand6,
            this.gridBand8,
            this.gridBand4,
            this.gridBand3,
            this.gridBand5,
            this.gridBand7,
            this.gridBand9});
            this.gv_Info.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BALANCE_ORDER,
            this.FINANCE_DATE,
            this.BALANCE_DATE,
            this.CENTER_NAME2,
            this.SITE_NAME2,
            this.BILL_CODE,
            this.SEND_SITE,
            this.DESTINATION,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT,
            this.BALANCE_TYPE,
            this.BALANCE_PRE_CUR_MONEY,
            this.BALANCE_BACK_CUR_MONEY,
            this.REMARK2,
            this.BL_SITE,
            this.SITE_MAN,
            this.SITE_DATE,
            this.BL_CENTER,
            this.CENTER_MAN,
            this.CENTER_DATE,
            this.SOURCE_TYPE,
            this.BALANCE_MAN,
            this.BALANCE_SITE,
            this.GUID,
            this.CHECK,
            this.BALANCE_MAN_CODE,
            this.BALANCE_CUR_MONEY});
            this.gv_Info.FixedLineWidth = 1;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.BALANCE_CUR_MONEY;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            styleFormatCondition1.Value1 = "0";
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.BALANCE_CUR_MONEY;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition2.Value1 = "0";
            this.gv_Info.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gv_Info.GridControl = this.gc_Info;
            this.gv_Info.Name = "gv_Info";
            this.gv_Info.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Info.OptionsBehavior.Editable = false;
            this.gv_Info.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_Info.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Info.OptionsSelection.MultiSelect = true;
            this.gv_Info.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Info.OptionsView.ColumnAutoWidth = false;
            this.gv_Info.OptionsView.ShowFooter = true;
            this.gv_Info.OptionsView.ShowGroupPanel = false;
            this.gv_Info.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_Info_RowCellClick);
            // 
            // gridBand82
            // 
            this.gridBand82.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand82.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand82.Columns.Add(this.BALANCE_ORDER);
            this.gridBand82.Name = "gridBand82";
            this.gridBand82.VisibleIndex = 0;
            this.gridBand82.Width = 90;
            // 
            // BALANCE_ORDER
            // 
            this.BALANCE_ORDER.Caption = "流水号";
            this.BALANCE_ORDER.FieldName = "BALANCE_ORDER";
            this.BALANCE_ORDER.Name = "BALANCE_ORDER";
            this.BALANCE_ORDER.OptionsColumn.AllowEdit = false;
            this.BALANCE_ORDER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BALANCE_ORDER", "总行数:{0}")});
            this.BALANCE_ORDER.Visible = true;
            this.BALANCE_ORDER.Width = 90;
            // 
            // gridBand85
            // 
            this.gridBand85.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand85.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand85.Columns.Add(this.CENTER_NAME2);
            this.gridBand85.Name = "gridBand85";
            this.gridBand85.VisibleIndex = 1;
            this.gridBand85.Width = 100;
            // 
            // CENTER_NAME2
            // 
            this.CENTER_NAME2.Caption = "财务中心";
            this.CENTER_NAME2.FieldName = "CENTER_NAME";
            this.CENTER_NAME2.Name = "CENTER_NAME2";
            this.CENTER_NAME2.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME2.Visible = true;
            this.CENTER_NAME2.Width = 100;
            // 
            // gridBand107
            // 
            this.gridBand107.Columns.Add(this.SITE_NAME2);
            this.gridBand107.Name = "gridBand107";
            this.gridBand107.VisibleIndex = 2;
            this.gridBand107.Width = 75;
            // 
            // SITE_NAME2
            // 
            this.SITE_NAME2.Caption = "网点名称";
            this.SITE_NAME2.FieldName = "SITE_NAME";
            this.SITE_NAME2.Name = "SITE_NAME2";
            this.SITE_NAME2.OptionsColumn.AllowEdit = false;
            this.SITE_NAME2.Visible = true;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.BILL_CODE);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 3;
            this.gridBand1.Width = 104;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.OptionsColumn.AllowEdit = false;
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.Width = 104;
            // 
            // gridBand84
            // 
            this.gridBand84.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand84.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand84.Columns.Add(this.BALANCE_DATE);
            this.gridBand84.Name = "gridBand84";
            this.gridBand84.VisibleIndex = 4;
            this.gridBand84.Width = 120;
            // 
            // BALANCE_DATE
            // 
            this.BALANCE_DATE.Caption = "产生时间";
            this.BALANCE_DATE.FieldName = "BALANCE_DATE";
            this.BALANCE_DATE.Name = "BALANCE_DATE";
            this.BALANCE_DATE.OptionsColumn.AllowEdit = false;
            this.BALANCE_DATE.Visible = true;
            this.BALANCE_DATE.Width = 120;
            // 
            // gridBand83
            // 
            this.gridBand83.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand83.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand83.Columns.Add(this.FINANCE_DATE);
            this.gridBand83.Name = "gridBand83";
            this.gridBand83.VisibleIndex = 5;
            this.gridBand83.Width = 120;
            // 
            // FINANCE_DATE
            // 
            this.FINANCE_DATE.Caption = "对账时间";
            this.FINANCE_DATE.FieldName = "FINANCE_DATE";
            this.FINANCE_DATE.Name = "FINANCE_DATE";
            this.FINANCE_DATE.OptionsColumn.AllowEdit = false;
            this.FINANCE_DATE.Visible = true;
            this.FINANCE_DATE.Width = 120;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Columns.Add(this.BALANCE_TYPE);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 6;
            this.gridBand2.Width = 75;
            // 
            // BALANCE_TYPE
            // 
            this.BALANCE_TYPE.Caption = "结算类型";
            this.BALANCE_TYPE.FieldName = "BALANCE_TYPE";
            this.BALANCE_TYPE.Name = "BALANCE_TYPE";
            this.BALANCE_TYPE.OptionsColumn.AllowEdit = false;
            this.BALANCE_TYPE.Visible = true;
            // 
            // gridBand86
            // 
            this.gridBand86.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand86.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand86.Caption = "结算";
            this.gridBand86.Columns.Add(this.BALANCE_PRE_CUR_MONEY);
            this.gridBand86.Columns.Add(this.BALANCE_CUR_MONEY);
            this.gridBand86.Columns.Add(this.BALANCE_BACK_CUR_MONEY);
            this.gridBand86.Columns.Add(this.SEND_SITE);
            this.gridBand86.Columns.Add(this.DESTINATION);
            this.gridBand86.Columns.Add(this.PIECE_NUMBER);
            this.gridBand86.Columns.Add(this.SETTLEMENT_WEIGHT);
            this.gridBand86.Name = "gridBand86";
            this.gridBand86.VisibleIndex = 7;
            this.gridBand86.Width = 290;
            // 
            // BALANCE_PRE_CUR_MONEY
            // 
            this.BALANCE_PRE_CUR_MONEY.Caption = "前余额";
            this.BALANCE_PRE_CUR_MONEY.FieldName = "BALANCE_PRE_CUR_MONEY";
            this.BALANCE_PRE_CUR_MONEY.Name = "BALANCE_PRE_CUR_MONEY";
            this.BALANCE_PRE_CUR_MONEY.OptionsColumn.AllowEdit = false;
            this.BALANCE_PRE_CUR_MONEY.Visible = true;
            // 
            // BALANCE_BACK_CUR_MONEY
            // 
            this.BALANCE_BACK_CUR_MONEY.Caption = "后余额";
            this.BALANCE_BACK_CUR_MONEY.FieldName = "BALANCE_BACK_CUR_MONEY";
            this.BALANCE_BACK_CUR_MONEY.Name = "BALANCE_BACK_CUR_MONEY";
            this.BALANCE_BACK_CUR_MONEY.OptionsColumn.AllowEdit = false;
            this.BALANCE_BACK_CUR_MONEY.Visible = true;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.OptionsColumn.AllowEdit = false;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.OptionsColumn.AllowEdit = false;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.OptionsColumn.AllowEdit = false;
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE_NUMBER", "总件数:{0}")});
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.OptionsColumn.AllowEdit = false;
            this.SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SETTLEMENT_WEIGHT", "总重量:{0}")});
            // 
            // gridBand6
            // 
            this.gridBand6.Columns.Add(this.SOURCE_TYPE);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 8;
            this.gridBand6.Width = 75;
            // 
            // SOURCE_TYPE
            // 
            this.SOURCE_TYPE.Caption = "数据来源";
            this.SOURCE_TYPE.FieldName = "SOURCE_TYPE";
            this.SOURCE_TYPE.Name = "SOURCE_TYPE";
            this.SOURCE_TYPE.OptionsColumn.AllowEdit = false;
            this.SOURCE_TYPE.Visible = true;
            // 
            // gridBand8
            // 
            this.gridBand8.Columns.Add(this.REMARK2);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 9;
            this.gridBand8.Width = 75;
            // 
            // REMARK2
            // 
            this.REMARK2.Caption = "备注";
            this.REMARK2.FieldName = "REMARK";
            this.REMARK2.Name = "REMARK2";
            this.REMARK2.OptionsColumn.AllowEdit = false;
            this.REMARK2.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "数据产生来源";
            this.gridBand4.Columns.Add(this.BALANCE_SITE);
            this.gridBand4.Columns.Add(this.BALANCE_MAN);
            this.gridBand4.Columns.Add(this.BALANCE_MAN_CODE);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 10;
            this.gridBand4.Width = 257;
            // 
            // BALANCE_SITE
            // 
            this.BALANCE_SITE.Caption = "网点名称";
            this.BALANCE_SITE.FieldName = "BALANCE_SITE";
            this.BALANCE_SITE.Name = "BALANCE_SITE";
            this.BALANCE_SITE.OptionsColumn.AllowEdit = false;
            this.BALANCE_SITE.Visible = true;
            this.BALANCE_SITE.Width = 107;
            // 
            // BALANCE_MAN
            // 
            this.BALANCE_MAN.Caption = "姓名";
            this.BALANCE_MAN.FieldName = "BALANCE_MAN";
            this.BALANCE_MAN.Name = "BALANCE_MAN";
            this.BALANCE_MAN.OptionsColumn.AllowEdit = false;
            this.BALANCE_MAN.Visible = true;
            // 
            // BALANCE_MAN_CODE
            // 
            this.BALANCE_MAN_CODE.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_MAN_CODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BALANCE_MAN_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_MAN_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_MAN_CODE.Caption = "编号";
            this.BALANCE_MAN_CODE.FieldName = "BALANCE_MAN_CODE";
            this.BALANCE_MAN_CODE.Name = "BALANCE_MAN_CODE";
            this.BALANCE_MAN_CODE.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "网点确认";
            this.gridBand3.Columns.Add(this.BL_SITE);
            this.gridBand3.Columns.Add(this.SITE_MAN);
            this.gridBand3.Columns.Add(this.SITE_DATE);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Visible = false;
            this.gridBand3.VisibleIndex = -1;
            this.gridBand3.Width = 225;
            // 
            // BL_SITE
            // 
            this.BL_SITE.Caption = "标识";
            this.BL_SITE.ColumnEdit = this.repositoryItemCheckEdit14;
            this.BL_SITE.FieldName = "BL_SITE";
            this.BL_SITE.Name = "BL_SITE";
            this.BL_SITE.OptionsColumn.AllowEdit = false;
            this.BL_SITE.Visible = true;
            // 
            // repositoryItemCheckEdit14
            // 
            this.repositoryItemCheckEdit14.AutoHeight = false;
            this.repositoryItemCheckEdit14.Caption = "Check";
            this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            this.repositoryItemCheckEdit14.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit14.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit14.ValueUnchecked = ((object)(0D));
            // 
            // SITE_MAN
            // 
            this.SITE_MAN.Caption = "员工";
            this.SITE_MAN.FieldName = "SITE_MAN";
            this.SITE_MAN.Name = "SITE_MAN";
            this.SITE_MAN.OptionsColumn.AllowEdit = false;
            this.SITE_MAN.Visible = true;
            // 
            // SITE_DATE
            // 
            this.SITE_DATE.Caption = "时间";
            this.SITE_DATE.FieldName = "SITE_DATE";
            this.SITE_DATE.Name = "SITE_DATE";
            this.SITE_DATE.OptionsColumn.AllowEdit = false;
            this.SITE_DATE.Visible = true;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "中心确认";
            this.gridBand5.Columns.Add(this.BL_CENTER);
            this.gridBand5.Columns.Add(this.CENTER_MAN);
            this.gridBand5.Columns.Add(this.CENTER_DATE);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Visible = false;
            this.gridBand5.VisibleIndex = -1;
            this.gridBand5.Width = 225;
            // 
            // BL_CENTER
            // 
            this.BL_CENTER.Caption = "标识";
            this.BL_CENTER.ColumnEdit = this.repositoryItemCheckEdit13;
            this.BL_CENTER.FieldName = "BL_CENTER";
            this.BL_CENTER.Name = "BL_CENTER";
            this.BL_CENTER.OptionsColumn.AllowEdit = false;
            this.BL_CENTER.Visible = true;
            // 
            // repositoryItemCheckEdit13
            // 
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Caption = "Check";
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            this.repositoryItemCheckEdit13.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit13.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit13.ValueUnchecked = ((object)(0D));
            // 
            // CENTER_MAN
            // 
            this.CENTER_MAN.Caption = "员工";
            this.CENTER_MAN.FieldName = "CENTER_MAN";
            this.CENTER_MAN.Name = "CENTER_MAN";
            this.CENTER_MAN.OptionsColumn.AllowEdit = false;
            this.CENTER_MAN.Visible = true;
            // 
            // CENTER_DATE
            // 
            this.CENTER_DATE.Caption = "时间";
            this.CENTER_DATE.FieldName = "CENTER_DATE";
            this.CENTER_DATE.Name = "CENTER_DATE";
            this.CENTER_DATE.OptionsColumn.AllowEdit = false;
            this.CENTER_DATE.Visible = true;
            // 
            // gridBand7
            // 
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.Visible = false;
            this.gridBand7.VisibleIndex = -1;
            this.gridBand7.Width = 75;
            // 
            // gridBand9
            // 
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.Visible = false;
            this.gridBand9.VisibleIndex = -1;
            this.gridBand9.Width = 75;
            // 
            // GUID
            // 
            this.GUID.Caption = "GUID";
            this.GUID.FieldName = "GUID";
            this.GUID.Name = "GUID";
            // 
            // CHECK
            // 
            this.CHECK.Caption = "判断是否承包区";
            this.CHECK.FieldName = "CHECK";
            this.CHECK.Name = "CHECK";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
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
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.F_SDFK);
            this.panelControl3.Controls.Add(this.T_FDFK);
            this.panelControl3.Controls.Add(this.labelControl20);
            this.panelControl3.Controls.Add(this.labelControl10);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 481);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1208, 57);
            this.panelControl3.TabIndex = 19;
            // 
            // F_SDFK
            // 
            this.F_SDFK.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.F_SDFK.Enabled = false;
            this.F_SDFK.Location = new System.Drawing.Point(72, 17);
            this.F_SDFK.Name = "F_SDFK";
            this.F_SDFK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.F_SDFK.Properties.MaxLength = 10;
            this.F_SDFK.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.F_SDFK.Properties.NullText = "0";
            this.F_SDFK.Size = new System.Drawing.Size(86, 20);
            this.F_SDFK.TabIndex = 50;
            // 
            // T_FDFK
            // 
            this.T_FDFK.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.T_FDFK.Enabled = false;
            this.T_FDFK.Location = new System.Drawing.Point(219, 17);
            this.T_FDFK.Name = "T_FDFK";
            this.T_FDFK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.T_FDFK.Properties.MaxLength = 10;
            this.T_FDFK.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.T_FDFK.Properties.NullText = "0";
            this.T_FDFK.Size = new System.Drawing.Size(78, 20);
            this.T_FDFK.TabIndex = 46;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(16, 20);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(60, 14);
            this.labelControl20.TabIndex = 32;
            this.labelControl20.Text = "收到付款：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(164, 20);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 23;
            this.labelControl10.Text = "付到付款：";
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.btn_PringData);
            this.panelControl7.Controls.Add(this.btn_SaveData);
            this.panelControl7.Controls.Add(this.checkEdit2);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(0, 110);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(1208, 31);
            this.panelControl7.TabIndex = 5;
            // 
            // btn_PringData
            // 
            this.btn_PringData.Location = new System.Drawing.Point(171, 5);
            this.btn_PringData.Name = "btn_PringData";
            this.btn_PringData.Size = new System.Drawing.Size(75, 20);
            this.btn_PringData.TabIndex = 153;
            this.btn_PringData.Text = "打印收据";
            this.btn_PringData.Click += new System.EventHandler(this.btn_PringData_Click);
            // 
            // btn_SaveData
            // 
            this.btn_SaveData.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btn_SaveData.Appearance.Options.UseForeColor = true;
            this.btn_SaveData.Location = new System.Drawing.Point(90, 5);
            this.btn_SaveData.Name = "btn_SaveData";
            this.btn_SaveData.Size = new System.Drawing.Size(75, 20);
            this.btn_SaveData.TabIndex = 152;
            this.btn_SaveData.Text = "保存数据";
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(11, 6);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "全部确认";
            this.checkEdit2.Size = new System.Drawing.Size(72, 19);
            this.checkEdit2.TabIndex = 151;
            this.checkEdit2.Tag = "";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControl6);
            this.panelControl2.Controls.Add(this.groupControl1);
            this.panelControl2.Controls.Add(this.panelControl8);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1208, 110);
            this.panelControl2.TabIndex = 4;
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.ddl_TotalType);
            this.panelControl6.Controls.Add(this.labelControl37);
            this.panelControl6.Controls.Add(this.cb_Type);
            this.panelControl6.Controls.Add(this.labelControl9);
            this.panelControl6.Controls.Add(this.cb_Data);
            this.panelControl6.Controls.Add(this.labelControl1);
            this.panelControl6.Controls.Add(this.curFINANCE_CENTER2);
            this.panelControl6.Controls.Add(this.curSite2);
            this.panelControl6.Controls.Add(this.labelControl7);
            this.panelControl6.Controls.Add(this.labelControl3);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl6.Location = new System.Drawing.Point(353, 2);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(344, 106);
            this.panelControl6.TabIndex = 154;
            // 
            // ddl_TotalType
            // 
            this.ddl_TotalType.EditValue = "";
            this.ddl_TotalType.Location = new System.Drawing.Point(62, 75);
            this.ddl_TotalType.Name = "ddl_TotalType";
            this.ddl_TotalType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_TotalType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_TotalType.Size = new System.Drawing.Size(105, 20);
            this.ddl_TotalType.TabIndex = 4;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(11, 78);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(48, 14);
            this.labelControl37.TabIndex = 153;
            this.labelControl37.Text = "统计类型";
            // 
            // cb_Type
            // 
            this.cb_Type.EnterMoveNextControl = true;
            this.cb_Type.Location = new System.Drawing.Point(62, 49);
            this.cb_Type.Name = "cb_Type";
            this.cb_Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_Type.Size = new System.Drawing.Size(105, 20);
            this.cb_Type.TabIndex = 2;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(11, 23);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "财务中心";
            // 
            // cb_Data
            // 
            this.cb_Data.EditValue = "全部";
            this.cb_Data.EnterMoveNextControl = true;
            this.cb_Data.Location = new System.Drawing.Point(223, 49);
            this.cb_Data.Name = "cb_Data";
            this.cb_Data.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Data.Properties.Items.AddRange(new object[] {
            "全部",
            "系统",
            "用户"});
            this.cb_Data.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_Data.Size = new System.Drawing.Size(105, 20);
            this.cb_Data.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(196, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 149;
            this.labelControl1.Text = "来源";
            // 
            // curFINANCE_CENTER2
            // 
            this.curFINANCE_CENTER2.Config = null;
            this.curFINANCE_CENTER2.ConnectTxt = null;
            this.curFINANCE_CENTER2.EnterMoveNextControl = true;
            this.curFINANCE_CENTER2.Location = new System.Drawing.Point(62, 20);
            this.curFINANCE_CENTER2.Name = "curFINANCE_CENTER2";
            this.curFINANCE_CENTER2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.curFINANCE_CENTER2.Result = null;
            this.curFINANCE_CENTER2.Searchcolumn = null;
            this.curFINANCE_CENTER2.Showtextcolumn = null;
            this.curFINANCE_CENTER2.Size = new System.Drawing.Size(105, 20);
            this.curFINANCE_CENTER2.SourceData = null;
            this.curFINANCE_CENTER2.TabIndex = 0;
            // 
            // curSite2
            // 
            this.curSite2.Config = null;
            this.curSite2.ConnectTxt = null;
            this.curSite2.EnterMoveNextControl = true;
            this.curSite2.Location = new System.Drawing.Point(223, 20);
            this.curSite2.Name = "curSite2";
            this.curSite2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.curSite2.Result = null;
            this.curSite2.Searchcolumn = null;
            this.curSite2.Showtextcolumn = null;
            this.curSite2.Size = new System.Drawing.Size(105, 20);
            this.curSite2.SourceData = null;
            this.curSite2.TabIndex = 1;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(11, 52);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "收支类型";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(172, 23);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "网点名称";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl26);
            this.groupControl1.Controls.Add(this.labelControl27);
            this.groupControl1.Controls.Add(this.date_Begin);
            this.groupControl1.Controls.Add(this.rd_DateType);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(162, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(191, 106);
            this.groupControl1.TabIndex = 151;
            this.groupControl1.Text = "时间范围(90天以内)";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(11, 78);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(24, 14);
            this.labelControl26.TabIndex = 20;
            this.labelControl26.Text = "结束";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(11, 54);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(24, 14);
            this.labelControl27.TabIndex = 19;
            this.labelControl27.Text = "开始";
            // 
            // date_Begin
            // 
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(41, 51);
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
            // rd_DateType
            // 
            this.rd_DateType.EditValue = "产生时间";
            this.rd_DateType.Location = new System.Drawing.Point(21, 25);
            this.rd_DateType.Name = "rd_DateType";
            this.rd_DateType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rd_DateType.Properties.Appearance.Options.UseBackColor = true;
            this.rd_DateType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rd_DateType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("产生时间", "产生时间"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("对账时间", "对账时间")});
            this.rd_DateType.Size = new System.Drawing.Size(153, 23);
            this.rd_DateType.TabIndex = 148;
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(41, 75);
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
            this.date_End.TabIndex = 4;
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.mme_ACCD_BILLCODE);
            this.panelControl8.Controls.Add(this.simpleButton3);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl8.Location = new System.Drawing.Point(2, 2);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(160, 106);
            this.panelControl8.TabIndex = 153;
            // 
            // mme_ACCD_BILLCODE
            // 
            this.mme_ACCD_BILLCODE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mme_ACCD_BILLCODE.Location = new System.Drawing.Point(2, 26);
            this.mme_ACCD_BILLCODE.Name = "mme_ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.Size = new System.Drawing.Size(156, 78);
            this.mme_ACCD_BILLCODE.TabIndex = 14;
            this.mme_ACCD_BILLCODE.Tag = "ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.UseOptimizedRendering = true;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton3.Location = new System.Drawing.Point(2, 2);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(156, 24);
            this.simpleButton3.TabIndex = 152;
            this.simpleButton3.Text = "清除单号";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // Page3
            // 
            this.Page3.Controls.Add(this.xtraTabControl2);
            this.Page3.Controls.Add(this.panelControl4);
            this.Page3.Name = "Page3";
            this.Page3.Size = new System.Drawing.Size(1208, 538);
            this.Page3.Text = "统计数据";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 96);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xt_Count;
            this.xtraTabControl2.Size = new System.Drawing.Size(1208, 442);
            this.xtraTabControl2.TabIndex = 1;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xt_Count,
            this.xt_Detail});
            // 
            // xt_Count
            // 
            this.xt_Count.Controls.Add(this.gc_Count);
            this.xt_Count.Name = "xt_Count";
            this.xt_Count.Size = new System.Drawing.Size(1202, 413);
            this.xt_Count.Text = "汇总数据";
            // 
            // gc_Count
            // 
            this.gc_Count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Count.Location = new System.Drawing.Point(0, 0);
            this.gc_Count.MainView = this.gv_Count;
            this.gc_Count.Name = "gc_Count";
            this.gc_Count.Size = new System.Drawing.Size(1202, 413);
            this.gc_Count.TabIndex = 0;
            this.gc_Count.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Count});
            // 
            // gv_Count
            // 
            this.gv_Count.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CENTER_NAME4,
            this.SITE_NAME3,
            this.BALANCE_TYPE2,
            this.BALANCE_CONFIRM_MONEY});
            this.gv_Count.GridControl = this.gc_Count;
            this.gv_Count.Name = "gv_Count";
            this.gv_Count.OptionsBehavior.Editable = false;
            this.gv_Count.OptionsView.ColumnAutoWidth = false;
            this.gv_Count.OptionsView.ShowFooter = true;
            this.gv_Count.OptionsView.ShowGroupPanel = false;
            this.gv_Count.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Count_RowClick);
            // 
            // CENTER_NAME4
            // 
            this.CENTER_NAME4.AppearanceCell.Options.UseTextOptions = true;
            this.CENTER_NAME4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CENTER_NAME4.AppearanceHeader.Options.UseTextOptions = true;
            this.CENTER_NAME4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CENTER_NAME4.Caption = "结算中心";
            this.CENTER_NAME4.FieldName = "CENTER_NAME";
            this.CENTER_NAME4.Name = "CENTER_NAME4";
            this.CENTER_NAME4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CENTER_NAME", "总行数:{0}")});
            this.CENTER_NAME4.Visible = true;
            this.CENTER_NAME4.VisibleIndex = 0;
            this.CENTER_NAME4.Width = 120;
            // 
            // SITE_NAME3
            // 
            this.SITE_NAME3.AppearanceCell.Options.UseTextOptions = true;
            this.SITE_NAME3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SITE_NAME3.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_NAME3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_NAME3.Caption = "开户网点";
            this.SITE_NAME3.FieldName = "SITE_NAME";
            this.SITE_NAME3.Name = "SITE_NAME3";
            this.SITE_NAME3.Visible = true;
            this.SITE_NAME3.VisibleIndex = 1;
            this.SITE_NAME3.Width = 100;
            // 
            // BALANCE_TYPE2
            // 
            this.BALANCE_TYPE2.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_TYPE2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BALANCE_TYPE2.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_TYPE2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_TYPE2.Caption = "结算类型";
            this.BALANCE_TYPE2.FieldName = "BALANCE_TYPE";
            this.BALANCE_TYPE2.Name = "BALANCE_TYPE2";
            this.BALANCE_TYPE2.Visible = true;
            this.BALANCE_TYPE2.VisibleIndex = 2;
            this.BALANCE_TYPE2.Width = 100;
            // 
            // BALANCE_CONFIRM_MONEY
            // 
            this.BALANCE_CONFIRM_MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_CONFIRM_MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BALANCE_CONFIRM_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_CONFIRM_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_CONFIRM_MONEY.Caption = "结算金额";
            this.BALANCE_CONFIRM_MONEY.FieldName = "BALANCE_CONFIRM_MONEY";
            this.BALANCE_CONFIRM_MONEY.Name = "BALANCE_CONFIRM_MONEY";
            this.BALANCE_CONFIRM_MONEY.Visible = true;
            this.BALANCE_CONFIRM_MONEY.VisibleIndex = 3;
            this.BALANCE_CONFIRM_MONEY.Width = 140;
            // 
            // xt_Detail
            // 
            this.xt_Detail.Controls.Add(this.gc_Detail);
            this.xt_Detail.Name = "xt_Detail";
            this.xt_Detail.Size = new System.Drawing.Size(1202, 413);
            this.xt_Detail.Text = "明细数据";
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.Location = new System.Drawing.Point(0, 0);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.Size = new System.Drawing.Size(1202, 413);
            this.gc_Detail.TabIndex = 0;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // gv_Detail
            // 
            this.gv_Detail.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand10,
            this.gridBand11,
            this.gridBand12,
            this.gridBand13,
            this.gridBand14,
            this.gridBand15,
            this.gridBand16,
            this.gridBand17,
            this.gridBand18,
            this.gridBand19,
            this.gridBand20,
            this.gridBand21,
            this.gridBand22,
            this.gridBand23,
            this.gridBand24,
            this.gridBand25,
            this.gridBand26,
            this.gridBand27});
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.CENTER_NAME1,
            this.SITE_NAME1,
            this.BILL_CODE1,
            this.BALANCE_DATE1,
            this.BALANCE_TYPE1,
            this.SCAN_DATE,
            this.BALANCE_PRE_CUR_MONEY1,
            this.BALANCE_CUR_MONEY1,
            this.BALANCE_BACK_CUR_MONEY1,
            this.RELATIVE_SITE1,
            this.SOURCE_TYPE1,
            this.REMARK1,
            this.BALANCE_SITE1,
            this.BALANCE_MAN1,
            this.BALANCE_MAN_CODE1,
            this.gridColumn20,
            this.CONFIRM_SITE,
            this.CONFIRM_MAN,
            this.CONFIRM_MAN_CODE,
            this.gridColumn24,
            this.DISPATCH_SITE,
            this.PIECE,
            this.WEIGHT,
            this.CLASS,
            this.GOODS_TYPE,
            this.FAST_TYPE});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsBehavior.Editable = false;
            this.gv_Detail.OptionsView.ColumnAutoWidth = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand10
            // 
            this.gridBand10.Columns.Add(this.CENTER_NAME1);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 0;
            this.gridBand10.Width = 100;
            // 
            // CENTER_NAME1
            // 
            this.CENTER_NAME1.AppearanceCell.Options.UseTextOptions = true;
            this.CENTER_NAME1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CENTER_NAME1.AppearanceHeader.Options.UseTextOptions = true;
            this.CENTER_NAME1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CENTER_NAME1.Caption = "结算中心";
            this.CENTER_NAME1.FieldName = "CENTER_NAME";
            this.CENTER_NAME1.Name = "CENTER_NAME1";
            this.CENTER_NAME1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CENTER_NAME", "总行数:{0}")});
            this.CENTER_NAME1.Visible = true;
            this.CENTER_NAME1.Width = 100;
            // 
            // gridBand11
            // 
            this.gridBand11.Columns.Add(this.SITE_NAME1);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 1;
            this.gridBand11.Width = 100;
            // 
            // SITE_NAME1
            // 
            this.SITE_NAME1.AppearanceCell.Options.UseTextOptions = true;
            this.SITE_NAME1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SITE_NAME1.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_NAME1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_NAME1.Caption = "开户网点";
            this.SITE_NAME1.FieldName = "SITE_NAME";
            this.SITE_NAME1.Name = "SITE_NAME1";
            this.SITE_NAME1.Visible = true;
            this.SITE_NAME1.Width = 100;
            // 
            // gridBand12
            // 
            this.gridBand12.Columns.Add(this.BILL_CODE1);
            this.gridBand12.Columns.Add(this.BALANCE_DATE1);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 2;
            this.gridBand12.Width = 260;
            // 
            // BILL_CODE1
            // 
            this.BILL_CODE1.AppearanceCell.Options.UseTextOptions = true;
            this.BILL_CODE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BILL_CODE1.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE1.Caption = "运单编号";
            this.BILL_CODE1.FieldName = "BILL_CODE";
            this.BILL_CODE1.Name = "BILL_CODE1";
            this.BILL_CODE1.Visible = true;
            this.BILL_CODE1.Width = 120;
            // 
            // BALANCE_DATE1
            // 
            this.BALANCE_DATE1.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_DATE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BALANCE_DATE1.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_DATE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_DATE1.Caption = "结算/上传日期";
            this.BALANCE_DATE1.FieldName = "BALANCE_DATE";
            this.BALANCE_DATE1.Name = "BALANCE_DATE1";
            this.BALANCE_DATE1.Visible = true;
            this.BALANCE_DATE1.Width = 140;
            // 
            // gridBand13
            // 
            this.gridBand13.Columns.Add(this.BALANCE_TYPE1);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 3;
            this.gridBand13.Width = 100;
            // 
            // BALANCE_TYPE1
            // 
            this.BALANCE_TYPE1.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_TYPE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BALANCE_TYPE1.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_TYPE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_TYPE1.Caption = "结算类型";
            this.BALANCE_TYPE1.FieldName = "BALANCE_TYPE";
            this.BALANCE_TYPE1.Name = "BALANCE_TYPE1";
            this.BALANCE_TYPE1.Visible = true;
            this.BALANCE_TYPE1.Width = 100;
            // 
            // gridBand14
            // 
            this.gridBand14.Columns.Add(this.SCAN_DATE);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 4;
            this.gridBand14.Width = 140;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.AppearanceCell.Options.UseTextOptions = true;
            this.SCAN_DATE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SCAN_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.SCAN_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SCAN_DATE.Caption = "扫描时间";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.Width = 140;
            // 
            // gridBand15
            // 
            this.gridBand15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand15.Caption = "结算";
            this.gridBand15.Columns.Add(this.BALANCE_PRE_CUR_MONEY1);
            this.gridBand15.Columns.Add(this.BALANCE_CUR_MONEY1);
            this.gridBand15.Columns.Add(this.BALANCE_BACK_CUR_MONEY1);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.VisibleIndex = 5;
            this.gridBand15.Width = 360;
            // 
            // BALANCE_PRE_CUR_MONEY1
            // 
            this.BALANCE_PRE_CUR_MONEY1.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_PRE_CUR_MONEY1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BALANCE_PRE_CUR_MONEY1.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_PRE_CUR_MONEY1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_PRE_CUR_MONEY1.Caption = "前余额";
            this.BALANCE_PRE_CUR_MONEY1.FieldName = "BALANCE_PRE_CUR_MONEY";
            this.BALANCE_PRE_CUR_MONEY1.Name = "BALANCE_PRE_CUR_MONEY1";
            this.BALANCE_PRE_CUR_MONEY1.Visible = true;
            this.BALANCE_PRE_CUR_MONEY1.Width = 120;
            // 
            // BALANCE_CUR_MONEY1
            // 
            this.BALANCE_CUR_MONEY1.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_CUR_MONEY1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BALANCE_CUR_MONEY1.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_CUR_MONEY1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_CUR_MONEY1.Caption = "余额";
            this.BALANCE_CUR_MONEY1.FieldName = "BALANCE_CUR_MONEY";
            this.BALANCE_CUR_MONEY1.Name = "BALANCE_CUR_MONEY1";
            this.BALANCE_CUR_MONEY1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_CUR_MONEY", "总金额:{0}")});
            this.BALANCE_CUR_MONEY1.Visible = true;
            this.BALANCE_CUR_MONEY1.Width = 120;
            // 
            // BALANCE_BACK_CUR_MONEY1
            // 
            this.BALANCE_BACK_CUR_MONEY1.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_BACK_CUR_MONEY1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BALANCE_BACK_CUR_MONEY1.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_BACK_CUR_MONEY1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_BACK_CUR_MONEY1.Caption = "后余额";
            this.BALANCE_BACK_CUR_MONEY1.FieldName = "BALANCE_BACK_CUR_MONEY";
            this.BALANCE_BACK_CUR_MONEY1.Name = "BALANCE_BACK_CUR_MONEY1";
            this.BALANCE_BACK_CUR_MONEY1.Visible = true;
            this.BALANCE_BACK_CUR_MONEY1.Width = 120;
            // 
            // gridBand16
            // 
            this.gridBand16.Columns.Add(this.RELATIVE_SITE1);
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.VisibleIndex = 6;
            this.gridBand16.Width = 100;
            // 
            // RELATIVE_SITE1
            // 
            this.RELATIVE_SITE1.AppearanceCell.Options.UseTextOptions = true;
            this.RELATIVE_SITE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.RELATIVE_SITE1.AppearanceHeader.Options.UseTextOptions = true;
            this.RELATIVE_SITE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RELATIVE_SITE1.Caption = "转账网点";
            this.RELATIVE_SITE1.FieldName = "RELATIVE_SITE";
            this.RELATIVE_SITE1.Name = "RELATIVE_SITE1";
            this.RELATIVE_SITE1.Visible = true;
            this.RELATIVE_SITE1.Width = 100;
            // 
            // gridBand17
            // 
            this.gridBand17.Columns.Add(this.SOURCE_TYPE1);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.VisibleIndex = 7;
            this.gridBand17.Width = 100;
            // 
            // SOURCE_TYPE1
            // 
            this.SOURCE_TYPE1.AppearanceCell.Options.UseTextOptions = true;
            this.SOURCE_TYPE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SOURCE_TYPE1.AppearanceHeader.Options.UseTextOptions = true;
            this.SOURCE_TYPE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SOURCE_TYPE1.Caption = "来源";
            this.SOURCE_TYPE1.FieldName = "SOURCE_TYPE";
            this.SOURCE_TYPE1.Name = "SOURCE_TYPE1";
            this.SOURCE_TYPE1.Visible = true;
            this.SOURCE_TYPE1.Width = 100;
            // 
            // gridBand18
            // 
            this.gridBand18.Columns.Add(this.REMARK1);
            this.gridBand18.Name = "gridBand18";
            this.gridBand18.VisibleIndex = 8;
            this.gridBand18.Width = 100;
            // 
            // REMARK1
            // 
            this.REMARK1.AppearanceCell.Options.UseTextOptions = true;
            this.REMARK1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.REMARK1.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK1.Caption = "备注";
            this.REMARK1.FieldName = "REMARK";
            this.REMARK1.Name = "REMARK1";
            this.REMARK1.Visible = true;
            this.REMARK1.Width = 100;
            // 
            // gridBand19
            // 
            this.gridBand19.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand19.Caption = "数据产生来源";
            this.gridBand19.Columns.Add(this.BALANCE_SITE1);
            this.gridBand19.Columns.Add(this.BALANCE_MAN1);
            this.gridBand19.Columns.Add(this.BALANCE_MAN_CODE1);
            this.gridBand19.Columns.Add(this.gridColumn20);
            this.gridBand19.Name = "gridBand19";
            this.gridBand19.VisibleIndex = 9;
            this.gridBand19.Width = 381;
            // 
            // BALANCE_SITE1
            // 
            this.BALANCE_SITE1.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_SITE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BALANCE_SITE1.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_SITE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_SITE1.Caption = "网点";
            this.BALANCE_SITE1.FieldName = "BALANCE_SITE";
            this.BALANCE_SITE1.Name = "BALANCE_SITE1";
            this.BALANCE_SITE1.Visible = true;
            this.BALANCE_SITE1.Width = 100;
            // 
            // BALANCE_MAN1
            // 
            this.BALANCE_MAN1.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_MAN1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BALANCE_MAN1.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_MAN1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_MAN1.Caption = "姓名";
            this.BALANCE_MAN1.FieldName = "BALANCE_MAN";
            this.BALANCE_MAN1.Name = "BALANCE_MAN1";
            this.BALANCE_MAN1.Visible = true;
            this.BALANCE_MAN1.Width = 81;
            // 
            // BALANCE_MAN_CODE1
            // 
            this.BALANCE_MAN_CODE1.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_MAN_CODE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BALANCE_MAN_CODE1.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_MAN_CODE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_MAN_CODE1.Caption = "编号";
            this.BALANCE_MAN_CODE1.FieldName = "BALANCE_MAN_CODE";
            this.BALANCE_MAN_CODE1.Name = "BALANCE_MAN_CODE1";
            this.BALANCE_MAN_CODE1.Visible = true;
            this.BALANCE_MAN_CODE1.Width = 100;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn20.Caption = "计算机标识";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.Width = 100;
            // 
            // gridBand20
            // 
            this.gridBand20.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand20.Caption = "结算中心确认";
            this.gridBand20.Columns.Add(this.CONFIRM_SITE);
            this.gridBand20.Columns.Add(this.CONFIRM_MAN);
            this.gridBand20.Columns.Add(this.CONFIRM_MAN_CODE);
            this.gridBand20.Columns.Add(this.gridColumn24);
            this.gridBand20.Name = "gridBand20";
            this.gridBand20.VisibleIndex = 10;
            this.gridBand20.Width = 400;
            // 
            // CONFIRM_SITE
            // 
            this.CONFIRM_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.CONFIRM_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CONFIRM_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.CONFIRM_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONFIRM_SITE.Caption = "网点";
            this.CONFIRM_SITE.FieldName = "CONFIRM_SITE";
            this.CONFIRM_SITE.Name = "CONFIRM_SITE";
            this.CONFIRM_SITE.Visible = true;
            this.CONFIRM_SITE.Width = 100;
            // 
            // CONFIRM_MAN
            // 
            this.CONFIRM_MAN.AppearanceCell.Options.UseTextOptions = true;
            this.CONFIRM_MAN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CONFIRM_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.CONFIRM_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONFIRM_MAN.Caption = "姓名";
            this.CONFIRM_MAN.FieldName = "CONFIRM_MAN";
            this.CONFIRM_MAN.Name = "CONFIRM_MAN";
            this.CONFIRM_MAN.Visible = true;
            this.CONFIRM_MAN.Width = 100;
            // 
            // CONFIRM_MAN_CODE
            // 
            this.CONFIRM_MAN_CODE.AppearanceCell.Options.UseTextOptions = true;
            this.CONFIRM_MAN_CODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CONFIRM_MAN_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.CONFIRM_MAN_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONFIRM_MAN_CODE.Caption = "编号";
            this.CONFIRM_MAN_CODE.FieldName = "CONFIRM_MAN_CODE";
            this.CONFIRM_MAN_CODE.Name = "CONFIRM_MAN_CODE";
            this.CONFIRM_MAN_CODE.Visible = true;
            this.CONFIRM_MAN_CODE.Width = 100;
            // 
            // gridColumn24
            // 
            this.gridColumn24.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn24.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn24.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn24.Caption = "计算机标识";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.Width = 100;
            // 
            // gridBand21
            // 
            this.gridBand21.Columns.Add(this.DISPATCH_SITE);
            this.gridBand21.Name = "gridBand21";
            this.gridBand21.VisibleIndex = 11;
            this.gridBand21.Width = 100;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.DISPATCH_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DISPATCH_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_SITE.Caption = "目的网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.Width = 100;
            // 
            // gridBand22
            // 
            this.gridBand22.Columns.Add(this.PIECE);
            this.gridBand22.Name = "gridBand22";
            this.gridBand22.VisibleIndex = 12;
            this.gridBand22.Width = 75;
            // 
            // PIECE
            // 
            this.PIECE.AppearanceCell.Options.UseTextOptions = true;
            this.PIECE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PIECE.AppearanceHeader.Options.UseTextOptions = true;
            this.PIECE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PIECE.Caption = "件数";
            this.PIECE.FieldName = "PIECE";
            this.PIECE.Name = "PIECE";
            this.PIECE.Visible = true;
            // 
            // gridBand23
            // 
            this.gridBand23.Columns.Add(this.WEIGHT);
            this.gridBand23.Name = "gridBand23";
            this.gridBand23.VisibleIndex = 13;
            this.gridBand23.Width = 120;
            // 
            // WEIGHT
            // 
            this.WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.WEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WEIGHT.AppearanceHeader.Options.UseTextOptions = true;
            this.WEIGHT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WEIGHT.Caption = "重量";
            this.WEIGHT.FieldName = "WEIGHT";
            this.WEIGHT.Name = "WEIGHT";
            this.WEIGHT.Visible = true;
            this.WEIGHT.Width = 120;
            // 
            // gridBand24
            // 
            this.gridBand24.Columns.Add(this.CLASS);
            this.gridBand24.Name = "gridBand24";
            this.gridBand24.VisibleIndex = 14;
            this.gridBand24.Width = 100;
            // 
            // CLASS
            // 
            this.CLASS.AppearanceCell.Options.UseTextOptions = true;
            this.CLASS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CLASS.AppearanceHeader.Options.UseTextOptions = true;
            this.CLASS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CLASS.Caption = "班次";
            this.CLASS.FieldName = "CLASS";
            this.CLASS.Name = "CLASS";
            this.CLASS.Visible = true;
            this.CLASS.Width = 100;
            // 
            // gridBand25
            // 
            this.gridBand25.Columns.Add(this.GOODS_TYPE);
            this.gridBand25.Name = "gridBand25";
            this.gridBand25.VisibleIndex = 15;
            this.gridBand25.Width = 100;
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_TYPE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GOODS_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.GOODS_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOODS_TYPE.Caption = "物品类别";
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.Visible = true;
            this.GOODS_TYPE.Width = 100;
            // 
            // gridBand26
            // 
            this.gridBand26.Columns.Add(this.FAST_TYPE);
            this.gridBand26.Name = "gridBand26";
            this.gridBand26.VisibleIndex = 16;
            this.gridBand26.Width = 100;
            // 
            // FAST_TYPE
            // 
            this.FAST_TYPE.AppearanceCell.Options.UseTextOptions = true;
            this.FAST_TYPE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.FAST_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.FAST_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FAST_TYPE.Caption = "快件类型";
            this.FAST_TYPE.FieldName = "FAST_TYPE";
            this.FAST_TYPE.Name = "FAST_TYPE";
            this.FAST_TYPE.Visible = true;
            this.FAST_TYPE.Width = 100;
            // 
            // gridBand27
            // 
            this.gridBand27.Caption = "gridBand27";
            this.gridBand27.Name = "gridBand27";
            this.gridBand27.Visible = false;
            this.gridBand27.VisibleIndex = -1;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.panelControl5);
            this.panelControl4.Controls.Add(this.groupControl2);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1208, 96);
            this.panelControl4.TabIndex = 0;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.cb_Type1);
            this.panelControl5.Controls.Add(this.labelControl32);
            this.panelControl5.Controls.Add(this.cur_Transite);
            this.panelControl5.Controls.Add(this.labelControl34);
            this.panelControl5.Controls.Add(this.labelControl30);
            this.panelControl5.Controls.Add(this.comboBoxEdit2);
            this.panelControl5.Controls.Add(this.labelControl31);
            this.panelControl5.Controls.Add(this.cur_center);
            this.panelControl5.Controls.Add(this.cur_sitename);
            this.panelControl5.Controls.Add(this.labelControl33);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl5.Location = new System.Drawing.Point(193, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(342, 92);
            this.panelControl5.TabIndex = 153;
            // 
            // cb_Type1
            // 
            this.cb_Type1.Location = new System.Drawing.Point(61, 34);
            this.cb_Type1.Name = "cb_Type1";
            this.cb_Type1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Type1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_Type1.Size = new System.Drawing.Size(105, 20);
            this.cb_Type1.TabIndex = 162;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(10, 37);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(48, 14);
            this.labelControl32.TabIndex = 161;
            this.labelControl32.Text = "结算类型";
            // 
            // cur_Transite
            // 
            this.cur_Transite.Config = null;
            this.cur_Transite.ConnectTxt = null;
            this.cur_Transite.Location = new System.Drawing.Point(61, 60);
            this.cur_Transite.Name = "cur_Transite";
            this.cur_Transite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_Transite.Result = null;
            this.cur_Transite.Searchcolumn = null;
            this.cur_Transite.Showtextcolumn = null;
            this.cur_Transite.Size = new System.Drawing.Size(105, 20);
            this.cur_Transite.SourceData = null;
            this.cur_Transite.TabIndex = 160;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(10, 63);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(48, 14);
            this.labelControl34.TabIndex = 159;
            this.labelControl34.Text = "转账网点";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(10, 14);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(48, 14);
            this.labelControl30.TabIndex = 151;
            this.labelControl30.Text = "财务中心";
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.EditValue = "全部";
            this.comboBoxEdit2.Location = new System.Drawing.Point(222, 34);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.Items.AddRange(new object[] {
            "全部",
            "系统",
            "用户"});
            this.comboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit2.Size = new System.Drawing.Size(105, 20);
            this.comboBoxEdit2.TabIndex = 158;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(195, 37);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(24, 14);
            this.labelControl31.TabIndex = 157;
            this.labelControl31.Text = "来源";
            // 
            // cur_center
            // 
            this.cur_center.Config = null;
            this.cur_center.ConnectTxt = null;
            this.cur_center.Location = new System.Drawing.Point(61, 11);
            this.cur_center.Name = "cur_center";
            this.cur_center.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_center.Result = null;
            this.cur_center.Searchcolumn = null;
            this.cur_center.Showtextcolumn = null;
            this.cur_center.Size = new System.Drawing.Size(105, 20);
            this.cur_center.SourceData = null;
            this.cur_center.TabIndex = 152;
            // 
            // cur_sitename
            // 
            this.cur_sitename.Config = null;
            this.cur_sitename.ConnectTxt = null;
            this.cur_sitename.Location = new System.Drawing.Point(222, 9);
            this.cur_sitename.Name = "cur_sitename";
            this.cur_sitename.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_sitename.Result = null;
            this.cur_sitename.Searchcolumn = null;
            this.cur_sitename.Showtextcolumn = null;
            this.cur_sitename.Size = new System.Drawing.Size(105, 20);
            this.cur_sitename.SourceData = null;
            this.cur_sitename.TabIndex = 154;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(171, 12);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(48, 14);
            this.labelControl33.TabIndex = 153;
            this.labelControl33.Text = "开户网点";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl24);
            this.groupControl2.Controls.Add(this.labelControl25);
            this.groupControl2.Controls.Add(this.date1);
            this.groupControl2.Controls.Add(this.date2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl2.Location = new System.Drawing.Point(2, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(191, 92);
            this.groupControl2.TabIndex = 152;
            this.groupControl2.Text = "结算/上传时间范围(90天以内)";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(11, 61);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(24, 14);
            this.labelControl24.TabIndex = 20;
            this.labelControl24.Text = "结束";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(11, 33);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(24, 14);
            this.labelControl25.TabIndex = 19;
            this.labelControl25.Text = "开始";
            // 
            // date1
            // 
            this.date1.EditValue = null;
            this.date1.Location = new System.Drawing.Point(41, 30);
            this.date1.Name = "date1";
            this.date1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date1.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date1.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date1.Size = new System.Drawing.Size(140, 20);
            this.date1.TabIndex = 1;
            // 
            // date2
            // 
            this.date2.EditValue = null;
            this.date2.Location = new System.Drawing.Point(41, 58);
            this.date2.Name = "date2";
            this.date2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date2.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date2.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date2.Size = new System.Drawing.Size(140, 20);
            this.date2.TabIndex = 4;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_Recharge;
            this.curDataSource1.CurGridView = this.gv_Recharge;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = false;
            this.curDataSource2.CurAddLeave = false;
            this.curDataSource2.CurGridControl = this.gc_Info;
            this.curDataSource2.CurGridView = this.gv_Info;
            this.curDataSource2.CurLockRow = false;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // curDataSource3
            // 
            this.curDataSource3.CurAddCellValueChanged = false;
            this.curDataSource3.CurAddLeave = false;
            this.curDataSource3.CurGridControl = this.gc_Count;
            this.curDataSource3.CurGridView = this.gv_Count;
            this.curDataSource3.CurLockRow = false;
            this.curDataSource3.CurPanelControl = null;
            this.curDataSource3.FrmFullName = null;
            // 
            // curDataSource4
            // 
            this.curDataSource4.CurAddCellValueChanged = false;
            this.curDataSource4.CurAddLeave = false;
            this.curDataSource4.CurGridControl = this.gc_Detail;
            this.curDataSource4.CurGridView = this.gv_Detail;
            this.curDataSource4.CurLockRow = false;
            this.curDataSource4.CurPanelControl = null;
            this.curDataSource4.FrmFullName = null;
            // 
            // FrmtTopaymentQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1214, 567);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmtTopaymentQry";
            this.Text = "到付款查询";
            this.Load += new System.EventHandler(this.FrmtTopaymentQry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.Page1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Recharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Recharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curSite1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curFINANCE_CENTER1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_Open.Properties)).EndInit();
            this.Page2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.F_SDFK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T_FDFK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_TotalType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Data.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curFINANCE_CENTER2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curSite2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rd_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mme_ACCD_BILLCODE.Properties)).EndInit();
            this.Page3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xt_Count.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Count)).EndInit();
            this.xt_Detail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Type1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Transite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_center.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_sitename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource4)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
