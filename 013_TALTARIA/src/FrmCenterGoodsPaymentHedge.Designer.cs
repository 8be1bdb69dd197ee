namespace TALTARIA
{
    partial class FrmCenterGoodsPaymentHedge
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Export = new DevExpress.XtraEditors.SimpleButton();
            this.ddl_Export = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cur_FinanceCenter = new TALTARIA.CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cur_Site = new TALTARIA.CurButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_HedgeDate = new DevExpress.XtraEditors.DateEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gc_Hedge = new DevExpress.XtraGrid.GridControl();
            this.gv_Hedge = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HEDGING_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tab_Detail = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_SendDetail = new DevExpress.XtraGrid.GridControl();
            this.gv_SendDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_CHECK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_QUESTION_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PROBLEM_CAUSE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_DEAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_DEAL_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_DEAL_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_DEAL_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_DispDetail = new DevExpress.XtraGrid.GridControl();
            this.gv_DispDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit19 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit20 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.curDataSource2 = new TALTARIA.CurDataSource();
            this.curDataSource3 = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_Export.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_FinanceCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_HedgeDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_HedgeDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Hedge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Hedge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Detail)).BeginInit();
            this.tab_Detail.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SendDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SendDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_DispDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_DispDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource3)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_Export);
            this.panelControl1.Controls.Add(this.ddl_Export);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.date_Start);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cur_FinanceCenter);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.cur_Site);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.date_HedgeDate);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1037, 82);
            this.panelControl1.TabIndex = 0;
            // 
            // btn_Export
            // 
            this.btn_Export.Location = new System.Drawing.Point(803, 12);
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.Size = new System.Drawing.Size(53, 22);
            this.btn_Export.TabIndex = 56;
            this.btn_Export.Text = "导出";
            this.btn_Export.Click += new System.EventHandler(this.btn_Export_Click);
            // 
            // ddl_Export
            // 
            this.ddl_Export.EditValue = "对冲汇总";
            this.ddl_Export.Location = new System.Drawing.Point(705, 12);
            this.ddl_Export.Name = "ddl_Export";
            this.ddl_Export.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_Export.Properties.Items.AddRange(new object[] {
            "对冲汇总",
            "寄件对冲明细",
            "派件对冲明细"});
            this.ddl_Export.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_Export.Size = new System.Drawing.Size(92, 20);
            this.ddl_Export.TabIndex = 55;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(31, 51);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 54;
            this.labelControl5.Text = "签收时间";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(280, 48);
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
            this.date_End.Size = new System.Drawing.Size(160, 20);
            this.date_End.TabIndex = 53;
            this.date_End.Tag = "endDate";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(259, 51);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 52;
            this.labelControl3.Text = "至";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(93, 48);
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
            this.date_Start.Size = new System.Drawing.Size(160, 20);
            this.date_Start.TabIndex = 51;
            this.date_Start.Tag = "beginDate";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(384, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 50;
            this.labelControl2.Text = "财务中心";
            // 
            // cur_FinanceCenter
            // 
            this.cur_FinanceCenter.Config = null;
            this.cur_FinanceCenter.ConnectTxt = null;
            this.cur_FinanceCenter.Enabled = false;
            this.cur_FinanceCenter.Location = new System.Drawing.Point(442, 14);
            this.cur_FinanceCenter.Name = "cur_FinanceCenter";
            this.cur_FinanceCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_FinanceCenter.Result = null;
            this.cur_FinanceCenter.Searchcolumn = null;
            this.cur_FinanceCenter.Showtextcolumn = null;
            this.cur_FinanceCenter.Size = new System.Drawing.Size(117, 20);
            this.cur_FinanceCenter.SourceData = null;
            this.cur_FinanceCenter.TabIndex = 49;
            this.cur_FinanceCenter.Tag = "DISPATCH_FINANCE_CENTER";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(218, 17);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 48;
            this.labelControl4.Text = "网点";
            // 
            // cur_Site
            // 
            this.cur_Site.Config = null;
            this.cur_Site.ConnectTxt = null;
            this.cur_Site.Location = new System.Drawing.Point(253, 14);
            this.cur_Site.Name = "cur_Site";
            this.cur_Site.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_Site.Result = null;
            this.cur_Site.Searchcolumn = null;
            this.cur_Site.Showtextcolumn = null;
            this.cur_Site.Size = new System.Drawing.Size(117, 20);
            this.cur_Site.SourceData = null;
            this.cur_Site.TabIndex = 47;
            this.cur_Site.Tag = "SITE_NAME";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(31, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 46;
            this.labelControl1.Text = "对冲日期";
            // 
            // date_HedgeDate
            // 
            this.date_HedgeDate.EditValue = null;
            this.date_HedgeDate.Location = new System.Drawing.Point(94, 14);
            this.date_HedgeDate.Name = "date_HedgeDate";
            this.date_HedgeDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_HedgeDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_HedgeDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_HedgeDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.date_HedgeDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_HedgeDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_HedgeDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_HedgeDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_HedgeDate.Properties.Mask.EditMask = "";
            this.date_HedgeDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.date_HedgeDate.Size = new System.Drawing.Size(113, 20);
            this.date_HedgeDate.TabIndex = 26;
            this.date_HedgeDate.Tag = "HEDGING_DATE";
            this.date_HedgeDate.EditValueChanged += new System.EventHandler(this.date_HedgeDate_EditValueChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gc_Hedge);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 82);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1037, 185);
            this.panelControl2.TabIndex = 1;
            // 
            // gc_Hedge
            // 
            this.gc_Hedge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Hedge.Location = new System.Drawing.Point(2, 2);
            this.gc_Hedge.MainView = this.gv_Hedge;
            this.gc_Hedge.Name = "gc_Hedge";
            this.gc_Hedge.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6});
            this.gc_Hedge.Size = new System.Drawing.Size(1033, 181);
            this.gc_Hedge.TabIndex = 5;
            this.gc_Hedge.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Hedge});
            // 
            // gv_Hedge
            // 
            this.gv_Hedge.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Hedge.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Hedge.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Hedge.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Hedge.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SITE_NAME,
            this.SEND_COUNT,
            this.SEND_MONEY,
            this.DISPATCH_COUNT,
            this.DISPATCH_MONEY,
            this.HEDGING_MONEY});
            this.gv_Hedge.GridControl = this.gc_Hedge;
            this.gv_Hedge.Name = "gv_Hedge";
            this.gv_Hedge.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Hedge.OptionsBehavior.Editable = false;
            this.gv_Hedge.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Hedge.OptionsSelection.MultiSelect = true;
            this.gv_Hedge.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Hedge.OptionsView.ColumnAutoWidth = false;
            this.gv_Hedge.OptionsView.ShowFooter = true;
            this.gv_Hedge.OptionsView.ShowGroupPanel = false;
            this.gv_Hedge.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Hedge_RowClick);
            this.gv_Hedge.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_Hedge_RowStyle);
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "总行数:{0}")});
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 0;
            this.SITE_NAME.Width = 107;
            // 
            // SEND_COUNT
            // 
            this.SEND_COUNT.Caption = "寄件票数";
            this.SEND_COUNT.FieldName = "SEND_COUNT";
            this.SEND_COUNT.Name = "SEND_COUNT";
            this.SEND_COUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_COUNT", "总票数:{0}")});
            this.SEND_COUNT.Visible = true;
            this.SEND_COUNT.VisibleIndex = 1;
            this.SEND_COUNT.Width = 88;
            // 
            // SEND_MONEY
            // 
            this.SEND_MONEY.Caption = "寄件金额";
            this.SEND_MONEY.FieldName = "SEND_MONEY";
            this.SEND_MONEY.Name = "SEND_MONEY";
            this.SEND_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_MONEY", "总金额:{0}")});
            this.SEND_MONEY.Visible = true;
            this.SEND_MONEY.VisibleIndex = 2;
            this.SEND_MONEY.Width = 95;
            // 
            // DISPATCH_COUNT
            // 
            this.DISPATCH_COUNT.Caption = "派件票数";
            this.DISPATCH_COUNT.FieldName = "DISPATCH_COUNT";
            this.DISPATCH_COUNT.Name = "DISPATCH_COUNT";
            this.DISPATCH_COUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISPATCH_COUNT", "总票数:{0}")});
            this.DISPATCH_COUNT.Visible = true;
            this.DISPATCH_COUNT.VisibleIndex = 3;
            this.DISPATCH_COUNT.Width = 96;
            // 
            // DISPATCH_MONEY
            // 
            this.DISPATCH_MONEY.Caption = "派件金额";
            this.DISPATCH_MONEY.FieldName = "DISPATCH_MONEY";
            this.DISPATCH_MONEY.Name = "DISPATCH_MONEY";
            this.DISPATCH_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISPATCH_MONEY", "总金额:{0}")});
            this.DISPATCH_MONEY.Visible = true;
            this.DISPATCH_MONEY.VisibleIndex = 4;
            this.DISPATCH_MONEY.Width = 97;
            // 
            // HEDGING_MONEY
            // 
            this.HEDGING_MONEY.Caption = "对冲金额";
            this.HEDGING_MONEY.FieldName = "HEDGING_MONEY";
            this.HEDGING_MONEY.Name = "HEDGING_MONEY";
            this.HEDGING_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HEDGING_MONEY", "总金额:{0}")});
            this.HEDGING_MONEY.Visible = true;
            this.HEDGING_MONEY.VisibleIndex = 5;
            this.HEDGING_MONEY.Width = 107;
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
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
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
            // tab_Detail
            // 
            this.tab_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Detail.Location = new System.Drawing.Point(0, 267);
            this.tab_Detail.Name = "tab_Detail";
            this.tab_Detail.SelectedTabPage = this.xtraTabPage1;
            this.tab_Detail.Size = new System.Drawing.Size(1037, 295);
            this.tab_Detail.TabIndex = 2;
            this.tab_Detail.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gc_SendDetail);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1031, 266);
            this.xtraTabPage1.Text = "寄件对冲明细";
            // 
            // gc_SendDetail
            // 
            this.gc_SendDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SendDetail.Location = new System.Drawing.Point(0, 0);
            this.gc_SendDetail.MainView = this.gv_SendDetail;
            this.gc_SendDetail.Name = "gc_SendDetail";
            this.gc_SendDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit8,
            this.repositoryItemCheckEdit9,
            this.repositoryItemCheckEdit10,
            this.repositoryItemCheckEdit11,
            this.repositoryItemCheckEdit12,
            this.repositoryItemCheckEdit13,
            this.repositoryItemCheckEdit14});
            this.gc_SendDetail.Size = new System.Drawing.Size(1031, 266);
            this.gc_SendDetail.TabIndex = 6;
            this.gc_SendDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SendDetail});
            // 
            // gv_SendDetail
            // 
            this.gv_SendDetail.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_SendDetail.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SendDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_SendDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SendDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SEND_DATE,
            this.SEND_SITE,
            this.DISPATCH_SITE,
            this.GOODS_PAYMENT,
            this.BL_CHECK,
            this.BL_QUESTION_ID,
            this.PROBLEM_CAUSE,
            this.PROBLEM_DEAL,
            this.PROBLEM_DEAL_REMARK,
            this.PROBLEM_DEAL_DATE,
            this.PROBLEM_DEAL_MAN,
            this.STATUS});
            this.gv_SendDetail.GridControl = this.gc_SendDetail;
            this.gv_SendDetail.Name = "gv_SendDetail";
            this.gv_SendDetail.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_SendDetail.OptionsBehavior.Editable = false;
            this.gv_SendDetail.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_SendDetail.OptionsSelection.MultiSelect = true;
            this.gv_SendDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_SendDetail.OptionsView.ColumnAutoWidth = false;
            this.gv_SendDetail.OptionsView.ShowFooter = true;
            this.gv_SendDetail.OptionsView.ShowGroupPanel = false;
            this.gv_SendDetail.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_SendDetail_RowStyle);
            this.gv_SendDetail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_SendDetail_CustomColumnDisplayText);
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 99;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.Caption = "寄件日期";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.VisibleIndex = 1;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 2;
            this.SEND_SITE.Width = 63;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "派件网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 3;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.Caption = "代收款";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "总金额:{0}")});
            this.GOODS_PAYMENT.Visible = true;
            this.GOODS_PAYMENT.VisibleIndex = 4;
            // 
            // BL_CHECK
            // 
            this.BL_CHECK.Caption = "是否为支票";
            this.BL_CHECK.ColumnEdit = this.repositoryItemCheckEdit13;
            this.BL_CHECK.FieldName = "BL_CHECK";
            this.BL_CHECK.Name = "BL_CHECK";
            this.BL_CHECK.Visible = true;
            this.BL_CHECK.VisibleIndex = 5;
            // 
            // repositoryItemCheckEdit13
            // 
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Caption = "Check";
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            this.repositoryItemCheckEdit13.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit13.ValueChecked = 1D;
            this.repositoryItemCheckEdit13.ValueUnchecked = 0D;
            // 
            // BL_QUESTION_ID
            // 
            this.BL_QUESTION_ID.Caption = "问题件";
            this.BL_QUESTION_ID.ColumnEdit = this.repositoryItemCheckEdit14;
            this.BL_QUESTION_ID.FieldName = "BL_QUESTION_ID";
            this.BL_QUESTION_ID.Name = "BL_QUESTION_ID";
            this.BL_QUESTION_ID.Visible = true;
            this.BL_QUESTION_ID.VisibleIndex = 6;
            // 
            // repositoryItemCheckEdit14
            // 
            this.repositoryItemCheckEdit14.AutoHeight = false;
            this.repositoryItemCheckEdit14.Caption = "Check";
            this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            this.repositoryItemCheckEdit14.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit14.ValueChecked = 1D;
            this.repositoryItemCheckEdit14.ValueUnchecked = 0D;
            // 
            // PROBLEM_CAUSE
            // 
            this.PROBLEM_CAUSE.Caption = "问题件原因";
            this.PROBLEM_CAUSE.FieldName = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.Name = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.Visible = true;
            this.PROBLEM_CAUSE.VisibleIndex = 7;
            // 
            // PROBLEM_DEAL
            // 
            this.PROBLEM_DEAL.Caption = "处理状态";
            this.PROBLEM_DEAL.FieldName = "PROBLEM_DEAL";
            this.PROBLEM_DEAL.Name = "PROBLEM_DEAL";
            this.PROBLEM_DEAL.Visible = true;
            this.PROBLEM_DEAL.VisibleIndex = 8;
            // 
            // PROBLEM_DEAL_REMARK
            // 
            this.PROBLEM_DEAL_REMARK.Caption = "中心处理说明";
            this.PROBLEM_DEAL_REMARK.FieldName = "PROBLEM_DEAL_REMARK";
            this.PROBLEM_DEAL_REMARK.Name = "PROBLEM_DEAL_REMARK";
            this.PROBLEM_DEAL_REMARK.Visible = true;
            this.PROBLEM_DEAL_REMARK.VisibleIndex = 9;
            // 
            // PROBLEM_DEAL_DATE
            // 
            this.PROBLEM_DEAL_DATE.Caption = "处理时间";
            this.PROBLEM_DEAL_DATE.FieldName = "PROBLEM_DEAL_DATE";
            this.PROBLEM_DEAL_DATE.Name = "PROBLEM_DEAL_DATE";
            this.PROBLEM_DEAL_DATE.Visible = true;
            this.PROBLEM_DEAL_DATE.VisibleIndex = 10;
            // 
            // PROBLEM_DEAL_MAN
            // 
            this.PROBLEM_DEAL_MAN.Caption = "处理人";
            this.PROBLEM_DEAL_MAN.FieldName = "PROBLEM_DEAL_MAN";
            this.PROBLEM_DEAL_MAN.Name = "PROBLEM_DEAL_MAN";
            this.PROBLEM_DEAL_MAN.Visible = true;
            this.PROBLEM_DEAL_MAN.VisibleIndex = 11;
            // 
            // STATUS
            // 
            this.STATUS.Caption = "对冲状态";
            this.STATUS.FieldName = "STATUS";
            this.STATUS.Name = "STATUS";
            this.STATUS.Visible = true;
            this.STATUS.VisibleIndex = 12;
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
            // repositoryItemCheckEdit10
            // 
            this.repositoryItemCheckEdit10.AutoHeight = false;
            this.repositoryItemCheckEdit10.Caption = "Check";
            this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
            // 
            // repositoryItemCheckEdit11
            // 
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.Caption = "Check";
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            // 
            // repositoryItemCheckEdit12
            // 
            this.repositoryItemCheckEdit12.AutoHeight = false;
            this.repositoryItemCheckEdit12.Caption = "Check";
            this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gc_DispDetail);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1031, 266);
            this.xtraTabPage2.Text = "派件对冲明细";
            // 
            // gc_DispDetail
            // 
            this.gc_DispDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_DispDetail.Location = new System.Drawing.Point(0, 0);
            this.gc_DispDetail.MainView = this.gv_DispDetail;
            this.gc_DispDetail.Name = "gc_DispDetail";
            this.gc_DispDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit17,
            this.repositoryItemCheckEdit18,
            this.repositoryItemCheckEdit19,
            this.repositoryItemCheckEdit20,
            this.repositoryItemCheckEdit21,
            this.repositoryItemCheckEdit22,
            this.repositoryItemCheckEdit15,
            this.repositoryItemCheckEdit16});
            this.gc_DispDetail.Size = new System.Drawing.Size(1031, 266);
            this.gc_DispDetail.TabIndex = 7;
            this.gc_DispDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_DispDetail});
            // 
            // gv_DispDetail
            // 
            this.gv_DispDetail.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_DispDetail.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_DispDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_DispDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_DispDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13});
            this.gv_DispDetail.GridControl = this.gc_DispDetail;
            this.gv_DispDetail.Name = "gv_DispDetail";
            this.gv_DispDetail.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_DispDetail.OptionsBehavior.Editable = false;
            this.gv_DispDetail.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_DispDetail.OptionsSelection.MultiSelect = true;
            this.gv_DispDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_DispDetail.OptionsView.ColumnAutoWidth = false;
            this.gv_DispDetail.OptionsView.ShowFooter = true;
            this.gv_DispDetail.OptionsView.ShowGroupPanel = false;
            this.gv_DispDetail.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_DispDetail_RowStyle);
            this.gv_DispDetail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_DispDetail_CustomColumnDisplayText);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "运单编号";
            this.gridColumn1.FieldName = "BILL_CODE";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 99;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "寄件日期";
            this.gridColumn2.FieldName = "SEND_DATE";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "寄件网点";
            this.gridColumn3.FieldName = "SEND_SITE";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 63;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "派件网点";
            this.gridColumn4.FieldName = "DISPATCH_SITE";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "代收款";
            this.gridColumn5.FieldName = "GOODS_PAYMENT";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "总金额:{0}")});
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "是否为支票";
            this.gridColumn6.ColumnEdit = this.repositoryItemCheckEdit15;
            this.gridColumn6.FieldName = "BL_CHECK";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // repositoryItemCheckEdit15
            // 
            this.repositoryItemCheckEdit15.AutoHeight = false;
            this.repositoryItemCheckEdit15.Caption = "Check";
            this.repositoryItemCheckEdit15.Name = "repositoryItemCheckEdit15";
            this.repositoryItemCheckEdit15.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit15.ValueChecked = 1D;
            this.repositoryItemCheckEdit15.ValueUnchecked = 0D;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "问题件";
            this.gridColumn7.ColumnEdit = this.repositoryItemCheckEdit16;
            this.gridColumn7.FieldName = "BL_QUESTION_ID";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // repositoryItemCheckEdit16
            // 
            this.repositoryItemCheckEdit16.AutoHeight = false;
            this.repositoryItemCheckEdit16.Caption = "Check";
            this.repositoryItemCheckEdit16.Name = "repositoryItemCheckEdit16";
            this.repositoryItemCheckEdit16.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit16.ValueChecked = 1D;
            this.repositoryItemCheckEdit16.ValueUnchecked = 0D;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "问题件原因";
            this.gridColumn8.FieldName = "PROBLEM_CAUSE";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "处理状态";
            this.gridColumn9.FieldName = "PROBLEM_DEAL";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "中心处理说明";
            this.gridColumn10.FieldName = "PROBLEM_DEAL_REMARK";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "处理时间";
            this.gridColumn11.FieldName = "PROBLEM_DEAL_DATE";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "处理人";
            this.gridColumn12.FieldName = "PROBLEM_DEAL_MAN";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "对冲状态";
            this.gridColumn13.FieldName = "STATUS";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 12;
            // 
            // repositoryItemCheckEdit17
            // 
            this.repositoryItemCheckEdit17.AutoHeight = false;
            this.repositoryItemCheckEdit17.Caption = "Check";
            this.repositoryItemCheckEdit17.Name = "repositoryItemCheckEdit17";
            // 
            // repositoryItemCheckEdit18
            // 
            this.repositoryItemCheckEdit18.AutoHeight = false;
            this.repositoryItemCheckEdit18.Caption = "Check";
            this.repositoryItemCheckEdit18.Name = "repositoryItemCheckEdit18";
            // 
            // repositoryItemCheckEdit19
            // 
            this.repositoryItemCheckEdit19.AutoHeight = false;
            this.repositoryItemCheckEdit19.Caption = "Check";
            this.repositoryItemCheckEdit19.Name = "repositoryItemCheckEdit19";
            // 
            // repositoryItemCheckEdit20
            // 
            this.repositoryItemCheckEdit20.AutoHeight = false;
            this.repositoryItemCheckEdit20.Caption = "Check";
            this.repositoryItemCheckEdit20.Name = "repositoryItemCheckEdit20";
            // 
            // repositoryItemCheckEdit21
            // 
            this.repositoryItemCheckEdit21.AutoHeight = false;
            this.repositoryItemCheckEdit21.Caption = "Check";
            this.repositoryItemCheckEdit21.Name = "repositoryItemCheckEdit21";
            // 
            // repositoryItemCheckEdit22
            // 
            this.repositoryItemCheckEdit22.AutoHeight = false;
            this.repositoryItemCheckEdit22.Caption = "Check";
            this.repositoryItemCheckEdit22.Name = "repositoryItemCheckEdit22";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Hedge;
            this.curDataSource1.CurGridView = this.gv_Hedge;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gc_SendDetail;
            this.curDataSource2.CurGridView = this.gv_SendDetail;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // curDataSource3
            // 
            this.curDataSource3.CurAddCellValueChanged = true;
            this.curDataSource3.CurAddLeave = true;
            this.curDataSource3.CurGridControl = this.gc_DispDetail;
            this.curDataSource3.CurGridView = this.gv_DispDetail;
            this.curDataSource3.CurLockRow = true;
            this.curDataSource3.CurPanelControl = null;
            this.curDataSource3.FrmFullName = null;
            // 
            // FrmCenterGoodsPaymentHedge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1037, 562);
            this.Controls.Add(this.tab_Detail);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCenterGoodsPaymentHedge";
            this.Text = "中心代收款对冲";
            this.Load += new System.EventHandler(this.FrmCenterGoodsPaymentHedge_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_Export.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_FinanceCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_HedgeDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_HedgeDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Hedge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Hedge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Detail)).EndInit();
            this.tab_Detail.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_SendDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SendDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_DispDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_DispDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region 定义界面控件

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurButtonEdit cur_FinanceCenter;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private CurButtonEdit cur_Site;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit date_HedgeDate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraGrid.GridControl gc_Hedge;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Hedge;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_COUNT;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_COUNT;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn HEDGING_MONEY;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraTab.XtraTabControl tab_Detail;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gc_SendDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_SendDetail;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CHECK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraGrid.Columns.GridColumn BL_QUESTION_ID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_CAUSE;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_DEAL;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_DEAL_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_DEAL_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_DEAL_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn STATUS;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private CurDataSource curDataSource3;
        private DevExpress.XtraGrid.GridControl gc_DispDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_DispDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit17;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit18;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit19;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit20;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit21;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit22;
        private DevExpress.XtraEditors.SimpleButton btn_Export;
        private DevExpress.XtraEditors.ComboBoxEdit ddl_Export;

        #endregion

    }
}
