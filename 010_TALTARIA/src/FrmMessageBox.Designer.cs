namespace TALTARIA
{
    partial class FrmMessageBox
    {
        private DevExpress.XtraTab.XtraTabControl xtab_Message;
        private DevExpress.XtraTab.XtraTabPage tab_Wtj;
        private DevExpress.XtraGrid.GridControl gc_Wtj;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn GUID1;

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
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GUID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xtab_Message)).BeginInit();
            this.xtab_Message.SuspendLayout();
            this.tab_Wtj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Wtj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.SuspendLayout();
            // 
            // xtab_Message
            // 
            this.xtab_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtab_Message.Location = new System.Drawing.Point(0, 0);
            this.xtab_Message.Name = "xtab_Message";
            this.xtab_Message.SelectedTabPage = this.tab_Wtj;
            this.xtab_Message.Size = new System.Drawing.Size(464, 276);
            this.xtab_Message.TabIndex = 1;
            this.xtab_Message.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab_Wtj});
            // 
            // tab_Wtj
            // 
            this.tab_Wtj.Controls.Add(this.gc_Wtj);
            this.tab_Wtj.Name = "tab_Wtj";
            this.tab_Wtj.Size = new System.Drawing.Size(458, 247);
            this.tab_Wtj.Text = "问题件(0)";
            // 
            // gc_Wtj
            // 
            this.gc_Wtj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Wtj.Location = new System.Drawing.Point(0, 0);
            this.gc_Wtj.MainView = this.gridView5;
            this.gc_Wtj.Name = "gc_Wtj";
            this.gc_Wtj.Size = new System.Drawing.Size(458, 247);
            this.gc_Wtj.TabIndex = 1;
            this.gc_Wtj.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GUID1,
            this.gridColumn7,
            this.gridColumn8});
            this.gridView5.GridControl = this.gc_Wtj;
            this.gridView5.IndicatorWidth = 40;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView5.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsBehavior.ReadOnly = true;
            this.gridView5.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvProblem_RowClick);
            // 
            // GUID1
            // 
            this.GUID1.Caption = "gridColumn1";
            this.GUID1.FieldName = "GUID";
            this.GUID1.Name = "GUID1";
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "标题";
            this.gridColumn7.FieldName = "TITLE";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 240;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "发送时间";
            this.gridColumn8.CustomizationCaption = "NE_SENDDATE";
            this.gridColumn8.DisplayFormat.FormatString = "d";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn8.FieldName = "NOTICE_DATETIME";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 130;
            // 
            // FrmMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 276);
            this.Controls.Add(this.xtab_Message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMessageBox";
            this.Text = "消息通知";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMessageBox_FormClosing);
            this.Load += new System.EventHandler(this.FrmMessageBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtab_Message)).EndInit();
            this.xtab_Message.ResumeLayout(false);
            this.tab_Wtj.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Wtj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
