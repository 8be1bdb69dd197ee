namespace TALTARIA
{
    partial class FrmBaseDepartmentManage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DEPT_NAME = new DevExpress.XtraEditors.TextEdit();
            this.txt_DEPT_CODE = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Depname = new DevExpress.XtraEditors.LabelControl();
            this.lbl_code = new DevExpress.XtraEditors.LabelControl();
            this.grid_Department = new DevExpress.XtraGrid.GridControl();
            this.gv_Department = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DEPT_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_CODE_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DEPT_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DEPT_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Department)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Department)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_DEPT_NAME);
            this.panelControl1.Controls.Add(this.txt_DEPT_CODE);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.lbl_Depname);
            this.panelControl1.Controls.Add(this.lbl_code);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(852, 50);
            this.panelControl1.TabIndex = 8;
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
            // txt_DEPT_NAME
            // 
            this.txt_DEPT_NAME.Location = new System.Drawing.Point(272, 15);
            this.txt_DEPT_NAME.Name = "txt_DEPT_NAME";
            this.txt_DEPT_NAME.Properties.MaxLength = 15;
            this.txt_DEPT_NAME.Size = new System.Drawing.Size(120, 20);
            this.txt_DEPT_NAME.TabIndex = 40;
            this.txt_DEPT_NAME.Tag = "DEPT_NAME";
            // 
            // txt_DEPT_CODE
            // 
            this.txt_DEPT_CODE.EnterMoveNextControl = true;
            this.txt_DEPT_CODE.Location = new System.Drawing.Point(73, 15);
            this.txt_DEPT_CODE.Name = "txt_DEPT_CODE";
            this.txt_DEPT_CODE.Properties.MaxLength = 20;
            this.txt_DEPT_CODE.Size = new System.Drawing.Size(120, 20);
            this.txt_DEPT_CODE.TabIndex = 39;
            this.txt_DEPT_CODE.Tag = "DEPT_CODE";
            // 
            // lbl_Depname
            // 
            this.lbl_Depname.Location = new System.Drawing.Point(219, 17);
            this.lbl_Depname.Name = "lbl_Depname";
            this.lbl_Depname.Size = new System.Drawing.Size(48, 14);
            this.lbl_Depname.TabIndex = 42;
            this.lbl_Depname.Text = "部门名称";
            // 
            // lbl_code
            // 
            this.lbl_code.Location = new System.Drawing.Point(19, 18);
            this.lbl_code.Name = "lbl_code";
            this.lbl_code.Size = new System.Drawing.Size(48, 14);
            this.lbl_code.TabIndex = 41;
            this.lbl_code.Text = "部门编号";
            // 
            // grid_Department
            // 
            this.grid_Department.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Department.Location = new System.Drawing.Point(0, 50);
            this.grid_Department.MainView = this.gv_Department;
            this.grid_Department.Name = "grid_Department";
            this.grid_Department.Size = new System.Drawing.Size(852, 425);
            this.grid_Department.TabIndex = 9;
            this.grid_Department.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Department});
            // 
            // gv_Department
            // 
            this.gv_Department.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Department.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Department.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DEPT_CODE,
            this.DEPT_NAME,
            this.DEPT_CODE_OLD});
            this.gv_Department.GridControl = this.grid_Department;
            this.gv_Department.Name = "gv_Department";
            this.gv_Department.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Department.OptionsBehavior.ReadOnly = true;
            this.gv_Department.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Department.OptionsSelection.MultiSelect = true;
            this.gv_Department.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Department.OptionsView.ColumnAutoWidth = false;
            this.gv_Department.OptionsView.ShowFooter = true;
            this.gv_Department.OptionsView.ShowGroupPanel = false;
            // 
            // DEPT_CODE
            // 
            this.DEPT_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.DEPT_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DEPT_CODE.Caption = "部门编号";
            this.DEPT_CODE.FieldName = "DEPT_CODE";
            this.DEPT_CODE.Name = "DEPT_CODE";
            this.DEPT_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DEP_CODE", "总行数:{0}")});
            this.DEPT_CODE.Visible = true;
            this.DEPT_CODE.VisibleIndex = 0;
            this.DEPT_CODE.Width = 116;
            // 
            // DEPT_NAME
            // 
            this.DEPT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.DEPT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DEPT_NAME.Caption = "部门名称";
            this.DEPT_NAME.FieldName = "DEPT_NAME";
            this.DEPT_NAME.Name = "DEPT_NAME";
            this.DEPT_NAME.Visible = true;
            this.DEPT_NAME.VisibleIndex = 1;
            this.DEPT_NAME.Width = 138;
            // 
            // DEPT_CODE_OLD
            // 
            this.DEPT_CODE_OLD.FieldName = "DEPT_CODE_OLD";
            this.DEPT_CODE_OLD.Name = "DEPT_CODE_OLD";
            this.DEPT_CODE_OLD.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DEP_ID", "总行数：{0}")});
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.grid_Department;
            this.curDataSource1.CurGridView = this.gv_Department;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(455, 19);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(252, 14);
            this.labelControl3.TabIndex = 42;
            this.labelControl3.Text = "数据修改、删除后需要点击保存才会修改成功！";
            // 
            // FrmBaseDepartmentManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 475);
            this.Controls.Add(this.grid_Department);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmBaseDepartmentManage";
            this.Text = "部门管理";
            this.Load += new System.EventHandler(this.FrmBaseDepartmentManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DEPT_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DEPT_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Department)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Department)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_DEPT_NAME;
        private DevExpress.XtraEditors.TextEdit txt_DEPT_CODE;
        private DevExpress.XtraEditors.LabelControl lbl_Depname;
        private DevExpress.XtraEditors.LabelControl lbl_code;
        private DevExpress.XtraGrid.GridControl grid_Department;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Department;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_CODE_OLD;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NAME;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
