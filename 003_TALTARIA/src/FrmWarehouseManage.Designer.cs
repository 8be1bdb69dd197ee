namespace TALTARIA
{
    partial class FrmWarehouseManage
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REMARKS = new DevExpress.XtraEditors.TextEdit();
            this.txt_WH_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_WH_CODE = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Depname = new DevExpress.XtraEditors.LabelControl();
            this.lbl_code = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource1 = new CurDataSource();
            this.gc_WAREHOUSE = new DevExpress.XtraGrid.GridControl();
            this.gv_WAREHOUSE = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WH_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARKS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_CODE_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARKS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WH_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WH_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_WAREHOUSE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_WAREHOUSE)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_REMARKS);
            this.panelControl1.Controls.Add(this.txt_WH_NAME);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_WH_CODE);
            this.panelControl1.Controls.Add(this.lbl_Depname);
            this.panelControl1.Controls.Add(this.lbl_code);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(825, 73);
            this.panelControl1.TabIndex = 10;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(395, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 44;
            this.labelControl2.Text = "*";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(196, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 43;
            this.labelControl1.Text = "*";
            // 
            // txt_REMARKS
            // 
            this.txt_REMARKS.EnterMoveNextControl = true;
            this.txt_REMARKS.Location = new System.Drawing.Point(73, 41);
            this.txt_REMARKS.Name = "txt_REMARKS";
            this.txt_REMARKS.Properties.MaxLength = 100;
            this.txt_REMARKS.Size = new System.Drawing.Size(319, 20);
            this.txt_REMARKS.TabIndex = 2;
            this.txt_REMARKS.Tag = "REMARKS";
            // 
            // txt_WH_NAME
            // 
            this.txt_WH_NAME.EnterMoveNextControl = true;
            this.txt_WH_NAME.Location = new System.Drawing.Point(272, 15);
            this.txt_WH_NAME.Name = "txt_WH_NAME";
            this.txt_WH_NAME.Properties.MaxLength = 15;
            this.txt_WH_NAME.Size = new System.Drawing.Size(120, 20);
            this.txt_WH_NAME.TabIndex = 1;
            this.txt_WH_NAME.Tag = "WH_NAME";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(45, 44);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 42;
            this.labelControl3.Text = "备注";
            // 
            // txt_WH_CODE
            // 
            this.txt_WH_CODE.EnterMoveNextControl = true;
            this.txt_WH_CODE.Location = new System.Drawing.Point(73, 15);
            this.txt_WH_CODE.Name = "txt_WH_CODE";
            this.txt_WH_CODE.Properties.MaxLength = 10;
            this.txt_WH_CODE.Size = new System.Drawing.Size(120, 20);
            this.txt_WH_CODE.TabIndex = 0;
            this.txt_WH_CODE.Tag = "WH_CODE";
            // 
            // lbl_Depname
            // 
            this.lbl_Depname.Location = new System.Drawing.Point(219, 17);
            this.lbl_Depname.Name = "lbl_Depname";
            this.lbl_Depname.Size = new System.Drawing.Size(48, 14);
            this.lbl_Depname.TabIndex = 42;
            this.lbl_Depname.Text = "仓库名称";
            // 
            // lbl_code
            // 
            this.lbl_code.Location = new System.Drawing.Point(19, 18);
            this.lbl_code.Name = "lbl_code";
            this.lbl_code.Size = new System.Drawing.Size(48, 14);
            this.lbl_code.TabIndex = 41;
            this.lbl_code.Text = "仓库编号";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_WAREHOUSE;
            this.curDataSource1.CurGridView = this.gv_WAREHOUSE;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // gc_WAREHOUSE
            // 
            this.gc_WAREHOUSE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_WAREHOUSE.Location = new System.Drawing.Point(0, 73);
            this.gc_WAREHOUSE.MainView = this.gv_WAREHOUSE;
            this.gc_WAREHOUSE.Name = "gc_WAREHOUSE";
            this.gc_WAREHOUSE.Size = new System.Drawing.Size(825, 382);
            this.gc_WAREHOUSE.TabIndex = 12;
            this.gc_WAREHOUSE.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_WAREHOUSE});
            // 
            // gv_WAREHOUSE
            // 
            this.gv_WAREHOUSE.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_WAREHOUSE.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_WAREHOUSE.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.WH_CODE,
            this.WH_NAME,
            this.REMARKS,
            this.WH_CODE_OLD});
            this.gv_WAREHOUSE.GridControl = this.gc_WAREHOUSE;
            this.gv_WAREHOUSE.Name = "gv_WAREHOUSE";
            this.gv_WAREHOUSE.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_WAREHOUSE.OptionsBehavior.ReadOnly = true;
            this.gv_WAREHOUSE.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_WAREHOUSE.OptionsSelection.MultiSelect = true;
            this.gv_WAREHOUSE.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_WAREHOUSE.OptionsView.ColumnAutoWidth = false;
            this.gv_WAREHOUSE.OptionsView.ShowFooter = true;
            this.gv_WAREHOUSE.OptionsView.ShowGroupPanel = false;
            // 
            // WH_CODE
            // 
            this.WH_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.WH_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WH_CODE.Caption = "仓库编号";
            this.WH_CODE.FieldName = "WH_CODE";
            this.WH_CODE.Name = "WH_CODE";
            this.WH_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "WH_CODE", "总行数:{0}")});
            this.WH_CODE.Visible = true;
            this.WH_CODE.VisibleIndex = 0;
            this.WH_CODE.Width = 116;
            // 
            // WH_NAME
            // 
            this.WH_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.WH_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WH_NAME.Caption = "仓库名称";
            this.WH_NAME.FieldName = "WH_NAME";
            this.WH_NAME.Name = "WH_NAME";
            this.WH_NAME.Visible = true;
            this.WH_NAME.VisibleIndex = 1;
            this.WH_NAME.Width = 138;
            // 
            // REMARKS
            // 
            this.REMARKS.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARKS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARKS.Caption = "备注";
            this.REMARKS.FieldName = "REMARKS";
            this.REMARKS.Name = "REMARKS";
            this.REMARKS.Visible = true;
            this.REMARKS.VisibleIndex = 2;
            this.REMARKS.Width = 430;
            // 
            // WH_CODE_OLD
            // 
            this.WH_CODE_OLD.Caption = "WH_CODE_OLD";
            this.WH_CODE_OLD.FieldName = "WH_CODE_OLD";
            this.WH_CODE_OLD.Name = "WH_CODE_OLD";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl14.Location = new System.Drawing.Point(421, 17);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(252, 14);
            this.labelControl14.TabIndex = 45;
            this.labelControl14.Text = "数据修改、删除后需要点击保存才会修改成功！";
            // 
            // FrmWarehouseManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 455);
            this.Controls.Add(this.gc_WAREHOUSE);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmWarehouseManage";
            this.Text = "仓库管理";
            this.Load += new System.EventHandler(this.FrmWarehouseManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARKS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WH_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WH_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_WAREHOUSE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_WAREHOUSE)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_WH_NAME;
        private DevExpress.XtraEditors.TextEdit txt_WH_CODE;
        private DevExpress.XtraEditors.LabelControl lbl_Depname;
        private DevExpress.XtraEditors.LabelControl lbl_code;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.GridControl gc_WAREHOUSE;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_WAREHOUSE;
        private DevExpress.XtraGrid.Columns.GridColumn WH_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn WH_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn WH_CODE_OLD;
        private DevExpress.XtraEditors.TextEdit txt_REMARKS;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn REMARKS;
        private DevExpress.XtraEditors.LabelControl labelControl14;
    }
}
