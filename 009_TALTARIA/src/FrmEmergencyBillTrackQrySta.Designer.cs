namespace TALTARIA
{
    partial class FrmEmergencyBillTrackQrySta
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
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Begin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cur_DESTINATION = new CurButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tab = new DevExpress.XtraTab.XtraTabControl();
            this.page_Summary = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Summary = new DevExpress.XtraGrid.GridControl();
            this.gv_Summary = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DESTINATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.EMERGENCY_BILL_TRACK_COUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SUCCESS_FINE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FAIL_FINE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.page_Detail = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN_COMPANY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN_COMPANY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FINE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_TIME_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESCRIPTION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.DS_Summary = new CurDataSource();
            this.DS_Detail = new CurDataSource();
            this.FIRST_FINE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FIRST_FINE_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FIRST_FINE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FIRST_FINE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FIRST_FINE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SECOND_FINE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SECOND_FINE_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SECOND_FINE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SECOND_FINE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SECOND_FINE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DESTINATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
            this.tab.SuspendLayout();
            this.page_Summary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.page_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Detail)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Controls.Add(this.date_Begin);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cur_DESTINATION);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1128, 45);
            this.panelControl1.TabIndex = 5;
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(239, 10);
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
            this.date_End.Properties.Mask.EditMask = "G";
            this.date_End.Size = new System.Drawing.Size(140, 20);
            this.date_End.TabIndex = 158;
            this.date_End.Tag = "endDate";
            // 
            // date_Begin
            // 
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(75, 9);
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
            this.date_Begin.Properties.Mask.EditMask = "G";
            this.date_Begin.Size = new System.Drawing.Size(140, 20);
            this.date_Begin.TabIndex = 157;
            this.date_Begin.Tag = "beginDate";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 156;
            this.labelControl1.Text = "登记时间";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(221, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 155;
            this.labelControl2.Text = "至";
            // 
            // cur_DESTINATION
            // 
            this.cur_DESTINATION.Config = null;
            this.cur_DESTINATION.ConnectTxt = null;
            this.cur_DESTINATION.Location = new System.Drawing.Point(443, 10);
            this.cur_DESTINATION.Name = "cur_DESTINATION";
            this.cur_DESTINATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DESTINATION.Result = null;
            this.cur_DESTINATION.Searchcolumn = null;
            this.cur_DESTINATION.Showtextcolumn = null;
            this.cur_DESTINATION.Size = new System.Drawing.Size(120, 20);
            this.cur_DESTINATION.SourceData = null;
            this.cur_DESTINATION.TabIndex = 154;
            this.cur_DESTINATION.Tag = "DESTINATION";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(389, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 153;
            this.labelControl5.Text = "网点名称";
            // 
            // tab
            // 
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.Location = new System.Drawing.Point(0, 45);
            this.tab.Name = "tab";
            this.tab.SelectedTabPage = this.page_Summary;
            this.tab.Size = new System.Drawing.Size(1128, 515);
            this.tab.TabIndex = 6;
            this.tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.page_Summary,
            this.page_Detail});
            // 
            // page_Summary
            // 
            this.page_Summary.Controls.Add(this.gc_Summary);
            this.page_Summary.Name = "page_Summary";
            this.page_Summary.Size = new System.Drawing.Size(1122, 486);
            this.page_Summary.Text = "汇总";
            // 
            // gc_Summary
            // 
            this.gc_Summary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Summary.Location = new System.Drawing.Point(0, 0);
            this.gc_Summary.MainView = this.gv_Summary;
            this.gc_Summary.Name = "gc_Summary";
            this.gc_Summary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemImageComboBox1});
            this.gc_Summary.Size = new System.Drawing.Size(1122, 486);
            this.gc_Summary.TabIndex = 2;
            this.gc_Summary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Summary});
            // 
            // gv_Summary
            // 
            this.gv_Summary.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Summary.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Summary.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
            this.gv_Summary.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.DESTINATION,
            this.EMERGENCY_BILL_TRACK_COUNT,
            this.SUCCESS_FINE,
            this.FAIL_FINE});
            this.gv_Summary.GridControl = this.gc_Summary;
            this.gv_Summary.Name = "gv_Summary";
            this.gv_Summary.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Summary.OptionsBehavior.Editable = false;
            this.gv_Summary.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Summary.OptionsSelection.MultiSelect = true;
            this.gv_Summary.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Summary.OptionsView.ColumnAutoWidth = false;
            this.gv_Summary.OptionsView.ShowFooter = true;
            this.gv_Summary.OptionsView.ShowGroupPanel = false;
            this.gv_Summary.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Summary_RowClick);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.DESTINATION);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 145;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "网点";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DESTINATION", "总行数:{0}")});
            this.DESTINATION.Visible = true;
            this.DESTINATION.Width = 145;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "数量";
            this.gridBand2.Columns.Add(this.EMERGENCY_BILL_TRACK_COUNT);
            this.gridBand2.Columns.Add(this.SUCCESS_FINE);
            this.gridBand2.Columns.Add(this.FAIL_FINE);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 415;
            // 
            // EMERGENCY_BILL_TRACK_COUNT
            // 
            this.EMERGENCY_BILL_TRACK_COUNT.Caption = "总数";
            this.EMERGENCY_BILL_TRACK_COUNT.FieldName = "EMERGENCY_BILL_TRACK_COUNT";
            this.EMERGENCY_BILL_TRACK_COUNT.Name = "EMERGENCY_BILL_TRACK_COUNT";
            this.EMERGENCY_BILL_TRACK_COUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EMERGENCY_BILL_TRACK_COUNT", "总数量:{0}")});
            this.EMERGENCY_BILL_TRACK_COUNT.Visible = true;
            this.EMERGENCY_BILL_TRACK_COUNT.Width = 132;
            // 
            // SUCCESS_FINE
            // 
            this.SUCCESS_FINE.Caption = "已罚款";
            this.SUCCESS_FINE.FieldName = "SUCCESS_FINE";
            this.SUCCESS_FINE.Name = "SUCCESS_FINE";
            this.SUCCESS_FINE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SUCCESS_FINE", "总数量:{0}")});
            this.SUCCESS_FINE.Visible = true;
            this.SUCCESS_FINE.Width = 139;
            // 
            // FAIL_FINE
            // 
            this.FAIL_FINE.Caption = "未罚款";
            this.FAIL_FINE.FieldName = "FAIL_FINE";
            this.FAIL_FINE.Name = "FAIL_FINE";
            this.FAIL_FINE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FAIL_FINE", "总数量:{0}")});
            this.FAIL_FINE.Visible = true;
            this.FAIL_FINE.Width = 144;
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
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("支付成功", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("等待支付", "0", -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // page_Detail
            // 
            this.page_Detail.Controls.Add(this.gc_Detail);
            this.page_Detail.Name = "page_Detail";
            this.page_Detail.Size = new System.Drawing.Size(1122, 486);
            this.page_Detail.Text = "明细";
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.Location = new System.Drawing.Point(0, 0);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemImageComboBox2});
            this.gc_Detail.Size = new System.Drawing.Size(1122, 486);
            this.gc_Detail.TabIndex = 2;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // gv_Detail
            // 
            this.gv_Detail.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.DESTINATION1,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT,
            this.SEND_MAN,
            this.SEND_MAN_PHONE,
            this.SEND_MAN_COMPANY,
            this.ACCEPT_MAN,
            this.ACCEPT_MAN_PHONE,
            this.ACCEPT_MAN_COMPANY,
            this.ACCEPT_MAN_ADDRESS,
            this.CREATE_DATE,
            this.CREATE_SITE,
            this.CREATE_MAN,
            this.FINE_MONEY,
            this.DISPATCH_TIME_RANGE,
            this.DESCRIPTION,
            this.REMARK,
            this.FIRST_FINE_MONEY,
            this.FIRST_FINE_REMARK,
            this.FIRST_FINE_DATE,
            this.FIRST_FINE_SITE,
            this.FIRST_FINE_MAN,
            this.SECOND_FINE_MONEY,
            this.SECOND_FINE_REMARK,
            this.SECOND_FINE_DATE,
            this.SECOND_FINE_SITE,
            this.SECOND_FINE_MAN});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Detail.OptionsBehavior.Editable = false;
            this.gv_Detail.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Detail.OptionsSelection.MultiSelect = true;
            this.gv_Detail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Detail.OptionsView.ColumnAutoWidth = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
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
            this.BILL_CODE.Width = 141;
            // 
            // DESTINATION1
            // 
            this.DESTINATION1.Caption = "目的网点";
            this.DESTINATION1.FieldName = "DESTINATION";
            this.DESTINATION1.Name = "DESTINATION1";
            this.DESTINATION1.Visible = true;
            this.DESTINATION1.VisibleIndex = 1;
            this.DESTINATION1.Width = 131;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE_NUMBER", "总件数:{0}")});
            this.PIECE_NUMBER.Visible = true;
            this.PIECE_NUMBER.VisibleIndex = 2;
            this.PIECE_NUMBER.Width = 100;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SETTLEMENT_WEIGHT", "总重量:{0}")});
            this.SETTLEMENT_WEIGHT.Visible = true;
            this.SETTLEMENT_WEIGHT.VisibleIndex = 3;
            this.SETTLEMENT_WEIGHT.Width = 103;
            // 
            // SEND_MAN
            // 
            this.SEND_MAN.Caption = "寄件人";
            this.SEND_MAN.FieldName = "SEND_MAN";
            this.SEND_MAN.Name = "SEND_MAN";
            this.SEND_MAN.Visible = true;
            this.SEND_MAN.VisibleIndex = 4;
            this.SEND_MAN.Width = 130;
            // 
            // SEND_MAN_PHONE
            // 
            this.SEND_MAN_PHONE.Caption = "寄件人电话";
            this.SEND_MAN_PHONE.FieldName = "SEND_MAN_PHONE";
            this.SEND_MAN_PHONE.Name = "SEND_MAN_PHONE";
            this.SEND_MAN_PHONE.Visible = true;
            this.SEND_MAN_PHONE.VisibleIndex = 5;
            this.SEND_MAN_PHONE.Width = 118;
            // 
            // SEND_MAN_COMPANY
            // 
            this.SEND_MAN_COMPANY.Caption = "寄件公司";
            this.SEND_MAN_COMPANY.FieldName = "SEND_MAN_COMPANY";
            this.SEND_MAN_COMPANY.Name = "SEND_MAN_COMPANY";
            this.SEND_MAN_COMPANY.Visible = true;
            this.SEND_MAN_COMPANY.VisibleIndex = 6;
            this.SEND_MAN_COMPANY.Width = 140;
            // 
            // ACCEPT_MAN
            // 
            this.ACCEPT_MAN.Caption = "收件人";
            this.ACCEPT_MAN.FieldName = "ACCEPT_MAN";
            this.ACCEPT_MAN.Name = "ACCEPT_MAN";
            this.ACCEPT_MAN.Visible = true;
            this.ACCEPT_MAN.VisibleIndex = 7;
            this.ACCEPT_MAN.Width = 132;
            // 
            // ACCEPT_MAN_PHONE
            // 
            this.ACCEPT_MAN_PHONE.Caption = "收件电话";
            this.ACCEPT_MAN_PHONE.FieldName = "ACCEPT_MAN_PHONE";
            this.ACCEPT_MAN_PHONE.Name = "ACCEPT_MAN_PHONE";
            this.ACCEPT_MAN_PHONE.Visible = true;
            this.ACCEPT_MAN_PHONE.VisibleIndex = 8;
            this.ACCEPT_MAN_PHONE.Width = 133;
            // 
            // ACCEPT_MAN_COMPANY
            // 
            this.ACCEPT_MAN_COMPANY.Caption = "收件公司";
            this.ACCEPT_MAN_COMPANY.FieldName = "ACCEPT_MAN_COMPANY";
            this.ACCEPT_MAN_COMPANY.Name = "ACCEPT_MAN_COMPANY";
            this.ACCEPT_MAN_COMPANY.Visible = true;
            this.ACCEPT_MAN_COMPANY.VisibleIndex = 9;
            this.ACCEPT_MAN_COMPANY.Width = 120;
            // 
            // ACCEPT_MAN_ADDRESS
            // 
            this.ACCEPT_MAN_ADDRESS.Caption = "收件地址";
            this.ACCEPT_MAN_ADDRESS.FieldName = "ACCEPT_MAN_ADDRESS";
            this.ACCEPT_MAN_ADDRESS.Name = "ACCEPT_MAN_ADDRESS";
            this.ACCEPT_MAN_ADDRESS.Visible = true;
            this.ACCEPT_MAN_ADDRESS.VisibleIndex = 10;
            this.ACCEPT_MAN_ADDRESS.Width = 194;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "登记时间";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.VisibleIndex = 11;
            this.CREATE_DATE.Width = 134;
            // 
            // CREATE_SITE
            // 
            this.CREATE_SITE.Caption = "登记网点";
            this.CREATE_SITE.FieldName = "CREATE_SITE";
            this.CREATE_SITE.Name = "CREATE_SITE";
            this.CREATE_SITE.Visible = true;
            this.CREATE_SITE.VisibleIndex = 12;
            this.CREATE_SITE.Width = 137;
            // 
            // CREATE_MAN
            // 
            this.CREATE_MAN.Caption = "登记人";
            this.CREATE_MAN.FieldName = "CREATE_MAN";
            this.CREATE_MAN.Name = "CREATE_MAN";
            this.CREATE_MAN.Visible = true;
            this.CREATE_MAN.VisibleIndex = 13;
            this.CREATE_MAN.Width = 123;
            // 
            // FINE_MONEY
            // 
            this.FINE_MONEY.Caption = "罚款金额";
            this.FINE_MONEY.FieldName = "FINE_MONEY";
            this.FINE_MONEY.Name = "FINE_MONEY";
            this.FINE_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FINE_MONEY", "总金额:{0}")});
            this.FINE_MONEY.Visible = true;
            this.FINE_MONEY.VisibleIndex = 14;
            this.FINE_MONEY.Width = 125;
            // 
            // DISPATCH_TIME_RANGE
            // 
            this.DISPATCH_TIME_RANGE.Caption = "时效";
            this.DISPATCH_TIME_RANGE.FieldName = "DISPATCH_TIME_RANGE";
            this.DISPATCH_TIME_RANGE.Name = "DISPATCH_TIME_RANGE";
            this.DISPATCH_TIME_RANGE.Visible = true;
            this.DISPATCH_TIME_RANGE.VisibleIndex = 15;
            this.DISPATCH_TIME_RANGE.Width = 100;
            // 
            // DESCRIPTION
            // 
            this.DESCRIPTION.Caption = "追件描述";
            this.DESCRIPTION.FieldName = "DESCRIPTION";
            this.DESCRIPTION.Name = "DESCRIPTION";
            this.DESCRIPTION.Visible = true;
            this.DESCRIPTION.VisibleIndex = 16;
            this.DESCRIPTION.Width = 215;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 17;
            this.REMARK.Width = 185;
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
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("支付成功", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("等待支付", "0", -1)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // DS_Summary
            // 
            this.DS_Summary.CurAddCellValueChanged = true;
            this.DS_Summary.CurAddLeave = true;
            this.DS_Summary.CurGridControl = this.gc_Summary;
            this.DS_Summary.CurGridView = this.gv_Summary;
            this.DS_Summary.CurLockRow = true;
            this.DS_Summary.CurPanelControl = null;
            this.DS_Summary.FrmFullName = null;
            // 
            // DS_Detail
            // 
            this.DS_Detail.CurAddCellValueChanged = true;
            this.DS_Detail.CurAddLeave = true;
            this.DS_Detail.CurGridControl = this.gc_Detail;
            this.DS_Detail.CurGridView = this.gv_Detail;
            this.DS_Detail.CurLockRow = true;
            this.DS_Detail.CurPanelControl = null;
            this.DS_Detail.FrmFullName = null;
            // 
            // FIRST_FINE_MONEY
            // 
            this.FIRST_FINE_MONEY.Caption = "一次罚款金额";
            this.FIRST_FINE_MONEY.FieldName = "FIRST_FINE_MONEY";
            this.FIRST_FINE_MONEY.Name = "FIRST_FINE_MONEY";
            this.FIRST_FINE_MONEY.Visible = true;
            this.FIRST_FINE_MONEY.VisibleIndex = 18;
            this.FIRST_FINE_MONEY.Width = 94;
            // 
            // FIRST_FINE_REMARK
            // 
            this.FIRST_FINE_REMARK.Caption = "一次罚款备注";
            this.FIRST_FINE_REMARK.FieldName = "FIRST_FINE_REMARK";
            this.FIRST_FINE_REMARK.Name = "FIRST_FINE_REMARK";
            this.FIRST_FINE_REMARK.Visible = true;
            this.FIRST_FINE_REMARK.VisibleIndex = 19;
            this.FIRST_FINE_REMARK.Width = 126;
            // 
            // FIRST_FINE_DATE
            // 
            this.FIRST_FINE_DATE.Caption = "一次罚款时间";
            this.FIRST_FINE_DATE.FieldName = "FIRST_FINE_DATE";
            this.FIRST_FINE_DATE.Name = "FIRST_FINE_DATE";
            this.FIRST_FINE_DATE.Visible = true;
            this.FIRST_FINE_DATE.VisibleIndex = 20;
            this.FIRST_FINE_DATE.Width = 123;
            // 
            // FIRST_FINE_SITE
            // 
            this.FIRST_FINE_SITE.Caption = "一次罚款网点";
            this.FIRST_FINE_SITE.FieldName = "FIRST_FINE_SITE";
            this.FIRST_FINE_SITE.Name = "FIRST_FINE_SITE";
            this.FIRST_FINE_SITE.Visible = true;
            this.FIRST_FINE_SITE.VisibleIndex = 21;
            this.FIRST_FINE_SITE.Width = 97;
            // 
            // FIRST_FINE_MAN
            // 
            this.FIRST_FINE_MAN.Caption = "一次罚款人";
            this.FIRST_FINE_MAN.FieldName = "FIRST_FINE_MAN";
            this.FIRST_FINE_MAN.Name = "FIRST_FINE_MAN";
            this.FIRST_FINE_MAN.Visible = true;
            this.FIRST_FINE_MAN.VisibleIndex = 22;
            this.FIRST_FINE_MAN.Width = 80;
            // 
            // SECOND_FINE_MONEY
            // 
            this.SECOND_FINE_MONEY.Caption = "二次罚款金额";
            this.SECOND_FINE_MONEY.FieldName = "SECOND_FINE_MONEY";
            this.SECOND_FINE_MONEY.Name = "SECOND_FINE_MONEY";
            this.SECOND_FINE_MONEY.Visible = true;
            this.SECOND_FINE_MONEY.VisibleIndex = 23;
            this.SECOND_FINE_MONEY.Width = 118;
            // 
            // SECOND_FINE_REMARK
            // 
            this.SECOND_FINE_REMARK.Caption = "二次罚款备注";
            this.SECOND_FINE_REMARK.FieldName = "SECOND_FINE_REMARK";
            this.SECOND_FINE_REMARK.Name = "SECOND_FINE_REMARK";
            this.SECOND_FINE_REMARK.Visible = true;
            this.SECOND_FINE_REMARK.VisibleIndex = 24;
            this.SECOND_FINE_REMARK.Width = 102;
            // 
            // SECOND_FINE_DATE
            // 
            this.SECOND_FINE_DATE.Caption = "二次罚款时间";
            this.SECOND_FINE_DATE.FieldName = "SECOND_FINE_DATE";
            this.SECOND_FINE_DATE.Name = "SECOND_FINE_DATE";
            this.SECOND_FINE_DATE.Visible = true;
            this.SECOND_FINE_DATE.VisibleIndex = 25;
            this.SECOND_FINE_DATE.Width = 105;
            // 
            // SECOND_FINE_SITE
            // 
            this.SECOND_FINE_SITE.Caption = "二次罚款网点";
            this.SECOND_FINE_SITE.FieldName = "SECOND_FINE_SITE";
            this.SECOND_FINE_SITE.Name = "SECOND_FINE_SITE";
            this.SECOND_FINE_SITE.Visible = true;
            this.SECOND_FINE_SITE.VisibleIndex = 26;
            this.SECOND_FINE_SITE.Width = 97;
            // 
            // SECOND_FINE_MAN
            // 
            this.SECOND_FINE_MAN.Caption = "二次罚款人";
            this.SECOND_FINE_MAN.FieldName = "SECOND_FINE_MAN";
            this.SECOND_FINE_MAN.Name = "SECOND_FINE_MAN";
            this.SECOND_FINE_MAN.Visible = true;
            this.SECOND_FINE_MAN.VisibleIndex = 27;
            this.SECOND_FINE_MAN.Width = 97;
            // 
            // FrmEmergencyBillTrackQrySta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1128, 560);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmEmergencyBillTrackQrySta";
            this.Text = "急件追踪查询统计";
            this.Load += new System.EventHandler(this.FrmEmergencyBillTrackQrySta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DESTINATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
            this.tab.ResumeLayout(false);
            this.page_Summary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.page_Detail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Detail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CurButtonEdit cur_DESTINATION;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraTab.XtraTabControl tab;
        private DevExpress.XtraTab.XtraTabPage page_Summary;
        private DevExpress.XtraTab.XtraTabPage page_Detail;
        private DevExpress.XtraGrid.GridControl gc_Summary;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private CurDataSource DS_Summary;
        private CurDataSource DS_Detail;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION1;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN_COMPANY;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN_COMPANY;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN_ADDRESS;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn FINE_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_TIME_RANGE;
        private DevExpress.XtraGrid.Columns.GridColumn DESCRIPTION;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Begin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Summary;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESTINATION;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn EMERGENCY_BILL_TRACK_COUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SUCCESS_FINE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FAIL_FINE;
        private DevExpress.XtraGrid.Columns.GridColumn FIRST_FINE_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn FIRST_FINE_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn FIRST_FINE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn FIRST_FINE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn FIRST_FINE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn SECOND_FINE_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn SECOND_FINE_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn SECOND_FINE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SECOND_FINE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SECOND_FINE_MAN;
    }
}
