namespace TALTARIA
{
    partial class FrmCenterSendSiteNoSign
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.date_SignEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.sm_Export2 = new DevExpress.XtraEditors.SimpleButton();
            this.sm_Export = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cb_ScanSite = new CurButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.date_end = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_begin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gc_count1 = new DevExpress.XtraGrid.GridControl();
            this.gv_count = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_SignEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_SignEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ScanSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_count1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.groupControl2);
            this.panelControl5.Controls.Add(this.sm_Export2);
            this.panelControl5.Controls.Add(this.sm_Export);
            this.panelControl5.Controls.Add(this.groupControl1);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1044, 88);
            this.panelControl5.TabIndex = 1;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.date_SignEnd);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl2.Location = new System.Drawing.Point(373, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(371, 84);
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "签收时间";
            // 
            // date_SignEnd
            // 
            this.date_SignEnd.EditValue = null;
            this.date_SignEnd.Location = new System.Drawing.Point(85, 30);
            this.date_SignEnd.Name = "date_SignEnd";
            this.date_SignEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_SignEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_SignEnd.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_SignEnd.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_SignEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_SignEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_SignEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_SignEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_SignEnd.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_SignEnd.Size = new System.Drawing.Size(140, 20);
            this.date_SignEnd.TabIndex = 41;
            this.date_SignEnd.Tag = "endDate";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(7, 33);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.TabIndex = 38;
            this.labelControl6.Text = "签收截止时间";
            // 
            // sm_Export2
            // 
            this.sm_Export2.Location = new System.Drawing.Point(883, 40);
            this.sm_Export2.Name = "sm_Export2";
            this.sm_Export2.Size = new System.Drawing.Size(149, 30);
            this.sm_Export2.TabIndex = 3;
            this.sm_Export2.Text = "导出有录单无扫描记录";
            // 
            // sm_Export
            // 
            this.sm_Export.Location = new System.Drawing.Point(883, 5);
            this.sm_Export.Name = "sm_Export";
            this.sm_Export.Size = new System.Drawing.Size(149, 30);
            this.sm_Export.TabIndex = 2;
            this.sm_Export.Text = "导出有扫描无录单记录";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cb_ScanSite);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.date_end);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.date_begin);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(371, 84);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "扫描对比条件";
            // 
            // cb_ScanSite
            // 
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
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 42;
            this.labelControl2.Text = "扫描网点";
            // 
            // date_end
            // 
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
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(204, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.TabIndex = 40;
            this.labelControl1.Text = "至";
            // 
            // date_begin
            // 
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
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(7, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 38;
            this.labelControl3.Text = "扫描时间";
            // 
            // gc_count1
            // 
            this.gc_count1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_count1.Location = new System.Drawing.Point(0, 88);
            this.gc_count1.MainView = this.gv_count;
            this.gc_count1.Name = "gc_count1";
            this.gc_count1.Size = new System.Drawing.Size(1044, 412);
            this.gc_count1.TabIndex = 2;
            this.gc_count1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_count});
            // 
            // gv_count
            // 
            this.gv_count.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_count.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_count.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SCAN_SITE,
            this.SCAN_DATE,
            this.PRE_OR_NEXT_STATION,
            this.SCAN_TYPE,
            this.SCAN_MAN});
            this.gv_count.GridControl = this.gc_count1;
            this.gv_count.Name = "gv_count";
            this.gv_count.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_count.OptionsBehavior.Editable = false;
            this.gv_count.OptionsSelection.MultiSelect = true;
            this.gv_count.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_count.OptionsView.ColumnAutoWidth = false;
            this.gv_count.OptionsView.ShowFooter = true;
            this.gv_count.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.AppearanceCell.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BILL_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 140;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.SCAN_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SCAN_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SCAN_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SCAN_SITE.Caption = "扫描网点";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 1;
            this.SCAN_SITE.Width = 128;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.SCAN_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SCAN_DATE.Caption = "扫描时间";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 2;
            this.SCAN_DATE.Width = 139;
            // 
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.Caption = "下一站";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 3;
            // 
            // SCAN_TYPE
            // 
            this.SCAN_TYPE.Caption = "扫描类型";
            this.SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.SCAN_TYPE.Name = "SCAN_TYPE";
            this.SCAN_TYPE.Visible = true;
            this.SCAN_TYPE.VisibleIndex = 4;
            // 
            // SCAN_MAN
            // 
            this.SCAN_MAN.Caption = "扫描员";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.VisibleIndex = 5;
            this.SCAN_MAN.Width = 131;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_count1;
            this.curDataSource1.CurGridView = this.gv_count;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmCenterSendSiteNoSign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1044, 500);
            this.Controls.Add(this.gc_count1);
            this.Controls.Add(this.panelControl5);
            this.Name = "FrmCenterSendSiteNoSign";
            this.Text = "中心有发网点未签收监控";
            this.Load += new System.EventHandler(this.FrmCenterSendSiteNoSign_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_SignEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_SignEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ScanSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_count1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.DateEdit date_SignEnd;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton sm_Export2;
        private DevExpress.XtraEditors.SimpleButton sm_Export;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private CurButtonEdit cb_ScanSite;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit date_end;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit date_begin;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.GridControl gc_count1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_count;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN;
    }
}
