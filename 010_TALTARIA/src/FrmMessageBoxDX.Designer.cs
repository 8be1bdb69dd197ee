namespace TALTARIA
{
    partial class FrmMessageBoxDX
    {
        private DevExpress.XtraTab.XtraTabControl xtab_Message;
        private DevExpress.XtraTab.XtraTabPage tab_Wtj;
        private DevExpress.XtraGrid.GridControl gc_Wtj;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Wtj;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Columns.GridColumn GUID;
        private DevExpress.XtraGrid.Columns.GridColumn TITLE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;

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
            this.xtab_Message = new DevExpress.XtraTab.XtraTabControl();
            this.tab_Wtj = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Wtj = new DevExpress.XtraGrid.GridControl();
            this.gv_Wtj = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            this.TITLE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xtab_Message)).BeginInit();
            this.xtab_Message.SuspendLayout();
            this.tab_Wtj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Wtj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Wtj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtab_Message
            // 
            this.xtab_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtab_Message.Location = new System.Drawing.Point(0, 0);
            this.xtab_Message.Name = "xtab_Message";
            this.xtab_Message.SelectedTabPage = this.tab_Wtj;
            this.xtab_Message.Size = new System.Drawing.Size(417, 275);
            this.xtab_Message.TabIndex = 2;
            this.xtab_Message.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab_Wtj});
            // 
            // tab_Wtj
            // 
            this.tab_Wtj.Controls.Add(this.gc_Wtj);
            this.tab_Wtj.Name = "tab_Wtj";
            this.tab_Wtj.Size = new System.Drawing.Size(411, 246);
            this.tab_Wtj.Text = "公告(0)";
            // 
            // gc_Wtj
            // 
            this.gc_Wtj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Wtj.Location = new System.Drawing.Point(0, 0);
            this.gc_Wtj.MainView = this.gv_Wtj;
            this.gc_Wtj.Name = "gc_Wtj";
            this.gc_Wtj.Size = new System.Drawing.Size(411, 246);
            this.gc_Wtj.TabIndex = 1;
            this.gc_Wtj.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Wtj});
            // 
            // gv_Wtj
            // 
            this.gv_Wtj.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Wtj.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Wtj.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GUID,
            this.TITLE,
            this.SEND_SITE});
            this.gv_Wtj.GridControl = this.gc_Wtj;
            this.gv_Wtj.IndicatorWidth = 40;
            this.gv_Wtj.Name = "gv_Wtj";
            this.gv_Wtj.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gv_Wtj.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Wtj.OptionsBehavior.Editable = false;
            this.gv_Wtj.OptionsBehavior.ReadOnly = true;
            this.gv_Wtj.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Wtj.OptionsView.ColumnAutoWidth = false;
            this.gv_Wtj.OptionsView.EnableAppearanceEvenRow = true;
            this.gv_Wtj.OptionsView.ShowGroupPanel = false;
            this.gv_Wtj.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Wtj_RowClick);
            // 
            // GUID
            // 
            this.GUID.Caption = "GUID";
            this.GUID.FieldName = "GUID";
            this.GUID.Name = "GUID";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Wtj;
            this.curDataSource1.CurGridView = this.gv_Wtj;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // TITLE
            // 
            this.TITLE.Caption = "标题";
            this.TITLE.FieldName = "TITLE";
            this.TITLE.Name = "TITLE";
            this.TITLE.Visible = true;
            this.TITLE.VisibleIndex = 0;
            this.TITLE.Width = 203;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "发送网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 1;
            this.SEND_SITE.Width = 113;
            // 
            // FrmMessageBoxDX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 275);
            this.Controls.Add(this.xtab_Message);
            this.Name = "FrmMessageBoxDX";
            this.Text = "消息";
            ((System.ComponentModel.ISupportInitialize)(this.xtab_Message)).EndInit();
            this.xtab_Message.ResumeLayout(false);
            this.tab_Wtj.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Wtj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Wtj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
