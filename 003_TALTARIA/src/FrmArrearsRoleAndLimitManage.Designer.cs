namespace TALTARIA
{
    partial class FrmArrearsRoleAndLimitManage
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
            this.tl_ROLE_AUTHORITY = new DevExpress.XtraTreeList.TreeList();
            this.A_ID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.AUTHORITY_NAME = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.A_LEVEL = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gc_LimitManage = new DevExpress.XtraGrid.GridControl();
            this.gv_LimitManage = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.R_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.tl_ROLE_AUTHORITY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_LimitManage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_LimitManage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // tl_ROLE_AUTHORITY
            // 
            this.tl_ROLE_AUTHORITY.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.A_ID,
            this.AUTHORITY_NAME,
            this.A_LEVEL});
            this.tl_ROLE_AUTHORITY.Dock = System.Windows.Forms.DockStyle.Right;
            this.tl_ROLE_AUTHORITY.Location = new System.Drawing.Point(602, 0);
            this.tl_ROLE_AUTHORITY.Name = "tl_ROLE_AUTHORITY";
            this.tl_ROLE_AUTHORITY.OptionsBehavior.PopulateServiceColumns = true;
            this.tl_ROLE_AUTHORITY.OptionsView.ShowCheckBoxes = true;
            this.tl_ROLE_AUTHORITY.OptionsView.ShowColumns = false;
            this.tl_ROLE_AUTHORITY.OptionsView.ShowHorzLines = false;
            this.tl_ROLE_AUTHORITY.OptionsView.ShowIndicator = false;
            this.tl_ROLE_AUTHORITY.OptionsView.ShowVertLines = false;
            this.tl_ROLE_AUTHORITY.Size = new System.Drawing.Size(338, 464);
            this.tl_ROLE_AUTHORITY.TabIndex = 5;
            this.tl_ROLE_AUTHORITY.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.tl_ROLE_AUTHORITY_BeforeCheckNode);
            this.tl_ROLE_AUTHORITY.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tl_ROLE_AUTHORITY_AfterCheckNode);
            // 
            // A_ID
            // 
            this.A_ID.Caption = "A_ID";
            this.A_ID.FieldName = "A_ID";
            this.A_ID.MinWidth = 86;
            this.A_ID.Name = "A_ID";
            this.A_ID.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
            this.A_ID.Width = 145;
            // 
            // AUTHORITY_NAME
            // 
            this.AUTHORITY_NAME.Caption = "权限";
            this.AUTHORITY_NAME.FieldName = "AUTHORITY_NAME";
            this.AUTHORITY_NAME.MinWidth = 86;
            this.AUTHORITY_NAME.Name = "AUTHORITY_NAME";
            this.AUTHORITY_NAME.OptionsColumn.AllowEdit = false;
            this.AUTHORITY_NAME.Visible = true;
            this.AUTHORITY_NAME.VisibleIndex = 0;
            this.AUTHORITY_NAME.Width = 146;
            // 
            // A_LEVEL
            // 
            this.A_LEVEL.Caption = "A_LEVEL";
            this.A_LEVEL.FieldName = "A_LEVEL";
            this.A_LEVEL.Name = "A_LEVEL";
            // 
            // gc_LimitManage
            // 
            this.gc_LimitManage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_LimitManage.Location = new System.Drawing.Point(0, 0);
            this.gc_LimitManage.MainView = this.gv_LimitManage;
            this.gc_LimitManage.Name = "gc_LimitManage";
            this.gc_LimitManage.Size = new System.Drawing.Size(602, 464);
            this.gc_LimitManage.TabIndex = 6;
            this.gc_LimitManage.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_LimitManage});
            // 
            // gv_LimitManage
            // 
            this.gv_LimitManage.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_LimitManage.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_LimitManage.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.R_ID,
            this.R_NAME,
            this.R_REMARK});
            this.gv_LimitManage.GridControl = this.gc_LimitManage;
            this.gv_LimitManage.Name = "gv_LimitManage";
            this.gv_LimitManage.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_LimitManage.OptionsBehavior.Editable = false;
            this.gv_LimitManage.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_LimitManage.OptionsSelection.MultiSelect = true;
            this.gv_LimitManage.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_LimitManage.OptionsView.ColumnAutoWidth = false;
            this.gv_LimitManage.OptionsView.ShowFooter = true;
            this.gv_LimitManage.OptionsView.ShowGroupPanel = false;
            this.gv_LimitManage.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_LimitManage_FocusedRowChanged);
            // 
            // R_ID
            // 
            this.R_ID.Caption = "R_ID";
            this.R_ID.FieldName = "R_ID";
            this.R_ID.Name = "R_ID";
            // 
            // R_NAME
            // 
            this.R_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.R_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.R_NAME.Caption = "角色名称";
            this.R_NAME.FieldName = "R_NAME";
            this.R_NAME.Name = "R_NAME";
            this.R_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "R_NAME", "总行数：{0}")});
            this.R_NAME.Visible = true;
            this.R_NAME.VisibleIndex = 0;
            this.R_NAME.Width = 159;
            // 
            // R_REMARK
            // 
            this.R_REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.R_REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.R_REMARK.Caption = "备注";
            this.R_REMARK.FieldName = "R_REMARK";
            this.R_REMARK.Name = "R_REMARK";
            this.R_REMARK.Visible = true;
            this.R_REMARK.VisibleIndex = 1;
            this.R_REMARK.Width = 248;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_LimitManage;
            this.curDataSource1.CurGridView = this.gv_LimitManage;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmArrearsRoleAndLimitManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 464);
            this.Controls.Add(this.gc_LimitManage);
            this.Controls.Add(this.tl_ROLE_AUTHORITY);
            this.Name = "FrmArrearsRoleAndLimitManage";
            this.Text = "欠费角色权限管理";
            this.Load += new System.EventHandler(this.FrmArrearsRoleAndLimitManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tl_ROLE_AUTHORITY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_LimitManage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_LimitManage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTreeList.TreeList tl_ROLE_AUTHORITY;
        private DevExpress.XtraTreeList.Columns.TreeListColumn A_ID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn AUTHORITY_NAME;
        private DevExpress.XtraTreeList.Columns.TreeListColumn A_LEVEL;
        private DevExpress.XtraGrid.GridControl gc_LimitManage;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_LimitManage;
        private DevExpress.XtraGrid.Columns.GridColumn R_ID;
        private DevExpress.XtraGrid.Columns.GridColumn R_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn R_REMARK;
        private CurDataSource curDataSource1;
    }
}
