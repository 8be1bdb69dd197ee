namespace TALTARIA
{
    partial class FrmSiteQuery
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ck_AllOrNotAll = new DevExpress.XtraEditors.CheckEdit();
            this.sb_Print = new DevExpress.XtraEditors.SimpleButton();
            this.cbe_RANGE_NAME = new CurButtonEdit();
            this.cbe_SUPERIOR_FINANCE_CENTER = new CurButtonEdit();
            this.cbe_SUPERIOR_SITE = new CurButtonEdit();
            this.txt_DISPATCH_RANGE = new DevExpress.XtraEditors.TextEdit();
            this.txt_SITE_NAME = new DevExpress.XtraEditors.TextEdit();
            this.txt_SITE_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.cbx_BL_SEND = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbx_BL_NOT_INPUT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.cbx_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grid_Site = new DevExpress.XtraGrid.GridControl();
            this.gv_Site = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ck_all = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUPERIOR_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITEMATERIAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEFAULT_CURRENCY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEFAULT_SEND_PLACE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUPERIOR_FINANCE_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RANGE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORDER_BY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MANAGER_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRINCIPAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EXIGENCE_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FAX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUBLIC_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRIVATE_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SAME_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVINCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AREA_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT_LIMITED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.JY_MOBILE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_MATERIAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit98 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_ALLOW_TOPAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit99 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_ALLOW_AGENT_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit103 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_NOT_INPUT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit97 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_CALC_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit100 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_WEB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit106 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_PROJECTCLIENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit107 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_BALANCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit108 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_COME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit109 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_CODECHECK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit113 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_SEND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit114 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_PROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit115 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PROBLEM_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.JY_PWD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit110 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit111 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit112 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit104 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit102 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit101 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit105 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AllOrNotAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_RANGE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SUPERIOR_FINANCE_CENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SUPERIOR_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_RANGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_BL_SEND.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_BL_NOT_INPUT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Site)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Site)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit106)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit113)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit114)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit115)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit112)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ck_AllOrNotAll);
            this.panelControl1.Controls.Add(this.sb_Print);
            this.panelControl1.Controls.Add(this.cbe_RANGE_NAME);
            this.panelControl1.Controls.Add(this.cbe_SUPERIOR_FINANCE_CENTER);
            this.panelControl1.Controls.Add(this.cbe_SUPERIOR_SITE);
            this.panelControl1.Controls.Add(this.txt_DISPATCH_RANGE);
            this.panelControl1.Controls.Add(this.txt_SITE_NAME);
            this.panelControl1.Controls.Add(this.txt_SITE_CODE);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.labelControl23);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.labelControl22);
            this.panelControl1.Controls.Add(this.labelControl21);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Controls.Add(this.labelControl20);
            this.panelControl1.Controls.Add(this.cbx_BL_SEND);
            this.panelControl1.Controls.Add(this.cbx_BL_NOT_INPUT);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.cbx_TYPE);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(989, 74);
            this.panelControl1.TabIndex = 3;
            // 
            // ck_AllOrNotAll
            // 
            this.ck_AllOrNotAll.EnterMoveNextControl = true;
            this.ck_AllOrNotAll.Location = new System.Drawing.Point(750, 39);
            this.ck_AllOrNotAll.Name = "ck_AllOrNotAll";
            this.ck_AllOrNotAll.Properties.Caption = "全选/全不选";
            this.ck_AllOrNotAll.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_AllOrNotAll.Properties.ValueChecked = 1D;
            this.ck_AllOrNotAll.Properties.ValueUnchecked = 0D;
            this.ck_AllOrNotAll.Size = new System.Drawing.Size(90, 19);
            this.ck_AllOrNotAll.TabIndex = 428;
            this.ck_AllOrNotAll.Tag = "BL_SEND";
            this.ck_AllOrNotAll.CheckedChanged += new System.EventHandler(this.ck_AllOrNotAll_CheckedChanged);
            // 
            // sb_Print
            // 
            this.sb_Print.Location = new System.Drawing.Point(842, 35);
            this.sb_Print.Name = "sb_Print";
            this.sb_Print.Size = new System.Drawing.Size(91, 29);
            this.sb_Print.TabIndex = 427;
            this.sb_Print.Text = "条码打印";
            this.sb_Print.Click += new System.EventHandler(this.sb_Print_Click);
            // 
            // cbe_RANGE_NAME
            // 
            this.cbe_RANGE_NAME.Config = null;
            this.cbe_RANGE_NAME.ConnectTxt = null;
            this.cbe_RANGE_NAME.EnterMoveNextControl = true;
            this.cbe_RANGE_NAME.Location = new System.Drawing.Point(813, 10);
            this.cbe_RANGE_NAME.Name = "cbe_RANGE_NAME";
            this.cbe_RANGE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_RANGE_NAME.Result = null;
            this.cbe_RANGE_NAME.Searchcolumn = null;
            this.cbe_RANGE_NAME.Showtextcolumn = null;
            this.cbe_RANGE_NAME.Size = new System.Drawing.Size(120, 20);
            this.cbe_RANGE_NAME.SourceData = null;
            this.cbe_RANGE_NAME.TabIndex = 415;
            this.cbe_RANGE_NAME.Tag = "RANGE_NAME";
            // 
            // cbe_SUPERIOR_FINANCE_CENTER
            // 
            this.cbe_SUPERIOR_FINANCE_CENTER.Config = null;
            this.cbe_SUPERIOR_FINANCE_CENTER.ConnectTxt = null;
            this.cbe_SUPERIOR_FINANCE_CENTER.EnterMoveNextControl = true;
            this.cbe_SUPERIOR_FINANCE_CENTER.Location = new System.Drawing.Point(461, 38);
            this.cbe_SUPERIOR_FINANCE_CENTER.Name = "cbe_SUPERIOR_FINANCE_CENTER";
            this.cbe_SUPERIOR_FINANCE_CENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SUPERIOR_FINANCE_CENTER.Result = null;
            this.cbe_SUPERIOR_FINANCE_CENTER.Searchcolumn = null;
            this.cbe_SUPERIOR_FINANCE_CENTER.Showtextcolumn = null;
            this.cbe_SUPERIOR_FINANCE_CENTER.Size = new System.Drawing.Size(120, 20);
            this.cbe_SUPERIOR_FINANCE_CENTER.SourceData = null;
            this.cbe_SUPERIOR_FINANCE_CENTER.TabIndex = 417;
            this.cbe_SUPERIOR_FINANCE_CENTER.Tag = "SUPERIOR_FINANCE_CENTER";
            // 
            // cbe_SUPERIOR_SITE
            // 
            this.cbe_SUPERIOR_SITE.Config = null;
            this.cbe_SUPERIOR_SITE.ConnectTxt = null;
            this.cbe_SUPERIOR_SITE.EnterMoveNextControl = true;
            this.cbe_SUPERIOR_SITE.Location = new System.Drawing.Point(461, 10);
            this.cbe_SUPERIOR_SITE.Name = "cbe_SUPERIOR_SITE";
            this.cbe_SUPERIOR_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SUPERIOR_SITE.Result = null;
            this.cbe_SUPERIOR_SITE.Searchcolumn = null;
            this.cbe_SUPERIOR_SITE.Showtextcolumn = null;
            this.cbe_SUPERIOR_SITE.Size = new System.Drawing.Size(120, 20);
            this.cbe_SUPERIOR_SITE.SourceData = null;
            this.cbe_SUPERIOR_SITE.TabIndex = 416;
            this.cbe_SUPERIOR_SITE.Tag = "SUPERIOR_SITE";
            // 
            // txt_DISPATCH_RANGE
            // 
            this.txt_DISPATCH_RANGE.EditValue = "";
            this.txt_DISPATCH_RANGE.EnterMoveNextControl = true;
            this.txt_DISPATCH_RANGE.Location = new System.Drawing.Point(258, 38);
            this.txt_DISPATCH_RANGE.Name = "txt_DISPATCH_RANGE";
            this.txt_DISPATCH_RANGE.Size = new System.Drawing.Size(120, 20);
            this.txt_DISPATCH_RANGE.TabIndex = 413;
            this.txt_DISPATCH_RANGE.Tag = "DISPATCH_RANGE";
            // 
            // txt_SITE_NAME
            // 
            this.txt_SITE_NAME.EditValue = "";
            this.txt_SITE_NAME.EnterMoveNextControl = true;
            this.txt_SITE_NAME.Location = new System.Drawing.Point(258, 10);
            this.txt_SITE_NAME.Name = "txt_SITE_NAME";
            this.txt_SITE_NAME.Size = new System.Drawing.Size(120, 20);
            this.txt_SITE_NAME.TabIndex = 414;
            this.txt_SITE_NAME.Tag = "SITE_NAME";
            // 
            // txt_SITE_CODE
            // 
            this.txt_SITE_CODE.EnterMoveNextControl = true;
            this.txt_SITE_CODE.Location = new System.Drawing.Point(67, 10);
            this.txt_SITE_CODE.Name = "txt_SITE_CODE";
            this.txt_SITE_CODE.Size = new System.Drawing.Size(120, 20);
            this.txt_SITE_CODE.TabIndex = 412;
            this.txt_SITE_CODE.Tag = "SITE_CODE";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(761, 13);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 423;
            this.labelControl13.Text = "所属区域";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(600, 41);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(60, 14);
            this.labelControl23.TabIndex = 419;
            this.labelControl23.Text = "是否可派件";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(600, 13);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 424;
            this.labelControl12.Text = "是否已启用";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(386, 40);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(72, 14);
            this.labelControl22.TabIndex = 421;
            this.labelControl22.Text = "所属财务中心";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(205, 40);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 14);
            this.labelControl21.TabIndex = 425;
            this.labelControl21.Text = "派送范围";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(409, 13);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 422;
            this.labelControl16.Text = "所属网点";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(205, 12);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 426;
            this.labelControl19.Text = "网点名称";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(15, 12);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 418;
            this.labelControl20.Text = "网点编号";
            // 
            // cbx_BL_SEND
            // 
            this.cbx_BL_SEND.EditValue = "全部";
            this.cbx_BL_SEND.EnterMoveNextControl = true;
            this.cbx_BL_SEND.Location = new System.Drawing.Point(666, 38);
            this.cbx_BL_SEND.Name = "cbx_BL_SEND";
            this.cbx_BL_SEND.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_BL_SEND.Properties.Items.AddRange(new object[] {
            "全部",
            "可派件",
            "不可派件"});
            this.cbx_BL_SEND.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbx_BL_SEND.Size = new System.Drawing.Size(74, 20);
            this.cbx_BL_SEND.TabIndex = 411;
            this.cbx_BL_SEND.Tag = "BL_SEND";
            // 
            // cbx_BL_NOT_INPUT
            // 
            this.cbx_BL_NOT_INPUT.EditValue = "已启用";
            this.cbx_BL_NOT_INPUT.EnterMoveNextControl = true;
            this.cbx_BL_NOT_INPUT.Location = new System.Drawing.Point(666, 10);
            this.cbx_BL_NOT_INPUT.Name = "cbx_BL_NOT_INPUT";
            this.cbx_BL_NOT_INPUT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_BL_NOT_INPUT.Properties.Items.AddRange(new object[] {
            "全部",
            "已启用",
            "未启用"});
            this.cbx_BL_NOT_INPUT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbx_BL_NOT_INPUT.Size = new System.Drawing.Size(74, 20);
            this.cbx_BL_NOT_INPUT.TabIndex = 410;
            this.cbx_BL_NOT_INPUT.Tag = "BL_NOT_INPUT";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(13, 41);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 420;
            this.labelControl14.Text = "网点类型";
            // 
            // cbx_TYPE
            // 
            this.cbx_TYPE.EditValue = "";
            this.cbx_TYPE.EnterMoveNextControl = true;
            this.cbx_TYPE.Location = new System.Drawing.Point(67, 38);
            this.cbx_TYPE.Name = "cbx_TYPE";
            this.cbx_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_TYPE.Size = new System.Drawing.Size(120, 20);
            this.cbx_TYPE.TabIndex = 409;
            this.cbx_TYPE.Tag = "TYPE";
            // 
            // grid_Site
            // 
            this.grid_Site.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Site.Location = new System.Drawing.Point(0, 74);
            this.grid_Site.MainView = this.gv_Site;
            this.grid_Site.Name = "grid_Site";
            this.grid_Site.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit103,
            this.repositoryItemCheckEdit110,
            this.repositoryItemCheckEdit111,
            this.repositoryItemCheckEdit97,
            this.repositoryItemCheckEdit112,
            this.repositoryItemCheckEdit109,
            this.repositoryItemCheckEdit108,
            this.repositoryItemCheckEdit107,
            this.repositoryItemCheckEdit106,
            this.repositoryItemCheckEdit100,
            this.repositoryItemCheckEdit104,
            this.repositoryItemCheckEdit102,
            this.repositoryItemCheckEdit101,
            this.repositoryItemCheckEdit105,
            this.repositoryItemCheckEdit99,
            this.repositoryItemCheckEdit98,
            this.repositoryItemCheckEdit113,
            this.repositoryItemCheckEdit114,
            this.repositoryItemCheckEdit115,
            this.repositoryItemCheckEdit1});
            this.grid_Site.Size = new System.Drawing.Size(989, 429);
            this.grid_Site.TabIndex = 11;
            this.grid_Site.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Site,
            this.gridView1});
            // 
            // gv_Site
            // 
            this.gv_Site.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.gv_Site.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gv_Site.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Site.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Site.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Site.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Site.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.gv_Site.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gv_Site.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ck_all,
            this.SITE_CODE,
            this.SITE_NAME,
            this.SUPERIOR_SITE,
            this.SITEMATERIAL,
            this.TYPE,
            this.DEFAULT_CURRENCY,
            this.DEFAULT_SEND_PLACE,
            this.SUPERIOR_FINANCE_CENTER,
            this.RANGE_NAME,
            this.CITY,
            this.ORDER_BY,
            this.MANAGER_PHONE,
            this.PRINCIPAL,
            this.PHONE,
            this.EXIGENCE_PHONE,
            this.FAX,
            this.PUBLIC_REMARK,
            this.PRIVATE_REMARK,
            this.SAME_SITE,
            this.PROVINCE,
            this.AREA_NAME,
            this.GOODS_PAYMENT_LIMITED,
            this.JY_MOBILE,
            this.BL_MATERIAL,
            this.BL_ALLOW_TOPAYMENT,
            this.BL_ALLOW_AGENT_MONEY,
            this.BL_NOT_INPUT,
            this.BL_CALC_SITE,
            this.BL_WEB,
            this.BL_PROJECTCLIENT,
            this.BL_BALANCE,
            this.BL_COME,
            this.BL_CODECHECK,
            this.BL_SEND,
            this.BL_PROVIDE,
            this.PROBLEM_SITE,
            this.SITE_TYPE,
            this.DISPATCH_RANGE,
            this.JY_PWD});
            this.gv_Site.GridControl = this.grid_Site;
            this.gv_Site.Name = "gv_Site";
            this.gv_Site.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Site.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Site.OptionsSelection.MultiSelect = true;
            this.gv_Site.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Site.OptionsView.ColumnAutoWidth = false;
            this.gv_Site.OptionsView.ShowFooter = true;
            this.gv_Site.OptionsView.ShowGroupPanel = false;
            this.gv_Site.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_Site_RowCellClick);
            // 
            // ck_all
            // 
            this.ck_all.AppearanceHeader.Options.UseTextOptions = true;
            this.ck_all.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ck_all.Caption = "选择";
            this.ck_all.ColumnEdit = this.repositoryItemCheckEdit1;
            this.ck_all.FieldName = "ck_all";
            this.ck_all.Name = "ck_all";
            this.ck_all.OptionsColumn.AllowEdit = false;
            this.ck_all.Visible = true;
            this.ck_all.VisibleIndex = 0;
            this.ck_all.Width = 40;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // SITE_CODE
            // 
            this.SITE_CODE.AppearanceCell.Options.UseTextOptions = true;
            this.SITE_CODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SITE_CODE.Caption = "网点编号";
            this.SITE_CODE.FieldName = "SITE_CODE";
            this.SITE_CODE.Name = "SITE_CODE";
            this.SITE_CODE.OptionsColumn.AllowEdit = false;
            this.SITE_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SE_CODE", "总行数:{0}")});
            this.SITE_CODE.Visible = true;
            this.SITE_CODE.VisibleIndex = 1;
            this.SITE_CODE.Width = 92;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.SITE_NAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 2;
            this.SITE_NAME.Width = 120;
            // 
            // SUPERIOR_SITE
            // 
            this.SUPERIOR_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.SUPERIOR_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SUPERIOR_SITE.Caption = "所属网点";
            this.SUPERIOR_SITE.FieldName = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.Name = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.OptionsColumn.AllowEdit = false;
            this.SUPERIOR_SITE.Visible = true;
            this.SUPERIOR_SITE.VisibleIndex = 3;
            this.SUPERIOR_SITE.Width = 120;
            // 
            // SITEMATERIAL
            // 
            this.SITEMATERIAL.Caption = "允许网点用的物料";
            this.SITEMATERIAL.FieldName = "SITEMATERIAL";
            this.SITEMATERIAL.Name = "SITEMATERIAL";
            this.SITEMATERIAL.OptionsColumn.AllowEdit = false;
            this.SITEMATERIAL.Visible = true;
            this.SITEMATERIAL.VisibleIndex = 7;
            this.SITEMATERIAL.Width = 103;
            // 
            // TYPE
            // 
            this.TYPE.AppearanceCell.Options.UseTextOptions = true;
            this.TYPE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TYPE.Caption = "类型";
            this.TYPE.FieldName = "TYPE";
            this.TYPE.Name = "TYPE";
            this.TYPE.OptionsColumn.AllowEdit = false;
            this.TYPE.Visible = true;
            this.TYPE.VisibleIndex = 8;
            // 
            // DEFAULT_CURRENCY
            // 
            this.DEFAULT_CURRENCY.AppearanceCell.Options.UseTextOptions = true;
            this.DEFAULT_CURRENCY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DEFAULT_CURRENCY.Caption = "本币币别";
            this.DEFAULT_CURRENCY.FieldName = "DEFAULT_CURRENCY";
            this.DEFAULT_CURRENCY.Name = "DEFAULT_CURRENCY";
            this.DEFAULT_CURRENCY.OptionsColumn.AllowEdit = false;
            this.DEFAULT_CURRENCY.Visible = true;
            this.DEFAULT_CURRENCY.VisibleIndex = 9;
            // 
            // DEFAULT_SEND_PLACE
            // 
            this.DEFAULT_SEND_PLACE.AppearanceCell.Options.UseTextOptions = true;
            this.DEFAULT_SEND_PLACE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DEFAULT_SEND_PLACE.AppearanceHeader.Options.UseTextOptions = true;
            this.DEFAULT_SEND_PLACE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DEFAULT_SEND_PLACE.Caption = "默认发件地";
            this.DEFAULT_SEND_PLACE.FieldName = "DEFAULT_SEND_PLACE";
            this.DEFAULT_SEND_PLACE.Name = "DEFAULT_SEND_PLACE";
            this.DEFAULT_SEND_PLACE.OptionsColumn.AllowEdit = false;
            this.DEFAULT_SEND_PLACE.Visible = true;
            this.DEFAULT_SEND_PLACE.VisibleIndex = 12;
            this.DEFAULT_SEND_PLACE.Width = 100;
            // 
            // SUPERIOR_FINANCE_CENTER
            // 
            this.SUPERIOR_FINANCE_CENTER.AppearanceCell.Options.UseTextOptions = true;
            this.SUPERIOR_FINANCE_CENTER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SUPERIOR_FINANCE_CENTER.Caption = "所属财务中心";
            this.SUPERIOR_FINANCE_CENTER.FieldName = "SUPERIOR_FINANCE_CENTER";
            this.SUPERIOR_FINANCE_CENTER.Name = "SUPERIOR_FINANCE_CENTER";
            this.SUPERIOR_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.SUPERIOR_FINANCE_CENTER.Visible = true;
            this.SUPERIOR_FINANCE_CENTER.VisibleIndex = 4;
            this.SUPERIOR_FINANCE_CENTER.Width = 114;
            // 
            // RANGE_NAME
            // 
            this.RANGE_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.RANGE_NAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.RANGE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.RANGE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RANGE_NAME.Caption = "所属区域";
            this.RANGE_NAME.FieldName = "RANGE_NAME";
            this.RANGE_NAME.Name = "RANGE_NAME";
            this.RANGE_NAME.OptionsColumn.AllowEdit = false;
            this.RANGE_NAME.Visible = true;
            this.RANGE_NAME.VisibleIndex = 13;
            this.RANGE_NAME.Width = 117;
            // 
            // CITY
            // 
            this.CITY.AppearanceCell.Options.UseTextOptions = true;
            this.CITY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CITY.AppearanceHeader.Options.UseTextOptions = true;
            this.CITY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CITY.Caption = "城市名称";
            this.CITY.FieldName = "CITY";
            this.CITY.Name = "CITY";
            this.CITY.OptionsColumn.AllowEdit = false;
            this.CITY.Visible = true;
            this.CITY.VisibleIndex = 14;
            this.CITY.Width = 103;
            // 
            // ORDER_BY
            // 
            this.ORDER_BY.AppearanceCell.Options.UseTextOptions = true;
            this.ORDER_BY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ORDER_BY.Caption = "序号";
            this.ORDER_BY.FieldName = "ORDER_BY";
            this.ORDER_BY.Name = "ORDER_BY";
            this.ORDER_BY.OptionsColumn.AllowEdit = false;
            this.ORDER_BY.Visible = true;
            this.ORDER_BY.VisibleIndex = 15;
            // 
            // MANAGER_PHONE
            // 
            this.MANAGER_PHONE.AppearanceCell.Options.UseTextOptions = true;
            this.MANAGER_PHONE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.MANAGER_PHONE.Caption = "负责人电话";
            this.MANAGER_PHONE.FieldName = "MANAGER_PHONE";
            this.MANAGER_PHONE.Name = "MANAGER_PHONE";
            this.MANAGER_PHONE.OptionsColumn.AllowEdit = false;
            this.MANAGER_PHONE.Visible = true;
            this.MANAGER_PHONE.VisibleIndex = 16;
            this.MANAGER_PHONE.Width = 90;
            // 
            // PRINCIPAL
            // 
            this.PRINCIPAL.AppearanceCell.Options.UseTextOptions = true;
            this.PRINCIPAL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PRINCIPAL.Caption = "负责人";
            this.PRINCIPAL.FieldName = "PRINCIPAL";
            this.PRINCIPAL.Name = "PRINCIPAL";
            this.PRINCIPAL.OptionsColumn.AllowEdit = false;
            this.PRINCIPAL.Visible = true;
            this.PRINCIPAL.VisibleIndex = 17;
            // 
            // PHONE
            // 
            this.PHONE.AppearanceCell.Options.UseTextOptions = true;
            this.PHONE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PHONE.Caption = "查询电话";
            this.PHONE.FieldName = "PHONE";
            this.PHONE.Name = "PHONE";
            this.PHONE.OptionsColumn.AllowEdit = false;
            this.PHONE.Visible = true;
            this.PHONE.VisibleIndex = 18;
            this.PHONE.Width = 97;
            // 
            // EXIGENCE_PHONE
            // 
            this.EXIGENCE_PHONE.AppearanceCell.Options.UseTextOptions = true;
            this.EXIGENCE_PHONE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.EXIGENCE_PHONE.Caption = "紧急联系电话";
            this.EXIGENCE_PHONE.FieldName = "EXIGENCE_PHONE";
            this.EXIGENCE_PHONE.Name = "EXIGENCE_PHONE";
            this.EXIGENCE_PHONE.OptionsColumn.AllowEdit = false;
            this.EXIGENCE_PHONE.Visible = true;
            this.EXIGENCE_PHONE.VisibleIndex = 19;
            this.EXIGENCE_PHONE.Width = 104;
            // 
            // FAX
            // 
            this.FAX.AppearanceCell.Options.UseTextOptions = true;
            this.FAX.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.FAX.Caption = "传真";
            this.FAX.FieldName = "FAX";
            this.FAX.Name = "FAX";
            this.FAX.OptionsColumn.AllowEdit = false;
            this.FAX.Visible = true;
            this.FAX.VisibleIndex = 20;
            this.FAX.Width = 97;
            // 
            // PUBLIC_REMARK
            // 
            this.PUBLIC_REMARK.AppearanceCell.Options.UseTextOptions = true;
            this.PUBLIC_REMARK.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PUBLIC_REMARK.Caption = "公开备注";
            this.PUBLIC_REMARK.FieldName = "PUBLIC_REMARK";
            this.PUBLIC_REMARK.Name = "PUBLIC_REMARK";
            this.PUBLIC_REMARK.OptionsColumn.AllowEdit = false;
            this.PUBLIC_REMARK.Visible = true;
            this.PUBLIC_REMARK.VisibleIndex = 21;
            this.PUBLIC_REMARK.Width = 139;
            // 
            // PRIVATE_REMARK
            // 
            this.PRIVATE_REMARK.AppearanceCell.Options.UseTextOptions = true;
            this.PRIVATE_REMARK.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PRIVATE_REMARK.Caption = "对内备注";
            this.PRIVATE_REMARK.FieldName = "PRIVATE_REMARK";
            this.PRIVATE_REMARK.Name = "PRIVATE_REMARK";
            this.PRIVATE_REMARK.OptionsColumn.AllowEdit = false;
            this.PRIVATE_REMARK.Visible = true;
            this.PRIVATE_REMARK.VisibleIndex = 22;
            this.PRIVATE_REMARK.Width = 123;
            // 
            // SAME_SITE
            // 
            this.SAME_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.SAME_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SAME_SITE.Caption = "相同网点";
            this.SAME_SITE.FieldName = "SAME_SITE";
            this.SAME_SITE.Name = "SAME_SITE";
            this.SAME_SITE.OptionsColumn.AllowEdit = false;
            this.SAME_SITE.Visible = true;
            this.SAME_SITE.VisibleIndex = 23;
            this.SAME_SITE.Width = 99;
            // 
            // PROVINCE
            // 
            this.PROVINCE.AppearanceCell.Options.UseTextOptions = true;
            this.PROVINCE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PROVINCE.AppearanceHeader.Options.UseTextOptions = true;
            this.PROVINCE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROVINCE.Caption = "省份名称";
            this.PROVINCE.FieldName = "PROVINCE";
            this.PROVINCE.Name = "PROVINCE";
            this.PROVINCE.OptionsColumn.AllowEdit = false;
            this.PROVINCE.Visible = true;
            this.PROVINCE.VisibleIndex = 24;
            this.PROVINCE.Width = 104;
            // 
            // AREA_NAME
            // 
            this.AREA_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.AREA_NAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.AREA_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.AREA_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AREA_NAME.Caption = "片区名称";
            this.AREA_NAME.FieldName = "AREA_NAME";
            this.AREA_NAME.Name = "AREA_NAME";
            this.AREA_NAME.OptionsColumn.AllowEdit = false;
            this.AREA_NAME.Visible = true;
            this.AREA_NAME.VisibleIndex = 25;
            this.AREA_NAME.Width = 107;
            // 
            // GOODS_PAYMENT_LIMITED
            // 
            this.GOODS_PAYMENT_LIMITED.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_PAYMENT_LIMITED.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GOODS_PAYMENT_LIMITED.AppearanceHeader.Options.UseTextOptions = true;
            this.GOODS_PAYMENT_LIMITED.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOODS_PAYMENT_LIMITED.Caption = "货款限制金额";
            this.GOODS_PAYMENT_LIMITED.FieldName = "GOODS_PAYMENT_LIMITED";
            this.GOODS_PAYMENT_LIMITED.Name = "GOODS_PAYMENT_LIMITED";
            this.GOODS_PAYMENT_LIMITED.OptionsColumn.AllowEdit = false;
            this.GOODS_PAYMENT_LIMITED.Visible = true;
            this.GOODS_PAYMENT_LIMITED.VisibleIndex = 26;
            this.GOODS_PAYMENT_LIMITED.Width = 97;
            // 
            // JY_MOBILE
            // 
            this.JY_MOBILE.AppearanceCell.Options.UseTextOptions = true;
            this.JY_MOBILE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.JY_MOBILE.Caption = "转账通知手机";
            this.JY_MOBILE.FieldName = "JY_MOBILE";
            this.JY_MOBILE.Name = "JY_MOBILE";
            this.JY_MOBILE.OptionsColumn.AllowEdit = false;
            this.JY_MOBILE.Visible = true;
            this.JY_MOBILE.VisibleIndex = 29;
            this.JY_MOBILE.Width = 95;
            // 
            // BL_MATERIAL
            // 
            this.BL_MATERIAL.Caption = "是否启用物料限制";
            this.BL_MATERIAL.ColumnEdit = this.repositoryItemCheckEdit98;
            this.BL_MATERIAL.FieldName = "BL_MATERIAL";
            this.BL_MATERIAL.Name = "BL_MATERIAL";
            this.BL_MATERIAL.OptionsColumn.AllowEdit = false;
            this.BL_MATERIAL.Visible = true;
            this.BL_MATERIAL.VisibleIndex = 6;
            this.BL_MATERIAL.Width = 107;
            // 
            // repositoryItemCheckEdit98
            // 
            this.repositoryItemCheckEdit98.AutoHeight = false;
            this.repositoryItemCheckEdit98.Caption = "Check";
            this.repositoryItemCheckEdit98.Name = "repositoryItemCheckEdit98";
            this.repositoryItemCheckEdit98.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit98.ValueChecked = 1D;
            this.repositoryItemCheckEdit98.ValueUnchecked = 0D;
            // 
            // BL_ALLOW_TOPAYMENT
            // 
            this.BL_ALLOW_TOPAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.BL_ALLOW_TOPAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BL_ALLOW_TOPAYMENT.Caption = "到付";
            this.BL_ALLOW_TOPAYMENT.ColumnEdit = this.repositoryItemCheckEdit99;
            this.BL_ALLOW_TOPAYMENT.FieldName = "BL_ALLOW_TOPAYMENT";
            this.BL_ALLOW_TOPAYMENT.Name = "BL_ALLOW_TOPAYMENT";
            this.BL_ALLOW_TOPAYMENT.OptionsColumn.AllowEdit = false;
            this.BL_ALLOW_TOPAYMENT.Visible = true;
            this.BL_ALLOW_TOPAYMENT.VisibleIndex = 10;
            // 
            // repositoryItemCheckEdit99
            // 
            this.repositoryItemCheckEdit99.AutoHeight = false;
            this.repositoryItemCheckEdit99.Caption = "Check";
            this.repositoryItemCheckEdit99.Name = "repositoryItemCheckEdit99";
            this.repositoryItemCheckEdit99.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit99.ValueChecked = 1D;
            this.repositoryItemCheckEdit99.ValueUnchecked = 0D;
            // 
            // BL_ALLOW_AGENT_MONEY
            // 
            this.BL_ALLOW_AGENT_MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.BL_ALLOW_AGENT_MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BL_ALLOW_AGENT_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_ALLOW_AGENT_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_ALLOW_AGENT_MONEY.Caption = "代收货款";
            this.BL_ALLOW_AGENT_MONEY.ColumnEdit = this.repositoryItemCheckEdit103;
            this.BL_ALLOW_AGENT_MONEY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.BL_ALLOW_AGENT_MONEY.FieldName = "BL_ALLOW_AGENT_MONEY";
            this.BL_ALLOW_AGENT_MONEY.Name = "BL_ALLOW_AGENT_MONEY";
            this.BL_ALLOW_AGENT_MONEY.OptionsColumn.AllowEdit = false;
            this.BL_ALLOW_AGENT_MONEY.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.BL_ALLOW_AGENT_MONEY.Visible = true;
            this.BL_ALLOW_AGENT_MONEY.VisibleIndex = 27;
            this.BL_ALLOW_AGENT_MONEY.Width = 86;
            // 
            // repositoryItemCheckEdit103
            // 
            this.repositoryItemCheckEdit103.AutoHeight = false;
            this.repositoryItemCheckEdit103.Caption = "Check";
            this.repositoryItemCheckEdit103.Name = "repositoryItemCheckEdit103";
            this.repositoryItemCheckEdit103.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit103.ValueChecked = 1D;
            this.repositoryItemCheckEdit103.ValueUnchecked = 0D;
            // 
            // BL_NOT_INPUT
            // 
            this.BL_NOT_INPUT.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_NOT_INPUT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_NOT_INPUT.Caption = "启用";
            this.BL_NOT_INPUT.ColumnEdit = this.repositoryItemCheckEdit97;
            this.BL_NOT_INPUT.FieldName = "BL_NOT_INPUT";
            this.BL_NOT_INPUT.Name = "BL_NOT_INPUT";
            this.BL_NOT_INPUT.OptionsColumn.AllowEdit = false;
            this.BL_NOT_INPUT.Visible = true;
            this.BL_NOT_INPUT.VisibleIndex = 5;
            // 
            // repositoryItemCheckEdit97
            // 
            this.repositoryItemCheckEdit97.AutoHeight = false;
            this.repositoryItemCheckEdit97.Caption = "Check";
            this.repositoryItemCheckEdit97.Name = "repositoryItemCheckEdit97";
            this.repositoryItemCheckEdit97.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit97.ValueChecked = 0D;
            this.repositoryItemCheckEdit97.ValueUnchecked = 1D;
            // 
            // BL_CALC_SITE
            // 
            this.BL_CALC_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.BL_CALC_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BL_CALC_SITE.Caption = "到件扫描";
            this.BL_CALC_SITE.ColumnEdit = this.repositoryItemCheckEdit100;
            this.BL_CALC_SITE.FieldName = "BL_CALC_SITE";
            this.BL_CALC_SITE.Name = "BL_CALC_SITE";
            this.BL_CALC_SITE.OptionsColumn.AllowEdit = false;
            this.BL_CALC_SITE.Visible = true;
            this.BL_CALC_SITE.VisibleIndex = 11;
            this.BL_CALC_SITE.Width = 78;
            // 
            // repositoryItemCheckEdit100
            // 
            this.repositoryItemCheckEdit100.AutoHeight = false;
            this.repositoryItemCheckEdit100.Caption = "Check";
            this.repositoryItemCheckEdit100.Name = "repositoryItemCheckEdit100";
            this.repositoryItemCheckEdit100.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit100.ValueChecked = 1D;
            this.repositoryItemCheckEdit100.ValueUnchecked = 0D;
            // 
            // BL_WEB
            // 
            this.BL_WEB.AppearanceCell.Options.UseTextOptions = true;
            this.BL_WEB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BL_WEB.Caption = "网站是否显示";
            this.BL_WEB.ColumnEdit = this.repositoryItemCheckEdit106;
            this.BL_WEB.FieldName = "BL_WEB";
            this.BL_WEB.Name = "BL_WEB";
            this.BL_WEB.OptionsColumn.AllowEdit = false;
            this.BL_WEB.Visible = true;
            this.BL_WEB.VisibleIndex = 28;
            this.BL_WEB.Width = 108;
            // 
            // repositoryItemCheckEdit106
            // 
            this.repositoryItemCheckEdit106.AutoHeight = false;
            this.repositoryItemCheckEdit106.Caption = "Check";
            this.repositoryItemCheckEdit106.Name = "repositoryItemCheckEdit106";
            this.repositoryItemCheckEdit106.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit106.ValueChecked = 1D;
            this.repositoryItemCheckEdit106.ValueUnchecked = 0D;
            // 
            // BL_PROJECTCLIENT
            // 
            this.BL_PROJECTCLIENT.AppearanceCell.Options.UseTextOptions = true;
            this.BL_PROJECTCLIENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BL_PROJECTCLIENT.Caption = "项目客户";
            this.BL_PROJECTCLIENT.ColumnEdit = this.repositoryItemCheckEdit107;
            this.BL_PROJECTCLIENT.FieldName = "BL_PROJECTCLIENT";
            this.BL_PROJECTCLIENT.Name = "BL_PROJECTCLIENT";
            this.BL_PROJECTCLIENT.OptionsColumn.AllowEdit = false;
            this.BL_PROJECTCLIENT.Visible = true;
            this.BL_PROJECTCLIENT.VisibleIndex = 30;
            // 
            // repositoryItemCheckEdit107
            // 
            this.repositoryItemCheckEdit107.AutoHeight = false;
            this.repositoryItemCheckEdit107.Caption = "Check";
            this.repositoryItemCheckEdit107.Name = "repositoryItemCheckEdit107";
            this.repositoryItemCheckEdit107.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit107.ValueChecked = 1D;
            this.repositoryItemCheckEdit107.ValueUnchecked = 0D;
            // 
            // BL_BALANCE
            // 
            this.BL_BALANCE.AppearanceCell.Options.UseTextOptions = true;
            this.BL_BALANCE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BL_BALANCE.Caption = "是否运单产生账单";
            this.BL_BALANCE.ColumnEdit = this.repositoryItemCheckEdit108;
            this.BL_BALANCE.FieldName = "BL_BALANCE";
            this.BL_BALANCE.Name = "BL_BALANCE";
            this.BL_BALANCE.OptionsColumn.AllowEdit = false;
            this.BL_BALANCE.Visible = true;
            this.BL_BALANCE.VisibleIndex = 31;
            this.BL_BALANCE.Width = 122;
            // 
            // repositoryItemCheckEdit108
            // 
            this.repositoryItemCheckEdit108.AutoHeight = false;
            this.repositoryItemCheckEdit108.Caption = "Check";
            this.repositoryItemCheckEdit108.Name = "repositoryItemCheckEdit108";
            this.repositoryItemCheckEdit108.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit108.ValueChecked = 1D;
            this.repositoryItemCheckEdit108.ValueUnchecked = 0D;
            // 
            // BL_COME
            // 
            this.BL_COME.AppearanceCell.Options.UseTextOptions = true;
            this.BL_COME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BL_COME.Caption = "必须到件才能录签收";
            this.BL_COME.ColumnEdit = this.repositoryItemCheckEdit109;
            this.BL_COME.FieldName = "BL_COME";
            this.BL_COME.Name = "BL_COME";
            this.BL_COME.OptionsColumn.AllowEdit = false;
            this.BL_COME.Visible = true;
            this.BL_COME.VisibleIndex = 32;
            this.BL_COME.Width = 120;
            // 
            // repositoryItemCheckEdit109
            // 
            this.repositoryItemCheckEdit109.AutoHeight = false;
            this.repositoryItemCheckEdit109.Caption = "Check";
            this.repositoryItemCheckEdit109.Name = "repositoryItemCheckEdit109";
            this.repositoryItemCheckEdit109.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit109.ValueChecked = 1D;
            this.repositoryItemCheckEdit109.ValueUnchecked = 0D;
            // 
            // BL_CODECHECK
            // 
            this.BL_CODECHECK.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_CODECHECK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_CODECHECK.Caption = "单号校验";
            this.BL_CODECHECK.ColumnEdit = this.repositoryItemCheckEdit113;
            this.BL_CODECHECK.FieldName = "BL_CODECHECK";
            this.BL_CODECHECK.Name = "BL_CODECHECK";
            this.BL_CODECHECK.OptionsColumn.AllowEdit = false;
            this.BL_CODECHECK.Visible = true;
            this.BL_CODECHECK.VisibleIndex = 33;
            // 
            // repositoryItemCheckEdit113
            // 
            this.repositoryItemCheckEdit113.AutoHeight = false;
            this.repositoryItemCheckEdit113.Caption = "Check";
            this.repositoryItemCheckEdit113.Name = "repositoryItemCheckEdit113";
            this.repositoryItemCheckEdit113.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit113.ValueChecked = 1D;
            this.repositoryItemCheckEdit113.ValueUnchecked = 0D;
            // 
            // BL_SEND
            // 
            this.BL_SEND.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_SEND.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_SEND.Caption = "是否可派送";
            this.BL_SEND.ColumnEdit = this.repositoryItemCheckEdit114;
            this.BL_SEND.FieldName = "BL_SEND";
            this.BL_SEND.Name = "BL_SEND";
            this.BL_SEND.OptionsColumn.AllowEdit = false;
            this.BL_SEND.Visible = true;
            this.BL_SEND.VisibleIndex = 34;
            // 
            // repositoryItemCheckEdit114
            // 
            this.repositoryItemCheckEdit114.AutoHeight = false;
            this.repositoryItemCheckEdit114.Caption = "Check";
            this.repositoryItemCheckEdit114.Name = "repositoryItemCheckEdit114";
            this.repositoryItemCheckEdit114.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit114.ValueChecked = 1D;
            this.repositoryItemCheckEdit114.ValueUnchecked = 0D;
            // 
            // BL_PROVIDE
            // 
            this.BL_PROVIDE.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_PROVIDE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_PROVIDE.Caption = "是否检查运单发放";
            this.BL_PROVIDE.ColumnEdit = this.repositoryItemCheckEdit115;
            this.BL_PROVIDE.FieldName = "BL_PROVIDE";
            this.BL_PROVIDE.Name = "BL_PROVIDE";
            this.BL_PROVIDE.OptionsColumn.AllowEdit = false;
            this.BL_PROVIDE.Visible = true;
            this.BL_PROVIDE.VisibleIndex = 35;
            this.BL_PROVIDE.Width = 111;
            // 
            // repositoryItemCheckEdit115
            // 
            this.repositoryItemCheckEdit115.AutoHeight = false;
            this.repositoryItemCheckEdit115.Caption = "Check";
            this.repositoryItemCheckEdit115.Name = "repositoryItemCheckEdit115";
            this.repositoryItemCheckEdit115.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit115.ValueChecked = 1D;
            this.repositoryItemCheckEdit115.ValueUnchecked = 0D;
            // 
            // PROBLEM_SITE
            // 
            this.PROBLEM_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.PROBLEM_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROBLEM_SITE.Caption = "问题件接收网点";
            this.PROBLEM_SITE.FieldName = "PROBLEM_SITE";
            this.PROBLEM_SITE.Name = "PROBLEM_SITE";
            this.PROBLEM_SITE.OptionsColumn.AllowEdit = false;
            this.PROBLEM_SITE.Visible = true;
            this.PROBLEM_SITE.VisibleIndex = 36;
            this.PROBLEM_SITE.Width = 121;
            // 
            // SITE_TYPE
            // 
            this.SITE_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_TYPE.Caption = "网点属性";
            this.SITE_TYPE.FieldName = "SITE_TYPE";
            this.SITE_TYPE.Name = "SITE_TYPE";
            this.SITE_TYPE.OptionsColumn.AllowEdit = false;
            this.SITE_TYPE.Visible = true;
            this.SITE_TYPE.VisibleIndex = 37;
            this.SITE_TYPE.Width = 85;
            // 
            // DISPATCH_RANGE
            // 
            this.DISPATCH_RANGE.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_RANGE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_RANGE.Caption = "可派送范围";
            this.DISPATCH_RANGE.FieldName = "DISPATCH_RANGE";
            this.DISPATCH_RANGE.Name = "DISPATCH_RANGE";
            this.DISPATCH_RANGE.OptionsColumn.AllowEdit = false;
            this.DISPATCH_RANGE.Visible = true;
            this.DISPATCH_RANGE.VisibleIndex = 38;
            this.DISPATCH_RANGE.Width = 127;
            // 
            // JY_PWD
            // 
            this.JY_PWD.Caption = "JY_PWD";
            this.JY_PWD.FieldName = "JY_PWD";
            this.JY_PWD.Name = "JY_PWD";
            this.JY_PWD.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemCheckEdit110
            // 
            this.repositoryItemCheckEdit110.AutoHeight = false;
            this.repositoryItemCheckEdit110.Caption = "Check";
            this.repositoryItemCheckEdit110.Name = "repositoryItemCheckEdit110";
            this.repositoryItemCheckEdit110.ValueChecked = "1";
            this.repositoryItemCheckEdit110.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit111
            // 
            this.repositoryItemCheckEdit111.AutoHeight = false;
            this.repositoryItemCheckEdit111.Caption = "Check";
            this.repositoryItemCheckEdit111.Name = "repositoryItemCheckEdit111";
            this.repositoryItemCheckEdit111.ValueChecked = "1";
            this.repositoryItemCheckEdit111.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit112
            // 
            this.repositoryItemCheckEdit112.AutoHeight = false;
            this.repositoryItemCheckEdit112.Caption = "Check";
            this.repositoryItemCheckEdit112.Name = "repositoryItemCheckEdit112";
            this.repositoryItemCheckEdit112.ValueChecked = "1";
            this.repositoryItemCheckEdit112.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit104
            // 
            this.repositoryItemCheckEdit104.AutoHeight = false;
            this.repositoryItemCheckEdit104.Caption = "Check";
            this.repositoryItemCheckEdit104.Name = "repositoryItemCheckEdit104";
            this.repositoryItemCheckEdit104.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit104.ValueChecked = 1D;
            this.repositoryItemCheckEdit104.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit102
            // 
            this.repositoryItemCheckEdit102.AutoHeight = false;
            this.repositoryItemCheckEdit102.Caption = "Check";
            this.repositoryItemCheckEdit102.Name = "repositoryItemCheckEdit102";
            this.repositoryItemCheckEdit102.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit102.ValueChecked = 1D;
            this.repositoryItemCheckEdit102.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit101
            // 
            this.repositoryItemCheckEdit101.AutoHeight = false;
            this.repositoryItemCheckEdit101.Caption = "Check";
            this.repositoryItemCheckEdit101.Name = "repositoryItemCheckEdit101";
            this.repositoryItemCheckEdit101.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit101.ValueChecked = 1D;
            this.repositoryItemCheckEdit101.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit105
            // 
            this.repositoryItemCheckEdit105.AutoHeight = false;
            this.repositoryItemCheckEdit105.Caption = "Check";
            this.repositoryItemCheckEdit105.Name = "repositoryItemCheckEdit105";
            this.repositoryItemCheckEdit105.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit105.ValueChecked = "1";
            this.repositoryItemCheckEdit105.ValueUnchecked = "0";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grid_Site;
            this.gridView1.Name = "gridView1";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.grid_Site;
            this.curDataSource1.CurGridView = this.gv_Site;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmSiteQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 503);
            this.Controls.Add(this.grid_Site);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSiteQuery";
            this.Text = "网点资料查询";
            this.Load += new System.EventHandler(this.FrmSite_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AllOrNotAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_RANGE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SUPERIOR_FINANCE_CENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SUPERIOR_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_RANGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_BL_SEND.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_BL_NOT_INPUT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Site)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Site)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit113)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit114)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit115)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit112)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CurButtonEdit cbe_RANGE_NAME;
        private CurButtonEdit cbe_SUPERIOR_FINANCE_CENTER;
        private CurButtonEdit cbe_SUPERIOR_SITE;
        private DevExpress.XtraEditors.TextEdit txt_DISPATCH_RANGE;
        private DevExpress.XtraEditors.TextEdit txt_SITE_NAME;
        private DevExpress.XtraEditors.TextEdit txt_SITE_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_BL_SEND;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_BL_NOT_INPUT;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_TYPE;
        private DevExpress.XtraGrid.GridControl grid_Site;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Site;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SITEMATERIAL;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn DEFAULT_CURRENCY;
        private DevExpress.XtraGrid.Columns.GridColumn DEFAULT_SEND_PLACE;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_FINANCE_CENTER;
        private DevExpress.XtraGrid.Columns.GridColumn RANGE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CITY;
        private DevExpress.XtraGrid.Columns.GridColumn ORDER_BY;
        private DevExpress.XtraGrid.Columns.GridColumn MANAGER_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn PRINCIPAL;
        private DevExpress.XtraGrid.Columns.GridColumn PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn EXIGENCE_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn FAX;
        private DevExpress.XtraGrid.Columns.GridColumn PUBLIC_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn PRIVATE_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn SAME_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PROVINCE;
        private DevExpress.XtraGrid.Columns.GridColumn AREA_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT_LIMITED;
        private DevExpress.XtraGrid.Columns.GridColumn JY_MOBILE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_MATERIAL;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit98;
        private DevExpress.XtraGrid.Columns.GridColumn BL_ALLOW_TOPAYMENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit99;
        private DevExpress.XtraGrid.Columns.GridColumn BL_ALLOW_AGENT_MONEY;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit103;
        private DevExpress.XtraGrid.Columns.GridColumn BL_NOT_INPUT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit97;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CALC_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit100;
        private DevExpress.XtraGrid.Columns.GridColumn BL_WEB;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit106;
        private DevExpress.XtraGrid.Columns.GridColumn BL_PROJECTCLIENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit107;
        private DevExpress.XtraGrid.Columns.GridColumn BL_BALANCE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit108;
        private DevExpress.XtraGrid.Columns.GridColumn BL_COME;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit109;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CODECHECK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit113;
        private DevExpress.XtraGrid.Columns.GridColumn BL_SEND;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit114;
        private DevExpress.XtraGrid.Columns.GridColumn BL_PROVIDE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit115;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_RANGE;
        private DevExpress.XtraGrid.Columns.GridColumn JY_PWD;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit110;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit111;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit112;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit104;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit102;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit101;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit105;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.SimpleButton sb_Print;
        private DevExpress.XtraEditors.CheckEdit ck_AllOrNotAll;
        private DevExpress.XtraGrid.Columns.GridColumn ck_all;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    }
}
