namespace TALTARIA
{
    partial class FrmScanCollect
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txt_SEND_SITE = new CurButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Begin = new DevExpress.XtraEditors.DateEdit();
            this.rg_DateType = new DevExpress.XtraEditors.RadioGroup();
            this.gc_Count = new DevExpress.XtraGrid.GridControl();
            this.gv_Count = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZPS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new CurDataSource();
            this.txt_Scan_type = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SEND_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_DateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Scan_type.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txt_Scan_type);
            this.groupControl1.Controls.Add(this.txt_SEND_SITE);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl41);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(861, 135);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // txt_SEND_SITE
            // 
            this.txt_SEND_SITE.Config = null;
            this.txt_SEND_SITE.ConnectTxt = null;
            this.txt_SEND_SITE.Location = new System.Drawing.Point(276, 73);
            this.txt_SEND_SITE.Name = "txt_SEND_SITE";
            this.txt_SEND_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_SEND_SITE.Result = null;
            this.txt_SEND_SITE.Searchcolumn = null;
            this.txt_SEND_SITE.Showtextcolumn = null;
            this.txt_SEND_SITE.Size = new System.Drawing.Size(116, 20);
            this.txt_SEND_SITE.SourceData = null;
            this.txt_SEND_SITE.TabIndex = 203;
            this.txt_SEND_SITE.Tag = "SEND_SITE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(222, 76);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 202;
            this.labelControl2.Text = "网点名称";
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(225, 105);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(48, 14);
            this.labelControl41.TabIndex = 48;
            this.labelControl41.Text = "扫描类型";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.date_End);
            this.groupControl2.Controls.Add(this.date_Begin);
            this.groupControl2.Controls.Add(this.rg_DateType);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl2.Location = new System.Drawing.Point(2, 22);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(207, 111);
            this.groupControl2.TabIndex = 15;
            this.groupControl2.Text = "查询范围（小于31天）";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 81);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "结束时间";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(5, 53);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "起始时间";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(58, 79);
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
            this.date_End.TabIndex = 2;
            this.date_End.Tag = "endDate";
            // 
            // date_Begin
            // 
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(58, 51);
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
            this.date_Begin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Size = new System.Drawing.Size(140, 20);
            this.date_Begin.TabIndex = 1;
            this.date_Begin.Tag = "date_Begin";
            // 
            // rg_DateType
            // 
            this.rg_DateType.Dock = System.Windows.Forms.DockStyle.Top;
            this.rg_DateType.EditValue = "扫描日期";
            this.rg_DateType.Location = new System.Drawing.Point(2, 22);
            this.rg_DateType.Name = "rg_DateType";
            this.rg_DateType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rg_DateType.Properties.Appearance.Options.UseBackColor = true;
            this.rg_DateType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_DateType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("扫描日期", "扫描日期")});
            this.rg_DateType.Size = new System.Drawing.Size(203, 28);
            this.rg_DateType.TabIndex = 0;
            // 
            // gc_Count
            // 
            this.gc_Count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Count.Location = new System.Drawing.Point(0, 135);
            this.gc_Count.MainView = this.gv_Count;
            this.gc_Count.Name = "gc_Count";
            this.gc_Count.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc_Count.Size = new System.Drawing.Size(861, 358);
            this.gc_Count.TabIndex = 10;
            this.gc_Count.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Count});
            // 
            // gv_Count
            // 
            this.gv_Count.Appearance.Row.Options.UseTextOptions = true;
            this.gv_Count.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gv_Count.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SCAN_SITE,
            this.SCAN_DATE,
            this.ZPS,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT,
            this.SCAN_TYPE});
            this.gv_Count.GridControl = this.gc_Count;
            this.gv_Count.Name = "gv_Count";
            this.gv_Count.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Count.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Count.OptionsPrint.AutoWidth = false;
            this.gv_Count.OptionsView.ColumnAutoWidth = false;
            this.gv_Count.OptionsView.ShowFooter = true;
            this.gv_Count.OptionsView.ShowGroupPanel = false;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "扫描网点";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SEND_SITE", "总行数:{0}")});
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 0;
            this.SCAN_SITE.Width = 115;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.Caption = "扫描日期";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 1;
            this.SCAN_DATE.Width = 129;
            // 
            // ZPS
            // 
            this.ZPS.Caption = "票数";
            this.ZPS.FieldName = "ZPS";
            this.ZPS.Name = "ZPS";
            this.ZPS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.ZPS.Visible = true;
            this.ZPS.VisibleIndex = 3;
            this.ZPS.Width = 120;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PIECE_NUMBER.Visible = true;
            this.PIECE_NUMBER.VisibleIndex = 4;
            this.PIECE_NUMBER.Width = 123;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.SETTLEMENT_WEIGHT.Visible = true;
            this.SETTLEMENT_WEIGHT.VisibleIndex = 2;
            this.SETTLEMENT_WEIGHT.Width = 149;
            // 
            // SCAN_TYPE
            // 
            this.SCAN_TYPE.Caption = "扫描类型";
            this.SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.SCAN_TYPE.Name = "SCAN_TYPE";
            this.SCAN_TYPE.Visible = true;
            this.SCAN_TYPE.VisibleIndex = 5;
            this.SCAN_TYPE.Width = 140;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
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
            // txt_Scan_type
            // 
            this.txt_Scan_type.EditValue = "收件";
            this.txt_Scan_type.EnterMoveNextControl = true;
            this.txt_Scan_type.Location = new System.Drawing.Point(279, 101);
            this.txt_Scan_type.Name = "txt_Scan_type";
            this.txt_Scan_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Scan_type.Properties.Items.AddRange(new object[] {
            "收件",
            "发件",
            "到件",
            "派件"});
            this.txt_Scan_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txt_Scan_type.Size = new System.Drawing.Size(113, 20);
            this.txt_Scan_type.TabIndex = 205;
            this.txt_Scan_type.Tag = "";
            // 
            // FrmScanCollect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(861, 493);
            this.Controls.Add(this.gc_Count);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmScanCollect";
            this.Text = "扫描信息汇总";
            this.Load += new System.EventHandler(this.FrmScanCollect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SEND_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Scan_type.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gc_Count;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Count;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn ZPS;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_TYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Begin;
        private DevExpress.XtraEditors.RadioGroup rg_DateType;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private CurButtonEdit txt_SEND_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.ComboBoxEdit txt_Scan_type;
    }
}
