namespace TALTARIA
{
    partial class FrmScanRecordEditedQuery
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
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.sb_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.memo_PM_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.date_begin = new DevExpress.XtraEditors.DateEdit();
            this.date_end = new DevExpress.XtraEditors.DateEdit();
            this.cbe_ModifySite = new CurButtonEdit();
            this.cbe_Modifer = new CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.mem_MODIFY_BACK_VALUE = new DevExpress.XtraEditors.MemoEdit();
            this.mem_MODIFY_PRE_VALUE = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc_ScanEdit = new DevExpress.XtraGrid.GridControl();
            this.gv_ScanEdit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_PRE_VALUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_BACK_VALUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPERATION_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memo_PM_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_ModifySite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Modifer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mem_MODIFY_BACK_VALUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_MODIFY_PRE_VALUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ScanEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ScanEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl10);
            this.panelControl3.Controls.Add(this.labelControl9);
            this.panelControl3.Controls.Add(this.sb_Clear);
            this.panelControl3.Controls.Add(this.memo_PM_CODE);
            this.panelControl3.Controls.Add(this.date_begin);
            this.panelControl3.Controls.Add(this.date_end);
            this.panelControl3.Controls.Add(this.cbe_ModifySite);
            this.panelControl3.Controls.Add(this.cbe_Modifer);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1061, 117);
            this.panelControl3.TabIndex = 3;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(415, 23);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(12, 14);
            this.labelControl10.TabIndex = 44;
            this.labelControl10.Text = "至";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(187, 23);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 43;
            this.labelControl9.Text = "修改时间";
            // 
            // sb_Clear
            // 
            this.sb_Clear.Location = new System.Drawing.Point(10, 90);
            this.sb_Clear.Name = "sb_Clear";
            this.sb_Clear.Size = new System.Drawing.Size(158, 23);
            this.sb_Clear.TabIndex = 42;
            this.sb_Clear.Text = "清除单号";
            this.sb_Clear.Click += new System.EventHandler(this.sb_Clear_Click);
            // 
            // memo_PM_CODE
            // 
            this.memo_PM_CODE.Location = new System.Drawing.Point(10, 5);
            this.memo_PM_CODE.Name = "memo_PM_CODE";
            this.memo_PM_CODE.Size = new System.Drawing.Size(158, 79);
            this.memo_PM_CODE.TabIndex = 41;
            this.memo_PM_CODE.Tag = "BILL_CODE";
            this.memo_PM_CODE.UseOptimizedRendering = true;
            // 
            // date_begin
            // 
            this.date_begin.EditValue = null;
            this.date_begin.Location = new System.Drawing.Point(241, 20);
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
            this.date_begin.Size = new System.Drawing.Size(168, 20);
            this.date_begin.TabIndex = 5;
            this.date_begin.Tag = "beginDate";
            // 
            // date_end
            // 
            this.date_end.EditValue = null;
            this.date_end.Location = new System.Drawing.Point(433, 20);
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
            this.date_end.Size = new System.Drawing.Size(174, 20);
            this.date_end.TabIndex = 6;
            this.date_end.Tag = "endDate";
            // 
            // cbe_ModifySite
            // 
            this.cbe_ModifySite.Config = null;
            this.cbe_ModifySite.ConnectTxt = null;
            this.cbe_ModifySite.Location = new System.Drawing.Point(464, 61);
            this.cbe_ModifySite.Name = "cbe_ModifySite";
            this.cbe_ModifySite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_ModifySite.Result = null;
            this.cbe_ModifySite.Searchcolumn = null;
            this.cbe_ModifySite.Showtextcolumn = null;
            this.cbe_ModifySite.Size = new System.Drawing.Size(143, 20);
            this.cbe_ModifySite.SourceData = null;
            this.cbe_ModifySite.TabIndex = 32;
            this.cbe_ModifySite.Tag = "MODIFY_SITE";
            // 
            // cbe_Modifer
            // 
            this.cbe_Modifer.Config = null;
            this.cbe_Modifer.ConnectTxt = null;
            this.cbe_Modifer.Location = new System.Drawing.Point(241, 60);
            this.cbe_Modifer.Name = "cbe_Modifer";
            this.cbe_Modifer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_Modifer.Result = null;
            this.cbe_Modifer.Searchcolumn = null;
            this.cbe_Modifer.Showtextcolumn = null;
            this.cbe_Modifer.Size = new System.Drawing.Size(146, 20);
            this.cbe_Modifer.SourceData = null;
            this.cbe_Modifer.TabIndex = 31;
            this.cbe_Modifer.Tag = "MODIFIER";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(410, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "修改网点";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(199, 63);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "修改人";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.mem_MODIFY_BACK_VALUE);
            this.panelControl2.Controls.Add(this.mem_MODIFY_PRE_VALUE);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 379);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1061, 126);
            this.panelControl2.TabIndex = 6;
            // 
            // mem_MODIFY_BACK_VALUE
            // 
            this.mem_MODIFY_BACK_VALUE.Location = new System.Drawing.Point(527, 20);
            this.mem_MODIFY_BACK_VALUE.Name = "mem_MODIFY_BACK_VALUE";
            this.mem_MODIFY_BACK_VALUE.Properties.ReadOnly = true;
            this.mem_MODIFY_BACK_VALUE.Size = new System.Drawing.Size(522, 98);
            this.mem_MODIFY_BACK_VALUE.TabIndex = 8;
            this.mem_MODIFY_BACK_VALUE.Tag = "MODIFY_BACK_VALUE";
            this.mem_MODIFY_BACK_VALUE.UseOptimizedRendering = true;
            // 
            // mem_MODIFY_PRE_VALUE
            // 
            this.mem_MODIFY_PRE_VALUE.Location = new System.Drawing.Point(14, 20);
            this.mem_MODIFY_PRE_VALUE.Name = "mem_MODIFY_PRE_VALUE";
            this.mem_MODIFY_PRE_VALUE.Properties.ReadOnly = true;
            this.mem_MODIFY_PRE_VALUE.Size = new System.Drawing.Size(507, 100);
            this.mem_MODIFY_PRE_VALUE.TabIndex = 7;
            this.mem_MODIFY_PRE_VALUE.Tag = "MODIFY_PRE_VALUE";
            this.mem_MODIFY_PRE_VALUE.UseOptimizedRendering = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(527, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "操作后的值";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "操作前的值";
            // 
            // gc_ScanEdit
            // 
            this.gc_ScanEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ScanEdit.Location = new System.Drawing.Point(0, 117);
            this.gc_ScanEdit.MainView = this.gv_ScanEdit;
            this.gc_ScanEdit.Name = "gc_ScanEdit";
            this.gc_ScanEdit.Size = new System.Drawing.Size(1061, 262);
            this.gc_ScanEdit.TabIndex = 7;
            this.gc_ScanEdit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ScanEdit});
            // 
            // gv_ScanEdit
            // 
            this.gv_ScanEdit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.MODIFY_PRE_VALUE,
            this.MODIFY_BACK_VALUE,
            this.OPERATION_DATE,
            this.MODIFIER,
            this.MODIFY_SITE});
            this.gv_ScanEdit.GridControl = this.gc_ScanEdit;
            this.gv_ScanEdit.Name = "gv_ScanEdit";
            this.gv_ScanEdit.OptionsView.ColumnAutoWidth = false;
            this.gv_ScanEdit.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE.Caption = "运单编号对象名";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 130;
            // 
            // MODIFY_PRE_VALUE
            // 
            this.MODIFY_PRE_VALUE.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFY_PRE_VALUE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFY_PRE_VALUE.Caption = "修改前的值";
            this.MODIFY_PRE_VALUE.FieldName = "MODIFY_PRE_VALUE";
            this.MODIFY_PRE_VALUE.Name = "MODIFY_PRE_VALUE";
            this.MODIFY_PRE_VALUE.Visible = true;
            this.MODIFY_PRE_VALUE.VisibleIndex = 1;
            this.MODIFY_PRE_VALUE.Width = 130;
            // 
            // MODIFY_BACK_VALUE
            // 
            this.MODIFY_BACK_VALUE.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFY_BACK_VALUE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFY_BACK_VALUE.Caption = "修改后的值";
            this.MODIFY_BACK_VALUE.FieldName = "MODIFY_BACK_VALUE";
            this.MODIFY_BACK_VALUE.Name = "MODIFY_BACK_VALUE";
            this.MODIFY_BACK_VALUE.Visible = true;
            this.MODIFY_BACK_VALUE.VisibleIndex = 2;
            this.MODIFY_BACK_VALUE.Width = 130;
            // 
            // OPERATION_DATE
            // 
            this.OPERATION_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.OPERATION_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OPERATION_DATE.Caption = "修改时间";
            this.OPERATION_DATE.FieldName = "OPERATION_DATE";
            this.OPERATION_DATE.Name = "OPERATION_DATE";
            this.OPERATION_DATE.Visible = true;
            this.OPERATION_DATE.VisibleIndex = 3;
            this.OPERATION_DATE.Width = 130;
            // 
            // MODIFIER
            // 
            this.MODIFIER.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFIER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFIER.Caption = "修改人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.Visible = true;
            this.MODIFIER.VisibleIndex = 4;
            this.MODIFIER.Width = 130;
            // 
            // MODIFY_SITE
            // 
            this.MODIFY_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFY_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFY_SITE.Caption = "修改网点";
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            this.MODIFY_SITE.Visible = true;
            this.MODIFY_SITE.VisibleIndex = 5;
            this.MODIFY_SITE.Width = 130;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_ScanEdit;
            this.curDataSource1.CurGridView = this.gv_ScanEdit;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl2;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmScanRecordEditedQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1061, 505);
            this.Controls.Add(this.gc_ScanEdit);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl3);
            this.Name = "FrmScanRecordEditedQuery";
            this.Text = "扫描修改记录查询";
            this.Load += new System.EventHandler(this.FrmScanRecordEditedQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memo_PM_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_ModifySite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Modifer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mem_MODIFY_BACK_VALUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_MODIFY_PRE_VALUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ScanEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ScanEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton sb_Clear;
        private DevExpress.XtraEditors.MemoEdit memo_PM_CODE;
        private DevExpress.XtraEditors.DateEdit date_begin;
        private DevExpress.XtraEditors.DateEdit date_end;
        private CurButtonEdit cbe_ModifySite;
        private CurButtonEdit cbe_Modifer;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.MemoEdit mem_MODIFY_BACK_VALUE;
        private DevExpress.XtraEditors.MemoEdit mem_MODIFY_PRE_VALUE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gc_ScanEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_ScanEdit;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_PRE_VALUE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_BACK_VALUE;
        private DevExpress.XtraGrid.Columns.GridColumn OPERATION_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_SITE;
        private CurDataSource curDataSource1;
    }
}
