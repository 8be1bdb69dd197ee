namespace TALTARIA
{
    partial class FrmDispatchTrackingMaintain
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
            this.gc_TRACK = new DevExpress.XtraGrid.GridControl();
            this.gv_TRACK = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ALLOW_DATE_START = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.ALLOW_TIME_START = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.ALLOW_DATE_END = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ALLOW_TIME_END = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.DISPATCH_TIME_RANGE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_TIME_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.FINE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txt_DISPATCH_TIME_RANGE_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ALLOW_TIME_END = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ALLOW_DATE_END = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_ALLOW_TIME_START = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mem_DESTINATION = new DevExpress.XtraEditors.MemoEdit();
            this.txt_DISPATCH_TIME_RANGE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_FINE_MONEY = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_TRACK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_TRACK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_TIME_RANGE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ALLOW_TIME_END.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ALLOW_DATE_END.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ALLOW_TIME_START.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_DESTINATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_TIME_RANGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FINE_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gc_TRACK);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1125, 446);
            this.panelControl1.TabIndex = 0;
            // 
            // gc_TRACK
            // 
            this.gc_TRACK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_TRACK.Location = new System.Drawing.Point(2, 143);
            this.gc_TRACK.MainView = this.gv_TRACK;
            this.gc_TRACK.Name = "gc_TRACK";
            this.gc_TRACK.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemButtonEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemTimeEdit1,
            this.repositoryItemTimeEdit2});
            this.gc_TRACK.Size = new System.Drawing.Size(1121, 301);
            this.gc_TRACK.TabIndex = 155;
            this.gc_TRACK.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_TRACK});
            // 
            // gv_TRACK
            // 
            this.gv_TRACK.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_TRACK.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_TRACK.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_TRACK.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_TRACK.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ALLOW_DATE_START,
            this.ALLOW_TIME_START,
            this.ALLOW_DATE_END,
            this.ALLOW_TIME_END,
            this.DISPATCH_TIME_RANGE_NAME,
            this.DISPATCH_TIME_RANGE,
            this.FINE_MONEY,
            this.DESTINATION,
            this.MODIFY_DATE,
            this.MODIFY_MAN,
            this.MODIFY_SITE,
            this.DISPATCH_TIME});
            this.gv_TRACK.GridControl = this.gc_TRACK;
            this.gv_TRACK.Name = "gv_TRACK";
            this.gv_TRACK.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_TRACK.OptionsBehavior.Editable = false;
            this.gv_TRACK.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_TRACK.OptionsSelection.MultiSelect = true;
            this.gv_TRACK.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_TRACK.OptionsView.ColumnAutoWidth = false;
            this.gv_TRACK.OptionsView.ShowFooter = true;
            this.gv_TRACK.OptionsView.ShowGroupPanel = false;
            this.gv_TRACK.Tag = "1";
            this.gv_TRACK.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_TRACK_CustomColumnDisplayText);
            // 
            // ALLOW_DATE_START
            // 
            this.ALLOW_DATE_START.Caption = "允许登记开始日期";
            this.ALLOW_DATE_START.ColumnEdit = this.repositoryItemDateEdit1;
            this.ALLOW_DATE_START.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.ALLOW_DATE_START.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ALLOW_DATE_START.FieldName = "ALLOW_DATE_START";
            this.ALLOW_DATE_START.Name = "ALLOW_DATE_START";
            this.ALLOW_DATE_START.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ALLOW_DATE_START", "总行数:{0}")});
            this.ALLOW_DATE_START.Width = 152;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemDateEdit1.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.CalendarTimeProperties.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.CalendarTimeProperties.Mask.EditMask = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Mask.EditMask = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // ALLOW_TIME_START
            // 
            this.ALLOW_TIME_START.Caption = "允许登记开始时间";
            this.ALLOW_TIME_START.ColumnEdit = this.repositoryItemTimeEdit1;
            this.ALLOW_TIME_START.DisplayFormat.FormatString = "HH:mm:ss";
            this.ALLOW_TIME_START.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ALLOW_TIME_START.FieldName = "ALLOW_TIME_START";
            this.ALLOW_TIME_START.Name = "ALLOW_TIME_START";
            this.ALLOW_TIME_START.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ALLOW_TIME_START", "总行数:{0}")});
            this.ALLOW_TIME_START.Visible = true;
            this.ALLOW_TIME_START.VisibleIndex = 0;
            this.ALLOW_TIME_START.Width = 122;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit1.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemTimeEdit1.DisplayFormat.FormatString = "HH:mm:ss";
            this.repositoryItemTimeEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit1.EditFormat.FormatString = "HH:mm:ss";
            this.repositoryItemTimeEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit1.Mask.EditMask = "HH:mm:ss";
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            this.repositoryItemTimeEdit1.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            // 
            // ALLOW_DATE_END
            // 
            this.ALLOW_DATE_END.Caption = "允许登记结束日期";
            this.ALLOW_DATE_END.ColumnEdit = this.repositoryItemComboBox1;
            this.ALLOW_DATE_END.FieldName = "ALLOW_DATE_END";
            this.ALLOW_DATE_END.Name = "ALLOW_DATE_END";
            this.ALLOW_DATE_END.Visible = true;
            this.ALLOW_DATE_END.VisibleIndex = 1;
            this.ALLOW_DATE_END.Width = 143;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "2015-01-01",
            "2015-01-02",
            "2015-01-03",
            "2015-01-04",
            "2015-01-05",
            "2015-01-06",
            "2015-01-07"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ALLOW_TIME_END
            // 
            this.ALLOW_TIME_END.Caption = "允许登记结束时间";
            this.ALLOW_TIME_END.ColumnEdit = this.repositoryItemTimeEdit2;
            this.ALLOW_TIME_END.DisplayFormat.FormatString = "HH:mm:ss";
            this.ALLOW_TIME_END.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ALLOW_TIME_END.FieldName = "ALLOW_TIME_END";
            this.ALLOW_TIME_END.Name = "ALLOW_TIME_END";
            this.ALLOW_TIME_END.Visible = true;
            this.ALLOW_TIME_END.VisibleIndex = 2;
            this.ALLOW_TIME_END.Width = 137;
            // 
            // repositoryItemTimeEdit2
            // 
            this.repositoryItemTimeEdit2.AutoHeight = false;
            this.repositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit2.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemTimeEdit2.DisplayFormat.FormatString = "HH:mm:ss";
            this.repositoryItemTimeEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit2.EditFormat.FormatString = "HH:mm:ss";
            this.repositoryItemTimeEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit2.Mask.EditMask = "HH:mm:ss";
            this.repositoryItemTimeEdit2.Name = "repositoryItemTimeEdit2";
            this.repositoryItemTimeEdit2.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            // 
            // DISPATCH_TIME_RANGE_NAME
            // 
            this.DISPATCH_TIME_RANGE_NAME.Caption = "时效名称";
            this.DISPATCH_TIME_RANGE_NAME.FieldName = "DISPATCH_TIME_RANGE_NAME";
            this.DISPATCH_TIME_RANGE_NAME.Name = "DISPATCH_TIME_RANGE_NAME";
            this.DISPATCH_TIME_RANGE_NAME.Visible = true;
            this.DISPATCH_TIME_RANGE_NAME.VisibleIndex = 4;
            this.DISPATCH_TIME_RANGE_NAME.Width = 125;
            // 
            // DISPATCH_TIME_RANGE
            // 
            this.DISPATCH_TIME_RANGE.Caption = "急件派送时效";
            this.DISPATCH_TIME_RANGE.ColumnEdit = this.repositoryItemTextEdit2;
            this.DISPATCH_TIME_RANGE.FieldName = "DISPATCH_TIME_RANGE";
            this.DISPATCH_TIME_RANGE.Name = "DISPATCH_TIME_RANGE";
            this.DISPATCH_TIME_RANGE.Visible = true;
            this.DISPATCH_TIME_RANGE.VisibleIndex = 5;
            this.DISPATCH_TIME_RANGE.Width = 115;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "(([1-9]+\\d*)|([1-9]+\\d*\\.[5]{1,1}))";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit2.Mask.ShowPlaceHolders = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // FINE_MONEY
            // 
            this.FINE_MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.FINE_MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FINE_MONEY.Caption = "罚款金额";
            this.FINE_MONEY.ColumnEdit = this.repositoryItemTextEdit1;
            this.FINE_MONEY.FieldName = "FINE_MONEY";
            this.FINE_MONEY.Name = "FINE_MONEY";
            this.FINE_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FINE_MONEY", "总金额:{0}")});
            this.FINE_MONEY.Visible = true;
            this.FINE_MONEY.VisibleIndex = 3;
            this.FINE_MONEY.Width = 119;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "(([1-9]+\\d*)|([1-9]+\\d*\\.\\d+))";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Mask.ShowPlaceHolders = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的网点";
            this.DESTINATION.ColumnEdit = this.repositoryItemButtonEdit1;
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 6;
            this.DESTINATION.Width = 251;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            this.repositoryItemButtonEdit1.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemButtonEdit1_Validating);
            // 
            // MODIFY_DATE
            // 
            this.MODIFY_DATE.Caption = "gridColumn1";
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            // 
            // MODIFY_MAN
            // 
            this.MODIFY_MAN.Caption = "gridColumn2";
            this.MODIFY_MAN.FieldName = "MODIFY_MAN";
            this.MODIFY_MAN.Name = "MODIFY_MAN";
            // 
            // MODIFY_SITE
            // 
            this.MODIFY_SITE.Caption = "gridColumn3";
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            // 
            // DISPATCH_TIME
            // 
            this.DISPATCH_TIME.Caption = "DISPATCH_TIME";
            this.DISPATCH_TIME.FieldName = "DISPATCH_TIME";
            this.DISPATCH_TIME.Name = "DISPATCH_TIME";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txt_DISPATCH_TIME_RANGE_NAME);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.txt_ALLOW_TIME_END);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.txt_ALLOW_DATE_END);
            this.panelControl2.Controls.Add(this.txt_ALLOW_TIME_START);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.simpleButton1);
            this.panelControl2.Controls.Add(this.mem_DESTINATION);
            this.panelControl2.Controls.Add(this.txt_DISPATCH_TIME_RANGE);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.txt_FINE_MONEY);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1121, 141);
            this.panelControl2.TabIndex = 154;
            // 
            // txt_DISPATCH_TIME_RANGE_NAME
            // 
            this.txt_DISPATCH_TIME_RANGE_NAME.Location = new System.Drawing.Point(126, 44);
            this.txt_DISPATCH_TIME_RANGE_NAME.Name = "txt_DISPATCH_TIME_RANGE_NAME";
            this.txt_DISPATCH_TIME_RANGE_NAME.Properties.Mask.ShowPlaceHolders = false;
            this.txt_DISPATCH_TIME_RANGE_NAME.Size = new System.Drawing.Size(140, 20);
            this.txt_DISPATCH_TIME_RANGE_NAME.TabIndex = 167;
            this.txt_DISPATCH_TIME_RANGE_NAME.Tag = "DISPATCH_TIME_RANGE_NAME";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(46, 47);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 166;
            this.labelControl7.Text = "时效名称";
            // 
            // txt_ALLOW_TIME_END
            // 
            this.txt_ALLOW_TIME_END.EditValue = null;
            this.txt_ALLOW_TIME_END.EnterMoveNextControl = true;
            this.txt_ALLOW_TIME_END.Location = new System.Drawing.Point(659, 12);
            this.txt_ALLOW_TIME_END.Name = "txt_ALLOW_TIME_END";
            this.txt_ALLOW_TIME_END.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_ALLOW_TIME_END.Properties.Appearance.Options.UseBackColor = true;
            this.txt_ALLOW_TIME_END.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_ALLOW_TIME_END.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_ALLOW_TIME_END.Properties.DisplayFormat.FormatString = "T";
            this.txt_ALLOW_TIME_END.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_ALLOW_TIME_END.Properties.EditFormat.FormatString = "T";
            this.txt_ALLOW_TIME_END.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_ALLOW_TIME_END.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_ALLOW_TIME_END.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_ALLOW_TIME_END.Size = new System.Drawing.Size(140, 20);
            this.txt_ALLOW_TIME_END.TabIndex = 165;
            this.txt_ALLOW_TIME_END.Tag = "ALLOW_TIME_END";
            this.txt_ALLOW_TIME_END.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.txt_ALLOW_TIME_END_CustomDisplayText);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(555, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(96, 14);
            this.labelControl6.TabIndex = 164;
            this.labelControl6.Text = "允许登记结束时间";
            // 
            // txt_ALLOW_DATE_END
            // 
            this.txt_ALLOW_DATE_END.EditValue = "";
            this.txt_ALLOW_DATE_END.EnterMoveNextControl = true;
            this.txt_ALLOW_DATE_END.Location = new System.Drawing.Point(403, 12);
            this.txt_ALLOW_DATE_END.Name = "txt_ALLOW_DATE_END";
            this.txt_ALLOW_DATE_END.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_ALLOW_DATE_END.Properties.Appearance.Options.UseBackColor = true;
            this.txt_ALLOW_DATE_END.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_ALLOW_DATE_END.Properties.Items.AddRange(new object[] {
            "2015-01-01",
            "2015-01-02",
            "2015-01-03",
            "2015-01-04",
            "2015-01-05",
            "2015-01-06",
            "2015-01-07"});
            this.txt_ALLOW_DATE_END.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txt_ALLOW_DATE_END.Size = new System.Drawing.Size(140, 20);
            this.txt_ALLOW_DATE_END.TabIndex = 163;
            this.txt_ALLOW_DATE_END.Tag = "ALLOW_DATE_END";
            this.txt_ALLOW_DATE_END.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.txt_ALLOW_DATE_END_CustomDisplayText);
            // 
            // txt_ALLOW_TIME_START
            // 
            this.txt_ALLOW_TIME_START.EditValue = null;
            this.txt_ALLOW_TIME_START.EnterMoveNextControl = true;
            this.txt_ALLOW_TIME_START.Location = new System.Drawing.Point(126, 12);
            this.txt_ALLOW_TIME_START.Name = "txt_ALLOW_TIME_START";
            this.txt_ALLOW_TIME_START.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_ALLOW_TIME_START.Properties.Appearance.Options.UseBackColor = true;
            this.txt_ALLOW_TIME_START.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_ALLOW_TIME_START.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_ALLOW_TIME_START.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.txt_ALLOW_TIME_START.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_ALLOW_TIME_START.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.txt_ALLOW_TIME_START.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_ALLOW_TIME_START.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_ALLOW_TIME_START.Properties.Mask.EditMask = "HH:mm:ss";
            this.txt_ALLOW_TIME_START.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_ALLOW_TIME_START.Size = new System.Drawing.Size(140, 20);
            this.txt_ALLOW_TIME_START.TabIndex = 162;
            this.txt_ALLOW_TIME_START.Tag = "ALLOW_TIME_START";
            this.txt_ALLOW_TIME_START.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.txt_ALLOW_TIME_START_CustomDisplayText);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(299, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(96, 14);
            this.labelControl5.TabIndex = 160;
            this.labelControl5.Text = "允许登记结束日期";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(635, 101);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(55, 29);
            this.simpleButton1.TabIndex = 158;
            this.simpleButton1.Text = "选择网点";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // mem_DESTINATION
            // 
            this.mem_DESTINATION.EnterMoveNextControl = true;
            this.mem_DESTINATION.Location = new System.Drawing.Point(126, 77);
            this.mem_DESTINATION.Name = "mem_DESTINATION";
            this.mem_DESTINATION.Size = new System.Drawing.Size(494, 53);
            this.mem_DESTINATION.TabIndex = 157;
            this.mem_DESTINATION.Tag = "DESTINATION";
            this.mem_DESTINATION.UseOptimizedRendering = true;
            // 
            // txt_DISPATCH_TIME_RANGE
            // 
            this.txt_DISPATCH_TIME_RANGE.Location = new System.Drawing.Point(358, 44);
            this.txt_DISPATCH_TIME_RANGE.Name = "txt_DISPATCH_TIME_RANGE";
            this.txt_DISPATCH_TIME_RANGE.Properties.Mask.EditMask = "(([1-9]+\\d*)|([1-9]+\\d*\\.[5]{1,1}))";
            this.txt_DISPATCH_TIME_RANGE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_DISPATCH_TIME_RANGE.Properties.Mask.ShowPlaceHolders = false;
            this.txt_DISPATCH_TIME_RANGE.Size = new System.Drawing.Size(185, 20);
            this.txt_DISPATCH_TIME_RANGE.TabIndex = 156;
            this.txt_DISPATCH_TIME_RANGE.Tag = "DISPATCH_TIME_RANGE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(70, 80);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 154;
            this.labelControl4.Text = "目的网点";
            // 
            // txt_FINE_MONEY
            // 
            this.txt_FINE_MONEY.Location = new System.Drawing.Point(614, 44);
            this.txt_FINE_MONEY.Name = "txt_FINE_MONEY";
            this.txt_FINE_MONEY.Properties.Mask.EditMask = "(([1-9]+\\d*)|([1-9]+\\d*\\.\\d+))";
            this.txt_FINE_MONEY.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_FINE_MONEY.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FINE_MONEY.Size = new System.Drawing.Size(185, 20);
            this.txt_FINE_MONEY.TabIndex = 21;
            this.txt_FINE_MONEY.Tag = "FINE_MONEY";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(278, 47);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "急件派送时效";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(560, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "罚款金额";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(22, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 14);
            this.labelControl1.TabIndex = 22;
            this.labelControl1.Text = "允许登记开始时间";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_TRACK;
            this.curDataSource1.CurGridView = this.gv_TRACK;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl2;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmDispatchTrackingMaintain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1125, 446);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmDispatchTrackingMaintain";
            this.Text = "急件追踪维护";
            this.Load += new System.EventHandler(this.FrmDispatchTrackingMaintain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_TRACK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_TRACK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_TIME_RANGE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ALLOW_TIME_END.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ALLOW_DATE_END.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ALLOW_TIME_START.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_DESTINATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_TIME_RANGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FINE_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_FINE_MONEY;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl gc_TRACK;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_TRACK;
        private DevExpress.XtraGrid.Columns.GridColumn ALLOW_DATE_START;
        private DevExpress.XtraGrid.Columns.GridColumn ALLOW_DATE_END;
        private DevExpress.XtraGrid.Columns.GridColumn FINE_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_TIME_RANGE;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.TextEdit txt_DISPATCH_TIME_RANGE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_SITE;
        private DevExpress.XtraEditors.MemoEdit mem_DESTINATION;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TimeEdit txt_ALLOW_TIME_START;
        private DevExpress.XtraEditors.ComboBoxEdit txt_ALLOW_DATE_END;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TimeEdit txt_ALLOW_TIME_END;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn ALLOW_TIME_START;
        private DevExpress.XtraGrid.Columns.GridColumn ALLOW_TIME_END;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_DISPATCH_TIME_RANGE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_TIME_RANGE_NAME;
    }
}
