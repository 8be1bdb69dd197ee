namespace TALTARIA
{
    partial class FrmImportantMessageHint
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
            this.pc_Detail = new DevExpress.XtraEditors.PanelControl();
            this.txt_HINT_CONTENT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_HINT_ORDER = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Hint = new DevExpress.XtraGrid.GridControl();
            this.gv_Hint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.HINT_ORDER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HINT_CONTENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HINT_ORDER_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource_Hint = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail)).BeginInit();
            this.pc_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HINT_CONTENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HINT_ORDER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Hint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Hint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_Hint)).BeginInit();
            this.SuspendLayout();
            // 
            // pc_Detail
            // 
            this.pc_Detail.Controls.Add(this.txt_HINT_CONTENT);
            this.pc_Detail.Controls.Add(this.labelControl2);
            this.pc_Detail.Controls.Add(this.txt_HINT_ORDER);
            this.pc_Detail.Controls.Add(this.labelControl1);
            this.pc_Detail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Detail.Location = new System.Drawing.Point(0, 0);
            this.pc_Detail.Name = "pc_Detail";
            this.pc_Detail.Size = new System.Drawing.Size(903, 50);
            this.pc_Detail.TabIndex = 1;
            // 
            // txt_HINT_CONTENT
            // 
            this.txt_HINT_CONTENT.Location = new System.Drawing.Point(287, 13);
            this.txt_HINT_CONTENT.Name = "txt_HINT_CONTENT";
            this.txt_HINT_CONTENT.Properties.MaxLength = 200;
            this.txt_HINT_CONTENT.Size = new System.Drawing.Size(411, 20);
            this.txt_HINT_CONTENT.TabIndex = 2;
            this.txt_HINT_CONTENT.Tag = "HINT_CONTENT";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(236, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "提示内容";
            // 
            // txt_HINT_ORDER
            // 
            this.txt_HINT_ORDER.EnterMoveNextControl = true;
            this.txt_HINT_ORDER.Location = new System.Drawing.Point(45, 13);
            this.txt_HINT_ORDER.Name = "txt_HINT_ORDER";
            this.txt_HINT_ORDER.Properties.Mask.EditMask = "[1-9]\\d{0,2}";
            this.txt_HINT_ORDER.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_HINT_ORDER.Properties.MaxLength = 3;
            this.txt_HINT_ORDER.Size = new System.Drawing.Size(174, 20);
            this.txt_HINT_ORDER.TabIndex = 1;
            this.txt_HINT_ORDER.Tag = "HINT_ORDER";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "序号";
            // 
            // gc_Hint
            // 
            this.gc_Hint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Hint.Location = new System.Drawing.Point(0, 50);
            this.gc_Hint.MainView = this.gv_Hint;
            this.gc_Hint.Name = "gc_Hint";
            this.gc_Hint.Size = new System.Drawing.Size(903, 425);
            this.gc_Hint.TabIndex = 2;
            this.gc_Hint.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Hint});
            // 
            // gv_Hint
            // 
            this.gv_Hint.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Hint.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Hint.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Hint.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Hint.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.HINT_ORDER,
            this.HINT_CONTENT,
            this.HINT_ORDER_OLD});
            this.gv_Hint.GridControl = this.gc_Hint;
            this.gv_Hint.Name = "gv_Hint";
            this.gv_Hint.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Hint.OptionsBehavior.Editable = false;
            this.gv_Hint.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Hint.OptionsSelection.MultiSelect = true;
            this.gv_Hint.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Hint.OptionsView.ColumnAutoWidth = false;
            this.gv_Hint.OptionsView.ShowFooter = true;
            this.gv_Hint.OptionsView.ShowGroupPanel = false;
            // 
            // HINT_ORDER
            // 
            this.HINT_ORDER.AppearanceCell.Options.UseTextOptions = true;
            this.HINT_ORDER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.HINT_ORDER.Caption = "序号";
            this.HINT_ORDER.FieldName = "HINT_ORDER";
            this.HINT_ORDER.Name = "HINT_ORDER";
            this.HINT_ORDER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "HINT_ORDER", "总行数：{0}")});
            this.HINT_ORDER.Visible = true;
            this.HINT_ORDER.VisibleIndex = 0;
            // 
            // HINT_CONTENT
            // 
            this.HINT_CONTENT.AppearanceCell.Options.UseTextOptions = true;
            this.HINT_CONTENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.HINT_CONTENT.Caption = "提示内容";
            this.HINT_CONTENT.FieldName = "HINT_CONTENT";
            this.HINT_CONTENT.Name = "HINT_CONTENT";
            this.HINT_CONTENT.Visible = true;
            this.HINT_CONTENT.VisibleIndex = 1;
            this.HINT_CONTENT.Width = 400;
            // 
            // HINT_ORDER_OLD
            // 
            this.HINT_ORDER_OLD.Caption = "HINT_ORDER_OLD";
            this.HINT_ORDER_OLD.FieldName = "HINT_ORDER_OLD";
            this.HINT_ORDER_OLD.Name = "HINT_ORDER_OLD";
            // 
            // curDataSource_Hint
            // 
            this.curDataSource_Hint.CurAddCellValueChanged = true;
            this.curDataSource_Hint.CurAddLeave = true;
            this.curDataSource_Hint.CurGridControl = this.gc_Hint;
            this.curDataSource_Hint.CurGridView = this.gv_Hint;
            this.curDataSource_Hint.CurLockRow = true;
            this.curDataSource_Hint.CurPanelControl = this.pc_Detail;
            this.curDataSource_Hint.FrmFullName = null;
            // 
            // FrmImportantMessageHint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 475);
            this.Controls.Add(this.gc_Hint);
            this.Controls.Add(this.pc_Detail);
            this.Name = "FrmImportantMessageHint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "重要消息提示";
            this.Load += new System.EventHandler(this.FrmImportantMessageHint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail)).EndInit();
            this.pc_Detail.ResumeLayout(false);
            this.pc_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HINT_CONTENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HINT_ORDER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Hint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Hint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_Hint)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pc_Detail;
        private DevExpress.XtraEditors.TextEdit txt_HINT_CONTENT;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_HINT_ORDER;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gc_Hint;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Hint;
        private DevExpress.XtraGrid.Columns.GridColumn HINT_ORDER;
        private DevExpress.XtraGrid.Columns.GridColumn HINT_CONTENT;
        private CurDataSource curDataSource_Hint;
        private DevExpress.XtraGrid.Columns.GridColumn HINT_ORDER_OLD;
    }
}
