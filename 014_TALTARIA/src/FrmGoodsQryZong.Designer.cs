namespace TALTARIA
{
    partial class FrmGoodsQryZong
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_site = new TALTARIA.CurButtonEdit();
            this.giconl = new DevExpress.XtraGrid.GridControl();
            this.gird = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MAIN_FACE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUB_SURFACE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PAY_FACE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INNER_ENVELOPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RETURN_LABEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.giconl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gird)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cbe_site);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(883, 43);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(45, 14);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "查看网点：";
            // 
            // cbe_site
            // 
            this.cbe_site.Config = null;
            this.cbe_site.ConnectTxt = null;
            this.cbe_site.Location = new System.Drawing.Point(106, 12);
            this.cbe_site.Margin = new System.Windows.Forms.Padding(2);
            this.cbe_site.Name = "cbe_site";
            this.cbe_site.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_site.Result = null;
            this.cbe_site.Searchcolumn = null;
            this.cbe_site.Showtextcolumn = null;
            this.cbe_site.Size = new System.Drawing.Size(100, 20);
            this.cbe_site.SourceData = null;
            this.cbe_site.TabIndex = 0;
            // 
            // giconl
            // 
            this.giconl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.giconl.Location = new System.Drawing.Point(0, 43);
            this.giconl.MainView = this.gird;
            this.giconl.Margin = new System.Windows.Forms.Padding(2);
            this.giconl.Name = "giconl";
            this.giconl.Size = new System.Drawing.Size(883, 337);
            this.giconl.TabIndex = 3;
            this.giconl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gird});
            // 
            // gird
            // 
            this.gird.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gird.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gird.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gird.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gird.Appearance.Row.Options.UseTextOptions = true;
            this.gird.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gird.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MAIN_FACE,
            this.SUB_SURFACE,
            this.PAY_FACE,
            this.INNER_ENVELOPE,
            this.RETURN_LABEL});
            this.gird.GridControl = this.giconl;
            this.gird.Name = "gird";
            this.gird.OptionsView.ColumnAutoWidth = false;
            this.gird.OptionsView.ShowFooter = true;
            this.gird.OptionsView.ShowGroupPanel = false;
            this.gird.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvd_RowStyle);
            // 
            // MAIN_FACE
            // 
            this.MAIN_FACE.Caption = "主面单";
            this.MAIN_FACE.FieldName = "MAIN_FACE";
            this.MAIN_FACE.Name = "MAIN_FACE";
            this.MAIN_FACE.Visible = true;
            this.MAIN_FACE.VisibleIndex = 0;
            this.MAIN_FACE.Width = 115;
            // 
            // SUB_SURFACE
            // 
            this.SUB_SURFACE.Caption = "子面单";
            this.SUB_SURFACE.FieldName = "SUB_SURFACE";
            this.SUB_SURFACE.Name = "SUB_SURFACE";
            this.SUB_SURFACE.Visible = true;
            this.SUB_SURFACE.VisibleIndex = 1;
            this.SUB_SURFACE.Width = 116;
            // 
            // PAY_FACE
            // 
            this.PAY_FACE.Caption = "到付面单";
            this.PAY_FACE.FieldName = "PAY_FACE";
            this.PAY_FACE.Name = "PAY_FACE";
            this.PAY_FACE.Visible = true;
            this.PAY_FACE.VisibleIndex = 2;
            this.PAY_FACE.Width = 99;
            // 
            // INNER_ENVELOPE
            // 
            this.INNER_ENVELOPE.Caption = "回单";
            this.INNER_ENVELOPE.FieldName = "INNER_ENVELOPE";
            this.INNER_ENVELOPE.Name = "INNER_ENVELOPE";
            this.INNER_ENVELOPE.Visible = true;
            this.INNER_ENVELOPE.VisibleIndex = 3;
            this.INNER_ENVELOPE.Width = 106;
            // 
            // RETURN_LABEL
            // 
            this.RETURN_LABEL.Caption = "退件标签";
            this.RETURN_LABEL.FieldName = "RETURN_LABEL";
            this.RETURN_LABEL.Name = "RETURN_LABEL";
            this.RETURN_LABEL.Visible = true;
            this.RETURN_LABEL.VisibleIndex = 4;
            this.RETURN_LABEL.Width = 98;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.giconl;
            this.curDataSource1.CurGridView = this.gird;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmGoodsQryZong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 380);
            this.Controls.Add(this.giconl);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmGoodsQryZong";
            this.Text = "中心库存查询(总部)";
            this.Load += new System.EventHandler(this.FrmGoodsQryZong_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.giconl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gird)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurButtonEdit cbe_site;
        private DevExpress.XtraGrid.GridControl giconl;
        private DevExpress.XtraGrid.Views.Grid.GridView gird;
        private DevExpress.XtraGrid.Columns.GridColumn MAIN_FACE;
        private DevExpress.XtraGrid.Columns.GridColumn SUB_SURFACE;
        private DevExpress.XtraGrid.Columns.GridColumn PAY_FACE;
        private DevExpress.XtraGrid.Columns.GridColumn INNER_ENVELOPE;
        private DevExpress.XtraGrid.Columns.GridColumn RETURN_LABEL;
        private CurDataSource curDataSource1;
    }
}
