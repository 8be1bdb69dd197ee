namespace TALTARIA
{
    partial class FrmGoodsPaymentCheckQuery
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lbl_AA_NAME = new DevExpress.XtraEditors.LabelControl();
            this.cb_RANGE_NAME = new CurButtonEdit();
            this.ck_ViewAll = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Owner = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_SEND_OWNER_RANGE = new CurButtonEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_SEND_FINANCE_CENTER = new CurButtonEdit();
            this.cbe_BL_DISP_CONFIRM = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_BL_QUESTION_ID = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_STATUS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_BL_SIGNS_MARKING = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_DISPATCH_SITE = new CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_SEND_SITE = new CurButtonEdit();
            this.ck_BL_CHECK = new DevExpress.XtraEditors.CheckEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sb_ClearCode = new DevExpress.XtraEditors.SimpleButton();
            this.txt_BILL_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.ddl_SelectDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Detail1 = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUSTOMER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN_COMPANY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_RETURN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_SIGNS_MARKING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.GOODS_STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISP_CONFIRM_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISP_CONFIRM_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HEDGING_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_CHECK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE_STATE_MODIFIER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Sum1 = new DevExpress.XtraGrid.GridControl();
            this.gv_Sum1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SEND_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SEND_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ALLCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ALLMONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CONFIRMCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CONFIRMMONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.NOTCONFIRMCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NOTDONFIRMMONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtc_tab = new DevExpress.XtraTab.XtraTabControl();
            this.curDataSource1 = new CurDataSource();
            this.curDataSource2 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_RANGE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ViewAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Owner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SEND_OWNER_RANGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SEND_FINANCE_CENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_BL_DISP_CONFIRM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_BL_QUESTION_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_STATUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_BL_SIGNS_MARKING.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_DISPATCH_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SEND_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_CHECK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_SelectDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sum1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sum1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtc_tab)).BeginInit();
            this.xtc_tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lbl_AA_NAME);
            this.panelControl1.Controls.Add(this.cb_RANGE_NAME);
            this.panelControl1.Controls.Add(this.ck_ViewAll);
            this.panelControl1.Controls.Add(this.ck_Owner);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.cbe_SEND_OWNER_RANGE);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.cbe_SEND_FINANCE_CENTER);
            this.panelControl1.Controls.Add(this.cbe_BL_DISP_CONFIRM);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.cbe_BL_QUESTION_ID);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.cbe_STATUS);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cbe_BL_SIGNS_MARKING);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.cbe_DISPATCH_SITE);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cbe_SEND_SITE);
            this.panelControl1.Controls.Add(this.ck_BL_CHECK);
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.sb_ClearCode);
            this.panelControl1.Controls.Add(this.txt_BILL_CODE);
            this.panelControl1.Controls.Add(this.ddl_SelectDate);
            this.panelControl1.Controls.Add(this.date_Start);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1045, 148);
            this.panelControl1.TabIndex = 2;
            // 
            // lbl_AA_NAME
            // 
            this.lbl_AA_NAME.Location = new System.Drawing.Point(229, 48);
            this.lbl_AA_NAME.Name = "lbl_AA_NAME";
            this.lbl_AA_NAME.Size = new System.Drawing.Size(48, 14);
            this.lbl_AA_NAME.TabIndex = 428;
            this.lbl_AA_NAME.Text = "所属区域";
            // 
            // cb_RANGE_NAME
            // 
            this.cb_RANGE_NAME.Config = null;
            this.cb_RANGE_NAME.ConnectTxt = null;
            this.cb_RANGE_NAME.EnterMoveNextControl = true;
            this.cb_RANGE_NAME.Location = new System.Drawing.Point(282, 45);
            this.cb_RANGE_NAME.Name = "cb_RANGE_NAME";
            this.cb_RANGE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_RANGE_NAME.Properties.MaxLength = 15;
            this.cb_RANGE_NAME.Result = null;
            this.cb_RANGE_NAME.Searchcolumn = null;
            this.cb_RANGE_NAME.Showtextcolumn = null;
            this.cb_RANGE_NAME.Size = new System.Drawing.Size(120, 20);
            this.cb_RANGE_NAME.SourceData = null;
            this.cb_RANGE_NAME.TabIndex = 427;
            this.cb_RANGE_NAME.Tag = "RANGE_NAME";
            this.cb_RANGE_NAME.TextChanged += new System.EventHandler(this.cb_RANGE_NAME_TextChanged);
            // 
            // ck_ViewAll
            // 
            this.ck_ViewAll.Location = new System.Drawing.Point(14, 119);
            this.ck_ViewAll.Name = "ck_ViewAll";
            this.ck_ViewAll.Properties.Caption = "显示所有数据";
            this.ck_ViewAll.Size = new System.Drawing.Size(100, 19);
            this.ck_ViewAll.TabIndex = 26;
            // 
            // ck_Owner
            // 
            this.ck_Owner.Location = new System.Drawing.Point(935, 40);
            this.ck_Owner.Name = "ck_Owner";
            this.ck_Owner.Properties.Caption = "承包区为空";
            this.ck_Owner.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_Owner.Properties.ValueChecked = 1D;
            this.ck_Owner.Properties.ValueUnchecked = 0D;
            this.ck_Owner.Size = new System.Drawing.Size(98, 19);
            this.ck_Owner.TabIndex = 25;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(241, 74);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 24;
            this.labelControl9.Text = "承包区";
            // 
            // cbe_SEND_OWNER_RANGE
            // 
            this.cbe_SEND_OWNER_RANGE.Config = null;
            this.cbe_SEND_OWNER_RANGE.ConnectTxt = null;
            this.cbe_SEND_OWNER_RANGE.Location = new System.Drawing.Point(282, 72);
            this.cbe_SEND_OWNER_RANGE.Name = "cbe_SEND_OWNER_RANGE";
            this.cbe_SEND_OWNER_RANGE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SEND_OWNER_RANGE.Result = null;
            this.cbe_SEND_OWNER_RANGE.Searchcolumn = null;
            this.cbe_SEND_OWNER_RANGE.Showtextcolumn = null;
            this.cbe_SEND_OWNER_RANGE.Size = new System.Drawing.Size(120, 20);
            this.cbe_SEND_OWNER_RANGE.SourceData = null;
            this.cbe_SEND_OWNER_RANGE.TabIndex = 23;
            this.cbe_SEND_OWNER_RANGE.Tag = "SEND_OWNER_RANGE";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(731, 17);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(72, 14);
            this.labelControl10.TabIndex = 22;
            this.labelControl10.Text = "寄件财务中心";
            // 
            // cbe_SEND_FINANCE_CENTER
            // 
            this.cbe_SEND_FINANCE_CENTER.Config = null;
            this.cbe_SEND_FINANCE_CENTER.ConnectTxt = null;
            this.cbe_SEND_FINANCE_CENTER.Enabled = false;
            this.cbe_SEND_FINANCE_CENTER.Location = new System.Drawing.Point(809, 14);
            this.cbe_SEND_FINANCE_CENTER.Name = "cbe_SEND_FINANCE_CENTER";
            this.cbe_SEND_FINANCE_CENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SEND_FINANCE_CENTER.Result = null;
            this.cbe_SEND_FINANCE_CENTER.Searchcolumn = null;
            this.cbe_SEND_FINANCE_CENTER.Showtextcolumn = null;
            this.cbe_SEND_FINANCE_CENTER.Size = new System.Drawing.Size(120, 20);
            this.cbe_SEND_FINANCE_CENTER.SourceData = null;
            this.cbe_SEND_FINANCE_CENTER.TabIndex = 21;
            this.cbe_SEND_FINANCE_CENTER.Tag = "SEND_FINANCE_CENTER";
            // 
            // cbe_BL_DISP_CONFIRM
            // 
            this.cbe_BL_DISP_CONFIRM.EditValue = "全部";
            this.cbe_BL_DISP_CONFIRM.Location = new System.Drawing.Point(818, 72);
            this.cbe_BL_DISP_CONFIRM.Name = "cbe_BL_DISP_CONFIRM";
            this.cbe_BL_DISP_CONFIRM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_BL_DISP_CONFIRM.Properties.Items.AddRange(new object[] {
            "全部",
            "已核销",
            "未核销"});
            this.cbe_BL_DISP_CONFIRM.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_BL_DISP_CONFIRM.Size = new System.Drawing.Size(100, 20);
            this.cbe_BL_DISP_CONFIRM.TabIndex = 20;
            this.cbe_BL_DISP_CONFIRM.Tag = "BL_DISP_CONFIRM";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(767, 75);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Text = "核销状态";
            // 
            // cbe_BL_QUESTION_ID
            // 
            this.cbe_BL_QUESTION_ID.EditValue = "全部";
            this.cbe_BL_QUESTION_ID.Location = new System.Drawing.Point(818, 44);
            this.cbe_BL_QUESTION_ID.Name = "cbe_BL_QUESTION_ID";
            this.cbe_BL_QUESTION_ID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_BL_QUESTION_ID.Properties.Items.AddRange(new object[] {
            "全部",
            "是问题件",
            "不是问题件"});
            this.cbe_BL_QUESTION_ID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_BL_QUESTION_ID.Size = new System.Drawing.Size(100, 20);
            this.cbe_BL_QUESTION_ID.TabIndex = 18;
            this.cbe_BL_QUESTION_ID.Tag = "BL_QUESTION_ID";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(755, 48);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 17;
            this.labelControl8.Text = "是否问题件";
            // 
            // cbe_STATUS
            // 
            this.cbe_STATUS.EditValue = "全部";
            this.cbe_STATUS.Location = new System.Drawing.Point(650, 73);
            this.cbe_STATUS.Name = "cbe_STATUS";
            this.cbe_STATUS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_STATUS.Properties.Items.AddRange(new object[] {
            "全部",
            "已对冲",
            "未对冲"});
            this.cbe_STATUS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_STATUS.Size = new System.Drawing.Size(100, 20);
            this.cbe_STATUS.TabIndex = 16;
            this.cbe_STATUS.Tag = "STATUS";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(596, 75);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "对冲状态";
            // 
            // cbe_BL_SIGNS_MARKING
            // 
            this.cbe_BL_SIGNS_MARKING.EditValue = "全部";
            this.cbe_BL_SIGNS_MARKING.Location = new System.Drawing.Point(650, 47);
            this.cbe_BL_SIGNS_MARKING.Name = "cbe_BL_SIGNS_MARKING";
            this.cbe_BL_SIGNS_MARKING.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_BL_SIGNS_MARKING.Properties.Items.AddRange(new object[] {
            "全部",
            "已签收",
            "未签收"});
            this.cbe_BL_SIGNS_MARKING.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_BL_SIGNS_MARKING.Size = new System.Drawing.Size(100, 20);
            this.cbe_BL_SIGNS_MARKING.TabIndex = 14;
            this.cbe_BL_SIGNS_MARKING.Tag = "BL_SIGNS_MARKING";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(596, 50);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "签收状态";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(408, 74);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "派件网点";
            // 
            // cbe_DISPATCH_SITE
            // 
            this.cbe_DISPATCH_SITE.Config = null;
            this.cbe_DISPATCH_SITE.ConnectTxt = null;
            this.cbe_DISPATCH_SITE.Location = new System.Drawing.Point(461, 72);
            this.cbe_DISPATCH_SITE.Name = "cbe_DISPATCH_SITE";
            this.cbe_DISPATCH_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_DISPATCH_SITE.Result = null;
            this.cbe_DISPATCH_SITE.Searchcolumn = null;
            this.cbe_DISPATCH_SITE.Showtextcolumn = null;
            this.cbe_DISPATCH_SITE.Size = new System.Drawing.Size(120, 20);
            this.cbe_DISPATCH_SITE.SourceData = null;
            this.cbe_DISPATCH_SITE.TabIndex = 11;
            this.cbe_DISPATCH_SITE.Tag = "DISPATCH_SITE";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(408, 47);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "寄件网点";
            // 
            // cbe_SEND_SITE
            // 
            this.cbe_SEND_SITE.Config = null;
            this.cbe_SEND_SITE.ConnectTxt = null;
            this.cbe_SEND_SITE.Location = new System.Drawing.Point(461, 46);
            this.cbe_SEND_SITE.Name = "cbe_SEND_SITE";
            this.cbe_SEND_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SEND_SITE.Result = null;
            this.cbe_SEND_SITE.Searchcolumn = null;
            this.cbe_SEND_SITE.Showtextcolumn = null;
            this.cbe_SEND_SITE.Size = new System.Drawing.Size(120, 20);
            this.cbe_SEND_SITE.SourceData = null;
            this.cbe_SEND_SITE.TabIndex = 9;
            this.cbe_SEND_SITE.Tag = "SEND_SITE";
            // 
            // ck_BL_CHECK
            // 
            this.ck_BL_CHECK.EditValue = 1D;
            this.ck_BL_CHECK.Location = new System.Drawing.Point(935, 11);
            this.ck_BL_CHECK.Name = "ck_BL_CHECK";
            this.ck_BL_CHECK.Properties.Caption = "过滤代收支票";
            this.ck_BL_CHECK.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_CHECK.Properties.ValueChecked = 1D;
            this.ck_BL_CHECK.Properties.ValueUnchecked = 0D;
            this.ck_BL_CHECK.Size = new System.Drawing.Size(98, 19);
            this.ck_BL_CHECK.TabIndex = 8;
            this.ck_BL_CHECK.Tag = "BL_CHECK";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(516, 14);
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
            this.date_End.TabIndex = 5;
            this.date_End.Tag = "endDate";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(498, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "至";
            // 
            // sb_ClearCode
            // 
            this.sb_ClearCode.Appearance.Options.UseTextOptions = true;
            this.sb_ClearCode.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sb_ClearCode.Location = new System.Drawing.Point(9, 5);
            this.sb_ClearCode.Name = "sb_ClearCode";
            this.sb_ClearCode.Size = new System.Drawing.Size(174, 24);
            this.sb_ClearCode.TabIndex = 1;
            this.sb_ClearCode.Text = "清除单号";
            this.sb_ClearCode.Click += new System.EventHandler(this.sb_ClearCode_Click);
            // 
            // txt_BILL_CODE
            // 
            this.txt_BILL_CODE.Location = new System.Drawing.Point(9, 33);
            this.txt_BILL_CODE.Name = "txt_BILL_CODE";
            this.txt_BILL_CODE.Size = new System.Drawing.Size(174, 83);
            this.txt_BILL_CODE.TabIndex = 0;
            this.txt_BILL_CODE.Tag = "BILL_CODE";
            this.txt_BILL_CODE.UseOptimizedRendering = true;
            // 
            // ddl_SelectDate
            // 
            this.ddl_SelectDate.EditValue = "寄件日期";
            this.ddl_SelectDate.Location = new System.Drawing.Point(241, 15);
            this.ddl_SelectDate.Name = "ddl_SelectDate";
            this.ddl_SelectDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_SelectDate.Properties.Items.AddRange(new object[] {
            "寄件日期",
            "对冲日期",
            "签收日期",
            "核销日期"});
            this.ddl_SelectDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_SelectDate.Size = new System.Drawing.Size(100, 20);
            this.ddl_SelectDate.TabIndex = 2;
            this.ddl_SelectDate.Tag = "SEND_DATE";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(352, 14);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Size = new System.Drawing.Size(140, 20);
            this.date_Start.TabIndex = 3;
            this.date_Start.Tag = "beginDate";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gc_Detail1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1039, 277);
            this.xtraTabPage2.Text = "明细数据";
            // 
            // gc_Detail1
            // 
            this.gc_Detail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail1.Location = new System.Drawing.Point(0, 0);
            this.gc_Detail1.MainView = this.gv_Detail1;
            this.gc_Detail1.Name = "gc_Detail1";
            this.gc_Detail1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit10,
            this.repositoryItemCheckEdit11,
            this.repositoryItemCheckedComboBoxEdit1,
            this.repositoryItemCheckEdit12});
            this.gc_Detail1.Size = new System.Drawing.Size(1039, 277);
            this.gc_Detail1.TabIndex = 3;
            this.gc_Detail1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail1});
            // 
            // gv_Detail1
            // 
            this.gv_Detail1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Detail1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SEND_SITE1,
            this.GOODS_PAYMENT,
            this.CUSTOMER_NAME,
            this.SEND_MAN_COMPANY,
            this.SEND_DATE,
            this.BL_RETURN,
            this.BL_SIGNS_MARKING,
            this.GOODS_STATE,
            this.DISP_CONFIRM_TIME,
            this.DISP_CONFIRM_MAN,
            this.HEDGING_DATE,
            this.DISPATCH_DATE,
            this.BL_CHECK,
            this.DISPATCH_SITE,
            this.DESTINATION,
            this.STATUS,
            this.DISPATCH_SITE_STATE_MODIFIER});
            this.gv_Detail1.GridControl = this.gc_Detail1;
            this.gv_Detail1.Name = "gv_Detail1";
            this.gv_Detail1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Detail1.OptionsBehavior.Editable = false;
            this.gv_Detail1.OptionsSelection.MultiSelect = true;
            this.gv_Detail1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Detail1.OptionsView.ColumnAutoWidth = false;
            this.gv_Detail1.OptionsView.ShowFooter = true;
            this.gv_Detail1.OptionsView.ShowGroupPanel = false;
            this.gv_Detail1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_Detail_RowStyle);
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE.Caption = "运单号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 135;
            // 
            // SEND_SITE1
            // 
            this.SEND_SITE1.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_SITE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_SITE1.Caption = "网点";
            this.SEND_SITE1.FieldName = "SEND_SITE";
            this.SEND_SITE1.Name = "SEND_SITE1";
            this.SEND_SITE1.Visible = true;
            this.SEND_SITE1.VisibleIndex = 1;
            this.SEND_SITE1.Width = 119;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_PAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GOODS_PAYMENT.AppearanceHeader.Options.UseTextOptions = true;
            this.GOODS_PAYMENT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOODS_PAYMENT.Caption = "货款金额";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "总金额:{0}")});
            this.GOODS_PAYMENT.Visible = true;
            this.GOODS_PAYMENT.VisibleIndex = 2;
            this.GOODS_PAYMENT.Width = 104;
            // 
            // CUSTOMER_NAME
            // 
            this.CUSTOMER_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.CUSTOMER_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUSTOMER_NAME.Caption = "寄件客户";
            this.CUSTOMER_NAME.FieldName = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Name = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Visible = true;
            this.CUSTOMER_NAME.VisibleIndex = 3;
            this.CUSTOMER_NAME.Width = 103;
            // 
            // SEND_MAN_COMPANY
            // 
            this.SEND_MAN_COMPANY.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_MAN_COMPANY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_MAN_COMPANY.Caption = "寄件公司";
            this.SEND_MAN_COMPANY.FieldName = "SEND_MAN_COMPANY";
            this.SEND_MAN_COMPANY.Name = "SEND_MAN_COMPANY";
            this.SEND_MAN_COMPANY.Visible = true;
            this.SEND_MAN_COMPANY.VisibleIndex = 4;
            this.SEND_MAN_COMPANY.Width = 116;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_DATE.Caption = "寄件日期";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.VisibleIndex = 5;
            this.SEND_DATE.Width = 142;
            // 
            // BL_RETURN
            // 
            this.BL_RETURN.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_RETURN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_RETURN.Caption = "直推标识";
            this.BL_RETURN.ColumnEdit = this.repositoryItemCheckEdit10;
            this.BL_RETURN.FieldName = "BL_RETURN";
            this.BL_RETURN.Name = "BL_RETURN";
            this.BL_RETURN.Visible = true;
            this.BL_RETURN.VisibleIndex = 6;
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
            // BL_SIGNS_MARKING
            // 
            this.BL_SIGNS_MARKING.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_SIGNS_MARKING.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_SIGNS_MARKING.Caption = "签收状态";
            this.BL_SIGNS_MARKING.ColumnEdit = this.repositoryItemCheckEdit11;
            this.BL_SIGNS_MARKING.FieldName = "BL_SIGNS_MARKING";
            this.BL_SIGNS_MARKING.Name = "BL_SIGNS_MARKING";
            this.BL_SIGNS_MARKING.Visible = true;
            this.BL_SIGNS_MARKING.VisibleIndex = 7;
            this.BL_SIGNS_MARKING.Width = 92;
            // 
            // repositoryItemCheckEdit11
            // 
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.Caption = "Check";
            this.repositoryItemCheckEdit11.DisplayValueChecked = "1";
            this.repositoryItemCheckEdit11.DisplayValueUnchecked = "0";
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            this.repositoryItemCheckEdit11.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit11.ValueChecked = "1";
            this.repositoryItemCheckEdit11.ValueUnchecked = "0";
            // 
            // GOODS_STATE
            // 
            this.GOODS_STATE.AppearanceHeader.Options.UseTextOptions = true;
            this.GOODS_STATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOODS_STATE.Caption = "返款类型";
            this.GOODS_STATE.FieldName = "GOODS_STATE";
            this.GOODS_STATE.Name = "GOODS_STATE";
            this.GOODS_STATE.Visible = true;
            this.GOODS_STATE.VisibleIndex = 8;
            this.GOODS_STATE.Width = 99;
            // 
            // DISP_CONFIRM_TIME
            // 
            this.DISP_CONFIRM_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.DISP_CONFIRM_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISP_CONFIRM_TIME.Caption = "核销时间";
            this.DISP_CONFIRM_TIME.FieldName = "DISP_CONFIRM_TIME";
            this.DISP_CONFIRM_TIME.Name = "DISP_CONFIRM_TIME";
            this.DISP_CONFIRM_TIME.Visible = true;
            this.DISP_CONFIRM_TIME.VisibleIndex = 9;
            this.DISP_CONFIRM_TIME.Width = 144;
            // 
            // DISP_CONFIRM_MAN
            // 
            this.DISP_CONFIRM_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.DISP_CONFIRM_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISP_CONFIRM_MAN.Caption = "核销人";
            this.DISP_CONFIRM_MAN.FieldName = "DISP_CONFIRM_MAN";
            this.DISP_CONFIRM_MAN.Name = "DISP_CONFIRM_MAN";
            this.DISP_CONFIRM_MAN.Visible = true;
            this.DISP_CONFIRM_MAN.VisibleIndex = 10;
            this.DISP_CONFIRM_MAN.Width = 93;
            // 
            // HEDGING_DATE
            // 
            this.HEDGING_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.HEDGING_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.HEDGING_DATE.Caption = "对冲日期";
            this.HEDGING_DATE.FieldName = "HEDGING_DATE";
            this.HEDGING_DATE.Name = "HEDGING_DATE";
            this.HEDGING_DATE.Visible = true;
            this.HEDGING_DATE.VisibleIndex = 11;
            this.HEDGING_DATE.Width = 132;
            // 
            // DISPATCH_DATE
            // 
            this.DISPATCH_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_DATE.Caption = "签收日期";
            this.DISPATCH_DATE.FieldName = "DISPATCH_DATE";
            this.DISPATCH_DATE.Name = "DISPATCH_DATE";
            this.DISPATCH_DATE.Visible = true;
            this.DISPATCH_DATE.VisibleIndex = 12;
            this.DISPATCH_DATE.Width = 147;
            // 
            // BL_CHECK
            // 
            this.BL_CHECK.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_CHECK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_CHECK.Caption = "是否为支票";
            this.BL_CHECK.ColumnEdit = this.repositoryItemCheckEdit12;
            this.BL_CHECK.FieldName = "BL_CHECK";
            this.BL_CHECK.Name = "BL_CHECK";
            this.BL_CHECK.Visible = true;
            this.BL_CHECK.VisibleIndex = 13;
            this.BL_CHECK.Width = 79;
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
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_SITE.Caption = "目的网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 14;
            this.DISPATCH_SITE.Width = 126;
            // 
            // DESTINATION
            // 
            this.DESTINATION.AppearanceHeader.Options.UseTextOptions = true;
            this.DESTINATION.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 15;
            this.DESTINATION.Width = 108;
            // 
            // STATUS
            // 
            this.STATUS.AppearanceHeader.Options.UseTextOptions = true;
            this.STATUS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.STATUS.Caption = "结算状态";
            this.STATUS.FieldName = "STATUS";
            this.STATUS.Name = "STATUS";
            this.STATUS.Visible = true;
            this.STATUS.VisibleIndex = 16;
            this.STATUS.Width = 95;
            // 
            // DISPATCH_SITE_STATE_MODIFIER
            // 
            this.DISPATCH_SITE_STATE_MODIFIER.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_SITE_STATE_MODIFIER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_SITE_STATE_MODIFIER.Caption = "业务员";
            this.DISPATCH_SITE_STATE_MODIFIER.FieldName = "DISPATCH_SITE_STATE_MODIFIER";
            this.DISPATCH_SITE_STATE_MODIFIER.Name = "DISPATCH_SITE_STATE_MODIFIER";
            this.DISPATCH_SITE_STATE_MODIFIER.Visible = true;
            this.DISPATCH_SITE_STATE_MODIFIER.VisibleIndex = 17;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gc_Sum1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1039, 277);
            this.xtraTabPage1.Text = "数据";
            // 
            // gc_Sum1
            // 
            this.gc_Sum1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Sum1.Location = new System.Drawing.Point(0, 0);
            this.gc_Sum1.MainView = this.gv_Sum1;
            this.gc_Sum1.Name = "gc_Sum1";
            this.gc_Sum1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit8,
            this.repositoryItemCheckEdit9,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6});
            this.gc_Sum1.Size = new System.Drawing.Size(1039, 277);
            this.gc_Sum1.TabIndex = 7;
            this.gc_Sum1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Sum1,
            this.gridView2});
            // 
            // gv_Sum1
            // 
            this.gv_Sum1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Sum1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Sum1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand6,
            this.gridBand7});
            this.gv_Sum1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.SEND_FINANCE_CENTER,
            this.SEND_SITE,
            this.ALLCOUNT,
            this.ALLMONEY,
            this.CONFIRMCOUNT,
            this.CONFIRMMONEY,
            this.NOTCONFIRMCOUNT,
            this.NOTDONFIRMMONEY,
            this.bandedGridColumn1});
            this.gv_Sum1.GridControl = this.gc_Sum1;
            this.gv_Sum1.Name = "gv_Sum1";
            this.gv_Sum1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Sum1.OptionsBehavior.Editable = false;
            this.gv_Sum1.OptionsView.ShowFooter = true;
            this.gv_Sum1.OptionsView.ShowGroupPanel = false;
            this.gv_Sum1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Sum_RowClick);
            this.gv_Sum1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_Sum_RowStyle);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.SEND_FINANCE_CENTER);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 126;
            // 
            // SEND_FINANCE_CENTER
            // 
            this.SEND_FINANCE_CENTER.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_FINANCE_CENTER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_FINANCE_CENTER.Caption = "寄件中心";
            this.SEND_FINANCE_CENTER.FieldName = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.Name = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SEND_FINANCE_CENTER", "总行数:{0}")});
            this.SEND_FINANCE_CENTER.Visible = true;
            this.SEND_FINANCE_CENTER.Width = 126;
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.SEND_SITE);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 110;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.Width = 110;
            // 
            // gridBand3
            // 
            this.gridBand3.Columns.Add(this.ALLCOUNT);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 88;
            // 
            // ALLCOUNT
            // 
            this.ALLCOUNT.AppearanceCell.Options.UseTextOptions = true;
            this.ALLCOUNT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ALLCOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.ALLCOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ALLCOUNT.Caption = "所有票数";
            this.ALLCOUNT.FieldName = "ALLCOUNT";
            this.ALLCOUNT.Name = "ALLCOUNT";
            this.ALLCOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ALLCOUNT", "总票数:{0}")});
            this.ALLCOUNT.Visible = true;
            this.ALLCOUNT.Width = 88;
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.ALLMONEY);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 87;
            // 
            // ALLMONEY
            // 
            this.ALLMONEY.AppearanceCell.Options.UseTextOptions = true;
            this.ALLMONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ALLMONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.ALLMONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ALLMONEY.Caption = "合计金额";
            this.ALLMONEY.FieldName = "ALLMONEY";
            this.ALLMONEY.Name = "ALLMONEY";
            this.ALLMONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ALLMONEY", "总金额:{0}")});
            this.ALLMONEY.Visible = true;
            this.ALLMONEY.Width = 87;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "核销";
            this.gridBand5.Columns.Add(this.CONFIRMCOUNT);
            this.gridBand5.Columns.Add(this.CONFIRMMONEY);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 4;
            this.gridBand5.Width = 156;
            // 
            // CONFIRMCOUNT
            // 
            this.CONFIRMCOUNT.AppearanceCell.Options.UseTextOptions = true;
            this.CONFIRMCOUNT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CONFIRMCOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.CONFIRMCOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONFIRMCOUNT.Caption = "票数";
            this.CONFIRMCOUNT.FieldName = "CONFIRMCOUNT";
            this.CONFIRMCOUNT.Name = "CONFIRMCOUNT";
            this.CONFIRMCOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CONFIRMCOUNT", "总票数:{0}")});
            this.CONFIRMCOUNT.Visible = true;
            this.CONFIRMCOUNT.Width = 78;
            // 
            // CONFIRMMONEY
            // 
            this.CONFIRMMONEY.AppearanceCell.Options.UseTextOptions = true;
            this.CONFIRMMONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CONFIRMMONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.CONFIRMMONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONFIRMMONEY.Caption = "金额";
            this.CONFIRMMONEY.FieldName = "CONFIRMMONEY";
            this.CONFIRMMONEY.Name = "CONFIRMMONEY";
            this.CONFIRMMONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CONFIRMMONEY", "总金额:{0}")});
            this.CONFIRMMONEY.Visible = true;
            this.CONFIRMMONEY.Width = 78;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "未核销";
            this.gridBand6.Columns.Add(this.NOTCONFIRMCOUNT);
            this.gridBand6.Columns.Add(this.NOTDONFIRMMONEY);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 5;
            this.gridBand6.Width = 180;
            // 
            // NOTCONFIRMCOUNT
            // 
            this.NOTCONFIRMCOUNT.AppearanceCell.Options.UseTextOptions = true;
            this.NOTCONFIRMCOUNT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NOTCONFIRMCOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.NOTCONFIRMCOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NOTCONFIRMCOUNT.Caption = "票数";
            this.NOTCONFIRMCOUNT.FieldName = "NOTCONFIRMCOUNT";
            this.NOTCONFIRMCOUNT.Name = "NOTCONFIRMCOUNT";
            this.NOTCONFIRMCOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NOTCONFIRMCOUNT", "总票数:{0}")});
            this.NOTCONFIRMCOUNT.Visible = true;
            this.NOTCONFIRMCOUNT.Width = 90;
            // 
            // NOTDONFIRMMONEY
            // 
            this.NOTDONFIRMMONEY.AppearanceCell.Options.UseTextOptions = true;
            this.NOTDONFIRMMONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NOTDONFIRMMONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.NOTDONFIRMMONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NOTDONFIRMMONEY.Caption = "金额";
            this.NOTDONFIRMMONEY.FieldName = "NOTDONFIRMMONEY";
            this.NOTDONFIRMMONEY.Name = "NOTDONFIRMMONEY";
            this.NOTDONFIRMMONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NOTDONFIRMMONEY", "总金额:{0}")});
            this.NOTDONFIRMMONEY.Visible = true;
            this.NOTDONFIRMMONEY.Width = 90;
            // 
            // gridBand7
            // 
            this.gridBand7.Columns.Add(this.bandedGridColumn1);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 6;
            this.gridBand7.Width = 75;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            // 
            // repositoryItemCheckEdit9
            // 
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.Caption = "Check";
            this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gc_Sum1;
            this.gridView2.Name = "gridView2";
            // 
            // xtc_tab
            // 
            this.xtc_tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtc_tab.Location = new System.Drawing.Point(0, 148);
            this.xtc_tab.Name = "xtc_tab";
            this.xtc_tab.SelectedTabPage = this.xtraTabPage1;
            this.xtc_tab.Size = new System.Drawing.Size(1045, 306);
            this.xtc_tab.TabIndex = 3;
            this.xtc_tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Sum1;
            this.curDataSource1.CurGridView = this.gv_Sum1;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gc_Detail1;
            this.curDataSource2.CurGridView = this.gv_Detail1;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // FrmGoodsPaymentCheckQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1045, 454);
            this.Controls.Add(this.xtc_tab);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmGoodsPaymentCheckQuery";
            this.Text = "代收款核销查询";
            this.Load += new System.EventHandler(this.FrmGoodsPaymentCheckQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_RANGE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ViewAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Owner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SEND_OWNER_RANGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SEND_FINANCE_CENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_BL_DISP_CONFIRM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_BL_QUESTION_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_STATUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_BL_SIGNS_MARKING.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_DISPATCH_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SEND_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_CHECK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_SelectDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sum1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sum1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtc_tab)).EndInit();
            this.xtc_tab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private CurButtonEdit cbe_SEND_OWNER_RANGE;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private CurButtonEdit cbe_SEND_FINANCE_CENTER;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_BL_DISP_CONFIRM;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_BL_QUESTION_ID;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_STATUS;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_BL_SIGNS_MARKING;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private CurButtonEdit cbe_DISPATCH_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CurButtonEdit cbe_SEND_SITE;
        private DevExpress.XtraEditors.CheckEdit ck_BL_CHECK;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton sb_ClearCode;
        private DevExpress.XtraEditors.MemoEdit txt_BILL_CODE;
        private DevExpress.XtraEditors.ComboBoxEdit ddl_SelectDate;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.CheckEdit ck_ViewAll;
        private DevExpress.XtraEditors.CheckEdit ck_Owner;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gc_Detail1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail1;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE1;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN_COMPANY;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_RETURN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn BL_SIGNS_MARKING;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_STATE;
        private DevExpress.XtraGrid.Columns.GridColumn DISP_CONFIRM_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn DISP_CONFIRM_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn HEDGING_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CHECK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraGrid.Columns.GridColumn STATUS;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gc_Sum1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Sum1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ALLCOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ALLMONEY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CONFIRMCOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CONFIRMMONEY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NOTCONFIRMCOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NOTDONFIRMMONEY;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraTab.XtraTabControl xtc_tab;
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private DevExpress.XtraEditors.LabelControl lbl_AA_NAME;
        private CurButtonEdit cb_RANGE_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE_STATE_MODIFIER;
    }
}
