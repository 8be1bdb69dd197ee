namespace TALTARIA
{
    partial class FrmGoodsInBillEdit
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
            this.panco1 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.end_time = new DevExpress.XtraEditors.DateEdit();
            this.date_begin = new DevExpress.XtraEditors.DateEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.butt_clear = new DevExpress.XtraEditors.SimpleButton();
            this.check_ID = new DevExpress.XtraEditors.CheckEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbe_matter = new CurButtonEdit();
            this.cbe_site = new CurButtonEdit();
            this.mec_txt = new DevExpress.XtraEditors.MemoEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.curButtonEdit2 = new CurButtonEdit();
            this.curButtonEdit1 = new CurButtonEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.timeZoneEdit1 = new DevExpress.XtraScheduler.UI.TimeZoneEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.date_Time = new DevExpress.XtraScheduler.UI.TimeZoneEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.button1 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.curDataSource1 = new CurDataSource();
            this.gdc = new DevExpress.XtraGrid.GridControl();
            this.gvd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WATER_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QUANITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OCCUR_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FLAGS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMAK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TODAYTITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panco1)).BeginInit();
            this.panco1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.end_time.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.end_time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_matter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mec_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curButtonEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curButtonEdit1.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeZoneEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panco1
            // 
            this.panco1.Controls.Add(this.groupControl1);
            this.panco1.Controls.Add(this.butt_clear);
            this.panco1.Controls.Add(this.check_ID);
            this.panco1.Controls.Add(this.label5);
            this.panco1.Controls.Add(this.label6);
            this.panco1.Controls.Add(this.cbe_matter);
            this.panco1.Controls.Add(this.cbe_site);
            this.panco1.Controls.Add(this.mec_txt);
            this.panco1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panco1.Location = new System.Drawing.Point(0, 0);
            this.panco1.Name = "panco1";
            this.panco1.Size = new System.Drawing.Size(941, 166);
            this.panco1.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.end_time);
            this.groupControl1.Controls.Add(this.date_begin);
            this.groupControl1.Controls.Add(this.label7);
            this.groupControl1.Controls.Add(this.label8);
            this.groupControl1.Location = new System.Drawing.Point(186, 38);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(211, 100);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "查询开单日期范围";
            // 
            // end_time
            // 
            this.end_time.EditValue = null;
            this.end_time.Location = new System.Drawing.Point(44, 66);
            this.end_time.Name = "end_time";
            this.end_time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.end_time.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.end_time.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.end_time.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.end_time.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.end_time.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.end_time.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.end_time.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.end_time.Properties.Mask.EditMask = "G";
            this.end_time.Size = new System.Drawing.Size(157, 20);
            this.end_time.TabIndex = 5;
            this.end_time.Tag = "endDate";
            // 
            // date_begin
            // 
            this.date_begin.EditValue = null;
            this.date_begin.Location = new System.Drawing.Point(44, 29);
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
            this.date_begin.Properties.Mask.EditMask = "G";
            this.date_begin.Size = new System.Drawing.Size(157, 20);
            this.date_begin.TabIndex = 4;
            this.date_begin.Tag = "beginDate";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 14);
            this.label7.TabIndex = 93;
            this.label7.Text = "结束";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 14);
            this.label8.TabIndex = 92;
            this.label8.Text = "开始";
            // 
            // butt_clear
            // 
            this.butt_clear.Location = new System.Drawing.Point(117, 7);
            this.butt_clear.Name = "butt_clear";
            this.butt_clear.Size = new System.Drawing.Size(63, 23);
            this.butt_clear.TabIndex = 2;
            this.butt_clear.Text = "清空";
            this.butt_clear.Click += new System.EventHandler(this.butt_clear_Click);
            // 
            // check_ID
            // 
            this.check_ID.Location = new System.Drawing.Point(15, 8);
            this.check_ID.Name = "check_ID";
            this.check_ID.Properties.Caption = "按流水号查询";
            this.check_ID.Size = new System.Drawing.Size(96, 19);
            this.check_ID.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(411, 107);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 14);
            this.label5.TabIndex = 35;
            this.label5.Text = "物料名称";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(411, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 14);
            this.label6.TabIndex = 34;
            this.label6.Text = "使用站点";
            // 
            // cbe_matter
            // 
            this.cbe_matter.Config = null;
            this.cbe_matter.ConnectTxt = null;
            this.cbe_matter.Location = new System.Drawing.Point(472, 104);
            this.cbe_matter.Name = "cbe_matter";
            this.cbe_matter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_matter.Result = null;
            this.cbe_matter.Searchcolumn = null;
            this.cbe_matter.Showtextcolumn = null;
            this.cbe_matter.Size = new System.Drawing.Size(113, 20);
            this.cbe_matter.SourceData = null;
            this.cbe_matter.TabIndex = 7;
            this.cbe_matter.Tag = "GOODS_NAME";
            // 
            // cbe_site
            // 
            this.cbe_site.Config = null;
            this.cbe_site.ConnectTxt = null;
            this.cbe_site.Location = new System.Drawing.Point(472, 67);
            this.cbe_site.Name = "cbe_site";
            this.cbe_site.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_site.Result = null;
            this.cbe_site.Searchcolumn = null;
            this.cbe_site.Showtextcolumn = null;
            this.cbe_site.Size = new System.Drawing.Size(113, 20);
            this.cbe_site.SourceData = null;
            this.cbe_site.TabIndex = 6;
            this.cbe_site.Tag = "APPLY_SITE";
            // 
            // mec_txt
            // 
            this.mec_txt.Location = new System.Drawing.Point(12, 33);
            this.mec_txt.Name = "mec_txt";
            this.mec_txt.Size = new System.Drawing.Size(168, 114);
            this.mec_txt.TabIndex = 3;
            this.mec_txt.Tag = "WATER_ID";
            this.mec_txt.UseOptimizedRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(410, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 14);
            this.label3.TabIndex = 27;
            this.label3.Text = "物料名称";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(410, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 26;
            this.label4.Text = "使用站点";
            // 
            // curButtonEdit2
            // 
            this.curButtonEdit2.Config = null;
            this.curButtonEdit2.ConnectTxt = null;
            this.curButtonEdit2.Location = new System.Drawing.Point(471, 102);
            this.curButtonEdit2.Name = "curButtonEdit2";
            this.curButtonEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.curButtonEdit2.Result = null;
            this.curButtonEdit2.Searchcolumn = null;
            this.curButtonEdit2.Showtextcolumn = null;
            this.curButtonEdit2.Size = new System.Drawing.Size(100, 20);
            this.curButtonEdit2.SourceData = null;
            this.curButtonEdit2.TabIndex = 25;
            // 
            // curButtonEdit1
            // 
            this.curButtonEdit1.Config = null;
            this.curButtonEdit1.ConnectTxt = null;
            this.curButtonEdit1.Location = new System.Drawing.Point(471, 68);
            this.curButtonEdit1.Name = "curButtonEdit1";
            this.curButtonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.curButtonEdit1.Result = null;
            this.curButtonEdit1.Searchcolumn = null;
            this.curButtonEdit1.Showtextcolumn = null;
            this.curButtonEdit1.Size = new System.Drawing.Size(100, 20);
            this.curButtonEdit1.SourceData = null;
            this.curButtonEdit1.TabIndex = 23;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.timeZoneEdit1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.date_Time);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(188, 47);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(201, 98);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询发放日期范围";
            // 
            // timeZoneEdit1
            // 
            this.timeZoneEdit1.Location = new System.Drawing.Point(53, 58);
            this.timeZoneEdit1.Name = "timeZoneEdit1";
            this.timeZoneEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeZoneEdit1.Size = new System.Drawing.Size(126, 20);
            this.timeZoneEdit1.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "结束";
            // 
            // date_Time
            // 
            this.date_Time.Location = new System.Drawing.Point(53, 21);
            this.date_Time.Name = "date_Time";
            this.date_Time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Time.Size = new System.Drawing.Size(126, 20);
            this.date_Time.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "开始";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(5, 40);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(168, 114);
            this.memoEdit1.TabIndex = 6;
            this.memoEdit1.UseOptimizedRendering = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(117, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(56, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "清空";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(5, 15);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(86, 18);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "按单号查询";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // curDataSource1
            // 
            this.curDataSource1.AllowNew = false;
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gdc;
            this.curDataSource1.CurGridView = this.gvd;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // gdc
            // 
            this.gdc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdc.Location = new System.Drawing.Point(0, 166);
            this.gdc.MainView = this.gvd;
            this.gdc.Name = "gdc";
            this.gdc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.gdc.Size = new System.Drawing.Size(941, 361);
            this.gdc.TabIndex = 8;
            this.gdc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvd});
            // 
            // gvd
            // 
            this.gvd.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gvd.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvd.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvd.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvd.Appearance.Row.Options.UseTextOptions = true;
            this.gvd.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gvd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.WATER_ID,
            this.GOODS_NAME,
            this.QUANITY,
            this.MONEY,
            this.OCCUR_DATE,
            this.REGISTE_MAN,
            this.REGISTE_SITE,
            this.APPLY_MAN,
            this.APPLY_SITE,
            this.FLAGS,
            this.REMAK,
            this.TODAYTITY});
            this.gvd.GridControl = this.gdc;
            this.gvd.Name = "gvd";
            this.gvd.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gvd.OptionsBehavior.Editable = false;
            this.gvd.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gvd.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvd.OptionsSelection.MultiSelect = true;
            this.gvd.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvd.OptionsView.ShowFooter = true;
            this.gvd.OptionsView.ShowGroupPanel = false;
            // 
            // WATER_ID
            // 
            this.WATER_ID.AppearanceCell.Options.UseTextOptions = true;
            this.WATER_ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WATER_ID.Caption = "流水号";
            this.WATER_ID.FieldName = "WATER_ID";
            this.WATER_ID.Name = "WATER_ID";
            this.WATER_ID.OptionsColumn.AllowEdit = false;
            this.WATER_ID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "WATER_ID", "总记录:{0}")});
            this.WATER_ID.Visible = true;
            this.WATER_ID.VisibleIndex = 0;
            // 
            // GOODS_NAME
            // 
            this.GOODS_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_NAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOODS_NAME.Caption = "品名";
            this.GOODS_NAME.FieldName = "GOODS_NAME";
            this.GOODS_NAME.Name = "GOODS_NAME";
            this.GOODS_NAME.OptionsColumn.AllowEdit = false;
            this.GOODS_NAME.Visible = true;
            this.GOODS_NAME.VisibleIndex = 1;
            // 
            // QUANITY
            // 
            this.QUANITY.AppearanceCell.Options.UseTextOptions = true;
            this.QUANITY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QUANITY.Caption = "份数";
            this.QUANITY.ColumnEdit = this.repositoryItemTextEdit2;
            this.QUANITY.FieldName = "QUANITY";
            this.QUANITY.Name = "QUANITY";
            this.QUANITY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QUANITY", "总份数:{0}")});
            this.QUANITY.Visible = true;
            this.QUANITY.VisibleIndex = 2;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.Leave += new System.EventHandler(this.repositoryItemTextEdit2_Leave);
            // 
            // MONEY
            // 
            this.MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MONEY.Caption = "金额";
            this.MONEY.FieldName = "MONEY";
            this.MONEY.Name = "MONEY";
            this.MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MONEY", "总金额:{0}")});
            this.MONEY.Visible = true;
            this.MONEY.VisibleIndex = 3;
            // 
            // OCCUR_DATE
            // 
            this.OCCUR_DATE.AppearanceCell.Options.UseTextOptions = true;
            this.OCCUR_DATE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OCCUR_DATE.Caption = "开单时间";
            this.OCCUR_DATE.FieldName = "OCCUR_DATE";
            this.OCCUR_DATE.Name = "OCCUR_DATE";
            this.OCCUR_DATE.OptionsColumn.AllowEdit = false;
            this.OCCUR_DATE.Visible = true;
            this.OCCUR_DATE.VisibleIndex = 4;
            // 
            // REGISTE_MAN
            // 
            this.REGISTE_MAN.AppearanceCell.Options.UseTextOptions = true;
            this.REGISTE_MAN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REGISTE_MAN.Caption = "开单人";
            this.REGISTE_MAN.FieldName = "REGISTE_MAN";
            this.REGISTE_MAN.Name = "REGISTE_MAN";
            this.REGISTE_MAN.OptionsColumn.AllowEdit = false;
            this.REGISTE_MAN.Visible = true;
            this.REGISTE_MAN.VisibleIndex = 5;
            // 
            // REGISTE_SITE
            // 
            this.REGISTE_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.REGISTE_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REGISTE_SITE.Caption = "开单站点";
            this.REGISTE_SITE.FieldName = "REGISTE_SITE";
            this.REGISTE_SITE.Name = "REGISTE_SITE";
            this.REGISTE_SITE.OptionsColumn.AllowEdit = false;
            this.REGISTE_SITE.Visible = true;
            this.REGISTE_SITE.VisibleIndex = 6;
            // 
            // APPLY_MAN
            // 
            this.APPLY_MAN.AppearanceCell.Options.UseTextOptions = true;
            this.APPLY_MAN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.APPLY_MAN.Caption = "申请人";
            this.APPLY_MAN.FieldName = "APPLY_MAN";
            this.APPLY_MAN.Name = "APPLY_MAN";
            this.APPLY_MAN.OptionsColumn.AllowEdit = false;
            this.APPLY_MAN.Visible = true;
            this.APPLY_MAN.VisibleIndex = 7;
            // 
            // APPLY_SITE
            // 
            this.APPLY_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.APPLY_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.APPLY_SITE.Caption = "申请站点";
            this.APPLY_SITE.FieldName = "APPLY_SITE";
            this.APPLY_SITE.Name = "APPLY_SITE";
            this.APPLY_SITE.OptionsColumn.AllowEdit = false;
            this.APPLY_SITE.Visible = true;
            this.APPLY_SITE.VisibleIndex = 8;
            // 
            // FLAGS
            // 
            this.FLAGS.AppearanceCell.Options.UseTextOptions = true;
            this.FLAGS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FLAGS.Caption = "清单类型";
            this.FLAGS.FieldName = "FLAG";
            this.FLAGS.Name = "FLAGS";
            this.FLAGS.OptionsColumn.AllowEdit = false;
            this.FLAGS.Visible = true;
            this.FLAGS.VisibleIndex = 9;
            // 
            // REMAK
            // 
            this.REMAK.AppearanceCell.Options.UseTextOptions = true;
            this.REMAK.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMAK.Caption = "备注";
            this.REMAK.FieldName = "REMAK";
            this.REMAK.Name = "REMAK";
            this.REMAK.OptionsColumn.AllowEdit = false;
            this.REMAK.Visible = true;
            this.REMAK.VisibleIndex = 10;
            // 
            // TODAYTITY
            // 
            this.TODAYTITY.Caption = "今日库存";
            this.TODAYTITY.FieldName = "TODAYTITY";
            this.TODAYTITY.Name = "TODAYTITY";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // FrmGoodsInBillEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 527);
            this.Controls.Add(this.gdc);
            this.Controls.Add(this.panco1);
            this.Name = "FrmGoodsInBillEdit";
            this.Text = "入库清单编辑";
            this.Load += new System.EventHandler(this.FrmGoodsInBillEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panco1)).EndInit();
            this.panco1.ResumeLayout(false);
            this.panco1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.end_time.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.end_time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_matter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mec_txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curButtonEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curButtonEdit1.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeZoneEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panco1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private CurButtonEdit curButtonEdit2;
        private CurButtonEdit curButtonEdit1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraScheduler.UI.TimeZoneEdit timeZoneEdit1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraScheduler.UI.TimeZoneEdit date_Time;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox checkBox1;
        private CurDataSource curDataSource1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private CurButtonEdit cbe_matter;
        private CurButtonEdit cbe_site;
        private DevExpress.XtraEditors.MemoEdit mec_txt;
        private DevExpress.XtraEditors.CheckEdit check_ID;
        private DevExpress.XtraEditors.SimpleButton butt_clear;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.DateEdit end_time;
        private DevExpress.XtraEditors.DateEdit date_begin;
        private DevExpress.XtraGrid.GridControl gdc;
        private DevExpress.XtraGrid.Views.Grid.GridView gvd;
        private DevExpress.XtraGrid.Columns.GridColumn WATER_ID;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn QUANITY;
        private DevExpress.XtraGrid.Columns.GridColumn MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn OCCUR_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn FLAGS;
        private DevExpress.XtraGrid.Columns.GridColumn REMAK;
        private DevExpress.XtraGrid.Columns.GridColumn TODAYTITY;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    }
}
