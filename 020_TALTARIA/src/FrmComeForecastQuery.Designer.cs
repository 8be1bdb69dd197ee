namespace TALTARIA
{
    partial class FrmComeForecastQuery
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
            this.ubtn_PRE_OR_NEXT_STATION = new CurButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ck_Repeat = new DevExpress.XtraEditors.CheckEdit();
            this.ubtn_DESTINATION = new CurButtonEdit();
            this.ubtn_SEND_SITE = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.gc_ScanRecordQuery = new DevExpress.XtraGrid.GridControl();
            this.gv_ComeForecastQuery = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOPAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_PRE_OR_NEXT_STATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Repeat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_DESTINATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_SEND_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ScanRecordQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ComeForecastQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // ubtn_PRE_OR_NEXT_STATION
            // 
            this.ubtn_PRE_OR_NEXT_STATION.Config = null;
            this.ubtn_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.ubtn_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(68, 32);
            this.ubtn_PRE_OR_NEXT_STATION.Name = "ubtn_PRE_OR_NEXT_STATION";
            this.ubtn_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_PRE_OR_NEXT_STATION.Result = null;
            this.ubtn_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.ubtn_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.ubtn_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(144, 20);
            this.ubtn_PRE_OR_NEXT_STATION.SourceData = null;
            this.ubtn_PRE_OR_NEXT_STATION.TabIndex = 85;
            this.ubtn_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(218, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "至";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(14, 9);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "扫描时间";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(236, 6);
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
            this.date_End.Size = new System.Drawing.Size(144, 20);
            this.date_End.TabIndex = 1;
            this.date_End.Tag = "endDate";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(68, 6);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Size = new System.Drawing.Size(144, 20);
            this.date_Start.TabIndex = 0;
            this.date_Start.Tag = "beginDate";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ck_Repeat);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.ubtn_PRE_OR_NEXT_STATION);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.ubtn_DESTINATION);
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Controls.Add(this.ubtn_SEND_SITE);
            this.panelControl1.Controls.Add(this.date_Start);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1087, 57);
            this.panelControl1.TabIndex = 77;
            // 
            // ck_Repeat
            // 
            this.ck_Repeat.Location = new System.Drawing.Point(438, 6);
            this.ck_Repeat.Name = "ck_Repeat";
            this.ck_Repeat.Properties.Caption = "去掉重复";
            this.ck_Repeat.Size = new System.Drawing.Size(75, 19);
            this.ck_Repeat.TabIndex = 107;
            // 
            // ubtn_DESTINATION
            // 
            this.ubtn_DESTINATION.Config = null;
            this.ubtn_DESTINATION.ConnectTxt = null;
            this.ubtn_DESTINATION.Location = new System.Drawing.Point(440, 32);
            this.ubtn_DESTINATION.Name = "ubtn_DESTINATION";
            this.ubtn_DESTINATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_DESTINATION.Result = null;
            this.ubtn_DESTINATION.Searchcolumn = null;
            this.ubtn_DESTINATION.Showtextcolumn = null;
            this.ubtn_DESTINATION.Size = new System.Drawing.Size(120, 20);
            this.ubtn_DESTINATION.SourceData = null;
            this.ubtn_DESTINATION.TabIndex = 106;
            this.ubtn_DESTINATION.Tag = "DESTINATION";
            // 
            // ubtn_SEND_SITE
            // 
            this.ubtn_SEND_SITE.Config = null;
            this.ubtn_SEND_SITE.ConnectTxt = null;
            this.ubtn_SEND_SITE.Location = new System.Drawing.Point(272, 32);
            this.ubtn_SEND_SITE.Name = "ubtn_SEND_SITE";
            this.ubtn_SEND_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_SEND_SITE.Result = null;
            this.ubtn_SEND_SITE.Searchcolumn = null;
            this.ubtn_SEND_SITE.Showtextcolumn = null;
            this.ubtn_SEND_SITE.Size = new System.Drawing.Size(120, 20);
            this.ubtn_SEND_SITE.SourceData = null;
            this.ubtn_SEND_SITE.TabIndex = 105;
            this.ubtn_SEND_SITE.Tag = "SEND_SITE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(14, 35);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 86;
            this.labelControl4.Text = "上一网点";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(398, 35);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 14);
            this.labelControl14.TabIndex = 90;
            this.labelControl14.Text = "目的地";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(218, 35);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 89;
            this.labelControl8.Text = "寄件网点";
            // 
            // gc_ScanRecordQuery
            // 
            this.gc_ScanRecordQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ScanRecordQuery.Location = new System.Drawing.Point(0, 57);
            this.gc_ScanRecordQuery.MainView = this.gv_ComeForecastQuery;
            this.gc_ScanRecordQuery.Name = "gc_ScanRecordQuery";
            this.gc_ScanRecordQuery.Size = new System.Drawing.Size(1087, 546);
            this.gc_ScanRecordQuery.TabIndex = 10;
            this.gc_ScanRecordQuery.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ComeForecastQuery});
            // 
            // gv_ComeForecastQuery
            // 
            this.gv_ComeForecastQuery.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_ComeForecastQuery.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ComeForecastQuery.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_ComeForecastQuery.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ComeForecastQuery.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.PRE_OR_NEXT_STATION,
            this.SCAN_DATE,
            this.SEND_SITE,
            this.DESTINATION,
            this.DISPATCH_SITE,
            this.PIECE,
            this.SETTLEMENT_WEIGHT,
            this.TOPAYMENT,
            this.GOODS_PAYMENT});
            this.gv_ComeForecastQuery.GridControl = this.gc_ScanRecordQuery;
            this.gv_ComeForecastQuery.Name = "gv_ComeForecastQuery";
            this.gv_ComeForecastQuery.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_ComeForecastQuery.OptionsBehavior.Editable = false;
            this.gv_ComeForecastQuery.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_ComeForecastQuery.OptionsSelection.MultiSelect = true;
            this.gv_ComeForecastQuery.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_ComeForecastQuery.OptionsView.ColumnAutoWidth = false;
            this.gv_ComeForecastQuery.OptionsView.ShowFooter = true;
            this.gv_ComeForecastQuery.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "扫描单号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 133;
            // 
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.Caption = "上一网点";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 1;
            this.PRE_OR_NEXT_STATION.Width = 125;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.Caption = "扫描时间";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 2;
            this.SCAN_DATE.Width = 135;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 3;
            this.SEND_SITE.Width = 139;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 4;
            this.DESTINATION.Width = 111;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "目地网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 5;
            this.DISPATCH_SITE.Width = 127;
            // 
            // PIECE
            // 
            this.PIECE.AppearanceCell.Options.UseTextOptions = true;
            this.PIECE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PIECE.Caption = "件数";
            this.PIECE.FieldName = "PIECE";
            this.PIECE.Name = "PIECE";
            this.PIECE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE", "总件数:{0}")});
            this.PIECE.Visible = true;
            this.PIECE.VisibleIndex = 6;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.SETTLEMENT_WEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SETTLEMENT_WEIGHT", "总重量:{0}")});
            this.SETTLEMENT_WEIGHT.Visible = true;
            this.SETTLEMENT_WEIGHT.VisibleIndex = 7;
            // 
            // TOPAYMENT
            // 
            this.TOPAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.TOPAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOPAYMENT", "总金额:{0}")});
            this.TOPAYMENT.Visible = true;
            this.TOPAYMENT.VisibleIndex = 8;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_PAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GOODS_PAYMENT.Caption = "代收款";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "总金额:{0}")});
            this.GOODS_PAYMENT.Visible = true;
            this.GOODS_PAYMENT.VisibleIndex = 9;
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 57);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1087, 546);
            this.panelControl2.TabIndex = 9;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_ScanRecordQuery;
            this.curDataSource1.CurGridView = this.gv_ComeForecastQuery;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmComeForecastQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1087, 603);
            this.Controls.Add(this.gc_ScanRecordQuery);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmComeForecastQuery";
            this.Text = "到件预报查询";
            this.Load += new System.EventHandler(this.FrmScanRecordQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_PRE_OR_NEXT_STATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Repeat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_DESTINATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_SEND_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ScanRecordQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ComeForecastQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_ScanRecordQuery;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_ComeForecastQuery;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private CurButtonEdit ubtn_SEND_SITE;
        private CurButtonEdit ubtn_DESTINATION;
        private CurButtonEdit ubtn_PRE_OR_NEXT_STATION;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE;
        private DevExpress.XtraGrid.Columns.GridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn TOPAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.CheckEdit ck_Repeat;
    }
}
