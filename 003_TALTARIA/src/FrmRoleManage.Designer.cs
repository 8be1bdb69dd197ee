namespace TALTARIA
{
    partial class FrmRoleManage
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
            this.gc_Role = new DevExpress.XtraGrid.GridControl();
            this.gv_Role = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.R_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_CENTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.SuspendLayout();
            // 
            // tl_ROLE_AUTHORITY
            // 
            this.tl_ROLE_AUTHORITY.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.A_ID,
            this.AUTHORITY_NAME,
            this.A_LEVEL});
            this.tl_ROLE_AUTHORITY.Dock = System.Windows.Forms.DockStyle.Right;
            this.tl_ROLE_AUTHORITY.Name = "tl_ROLE_AUTHORITY";
            this.tl_ROLE_AUTHORITY.OptionsBehavior.Editable = false;
            this.tl_ROLE_AUTHORITY.OptionsView.ShowCheckBoxes = true;
            this.tl_ROLE_AUTHORITY.OptionsView.ShowColumns = false;
            this.tl_ROLE_AUTHORITY.Size = new System.Drawing.Size(338, 464);
            this.A_ID.Caption = "A_ID";
            this.A_ID.FieldName = "A_ID";
            this.A_ID.Name = "A_ID";
            this.AUTHORITY_NAME.Caption = "权限";
            this.AUTHORITY_NAME.FieldName = "AUTHORITY_NAME";
            this.AUTHORITY_NAME.Name = "AUTHORITY_NAME";
            this.AUTHORITY_NAME.Visible = true;
            this.AUTHORITY_NAME.VisibleIndex = 0;
            this.AUTHORITY_NAME.Width = 300;
            this.A_LEVEL.Caption = "A_LEVEL";
            this.A_LEVEL.FieldName = "A_LEVEL";
            this.A_LEVEL.Name = "A_LEVEL";
            // 
            // gc_Role
            // 
            this.gc_Role.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Role.MainView = this.gv_Role;
            this.gc_Role.Name = "gc_Role";
            this.gc_Role.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Role});
            // 
            // gv_Role
            // 
            this.gv_Role.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.R_ID,
            this.R_NAME,
            this.R_TYPE,
            this.R_CENTER_NAME,
            this.R_REMARK});
            this.gv_Role.GridControl = this.gc_Role;
            this.gv_Role.Name = "gv_Role";
            this.gv_Role.OptionsBehavior.Editable = false;
            this.gv_Role.OptionsView.ShowGroupPanel = false;
            this.gv_Role.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Role_FocusedRowChanged);
            this.R_ID.Caption = "R_ID";
            this.R_ID.FieldName = "R_ID";
            this.R_ID.Name = "R_ID";
            this.R_NAME.Caption = "角色名称";
            this.R_NAME.FieldName = "R_NAME";
            this.R_NAME.Name = "R_NAME";
            this.R_NAME.Visible = true;
            this.R_NAME.VisibleIndex = 0;
            this.R_NAME.Width = 160;
            this.R_TYPE.Caption = "角色类型";
            this.R_TYPE.FieldName = "R_TYPE";
            this.R_TYPE.Name = "R_TYPE";
            this.R_TYPE.Visible = true;
            this.R_TYPE.VisibleIndex = 1;
            this.R_CENTER_NAME.Caption = "所属网点";
            this.R_CENTER_NAME.FieldName = "R_CENTER_NAME";
            this.R_CENTER_NAME.Name = "R_CENTER_NAME";
            this.R_CENTER_NAME.Visible = true;
            this.R_CENTER_NAME.VisibleIndex = 2;
            this.R_REMARK.Caption = "备注";
            this.R_REMARK.FieldName = "R_REMARK";
            this.R_REMARK.Name = "R_REMARK";
            this.R_REMARK.Visible = true;
            this.R_REMARK.VisibleIndex = 3;
            this.R_REMARK.Width = 200;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurGridControl = this.gc_Role;
            this.curDataSource1.CurGridView = this.gv_Role;
            // 
            // FrmRoleManage
            // 
            this.ClientSize = new System.Drawing.Size(940, 464);
            this.Controls.Add(this.gc_Role);
            this.Controls.Add(this.tl_ROLE_AUTHORITY);
            this.Name = "FrmRoleManage";
            this.Text = "角色权限管理";
            this.Load += new System.EventHandler(this.FrmRoleManage_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTreeList.TreeList tl_ROLE_AUTHORITY;
        private DevExpress.XtraTreeList.Columns.TreeListColumn A_ID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn AUTHORITY_NAME;
        private DevExpress.XtraTreeList.Columns.TreeListColumn A_LEVEL;
        private DevExpress.XtraGrid.GridControl gc_Role;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Role;
        private DevExpress.XtraGrid.Columns.GridColumn R_ID;
        private DevExpress.XtraGrid.Columns.GridColumn R_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn R_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn R_CENTER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn R_REMARK;
        private CurDataSource curDataSource1;
    }
}
