namespace TALTARIA
{
    partial class FrmDownLoadManager
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.gc_DownLoad = new DevExpress.XtraGrid.GridControl();
            this.gv_DownLoad = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MODULAR_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DATA_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_DATA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DOWNLOAD_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OWNER_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SAVE_POS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.gc_DownLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_DownLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_DownLoad
            // 
            this.gc_DownLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_DownLoad.Location = new System.Drawing.Point(0, 0);
            this.gc_DownLoad.MainView = this.gv_DownLoad;
            this.gc_DownLoad.Name = "gc_DownLoad";
            this.gc_DownLoad.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3});
            this.gc_DownLoad.Size = new System.Drawing.Size(967, 508);
            this.gc_DownLoad.TabIndex = 3;
            this.gc_DownLoad.TabStop = false;
            this.gc_DownLoad.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_DownLoad});
            // 
            // gv_DownLoad
            // 
            this.gv_DownLoad.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_DownLoad.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_DownLoad.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MODULAR_NAME,
            this.DATA_NAME,
            this.DEPT_NAME,
            this.REMARK,
            this.SEND_DATA,
            this.DOWNLOAD_COUNT,
            this.OWNER_RANGE,
            this.SAVE_POS});
            this.gv_DownLoad.GridControl = this.gc_DownLoad;
            this.gv_DownLoad.Name = "gv_DownLoad";
            this.gv_DownLoad.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_DownLoad.OptionsBehavior.Editable = false;
            this.gv_DownLoad.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_DownLoad.OptionsSelection.MultiSelect = true;
            this.gv_DownLoad.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_DownLoad.OptionsView.ColumnAutoWidth = false;
            this.gv_DownLoad.OptionsView.ShowFooter = true;
            this.gv_DownLoad.OptionsView.ShowGroupPanel = false;
            this.gv_DownLoad.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_DownLoad_RowClick);
            // 
            // MODULAR_NAME
            // 
            this.MODULAR_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.MODULAR_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODULAR_NAME.Caption = "下载分类";
            this.MODULAR_NAME.FieldName = "MODULAR_NAME";
            this.MODULAR_NAME.Name = "MODULAR_NAME";
            this.MODULAR_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "MODULAR_NAME", "总行数:{0}")});
            this.MODULAR_NAME.Visible = true;
            this.MODULAR_NAME.VisibleIndex = 0;
            this.MODULAR_NAME.Width = 115;
            // 
            // DATA_NAME
            // 
            this.DATA_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.DATA_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DATA_NAME.Caption = "标题";
            this.DATA_NAME.FieldName = "DATA_NAME";
            this.DATA_NAME.Name = "DATA_NAME";
            this.DATA_NAME.Visible = true;
            this.DATA_NAME.VisibleIndex = 1;
            this.DATA_NAME.Width = 288;
            // 
            // DEPT_NAME
            // 
            this.DEPT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.DEPT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DEPT_NAME.Caption = "部门";
            this.DEPT_NAME.FieldName = "DEPT_NAME";
            this.DEPT_NAME.Name = "DEPT_NAME";
            this.DEPT_NAME.Visible = true;
            this.DEPT_NAME.VisibleIndex = 3;
            this.DEPT_NAME.Width = 101;
            // 
            // REMARK
            // 
            this.REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK.Caption = "内容说明";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 4;
            this.REMARK.Width = 242;
            // 
            // SEND_DATA
            // 
            this.SEND_DATA.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_DATA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_DATA.Caption = "发布时间";
            this.SEND_DATA.FieldName = "SEND_DATA";
            this.SEND_DATA.Name = "SEND_DATA";
            this.SEND_DATA.Visible = true;
            this.SEND_DATA.VisibleIndex = 2;
            this.SEND_DATA.Width = 139;
            // 
            // DOWNLOAD_COUNT
            // 
            this.DOWNLOAD_COUNT.AppearanceCell.Options.UseTextOptions = true;
            this.DOWNLOAD_COUNT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DOWNLOAD_COUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.DOWNLOAD_COUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DOWNLOAD_COUNT.Caption = "已下载次数";
            this.DOWNLOAD_COUNT.FieldName = "DOWNLOAD_COUNT";
            this.DOWNLOAD_COUNT.Name = "DOWNLOAD_COUNT";
            this.DOWNLOAD_COUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DOWNLOAD_COUNT", "总次数:{0}")});
            this.DOWNLOAD_COUNT.Visible = true;
            this.DOWNLOAD_COUNT.VisibleIndex = 5;
            this.DOWNLOAD_COUNT.Width = 94;
            // 
            // OWNER_RANGE
            // 
            this.OWNER_RANGE.AppearanceHeader.Options.UseTextOptions = true;
            this.OWNER_RANGE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OWNER_RANGE.Caption = "承包区下载";
            this.OWNER_RANGE.ColumnEdit = this.repositoryItemCheckEdit3;
            this.OWNER_RANGE.FieldName = "OWNER_RANGE";
            this.OWNER_RANGE.Name = "OWNER_RANGE";
            this.OWNER_RANGE.Visible = true;
            this.OWNER_RANGE.VisibleIndex = 6;
            this.OWNER_RANGE.Width = 73;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // SAVE_POS
            // 
            this.SAVE_POS.AppearanceHeader.Options.UseTextOptions = true;
            this.SAVE_POS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SAVE_POS.Caption = "下载路径";
            this.SAVE_POS.FieldName = "SAVE_POS";
            this.SAVE_POS.Name = "SAVE_POS";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = 1D;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0D;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_DownLoad;
            this.curDataSource1.CurGridView = this.gv_DownLoad;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmDownLoadManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(967, 508);
            this.Controls.Add(this.gc_DownLoad);
            this.Name = "FrmDownLoadManager";
            this.Text = "下载管理";
            this.Load += new System.EventHandler(this.FrmDownLoadManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gc_DownLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_DownLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_DownLoad;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_DownLoad;
        private DevExpress.XtraGrid.Columns.GridColumn MODULAR_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn DATA_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATA;
        private DevExpress.XtraGrid.Columns.GridColumn DOWNLOAD_COUNT;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_RANGE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Columns.GridColumn SAVE_POS;
    }
}
