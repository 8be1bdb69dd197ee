
namespace TALTARIA
{
    partial class FrmScanAndBillInsertCompare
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

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xt_count = new DevExpress.XtraTab.XtraTabPage();
            this.gc_count_0 = new DevExpress.XtraGrid.GridControl();
            this.gv_count = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ISFINE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BILL_CODE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.xt_detail = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Scan1 = new DevExpress.XtraGrid.GridControl();
            this.gv_Scan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.sm_Export = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.isSiteScan = new DevExpress.XtraEditors.CheckEdit();
            this.isFilterSubBill = new DevExpress.XtraEditors.CheckEdit();
            this.cb_ScanType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cb_ScanSite = new CurButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.date_end = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_begin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource1 = new CurDataSource();
            this.curDataSource2 = new CurDataSource();
            this.curDataSource3 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xt_count.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_count_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.xt_detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Scan1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Scan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.isSiteScan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isFilterSubBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ScanType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ScanSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource3)).BeginInit();
            this.SuspendLayout();
            // panelControl1
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1004, 575);
            this.panelControl1.TabIndex = 0;
            // panelControl2
            this.panelControl2.Controls.Add(this.xtraTabControl1);
            this.panelControl2.Controls.Add(this.panelControl5);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1000, 571);
            this.panelControl2.TabIndex = 1;
            // xtraTabControl1
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 109);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xt_count;
            this.xtraTabControl1.Size = new System.Drawing.Size(996, 460);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xt_count,
            this.xt_detail});
            // xt_count
            this.xt_count.Controls.Add(this.gc_count_0);
            this.xt_count.Controls.Add(this.panelControl3);
            this.xt_count.Name = "xt_count";
            this.xt_count.Size = new System.Drawing.Size(990, 431);
            this.xt_count.Text = "汇总";
            // gc_count_0
            this.gc_count_0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_count_0.Location = new System.Drawing.Point(0, 37);
            this.gc_count_0.MainView = this.gv_count;
            this.gc_count_0.Name = "gc_count_0";
            this.gc_count_0.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc_count_0.Size = new System.Drawing.Size(990, 394);
            this.gc_count_0.TabIndex = 0;
            this.gc_count_0.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_count});
            // gv_count
            this.gv_count.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_count.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_count.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ISFINE,
            this.BILL_CODE1,
            this.SEND_SITE,
            this.DISPATCH_DATE});
            this.gv_count.GridControl = this.gc_count_0;
            this.gv_count.Name = "gv_count";
            this.gv_count.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_count.OptionsBehavior.Editable = false;
            this.gv_count.OptionsSelection.MultiSelect = true;
            this.gv_count.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_count.OptionsView.ColumnAutoWidth = false;
            this.gv_count.OptionsView.ShowFooter = true;
            this.gv_count.OptionsView.ShowGroupPanel = false;
            this.gv_count.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_count_RowCellClick);
            // ISFINE
            this.ISFINE.Caption = "罚款";
            this.ISFINE.ColumnEdit = this.repositoryItemCheckEdit1;
            this.ISFINE.FieldName = "ISFINE";
            this.ISFINE.Name = "ISFINE";
            this.ISFINE.Visible = true;
            this.ISFINE.VisibleIndex = 0;
            // repositoryItemCheckEdit1
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // BILL_CODE1
            this.BILL_CODE1.AppearanceCell.Options.UseTextOptions = true;
            this.BILL_CODE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BILL_CODE1.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE1.Caption = "运单编号";
            this.BILL_CODE1.FieldName = "BILL_CODE";
            this.BILL_CODE1.Name = "BILL_CODE1";
            this.BILL_CODE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总数:{0}")});
            this.BILL_CODE1.Visible = true;
            this.BILL_CODE1.VisibleIndex = 1;
            this.BILL_CODE1.Width = 140;
            // SEND_SITE
            this.SEND_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SEND_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_SITE.Caption = "使用网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 2;
            this.SEND_SITE.Width = 128;
            // DISPATCH_DATE
            this.DISPATCH_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_DATE.Caption = "签收时间";
            this.DISPATCH_DATE.FieldName = "DISPATCH_DATE";
            this.DISPATCH_DATE.Name = "DISPATCH_DATE";
            this.DISPATCH_DATE.Width = 139;
            // panelControl3
            this.panelControl3.Controls.Add(this.simpleButton1);
            this.panelControl3.Controls.Add(this.checkEdit1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(990, 37);
            this.panelControl3.TabIndex = 1;
            // simpleButton1
            this.simpleButton1.Location = new System.Drawing.Point(142, 9);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "罚款";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // checkEdit1
            this.checkEdit1.Location = new System.Drawing.Point(42, 11);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "全选";
            this.checkEdit1.Size = new System.Drawing.Size(62, 19);
            this.checkEdit1.TabIndex = 0;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // xt_detail
            this.xt_detail.Controls.Add(this.gc_Scan1);
            this.xt_detail.Name = "xt_detail";
            this.xt_detail.Size = new System.Drawing.Size(990, 431);
            this.xt_detail.Text = "明细";
            // gc_Scan1
            this.gc_Scan1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Scan1.Location = new System.Drawing.Point(0, 0);
            this.gc_Scan1.MainView = this.gv_Scan;
            this.gc_Scan1.Name = "gc_Scan1";
            this.gc_Scan1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemCheckEdit2});
            this.gc_Scan1.Size = new System.Drawing.Size(990, 431);
            this.gc_Scan1.TabIndex = 3;
            this.gc_Scan1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Scan});
            // gv_Scan
            this.gv_Scan.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Scan.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Scan.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Scan.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Scan.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.STATUS,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn10,
            this.gridColumn9,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17});
            this.gv_Scan.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gv_Scan.GridControl = this.gc_Scan1;
            this.gv_Scan.Name = "gv_Scan";
            this.gv_Scan.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Scan.OptionsBehavior.Editable = false;
            this.gv_Scan.OptionsBehavior.ReadOnly = true;
            this.gv_Scan.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Scan.OptionsSelection.MultiSelect = true;
            this.gv_Scan.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Scan.OptionsView.ColumnAutoWidth = false;
            this.gv_Scan.OptionsView.ShowFooter = true;
            this.gv_Scan.OptionsView.ShowGroupPanel = false;
            // STATUS
            this.STATUS.Caption = "罚款";
            this.STATUS.ColumnEdit = this.repositoryItemCheckEdit2;
            this.STATUS.FieldName = "STATUS";
            this.STATUS.Name = "STATUS";
            this.STATUS.OptionsColumn.AllowEdit = false;
            this.STATUS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "STATUS", "总数:{0}")});
            // repositoryItemCheckEdit2
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // gridColumn11
            this.gridColumn11.Caption = "扫描单号";
            this.gridColumn11.FieldName = "BILL_CODE";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0;
            this.gridColumn11.Width = 122;
            // gridColumn12
            this.gridColumn12.Caption = "扫描时间";
            this.gridColumn12.FieldName = "SCAN_DATE";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            this.gridColumn12.Width = 146;
            // gridColumn13
            this.gridColumn13.Caption = "扫描类型";
            this.gridColumn13.FieldName = "SCAN_TYPE";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            this.gridColumn13.Width = 103;
            // gridColumn14
            this.gridColumn14.Caption = "上/下一站点";
            this.gridColumn14.FieldName = "PRE_OR_NEXT_STATION";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 3;
            this.gridColumn14.Width = 122;
            // gridColumn10
            this.gridColumn10.Caption = "收/派件员";
            this.gridColumn10.FieldName = "DISPATCH_OR_SEND_MAN";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            this.gridColumn10.Width = 113;
            // gridColumn9
            this.gridColumn9.Caption = "主单号/袋号";
            this.gridColumn9.FieldName = "OWNER_BAG_NO";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 5;
            this.gridColumn9.Width = 114;
            // gridColumn15
            this.gridColumn15.Caption = "扫描网点";
            this.gridColumn15.FieldName = "SCAN_SITE";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 6;
            this.gridColumn15.Width = 105;
            // gridColumn16
            this.gridColumn16.Caption = "扫描员工";
            this.gridColumn16.FieldName = "SCAN_MAN";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 7;
            this.gridColumn16.Width = 120;
            // gridColumn17
            this.gridColumn17.Caption = "录入时间";
            this.gridColumn17.FieldName = "REGISTER_DATE";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 8;
            this.gridColumn17.Width = 141;
            // repositoryItemTextEdit1
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // panelControl5
            this.panelControl5.Controls.Add(this.sm_Export);
            this.panelControl5.Controls.Add(this.groupControl1);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(2, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(996, 107);
            this.panelControl5.TabIndex = 0;
            // sm_Export
            this.sm_Export.Location = new System.Drawing.Point(505, 15);
            this.sm_Export.Name = "sm_Export";
            this.sm_Export.Size = new System.Drawing.Size(149, 30);
            this.sm_Export.TabIndex = 2;
            this.sm_Export.Text = "导出有扫描无录单记录";
            this.sm_Export.Click += new System.EventHandler(this.sm_Export_Click);
            // groupControl1
            this.groupControl1.Controls.Add(this.isSiteScan);
            this.groupControl1.Controls.Add(this.isFilterSubBill);
            this.groupControl1.Controls.Add(this.cb_ScanType);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.cb_ScanSite);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.date_end);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.date_begin);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(458, 103);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "扫描对比条件";
            // isSiteScan
            this.isSiteScan.Location = new System.Drawing.Point(366, 51);
            this.isSiteScan.Name = "isSiteScan";
            this.isSiteScan.Properties.Caption = "按网点扫描";
            this.isSiteScan.Size = new System.Drawing.Size(86, 19);
            this.isSiteScan.TabIndex = 70;
            this.isSiteScan.Visible = false;
            // isFilterSubBill
            this.isFilterSubBill.Location = new System.Drawing.Point(366, 26);
            this.isFilterSubBill.Name = "isFilterSubBill";
            this.isFilterSubBill.Properties.Caption = "过滤子单";
            this.isFilterSubBill.Size = new System.Drawing.Size(71, 19);
            this.isFilterSubBill.TabIndex = 69;
            // cb_ScanType
            this.cb_ScanType.EditValue = "全部";
            this.cb_ScanType.Location = new System.Drawing.Point(271, 53);
            this.cb_ScanType.Name = "cb_ScanType";
            this.cb_ScanType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_ScanType.Properties.Items.AddRange(new object[] {
            "全部",
            "收件",
            "发件",
            "到件",
            "派件"});
            this.cb_ScanType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_ScanType.Size = new System.Drawing.Size(91, 20);
            this.cb_ScanType.TabIndex = 67;
            this.cb_ScanType.Tag = "SCAN_TYPE";
            // labelControl9
            this.labelControl9.Location = new System.Drawing.Point(220, 56);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 66;
            this.labelControl9.Text = "扫描类型";
            // cb_ScanSite
            this.cb_ScanSite.Config = null;
            this.cb_ScanSite.ConnectTxt = null;
            this.cb_ScanSite.Location = new System.Drawing.Point(60, 52);
            this.cb_ScanSite.Name = "cb_ScanSite";
            this.cb_ScanSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_ScanSite.Result = null;
            this.cb_ScanSite.Searchcolumn = null;
            this.cb_ScanSite.Showtextcolumn = null;
            this.cb_ScanSite.Size = new System.Drawing.Size(140, 20);
            this.cb_ScanSite.SourceData = null;
            this.cb_ScanSite.TabIndex = 43;
            this.cb_ScanSite.Tag = "SCAN_SITE";
            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(7, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 42;
            this.labelControl2.Text = "扫描网点";
            // date_end
            this.date_end.EditValue = null;
            this.date_end.Location = new System.Drawing.Point(222, 27);
            this.date_end.Name = "date_end";
            this.date_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_end.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_end.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_end.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_end.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_end.Size = new System.Drawing.Size(140, 20);
            this.date_end.TabIndex = 41;
            this.date_end.Tag = "endDate";
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(204, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.TabIndex = 40;
            this.labelControl1.Text = "至";
            // date_begin
            this.date_begin.EditValue = null;
            this.date_begin.Location = new System.Drawing.Point(60, 27);
            this.date_begin.Name = "date_begin";
            this.date_begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_begin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_begin.Size = new System.Drawing.Size(140, 20);
            this.date_begin.TabIndex = 39;
            this.date_begin.Tag = "beginDate";
            // labelControl3
            this.labelControl3.Location = new System.Drawing.Point(7, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 38;
            this.labelControl3.Text = "扫描时间";
            // curDataSource1
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Scan1;
            this.curDataSource1.CurGridView = this.gv_Scan;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // curDataSource2
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = null;
            this.curDataSource2.CurGridView = null;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // curDataSource3
            this.curDataSource3.CurAddCellValueChanged = false;
            this.curDataSource3.CurAddLeave = false;
            this.curDataSource3.CurGridControl = this.gc_count_0;
            this.curDataSource3.CurGridView = this.gv_count;
            this.curDataSource3.CurLockRow = false;
            this.curDataSource3.CurPanelControl = null;
            this.curDataSource3.FrmFullName = null;
            // FrmScanAndBillInsertCompare
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 575);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmScanAndBillInsertCompare";
            this.Text = "扫描与录单对比";
            this.Load += new System.EventHandler(this.FrmScanAndBillInsertCompare_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xt_count.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_count_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.xt_detail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Scan1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Scan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.isSiteScan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isFilterSubBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ScanType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ScanSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource3)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit date_end;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit date_begin;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CurButtonEdit cb_ScanSite;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cb_ScanType;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CheckEdit isFilterSubBill;
        private DevExpress.XtraEditors.CheckEdit isSiteScan;
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private CurDataSource curDataSource3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xt_count;
        private DevExpress.XtraGrid.GridControl gc_count_0;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_count;
        private DevExpress.XtraGrid.Columns.GridColumn ISFINE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE1;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_DATE;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraTab.XtraTabPage xt_detail;
        private DevExpress.XtraGrid.GridControl gc_Scan1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Scan;
        private DevExpress.XtraGrid.Columns.GridColumn STATUS;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.SimpleButton sm_Export;
    }
}
