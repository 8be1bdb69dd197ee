namespace TALTARIA
{
    partial class FrmCenterBill
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_SendMail = new DevExpress.XtraEditors.SimpleButton();
            this.cbe_AREA = new TALTARIA.CurButtonEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_MaterialType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_SEVICEWAY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cbo_FAST_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_SITE = new TALTARIA.CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.date_end = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.date_begin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc_count = new DevExpress.XtraGrid.GridControl();
            this.gv_count = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RANGE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WEIGHT_SEGMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NUMBER_VOTES = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRANSFER_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUNK_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NET_MANAGE_FEE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BUILD_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_AREA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_MaterialType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SEVICEWAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_FAST_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_SendMail);
            this.panelControl1.Controls.Add(this.cbe_AREA);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.cbe_MaterialType);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.cbe_SEVICEWAY);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.cbo_FAST_TYPE);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cbe_SITE);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.date_end);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.date_begin);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(857, 58);
            this.panelControl1.TabIndex = 1;
            // 
            // btn_SendMail
            // 
            this.btn_SendMail.Location = new System.Drawing.Point(608, 6);
            this.btn_SendMail.Name = "btn_SendMail";
            this.btn_SendMail.Size = new System.Drawing.Size(75, 23);
            this.btn_SendMail.TabIndex = 72;
            this.btn_SendMail.Text = "发送邮件";
            this.btn_SendMail.Click += new System.EventHandler(this.btn_SendMail_Click);
            // 
            // cbe_AREA
            // 
            this.cbe_AREA.Config = null;
            this.cbe_AREA.ConnectTxt = null;
            this.cbe_AREA.Location = new System.Drawing.Point(473, 32);
            this.cbe_AREA.Name = "cbe_AREA";
            this.cbe_AREA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_AREA.Result = null;
            this.cbe_AREA.Searchcolumn = null;
            this.cbe_AREA.Showtextcolumn = null;
            this.cbe_AREA.Size = new System.Drawing.Size(118, 20);
            this.cbe_AREA.SourceData = null;
            this.cbe_AREA.TabIndex = 43;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(419, 35);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 42;
            this.labelControl10.Text = "目的区域";
            // 
            // cbe_MaterialType
            // 
            this.cbe_MaterialType.EditValue = "";
            this.cbe_MaterialType.Location = new System.Drawing.Point(71, 32);
            this.cbe_MaterialType.Name = "cbe_MaterialType";
            this.cbe_MaterialType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_MaterialType.Properties.Items.AddRange(new object[] {
            "",
            "文件",
            "货样"});
            this.cbe_MaterialType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_MaterialType.Size = new System.Drawing.Size(80, 20);
            this.cbe_MaterialType.TabIndex = 39;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(17, 35);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 38;
            this.labelControl8.Text = "物品类型";
            // 
            // cbe_SEVICEWAY
            // 
            this.cbe_SEVICEWAY.EditValue = "";
            this.cbe_SEVICEWAY.Location = new System.Drawing.Point(343, 32);
            this.cbe_SEVICEWAY.Name = "cbe_SEVICEWAY";
            this.cbe_SEVICEWAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_SEVICEWAY.Properties.Items.AddRange(new object[] {
            "",
            "派送",
            "自提"});
            this.cbe_SEVICEWAY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_SEVICEWAY.Size = new System.Drawing.Size(70, 20);
            this.cbe_SEVICEWAY.TabIndex = 37;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(288, 35);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 36;
            this.labelControl7.Text = "服务方式";
            // 
            // cbo_FAST_TYPE
            // 
            this.cbo_FAST_TYPE.EditValue = "";
            this.cbo_FAST_TYPE.Location = new System.Drawing.Point(211, 32);
            this.cbo_FAST_TYPE.Name = "cbo_FAST_TYPE";
            this.cbo_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_FAST_TYPE.Properties.Items.AddRange(new object[] {
            "",
            "汽运"});
            this.cbo_FAST_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_FAST_TYPE.Size = new System.Drawing.Size(71, 20);
            this.cbo_FAST_TYPE.TabIndex = 35;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(157, 35);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 34;
            this.labelControl6.Text = "快件类型";
            // 
            // cbe_SITE
            // 
            this.cbe_SITE.Config = null;
            this.cbe_SITE.ConnectTxt = null;
            this.cbe_SITE.Location = new System.Drawing.Point(473, 6);
            this.cbe_SITE.Name = "cbe_SITE";
            this.cbe_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SITE.Result = null;
            this.cbe_SITE.Searchcolumn = null;
            this.cbe_SITE.Showtextcolumn = null;
            this.cbe_SITE.Size = new System.Drawing.Size(118, 20);
            this.cbe_SITE.SourceData = null;
            this.cbe_SITE.TabIndex = 29;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(419, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 28;
            this.labelControl3.Text = "当前网点";
            // 
            // date_end
            // 
            this.date_end.EditValue = null;
            this.date_end.Location = new System.Drawing.Point(251, 6);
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
            this.date_end.Size = new System.Drawing.Size(162, 20);
            this.date_end.TabIndex = 27;
            this.date_end.Tag = "endDate";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(233, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 26;
            this.labelControl2.Text = "至";
            // 
            // date_begin
            // 
            this.date_begin.EditValue = null;
            this.date_begin.Location = new System.Drawing.Point(71, 6);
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
            this.date_begin.Size = new System.Drawing.Size(156, 20);
            this.date_begin.TabIndex = 25;
            this.date_begin.Tag = "beginDate";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "账单时间";
            // 
            // gc_count
            // 
            this.gc_count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_count.Location = new System.Drawing.Point(0, 58);
            this.gc_count.MainView = this.gv_count;
            this.gc_count.Name = "gc_count";
            this.gc_count.Size = new System.Drawing.Size(857, 333);
            this.gc_count.TabIndex = 11;
            this.gc_count.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_count});
            // 
            // gv_count
            // 
            this.gv_count.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_count.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gv_count.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_count.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gv_count.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RANGE_NAME,
            this.WEIGHT_SEGMENT,
            this.NUMBER_VOTES,
            this.PIECE_NUMBER,
            this.WEIGHT,
            this.TRANSFER_FEE,
            this.TRUNK_FEE,
            this.NET_MANAGE_FEE2,
            this.SCAN_FEE,
            this.DISPATCH_FEE,
            this.BUILD_FEE});
            this.gv_count.GridControl = this.gc_count;
            this.gv_count.Name = "gv_count";
            this.gv_count.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_count.OptionsBehavior.Editable = false;
            this.gv_count.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_count.OptionsCustomization.AllowSort = false;
            this.gv_count.OptionsSelection.MultiSelect = true;
            this.gv_count.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_count.OptionsView.ColumnAutoWidth = false;
            this.gv_count.OptionsView.ShowFooter = true;
            this.gv_count.OptionsView.ShowGroupPanel = false;
            // 
            // RANGE_NAME
            // 
            this.RANGE_NAME.Caption = "区域";
            this.RANGE_NAME.FieldName = "RANGE_NAME";
            this.RANGE_NAME.Name = "RANGE_NAME";
            this.RANGE_NAME.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.RANGE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "RANGE_NAME", "总数:{0}")});
            this.RANGE_NAME.Visible = true;
            this.RANGE_NAME.VisibleIndex = 0;
            this.RANGE_NAME.Width = 179;
            // 
            // WEIGHT_SEGMENT
            // 
            this.WEIGHT_SEGMENT.Caption = "重量段";
            this.WEIGHT_SEGMENT.FieldName = "WEIGHT_SEGMENT";
            this.WEIGHT_SEGMENT.Name = "WEIGHT_SEGMENT";
            this.WEIGHT_SEGMENT.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.WEIGHT_SEGMENT.Visible = true;
            this.WEIGHT_SEGMENT.VisibleIndex = 1;
            this.WEIGHT_SEGMENT.Width = 142;
            // 
            // NUMBER_VOTES
            // 
            this.NUMBER_VOTES.AppearanceCell.Options.UseTextOptions = true;
            this.NUMBER_VOTES.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NUMBER_VOTES.Caption = "票数";
            this.NUMBER_VOTES.FieldName = "NUMBER_VOTES";
            this.NUMBER_VOTES.Name = "NUMBER_VOTES";
            this.NUMBER_VOTES.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.NUMBER_VOTES.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NUMBER_VOTES", "{0}")});
            this.NUMBER_VOTES.Visible = true;
            this.NUMBER_VOTES.VisibleIndex = 2;
            this.NUMBER_VOTES.Width = 100;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.AppearanceCell.Options.UseTextOptions = true;
            this.PIECE_NUMBER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE_NUMBER", "{0}")});
            this.PIECE_NUMBER.Visible = true;
            this.PIECE_NUMBER.VisibleIndex = 3;
            this.PIECE_NUMBER.Width = 100;
            // 
            // WEIGHT
            // 
            this.WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.WEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WEIGHT.Caption = "重量";
            this.WEIGHT.FieldName = "WEIGHT";
            this.WEIGHT.Name = "WEIGHT";
            this.WEIGHT.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WEIGHT", "{0}")});
            this.WEIGHT.Visible = true;
            this.WEIGHT.VisibleIndex = 4;
            this.WEIGHT.Width = 100;
            // 
            // TRANSFER_FEE
            // 
            this.TRANSFER_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.TRANSFER_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TRANSFER_FEE.Caption = "中转费";
            this.TRANSFER_FEE.FieldName = "TRANSFER_FEE";
            this.TRANSFER_FEE.Name = "TRANSFER_FEE";
            this.TRANSFER_FEE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.TRANSFER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TRANSFER_FEE", "{0}")});
            this.TRANSFER_FEE.Visible = true;
            this.TRANSFER_FEE.VisibleIndex = 5;
            this.TRANSFER_FEE.Width = 100;
            // 
            // TRUNK_FEE
            // 
            this.TRUNK_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.TRUNK_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TRUNK_FEE.Caption = "干线费";
            this.TRUNK_FEE.FieldName = "TRUNK_FEE";
            this.TRUNK_FEE.Name = "TRUNK_FEE";
            this.TRUNK_FEE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.TRUNK_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TRUNK_FEE", "{0}")});
            this.TRUNK_FEE.Visible = true;
            this.TRUNK_FEE.VisibleIndex = 6;
            this.TRUNK_FEE.Width = 100;
            // 
            // NET_MANAGE_FEE2
            // 
            this.NET_MANAGE_FEE2.AppearanceCell.Options.UseTextOptions = true;
            this.NET_MANAGE_FEE2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NET_MANAGE_FEE2.Caption = "网管费";
            this.NET_MANAGE_FEE2.FieldName = "NET_MANAGE_FEE2";
            this.NET_MANAGE_FEE2.Name = "NET_MANAGE_FEE2";
            this.NET_MANAGE_FEE2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.NET_MANAGE_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NET_MANAGE_FEE2", "{0}")});
            this.NET_MANAGE_FEE2.Visible = true;
            this.NET_MANAGE_FEE2.VisibleIndex = 7;
            this.NET_MANAGE_FEE2.Width = 100;
            // 
            // SCAN_FEE
            // 
            this.SCAN_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.SCAN_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SCAN_FEE.Caption = "扫描费";
            this.SCAN_FEE.FieldName = "SCAN_FEE";
            this.SCAN_FEE.Name = "SCAN_FEE";
            this.SCAN_FEE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.SCAN_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SCAN_FEE", "{0}")});
            this.SCAN_FEE.Visible = true;
            this.SCAN_FEE.VisibleIndex = 8;
            this.SCAN_FEE.Width = 100;
            // 
            // DISPATCH_FEE
            // 
            this.DISPATCH_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.DISPATCH_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DISPATCH_FEE.Caption = "派件费";
            this.DISPATCH_FEE.FieldName = "DISPATCH_FEE";
            this.DISPATCH_FEE.Name = "DISPATCH_FEE";
            this.DISPATCH_FEE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISPATCH_FEE", "{0}")});
            this.DISPATCH_FEE.Visible = true;
            this.DISPATCH_FEE.VisibleIndex = 9;
            this.DISPATCH_FEE.Width = 100;
            // 
            // BUILD_FEE
            // 
            this.BUILD_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.BUILD_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BUILD_FEE.Caption = "发展基金";
            this.BUILD_FEE.FieldName = "BUILD_FEE";
            this.BUILD_FEE.Name = "BUILD_FEE";
            this.BUILD_FEE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.BUILD_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BUILD_FEE", "{0}")});
            this.BUILD_FEE.Visible = true;
            this.BUILD_FEE.VisibleIndex = 10;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_count;
            this.curDataSource1.CurGridView = this.gv_count;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmCenterBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 391);
            this.Controls.Add(this.gc_count);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCenterBill";
            this.Text = "本中心始发至各地区分段帐单数据汇总表";
            this.Load += new System.EventHandler(this.FrmCenterBill_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_AREA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_MaterialType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SEVICEWAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_FAST_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
