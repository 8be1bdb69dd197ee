
namespace TALTARIA
{
    partial class FrmBaiduMapCoordinateMaintain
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
            this.grd_map = new DevExpress.XtraGrid.GridControl();
            this.gvd_map = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.CREATE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.POSITION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_POS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MATCH_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grd_map)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvd_map)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // grd_map
            // 
            this.grd_map.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_map.Location = new System.Drawing.Point(0, 0);
            this.grd_map.MainView = this.gvd_map;
            this.grd_map.Name = "grd_map";
            this.grd_map.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.grd_map.Size = new System.Drawing.Size(1158, 566);
            this.grd_map.TabIndex = 0;
            this.grd_map.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvd_map});
            // 
            // gvd_map
            // 
            this.gvd_map.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvd_map.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvd_map.Appearance.Row.Options.UseTextOptions = true;
            this.gvd_map.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvd_map.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GUID,
            this.SITE_CODE,
            this.SITE_NAME,
            this.CREATE_DATE,
            this.POSITION,
            this.SITE_POS,
            this.MATCH_ADDRESS});
            this.gvd_map.GridControl = this.grd_map;
            this.gvd_map.Name = "gvd_map";
            this.gvd_map.OptionsView.ColumnAutoWidth = false;
            this.gvd_map.OptionsView.ShowGroupPanel = false;
            // 
            // GUID
            // 
            this.GUID.Caption = "GUID";
            this.GUID.FieldName = "GUID";
            this.GUID.Name = "GUID";
            this.GUID.OptionsColumn.AllowEdit = false;
            this.GUID.Visible = true;
            this.GUID.VisibleIndex = 0;
            // 
            // SITE_CODE
            // 
            this.SITE_CODE.Caption = "网点编号";
            this.SITE_CODE.FieldName = "SITE_CODE";
            this.SITE_CODE.Name = "SITE_CODE";
            this.SITE_CODE.OptionsColumn.AllowEdit = false;
            this.SITE_CODE.Visible = true;
            this.SITE_CODE.VisibleIndex = 1;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.ColumnEdit = this.repositoryItemButtonEdit1;
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 2;
            this.SITE_NAME.Width = 104;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "产生时间";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.OptionsColumn.AllowEdit = false;
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.VisibleIndex = 3;
            this.CREATE_DATE.Width = 100;
            // 
            // POSITION
            // 
            this.POSITION.Caption = "多边形的坐标";
            this.POSITION.FieldName = "POSITION";
            this.POSITION.Name = "POSITION";
            this.POSITION.Visible = true;
            this.POSITION.VisibleIndex = 4;
            this.POSITION.Width = 335;
            // 
            // SITE_POS
            // 
            this.SITE_POS.Caption = "网点的坐标";
            this.SITE_POS.FieldName = "SITE_POS";
            this.SITE_POS.Name = "SITE_POS";
            this.SITE_POS.Visible = true;
            this.SITE_POS.VisibleIndex = 5;
            this.SITE_POS.Width = 236;
            // 
            // MATCH_ADDRESS
            // 
            this.MATCH_ADDRESS.Caption = "匹配成功的地址";
            this.MATCH_ADDRESS.FieldName = "MATCH_ADDRESS";
            this.MATCH_ADDRESS.Name = "MATCH_ADDRESS";
            this.MATCH_ADDRESS.Visible = true;
            this.MATCH_ADDRESS.VisibleIndex = 6;
            this.MATCH_ADDRESS.Width = 136;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.grd_map;
            this.curDataSource1.CurGridView = this.gvd_map;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1158, 566);
            this.panelControl1.TabIndex = 1;
            // 
            // FrmBaiduMapCoordinateMaintain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1158, 566);
            this.Controls.Add(this.grd_map);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmBaiduMapCoordinateMaintain";
            this.Text = "百度地图坐标维护";
            this.Load += new System.EventHandler(this.FrmBaiduMapCoordinateMaintain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grd_map)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvd_map)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grd_map;
        private DevExpress.XtraGrid.Views.Grid.GridView gvd_map;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn POSITION;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_POS;
        private DevExpress.XtraGrid.Columns.GridColumn MATCH_ADDRESS;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Columns.GridColumn GUID;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
