namespace TALTARIA
{
    partial class FrmInputBillFine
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.ube_SITE_NAME = new CurButtonEdit();
            this.ube_PROVINCE = new CurButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabInfo = new DevExpress.XtraTab.XtraTabControl();
            this.tabCount = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Count = new DevExpress.XtraGrid.GridControl();
            this.gv_Count = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.INPUT_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INPUT_RATE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PENALTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabDetail = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.re_BL_PROBLEM = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.re_BL_CONTAIN = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new CurDataSource();
            this.curDataSource2 = new CurDataSource();
            this.gv_Detail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.INPUT_SITE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PENALTY1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INPUT_RATE_DATE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRANSFER_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INPUT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PROVINCE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabInfo)).BeginInit();
            this.tabInfo.SuspendLayout();
            this.tabCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Count)).BeginInit();
            this.tabDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re_BL_PROBLEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re_BL_CONTAIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupControl1);
            this.panelControl2.Controls.Add(this.ube_SITE_NAME);
            this.panelControl2.Controls.Add(this.ube_PROVINCE);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1004, 90);
            this.panelControl2.TabIndex = 1;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(194, 86);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "统计日期";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 52);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "结束";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 26);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "开始";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(38, 49);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "G";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "G";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "G";
            this.date_End.Size = new System.Drawing.Size(144, 20);
            this.date_End.TabIndex = 1;
            this.date_End.Tag = "endDate";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(38, 23);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "G";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "G";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "G";
            this.date_Start.Size = new System.Drawing.Size(144, 20);
            this.date_Start.TabIndex = 0;
            this.date_Start.Tag = "beginDate";
            // 
            // ube_SITE_NAME
            // 
            this.ube_SITE_NAME.Config = null;
            this.ube_SITE_NAME.ConnectTxt = null;
            this.ube_SITE_NAME.Location = new System.Drawing.Point(278, 25);
            this.ube_SITE_NAME.Name = "ube_SITE_NAME";
            this.ube_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SITE_NAME.Result = null;
            this.ube_SITE_NAME.Searchcolumn = null;
            this.ube_SITE_NAME.Showtextcolumn = null;
            this.ube_SITE_NAME.Size = new System.Drawing.Size(117, 20);
            this.ube_SITE_NAME.SourceData = null;
            this.ube_SITE_NAME.TabIndex = 1;
            this.ube_SITE_NAME.Tag = "SITE_NAME";
            // 
            // ube_PROVINCE
            // 
            this.ube_PROVINCE.Config = null;
            this.ube_PROVINCE.ConnectTxt = null;
            this.ube_PROVINCE.Location = new System.Drawing.Point(278, 51);
            this.ube_PROVINCE.Name = "ube_PROVINCE";
            this.ube_PROVINCE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_PROVINCE.Result = null;
            this.ube_PROVINCE.Searchcolumn = null;
            this.ube_PROVINCE.Showtextcolumn = null;
            this.ube_PROVINCE.Size = new System.Drawing.Size(117, 20);
            this.ube_PROVINCE.SourceData = null;
            this.ube_PROVINCE.TabIndex = 3;
            this.ube_PROVINCE.Tag = "PROVINCE";
            this.ube_PROVINCE.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(224, 28);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 84;
            this.labelControl8.Text = "站点名称";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(248, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 84;
            this.labelControl3.Text = "省份";
            this.labelControl3.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabInfo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 90);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1004, 404);
            this.panelControl1.TabIndex = 2;
            // 
            // tabInfo
            // 
            this.tabInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabInfo.Location = new System.Drawing.Point(2, 2);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.SelectedTabPage = this.tabCount;
            this.tabInfo.Size = new System.Drawing.Size(1000, 400);
            this.tabInfo.TabIndex = 60;
            this.tabInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabCount,
            this.tabDetail});
            // 
            // tabCount
            // 
            this.tabCount.Controls.Add(this.gc_Count);
            this.tabCount.Name = "tabCount";
            this.tabCount.Size = new System.Drawing.Size(994, 371);
            this.tabCount.Text = "汇总数据";
            // 
            // gc_Count
            // 
            this.gc_Count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Count.Location = new System.Drawing.Point(0, 0);
            this.gc_Count.MainView = this.gv_Count;
            this.gc_Count.Name = "gc_Count";
            this.gc_Count.Size = new System.Drawing.Size(994, 371);
            this.gc_Count.TabIndex = 14;
            this.gc_Count.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Count});
            // 
            // gv_Count
            // 
            this.gv_Count.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Count.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Count.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Count.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Count.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.INPUT_SITE,
            this.INPUT_RATE_DATE,
            this.PS,
            this.PENALTY});
            this.gv_Count.GridControl = this.gc_Count;
            this.gv_Count.Name = "gv_Count";
            this.gv_Count.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Count.OptionsBehavior.Editable = false;
            this.gv_Count.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Count.OptionsSelection.MultiSelect = true;
            this.gv_Count.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Count.OptionsView.ColumnAutoWidth = false;
            this.gv_Count.OptionsView.ShowFooter = true;
            this.gv_Count.OptionsView.ShowGroupPanel = false;
            this.gv_Count.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Count_Sign_RowClick);
            // 
            // INPUT_SITE
            // 
            this.INPUT_SITE.Caption = "站点名称";
            this.INPUT_SITE.FieldName = "INPUT_SITE";
            this.INPUT_SITE.Name = "INPUT_SITE";
            this.INPUT_SITE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "总行数:{0}")});
            this.INPUT_SITE.Visible = true;
            this.INPUT_SITE.VisibleIndex = 0;
            this.INPUT_SITE.Width = 143;
            // 
            // INPUT_RATE_DATE
            // 
            this.INPUT_RATE_DATE.Caption = "统计日期";
            this.INPUT_RATE_DATE.FieldName = "INPUT_RATE_DATE";
            this.INPUT_RATE_DATE.Name = "INPUT_RATE_DATE";
            this.INPUT_RATE_DATE.Visible = true;
            this.INPUT_RATE_DATE.VisibleIndex = 1;
            this.INPUT_RATE_DATE.Width = 152;
            // 
            // PS
            // 
            this.PS.AppearanceCell.Options.UseTextOptions = true;
            this.PS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PS.Caption = "票数";
            this.PS.FieldName = "PS";
            this.PS.Name = "PS";
            this.PS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PS", "{0}")});
            this.PS.Visible = true;
            this.PS.VisibleIndex = 2;
            this.PS.Width = 135;
            // 
            // PENALTY
            // 
            this.PENALTY.AppearanceCell.Options.UseTextOptions = true;
            this.PENALTY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PENALTY.Caption = "总罚款数";
            this.PENALTY.FieldName = "PENALTY";
            this.PENALTY.Name = "PENALTY";
            this.PENALTY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PENALTY", "{0}")});
            this.PENALTY.Visible = true;
            this.PENALTY.VisibleIndex = 3;
            this.PENALTY.Width = 137;
            // 
            // tabDetail
            // 
            this.tabDetail.Controls.Add(this.gc_Detail);
            this.tabDetail.Name = "tabDetail";
            this.tabDetail.Size = new System.Drawing.Size(994, 371);
            this.tabDetail.Text = "明细数据";
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.Location = new System.Drawing.Point(0, 0);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.re_BL_PROBLEM,
            this.re_BL_CONTAIN});
            this.gc_Detail.Size = new System.Drawing.Size(994, 371);
            this.gc_Detail.TabIndex = 13;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // re_BL_PROBLEM
            // 
            this.re_BL_PROBLEM.AutoHeight = false;
            this.re_BL_PROBLEM.Caption = "Check";
            this.re_BL_PROBLEM.Name = "re_BL_PROBLEM";
            this.re_BL_PROBLEM.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.re_BL_PROBLEM.ValueChecked = 1D;
            this.re_BL_PROBLEM.ValueUnchecked = 0D;
            // 
            // re_BL_CONTAIN
            // 
            this.re_BL_CONTAIN.AutoHeight = false;
            this.re_BL_CONTAIN.Caption = "Check";
            this.re_BL_CONTAIN.Name = "re_BL_CONTAIN";
            this.re_BL_CONTAIN.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.re_BL_CONTAIN.ValueChecked = 1D;
            this.re_BL_CONTAIN.ValueUnchecked = 0D;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Count;
            this.curDataSource1.CurGridView = this.gv_Count;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gc_Detail;
            this.curDataSource2.CurGridView = this.gv_Detail;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // gv_Detail
            // 
            this.gv_Detail.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.INPUT_SITE1,
            this.BILL_CODE,
            this.PENALTY1,
            this.INPUT_RATE_DATE1,
            this.TRANSFER_CENTER,
            this.CREATE_DATE,
            this.INPUT_NAME});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Detail.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Detail.OptionsSelection.MultiSelect = true;
            this.gv_Detail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Detail.OptionsView.ColumnAutoWidth = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            // 
            // INPUT_SITE1
            // 
            this.INPUT_SITE1.Caption = "站点名称";
            this.INPUT_SITE1.FieldName = "INPUT_SITE";
            this.INPUT_SITE1.Name = "INPUT_SITE1";
            this.INPUT_SITE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "INPUT_SITE", "总行数:{0}")});
            this.INPUT_SITE1.Visible = true;
            this.INPUT_SITE1.VisibleIndex = 0;
            this.INPUT_SITE1.Width = 120;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 1;
            this.BILL_CODE.Width = 120;
            // 
            // PENALTY1
            // 
            this.PENALTY1.Caption = "罚款";
            this.PENALTY1.FieldName = "PENALTY";
            this.PENALTY1.Name = "PENALTY1";
            this.PENALTY1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PENALTY", "{0}")});
            this.PENALTY1.Visible = true;
            this.PENALTY1.VisibleIndex = 2;
            this.PENALTY1.Width = 120;
            // 
            // INPUT_RATE_DATE1
            // 
            this.INPUT_RATE_DATE1.Caption = "统计日期";
            this.INPUT_RATE_DATE1.FieldName = "INPUT_RATE_DATE";
            this.INPUT_RATE_DATE1.Name = "INPUT_RATE_DATE1";
            this.INPUT_RATE_DATE1.Visible = true;
            this.INPUT_RATE_DATE1.VisibleIndex = 3;
            this.INPUT_RATE_DATE1.Width = 120;
            // 
            // TRANSFER_CENTER
            // 
            this.TRANSFER_CENTER.Caption = "中转中心";
            this.TRANSFER_CENTER.FieldName = "TRANSFER_CENTER";
            this.TRANSFER_CENTER.Name = "TRANSFER_CENTER";
            this.TRANSFER_CENTER.Visible = true;
            this.TRANSFER_CENTER.VisibleIndex = 4;
            this.TRANSFER_CENTER.Width = 120;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "创建时间";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.VisibleIndex = 5;
            this.CREATE_DATE.Width = 120;
            // 
            // INPUT_NAME
            // 
            this.INPUT_NAME.Caption = "时效名称";
            this.INPUT_NAME.FieldName = "INPUT_NAME";
            this.INPUT_NAME.Name = "INPUT_NAME";
            this.INPUT_NAME.Visible = true;
            this.INPUT_NAME.VisibleIndex = 6;
            this.INPUT_NAME.Width = 120;
            // 
            // FrmInputBillFine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 494);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "FrmInputBillFine";
            this.Text = "录单时效罚款查询";
            this.Load += new System.EventHandler(this.FrmSignOverTimeQry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PROVINCE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabInfo)).EndInit();
            this.tabInfo.ResumeLayout(false);
            this.tabCount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Count)).EndInit();
            this.tabDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re_BL_PROBLEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re_BL_CONTAIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private CurButtonEdit ube_SITE_NAME;
        private CurButtonEdit ube_PROVINCE;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabInfo;
        private DevExpress.XtraTab.XtraTabPage tabCount;
        private DevExpress.XtraGrid.GridControl gc_Count;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Count;
        private DevExpress.XtraGrid.Columns.GridColumn INPUT_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn INPUT_RATE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn PS;
        private DevExpress.XtraGrid.Columns.GridColumn PENALTY;
        private DevExpress.XtraTab.XtraTabPage tabDetail;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit re_BL_PROBLEM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit re_BL_CONTAIN;
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
        private DevExpress.XtraGrid.Columns.GridColumn INPUT_SITE1;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn PENALTY1;
        private DevExpress.XtraGrid.Columns.GridColumn INPUT_RATE_DATE1;
        private DevExpress.XtraGrid.Columns.GridColumn TRANSFER_CENTER;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn INPUT_NAME;
    }
}
