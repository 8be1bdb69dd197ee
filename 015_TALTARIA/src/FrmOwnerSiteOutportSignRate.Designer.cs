namespace TALTARIA
{
    partial class FrmOwnerSiteOutportSignRate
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cbx_CLASS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.cbx_SEND_DATE = new DevExpress.XtraEditors.DateEdit();
            this.txt_SendInfo = new DevExpress.XtraEditors.TextEdit();
            this.cbe_SendInfo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_CUSTOMER_NAME = new TALTARIA.CurButtonEdit();
            this.cbe_SEND_SITE = new TALTARIA.CurButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_DISPATCH_SITE = new TALTARIA.CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gc_FineSta1 = new DevExpress.XtraGrid.GridControl();
            this.gv_FineSta = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DISPATCH_SITE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITESENDCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGNCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NOTSIGNCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SIGN_RATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.white = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gv_BillProvide = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BP_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.START_BOX_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVIDE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BOX_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.START_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.END_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVIDE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DRAW_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ck_ALLFINE = new System.Windows.Forms.CheckBox();
            this.gc_Detail3 = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UP_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOPAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource2 = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_CLASS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_SEND_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_SEND_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SendInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CUSTOMER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SEND_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_DISPATCH_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_FineSta1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_FineSta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BillProvide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cbx_CLASS);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.cbx_SEND_DATE);
            this.panelControl1.Controls.Add(this.txt_SendInfo);
            this.panelControl1.Controls.Add(this.cbe_SendInfo);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.date_Start);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cbe_CUSTOMER_NAME);
            this.panelControl1.Controls.Add(this.cbe_SEND_SITE);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cbe_DISPATCH_SITE);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(966, 77);
            this.panelControl1.TabIndex = 11;
            this.panelControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl1_Paint);
            // 
            // cbx_CLASS
            // 
            this.cbx_CLASS.Location = new System.Drawing.Point(248, 17);
            this.cbx_CLASS.Name = "cbx_CLASS";
            this.cbx_CLASS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_CLASS.Properties.Items.AddRange(new object[] {
            "中班",
            "晚班"});
            this.cbx_CLASS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbx_CLASS.Size = new System.Drawing.Size(125, 20);
            this.cbx_CLASS.TabIndex = 49;
            this.cbx_CLASS.Tag = "CLASS";
            this.cbx_CLASS.EditValueChanged += new System.EventHandler(this.cbx_CLASS_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(221, 20);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 51;
            this.labelControl5.Text = "班次";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(42, 20);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 50;
            this.labelControl12.Text = "日期";
            // 
            // cbx_SEND_DATE
            // 
            this.cbx_SEND_DATE.EditValue = null;
            this.cbx_SEND_DATE.Location = new System.Drawing.Point(69, 17);
            this.cbx_SEND_DATE.Name = "cbx_SEND_DATE";
            this.cbx_SEND_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_SEND_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_SEND_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.cbx_SEND_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.cbx_SEND_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.cbx_SEND_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cbx_SEND_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.cbx_SEND_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cbx_SEND_DATE.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.cbx_SEND_DATE.Properties.Mask.ShowPlaceHolders = false;
            this.cbx_SEND_DATE.Size = new System.Drawing.Size(140, 20);
            this.cbx_SEND_DATE.TabIndex = 48;
            this.cbx_SEND_DATE.Tag = "";
            this.cbx_SEND_DATE.EditValueChanged += new System.EventHandler(this.cbx_SEND_DATE_EditValueChanged);
            // 
            // txt_SendInfo
            // 
            this.txt_SendInfo.EnterMoveNextControl = true;
            this.txt_SendInfo.Location = new System.Drawing.Point(629, 16);
            this.txt_SendInfo.Name = "txt_SendInfo";
            this.txt_SendInfo.Size = new System.Drawing.Size(119, 20);
            this.txt_SendInfo.TabIndex = 42;
            this.txt_SendInfo.Tag = "";
            // 
            // cbe_SendInfo
            // 
            this.cbe_SendInfo.EditValue = "寄件人";
            this.cbe_SendInfo.Location = new System.Drawing.Point(554, 16);
            this.cbe_SendInfo.Name = "cbe_SendInfo";
            this.cbe_SendInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_SendInfo.Properties.Items.AddRange(new object[] {
            "寄件人",
            "寄件公司",
            "寄件地址",
            "寄件电话"});
            this.cbe_SendInfo.Size = new System.Drawing.Size(73, 20);
            this.cbe_SendInfo.TabIndex = 41;
            this.cbe_SendInfo.Tag = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(18, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 38;
            this.labelControl3.Text = "寄件时间";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(233, 45);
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
            this.date_End.TabIndex = 37;
            this.date_End.Tag = "beginDate";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(215, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "至";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(69, 45);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Size = new System.Drawing.Size(140, 20);
            this.date_Start.TabIndex = 35;
            this.date_Start.Tag = "beginDate";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(578, 47);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 34;
            this.labelControl1.Text = "寄件客户";
            // 
            // cbe_CUSTOMER_NAME
            // 
            this.cbe_CUSTOMER_NAME.Config = null;
            this.cbe_CUSTOMER_NAME.ConnectTxt = null;
            this.cbe_CUSTOMER_NAME.Location = new System.Drawing.Point(629, 44);
            this.cbe_CUSTOMER_NAME.Name = "cbe_CUSTOMER_NAME";
            this.cbe_CUSTOMER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_CUSTOMER_NAME.Result = null;
            this.cbe_CUSTOMER_NAME.Searchcolumn = null;
            this.cbe_CUSTOMER_NAME.Showtextcolumn = null;
            this.cbe_CUSTOMER_NAME.Size = new System.Drawing.Size(119, 20);
            this.cbe_CUSTOMER_NAME.SourceData = null;
            this.cbe_CUSTOMER_NAME.TabIndex = 33;
            this.cbe_CUSTOMER_NAME.Tag = "CUSTOMER_NAME";
            // 
            // cbe_SEND_SITE
            // 
            this.cbe_SEND_SITE.Config = null;
            this.cbe_SEND_SITE.ConnectTxt = null;
            this.cbe_SEND_SITE.Location = new System.Drawing.Point(437, 16);
            this.cbe_SEND_SITE.Name = "cbe_SEND_SITE";
            this.cbe_SEND_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SEND_SITE.Result = null;
            this.cbe_SEND_SITE.Searchcolumn = null;
            this.cbe_SEND_SITE.Showtextcolumn = null;
            this.cbe_SEND_SITE.Size = new System.Drawing.Size(107, 20);
            this.cbe_SEND_SITE.SourceData = null;
            this.cbe_SEND_SITE.TabIndex = 32;
            this.cbe_SEND_SITE.Tag = "SEND_SITE";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(386, 19);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 26;
            this.labelControl7.Text = "寄件网点";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(386, 48);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 24;
            this.labelControl6.Text = "派件网点";
            // 
            // cbe_DISPATCH_SITE
            // 
            this.cbe_DISPATCH_SITE.Config = null;
            this.cbe_DISPATCH_SITE.ConnectTxt = null;
            this.cbe_DISPATCH_SITE.Location = new System.Drawing.Point(437, 45);
            this.cbe_DISPATCH_SITE.Name = "cbe_DISPATCH_SITE";
            this.cbe_DISPATCH_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_DISPATCH_SITE.Result = null;
            this.cbe_DISPATCH_SITE.Searchcolumn = null;
            this.cbe_DISPATCH_SITE.Showtextcolumn = null;
            this.cbe_DISPATCH_SITE.Size = new System.Drawing.Size(107, 20);
            this.cbe_DISPATCH_SITE.SourceData = null;
            this.cbe_DISPATCH_SITE.TabIndex = 19;
            this.cbe_DISPATCH_SITE.Tag = "DISPATCH_SITE";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labelControl4.Location = new System.Drawing.Point(36, 47);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(0, 19);
            this.labelControl4.TabIndex = 18;
            // 
            // gc_FineSta1
            // 
            this.gc_FineSta1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gc_FineSta1.Location = new System.Drawing.Point(0, 77);
            this.gc_FineSta1.MainView = this.gv_FineSta;
            this.gc_FineSta1.Name = "gc_FineSta1";
            this.gc_FineSta1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc_FineSta1.Size = new System.Drawing.Size(966, 175);
            this.gc_FineSta1.TabIndex = 12;
            this.gc_FineSta1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_FineSta,
            this.gv_BillProvide});
            // 
            // gv_FineSta
            // 
            this.gv_FineSta.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_FineSta.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_FineSta.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2,
            this.gridBand3,
            this.gridBand1,
            this.gridBand4});
            this.gv_FineSta.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.DISPATCH_SITE1,
            this.SITESENDCOUNT,
            this.SIGNCOUNT,
            this.NOTSIGNCOUNT,
            this.SIGN_RATE,
            this.white});
            this.gv_FineSta.GridControl = this.gc_FineSta1;
            this.gv_FineSta.Name = "gv_FineSta";
            this.gv_FineSta.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_FineSta.OptionsBehavior.Editable = false;
            this.gv_FineSta.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_FineSta.OptionsSelection.MultiSelect = true;
            this.gv_FineSta.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_FineSta.OptionsView.ShowFooter = true;
            this.gv_FineSta.OptionsView.ShowGroupPanel = false;
            this.gv_FineSta.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_FineSta_RowCellClick);
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.DISPATCH_SITE1);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 0;
            this.gridBand2.Width = 122;
            // 
            // DISPATCH_SITE1
            // 
            this.DISPATCH_SITE1.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_SITE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_SITE1.Caption = "网点名称";
            this.DISPATCH_SITE1.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE1.Name = "DISPATCH_SITE1";
            this.DISPATCH_SITE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DISPATCH_SITE", "总数:{0}")});
            this.DISPATCH_SITE1.Visible = true;
            this.DISPATCH_SITE1.Width = 122;
            // 
            // gridBand3
            // 
            this.gridBand3.Columns.Add(this.SITESENDCOUNT);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 1;
            this.gridBand3.Width = 146;
            // 
            // SITESENDCOUNT
            // 
            this.SITESENDCOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.SITESENDCOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITESENDCOUNT.Caption = "中心发件数";
            this.SITESENDCOUNT.FieldName = "SITESENDCOUNT";
            this.SITESENDCOUNT.Name = "SITESENDCOUNT";
            this.SITESENDCOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SITESENDCOUNT", "{0}")});
            this.SITESENDCOUNT.Visible = true;
            this.SITESENDCOUNT.Width = 146;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "网点派件";
            this.gridBand1.Columns.Add(this.SIGNCOUNT);
            this.gridBand1.Columns.Add(this.NOTSIGNCOUNT);
            this.gridBand1.Columns.Add(this.SIGN_RATE);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 2;
            this.gridBand1.Width = 375;
            // 
            // SIGNCOUNT
            // 
            this.SIGNCOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.SIGNCOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SIGNCOUNT.Caption = "签收数";
            this.SIGNCOUNT.FieldName = "SIGNCOUNT";
            this.SIGNCOUNT.Name = "SIGNCOUNT";
            this.SIGNCOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SIGNCOUNT", "{0}")});
            this.SIGNCOUNT.Visible = true;
            this.SIGNCOUNT.Width = 117;
            // 
            // NOTSIGNCOUNT
            // 
            this.NOTSIGNCOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.NOTSIGNCOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NOTSIGNCOUNT.Caption = "未签收数";
            this.NOTSIGNCOUNT.FieldName = "NOTSIGNCOUNT";
            this.NOTSIGNCOUNT.Name = "NOTSIGNCOUNT";
            this.NOTSIGNCOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NOTSIGNCOUNT", "{0}")});
            this.NOTSIGNCOUNT.Visible = true;
            this.NOTSIGNCOUNT.Width = 135;
            // 
            // SIGN_RATE
            // 
            this.SIGN_RATE.AppearanceHeader.Options.UseTextOptions = true;
            this.SIGN_RATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SIGN_RATE.Caption = "签收率";
            this.SIGN_RATE.FieldName = "SIGN_RATE";
            this.SIGN_RATE.Name = "SIGN_RATE";
            this.SIGN_RATE.Visible = true;
            this.SIGN_RATE.Width = 123;
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.white);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 500;
            // 
            // white
            // 
            this.white.Name = "white";
            this.white.Visible = true;
            this.white.Width = 500;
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
            // gv_BillProvide
            // 
            this.gv_BillProvide.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_BillProvide.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_BillProvide.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BP_ID,
            this.START_BOX_NO,
            this.PROVIDE_DATE,
            this.BOX_NUMBER,
            this.USE_SITE,
            this.START_NO,
            this.END_NO,
            this.PROVIDE_MAN,
            this.MONEY,
            this.DRAW_MAN,
            this.gridColumn2,
            this.gridColumn12,
            this.gridColumn11});
            this.gv_BillProvide.GridControl = this.gc_FineSta1;
            this.gv_BillProvide.Name = "gv_BillProvide";
            this.gv_BillProvide.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_BillProvide.OptionsBehavior.Editable = false;
            this.gv_BillProvide.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_BillProvide.OptionsSelection.MultiSelect = true;
            this.gv_BillProvide.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_BillProvide.OptionsView.ColumnAutoWidth = false;
            this.gv_BillProvide.OptionsView.ShowFooter = true;
            this.gv_BillProvide.OptionsView.ShowGroupPanel = false;
            // 
            // BP_ID
            // 
            this.BP_ID.Caption = "BP_ID";
            this.BP_ID.FieldName = "BP_ID";
            this.BP_ID.Name = "BP_ID";
            // 
            // START_BOX_NO
            // 
            this.START_BOX_NO.AppearanceHeader.Options.UseTextOptions = true;
            this.START_BOX_NO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.START_BOX_NO.Caption = "物料编号";
            this.START_BOX_NO.FieldName = "START_BOX_NO";
            this.START_BOX_NO.Name = "START_BOX_NO";
            this.START_BOX_NO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "PROVIDE_DATE", "记录数：{0}")});
            this.START_BOX_NO.Visible = true;
            this.START_BOX_NO.VisibleIndex = 0;
            this.START_BOX_NO.Width = 116;
            // 
            // PROVIDE_DATE
            // 
            this.PROVIDE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.PROVIDE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROVIDE_DATE.Caption = "物料名称";
            this.PROVIDE_DATE.FieldName = "PROVIDE_DATE";
            this.PROVIDE_DATE.Name = "PROVIDE_DATE";
            this.PROVIDE_DATE.Visible = true;
            this.PROVIDE_DATE.VisibleIndex = 2;
            this.PROVIDE_DATE.Width = 162;
            // 
            // BOX_NUMBER
            // 
            this.BOX_NUMBER.AppearanceCell.Options.UseTextOptions = true;
            this.BOX_NUMBER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BOX_NUMBER.AppearanceHeader.Options.UseTextOptions = true;
            this.BOX_NUMBER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BOX_NUMBER.Caption = "数量";
            this.BOX_NUMBER.FieldName = "BOX_NUMBER";
            this.BOX_NUMBER.Name = "BOX_NUMBER";
            this.BOX_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BOX_NUMBER", "总数量：{0}")});
            this.BOX_NUMBER.Visible = true;
            this.BOX_NUMBER.VisibleIndex = 1;
            // 
            // USE_SITE
            // 
            this.USE_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.USE_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USE_SITE.Caption = "金额";
            this.USE_SITE.FieldName = "USE_SITE";
            this.USE_SITE.Name = "USE_SITE";
            this.USE_SITE.Visible = true;
            this.USE_SITE.VisibleIndex = 3;
            this.USE_SITE.Width = 87;
            // 
            // START_NO
            // 
            this.START_NO.AppearanceHeader.Options.UseTextOptions = true;
            this.START_NO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.START_NO.Caption = "数量";
            this.START_NO.FieldName = "START_NO";
            this.START_NO.Name = "START_NO";
            this.START_NO.Visible = true;
            this.START_NO.VisibleIndex = 4;
            this.START_NO.Width = 64;
            // 
            // END_NO
            // 
            this.END_NO.AppearanceHeader.Options.UseTextOptions = true;
            this.END_NO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.END_NO.Caption = "金额";
            this.END_NO.FieldName = "END_NO";
            this.END_NO.Name = "END_NO";
            this.END_NO.Visible = true;
            this.END_NO.VisibleIndex = 5;
            this.END_NO.Width = 87;
            // 
            // PROVIDE_MAN
            // 
            this.PROVIDE_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.PROVIDE_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROVIDE_MAN.Caption = "数量";
            this.PROVIDE_MAN.FieldName = "PROVIDE_MAN";
            this.PROVIDE_MAN.Name = "PROVIDE_MAN";
            this.PROVIDE_MAN.Visible = true;
            this.PROVIDE_MAN.VisibleIndex = 6;
            this.PROVIDE_MAN.Width = 84;
            // 
            // MONEY
            // 
            this.MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MONEY.Caption = "销售额";
            this.MONEY.FieldName = "MONEY";
            this.MONEY.Name = "MONEY";
            this.MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MONEY", "总价格：{0}")});
            this.MONEY.Visible = true;
            this.MONEY.VisibleIndex = 7;
            this.MONEY.Width = 99;
            // 
            // DRAW_MAN
            // 
            this.DRAW_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.DRAW_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DRAW_MAN.Caption = "成本额";
            this.DRAW_MAN.FieldName = "DRAW_MAN";
            this.DRAW_MAN.Name = "DRAW_MAN";
            this.DRAW_MAN.Visible = true;
            this.DRAW_MAN.VisibleIndex = 8;
            this.DRAW_MAN.Width = 109;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "利润";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 9;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "数量";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 10;
            this.gridColumn12.Width = 108;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "金额";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 11;
            this.gridColumn11.Width = 119;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_FineSta1;
            this.curDataSource1.CurGridView = this.gv_FineSta;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.ck_ALLFINE);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 252);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(966, 22);
            this.panelControl2.TabIndex = 13;
            // 
            // ck_ALLFINE
            // 
            this.ck_ALLFINE.AutoSize = true;
            this.ck_ALLFINE.Location = new System.Drawing.Point(181, 2);
            this.ck_ALLFINE.Name = "ck_ALLFINE";
            this.ck_ALLFINE.Size = new System.Drawing.Size(314, 18);
            this.ck_ALLFINE.TabIndex = 32;
            this.ck_ALLFINE.Text = "查看所有网点明细，请勾上用双击汇总结果中的单元格";
            this.ck_ALLFINE.UseVisualStyleBackColor = true;
            // 
            // gc_Detail3
            // 
            this.gc_Detail3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail3.Location = new System.Drawing.Point(0, 274);
            this.gc_Detail3.MainView = this.gv_Detail1;
            this.gc_Detail3.Name = "gc_Detail3";
            this.gc_Detail3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gc_Detail3.Size = new System.Drawing.Size(966, 273);
            this.gc_Detail3.TabIndex = 14;
            this.gc_Detail3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail1,
            this.gridView2});
            // 
            // gv_Detail1
            // 
            this.gv_Detail1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Detail1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SCAN_DATE,
            this.SCAN_SITE,
            this.PRE_OR_NEXT_STATION,
            this.UP_DATE,
            this.DISPATCH_DATE,
            this.DISPATCH_SITE,
            this.STATE_NAME,
            this.SIGN_MAN,
            this.DESTINATION,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT,
            this.TOPAYMENT,
            this.GOODS_PAYMENT});
            this.gv_Detail1.GridControl = this.gc_Detail3;
            this.gv_Detail1.Name = "gv_Detail1";
            this.gv_Detail1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Detail1.OptionsBehavior.Editable = false;
            this.gv_Detail1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Detail1.OptionsSelection.MultiSelect = true;
            this.gv_Detail1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Detail1.OptionsView.ColumnAutoWidth = false;
            this.gv_Detail1.OptionsView.ShowFooter = true;
            this.gv_Detail1.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 122;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.SCAN_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SCAN_DATE.Caption = "扫描时间";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Width = 146;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SCAN_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SCAN_SITE.Caption = "扫描中心";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Width = 117;
            // 
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.AppearanceHeader.Options.UseTextOptions = true;
            this.PRE_OR_NEXT_STATION.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRE_OR_NEXT_STATION.Caption = "下一网点";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Width = 135;
            // 
            // UP_DATE
            // 
            this.UP_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.UP_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UP_DATE.Caption = "录单时间";
            this.UP_DATE.FieldName = "UP_DATE";
            this.UP_DATE.Name = "UP_DATE";
            this.UP_DATE.Visible = true;
            this.UP_DATE.VisibleIndex = 1;
            this.UP_DATE.Width = 123;
            // 
            // DISPATCH_DATE
            // 
            this.DISPATCH_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_DATE.Caption = "派送时间";
            this.DISPATCH_DATE.FieldName = "DISPATCH_DATE";
            this.DISPATCH_DATE.Name = "DISPATCH_DATE";
            this.DISPATCH_DATE.Visible = true;
            this.DISPATCH_DATE.VisibleIndex = 2;
            this.DISPATCH_DATE.Width = 155;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_SITE.Caption = "派件网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 3;
            // 
            // STATE_NAME
            // 
            this.STATE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.STATE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.STATE_NAME.Caption = "签收状态";
            this.STATE_NAME.FieldName = "STATE_NAME";
            this.STATE_NAME.Name = "STATE_NAME";
            this.STATE_NAME.Visible = true;
            this.STATE_NAME.VisibleIndex = 4;
            // 
            // SIGN_MAN
            // 
            this.SIGN_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.SIGN_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SIGN_MAN.Caption = "签收人/未签收原因";
            this.SIGN_MAN.FieldName = "SIGN_MAN";
            this.SIGN_MAN.Name = "SIGN_MAN";
            this.SIGN_MAN.Visible = true;
            this.SIGN_MAN.VisibleIndex = 5;
            // 
            // DESTINATION
            // 
            this.DESTINATION.AppearanceHeader.Options.UseTextOptions = true;
            this.DESTINATION.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 6;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.AppearanceHeader.Options.UseTextOptions = true;
            this.PIECE_NUMBER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Visible = true;
            this.PIECE_NUMBER.VisibleIndex = 7;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.AppearanceHeader.Options.UseTextOptions = true;
            this.SETTLEMENT_WEIGHT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Visible = true;
            this.SETTLEMENT_WEIGHT.VisibleIndex = 8;
            // 
            // TOPAYMENT
            // 
            this.TOPAYMENT.AppearanceHeader.Options.UseTextOptions = true;
            this.TOPAYMENT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.Visible = true;
            this.TOPAYMENT.VisibleIndex = 9;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.AppearanceHeader.Options.UseTextOptions = true;
            this.GOODS_PAYMENT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOODS_PAYMENT.Caption = "代收款";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Visible = true;
            this.GOODS_PAYMENT.VisibleIndex = 10;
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
            // gridView2
            // 
            this.gridView2.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridView2.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17});
            this.gridView2.GridControl = this.gc_Detail3;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "BP_ID";
            this.gridColumn3.FieldName = "BP_ID";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "物料编号";
            this.gridColumn4.FieldName = "START_BOX_NO";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "PROVIDE_DATE", "记录数：{0}")});
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 116;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "物料名称";
            this.gridColumn5.FieldName = "PROVIDE_DATE";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 162;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "数量";
            this.gridColumn6.FieldName = "BOX_NUMBER";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BOX_NUMBER", "总数量：{0}")});
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "金额";
            this.gridColumn7.FieldName = "USE_SITE";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            this.gridColumn7.Width = 87;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "数量";
            this.gridColumn8.FieldName = "START_NO";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            this.gridColumn8.Width = 64;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.Caption = "金额";
            this.gridColumn9.FieldName = "END_NO";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 5;
            this.gridColumn9.Width = 87;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.Caption = "数量";
            this.gridColumn10.FieldName = "PROVIDE_MAN";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 6;
            this.gridColumn10.Width = 84;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.Caption = "销售额";
            this.gridColumn13.FieldName = "MONEY";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MONEY", "总价格：{0}")});
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 7;
            this.gridColumn13.Width = 99;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn14.Caption = "成本额";
            this.gridColumn14.FieldName = "DRAW_MAN";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 8;
            this.gridColumn14.Width = 109;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "利润";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 9;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "数量";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 10;
            this.gridColumn16.Width = 108;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "金额";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 11;
            this.gridColumn17.Width = 119;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gc_Detail3;
            this.curDataSource2.CurGridView = this.gv_Detail1;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // FrmOwnerSiteOutportSignRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(966, 547);
            this.Controls.Add(this.gc_Detail3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.gc_FineSta1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmOwnerSiteOutportSignRate";
            this.Text = "本站出货签收率";
            this.Load += new System.EventHandler(this.FrmOwnerSiteOutportSignRate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_CLASS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_SEND_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_SEND_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SendInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CUSTOMER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SEND_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_DISPATCH_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_FineSta1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_FineSta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BillProvide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txt_SendInfo;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_SendInfo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurButtonEdit cbe_CUSTOMER_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurButtonEdit cbe_DISPATCH_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl gc_FineSta1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_FineSta;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_SITE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITESENDCOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGNCOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NOTSIGNCOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_RATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_BillProvide;
        private DevExpress.XtraGrid.Columns.GridColumn BP_ID;
        private DevExpress.XtraGrid.Columns.GridColumn START_BOX_NO;
        private DevExpress.XtraGrid.Columns.GridColumn PROVIDE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn BOX_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn USE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn START_NO;
        private DevExpress.XtraGrid.Columns.GridColumn END_NO;
        private DevExpress.XtraGrid.Columns.GridColumn PROVIDE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn DRAW_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private CurDataSource curDataSource1;
        private CurButtonEdit cbe_SEND_SITE;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.CheckBox ck_ALLFINE;
        private DevExpress.XtraGrid.GridControl gc_Detail3;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail1;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn UP_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn STATE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn TOPAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private CurDataSource curDataSource2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn white;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_CLASS;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.DateEdit cbx_SEND_DATE;
    }
}
