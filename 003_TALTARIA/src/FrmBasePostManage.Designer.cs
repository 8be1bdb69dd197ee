namespace TALTARIA
{
    partial class FrmBasePostManage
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txt_name = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PostName = new DevExpress.XtraEditors.TextEdit();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.grid_Post = new DevExpress.XtraGrid.GridControl();
            this.gv_Post = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.POST_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.POST_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.POST_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PostName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Post)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Post)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_name);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(892, 37);
            this.panelControl1.TabIndex = 8;
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(91, 10);
            this.txt_name.Name = "txt_name";
            this.txt_name.Properties.Mask.EditMask = "[^']+";
            this.txt_name.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_name.Size = new System.Drawing.Size(120, 20);
            this.txt_name.TabIndex = 7;
            this.txt_name.Tag = "POST_NAME";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 8;
            this.label1.Text = "职位名称";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.label2);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Controls.Add(this.txt_PostName);
            this.panelControl3.Controls.Add(this.txt_Remark);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 37);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(892, 106);
            this.panelControl3.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 44;
            this.label2.Text = "职位名称";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(217, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 43;
            this.labelControl1.Text = "*";
            // 
            // txt_PostName
            // 
            this.txt_PostName.EnterMoveNextControl = true;
            this.txt_PostName.Location = new System.Drawing.Point(90, 13);
            this.txt_PostName.Name = "txt_PostName";
            this.txt_PostName.Properties.MaxLength = 25;
            this.txt_PostName.Size = new System.Drawing.Size(120, 20);
            this.txt_PostName.TabIndex = 39;
            this.txt_PostName.Tag = "POST_NAME";
            this.txt_PostName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_name_KeyDown);
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(300, 13);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.MaxLength = 50;
            this.txt_Remark.Size = new System.Drawing.Size(336, 80);
            this.txt_Remark.TabIndex = 40;
            this.txt_Remark.Tag = "POST_REMARK";
            this.txt_Remark.UseOptimizedRendering = true;
            this.txt_Remark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Remark_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(267, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 42;
            this.labelControl2.Text = "备注";
            // 
            // grid_Post
            // 
            this.grid_Post.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Post.Location = new System.Drawing.Point(0, 143);
            this.grid_Post.MainView = this.gv_Post;
            this.grid_Post.Name = "grid_Post";
            this.grid_Post.Size = new System.Drawing.Size(892, 344);
            this.grid_Post.TabIndex = 10;
            this.grid_Post.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Post});
            // 
            // gv_Post
            // 
            this.gv_Post.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Post.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Post.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.POST_ID,
            this.POST_NAME,
            this.POST_REMARK});
            this.gv_Post.GridControl = this.grid_Post;
            this.gv_Post.Name = "gv_Post";
            this.gv_Post.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Post.OptionsBehavior.ReadOnly = true;
            this.gv_Post.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Post.OptionsSelection.MultiSelect = true;
            this.gv_Post.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Post.OptionsView.ColumnAutoWidth = false;
            this.gv_Post.OptionsView.ShowFooter = true;
            this.gv_Post.OptionsView.ShowGroupPanel = false;
            this.gv_Post.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_Post_CustomDrawRowIndicator);
            this.gv_Post.EndSorting += new System.EventHandler(this.gv_Post_EndSorting);
            this.gv_Post.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.CurGridView_BeforeLeaveRow);
            // 
            // POST_ID
            // 
            this.POST_ID.Name = "POST_ID";
            // 
            // POST_NAME
            // 
            this.POST_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.POST_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.POST_NAME.Caption = "职位名称";
            this.POST_NAME.FieldName = "POST_NAME";
            this.POST_NAME.Name = "POST_NAME";
            this.POST_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "POST_NAME", "记录数：{0}")});
            this.POST_NAME.Visible = true;
            this.POST_NAME.VisibleIndex = 0;
            this.POST_NAME.Width = 125;
            // 
            // POST_REMARK
            // 
            this.POST_REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.POST_REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.POST_REMARK.Caption = "备注";
            this.POST_REMARK.FieldName = "POST_REMARK";
            this.POST_REMARK.Name = "POST_REMARK";
            this.POST_REMARK.Visible = true;
            this.POST_REMARK.VisibleIndex = 1;
            this.POST_REMARK.Width = 148;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.grid_Post;
            this.curDataSource1.CurGridView = this.gv_Post;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl3;
            this.curDataSource1.FrmFullName = null;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(235, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(252, 14);
            this.labelControl3.TabIndex = 43;
            this.labelControl3.Text = "数据修改、删除后需要点击保存才会修改成功！";
            // 
            // FrmBasePostManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 487);
            this.Controls.Add(this.grid_Post);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmBasePostManage";
            this.Text = "职位管理";
            this.Activated += new System.EventHandler(this.FrmBasePostManage_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBasePostManage_FormClosed);
            this.Load += new System.EventHandler(this.FrmBasePostManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PostName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Post)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Post)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txt_name;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_PostName;
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl grid_Post;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Post;
        private DevExpress.XtraGrid.Columns.GridColumn POST_ID;
        private DevExpress.XtraGrid.Columns.GridColumn POST_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn POST_REMARK;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
