namespace TALTARIA
{
    partial class FrmUpdateManage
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
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_CHECK_ID = new DevExpress.XtraEditors.ButtonEdit();
            this.btn_AddDll = new DevExpress.XtraEditors.ButtonEdit();
            this.txt_UPDATE_DESC = new DevExpress.XtraEditors.MemoEdit();
            this.txt_FILE_PATH = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DOWN_ADDRESS = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.grid_Update = new DevExpress.XtraGrid.GridControl();
            this.gv_Update = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CHECK_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DOWN_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FILE_PATH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPDATE_DESC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LAST_DATETIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_CHECK_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_AddDll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UPDATE_DESC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FILE_PATH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DOWN_ADDRESS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.btn_CHECK_ID);
            this.panelControl1.Controls.Add(this.btn_AddDll);
            this.panelControl1.Controls.Add(this.txt_UPDATE_DESC);
            this.panelControl1.Controls.Add(this.txt_FILE_PATH);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txt_DOWN_ADDRESS);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(886, 204);
            this.panelControl1.TabIndex = 1;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(768, 19);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(62, 39);
            this.simpleButton1.TabIndex = 8;
            this.simpleButton1.Text = "批量更新";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btn_CHECK_ID
            // 
            this.btn_CHECK_ID.Location = new System.Drawing.Point(114, 38);
            this.btn_CHECK_ID.Name = "btn_CHECK_ID";
            this.btn_CHECK_ID.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.btn_CHECK_ID.Properties.Appearance.Options.UseBackColor = true;
            this.btn_CHECK_ID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btn_CHECK_ID.Properties.ReadOnly = true;
            this.btn_CHECK_ID.Size = new System.Drawing.Size(633, 20);
            this.btn_CHECK_ID.TabIndex = 7;
            this.btn_CHECK_ID.Tag = "CHECK_ID";
            this.btn_CHECK_ID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_CHECK_ID_ButtonClick);
            // 
            // btn_AddDll
            // 
            this.btn_AddDll.Location = new System.Drawing.Point(114, 64);
            this.btn_AddDll.Name = "btn_AddDll";
            this.btn_AddDll.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.btn_AddDll.Properties.Appearance.Options.UseBackColor = true;
            this.btn_AddDll.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btn_AddDll.Properties.ReadOnly = true;
            this.btn_AddDll.Size = new System.Drawing.Size(633, 20);
            this.btn_AddDll.TabIndex = 6;
            this.btn_AddDll.Tag = "";
            this.btn_AddDll.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_AddDll_ButtonClick);
            // 
            // txt_UPDATE_DESC
            // 
            this.txt_UPDATE_DESC.Location = new System.Drawing.Point(114, 114);
            this.txt_UPDATE_DESC.Name = "txt_UPDATE_DESC";
            this.txt_UPDATE_DESC.Properties.MaxLength = 150;
            this.txt_UPDATE_DESC.Size = new System.Drawing.Size(633, 80);
            this.txt_UPDATE_DESC.TabIndex = 4;
            this.txt_UPDATE_DESC.Tag = "UPDATE_DESC";
            this.txt_UPDATE_DESC.UseOptimizedRendering = true;
            // 
            // txt_FILE_PATH
            // 
            this.txt_FILE_PATH.EnterMoveNextControl = true;
            this.txt_FILE_PATH.Location = new System.Drawing.Point(114, 12);
            this.txt_FILE_PATH.Name = "txt_FILE_PATH";
            this.txt_FILE_PATH.Properties.MaxLength = 30;
            this.txt_FILE_PATH.Properties.ReadOnly = true;
            this.txt_FILE_PATH.Size = new System.Drawing.Size(633, 20);
            this.txt_FILE_PATH.TabIndex = 3;
            this.txt_FILE_PATH.Tag = "FILE_PATH";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(51, 40);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "文件MD5码";
            // 
            // txt_DOWN_ADDRESS
            // 
            this.txt_DOWN_ADDRESS.EnterMoveNextControl = true;
            this.txt_DOWN_ADDRESS.Location = new System.Drawing.Point(114, 88);
            this.txt_DOWN_ADDRESS.Name = "txt_DOWN_ADDRESS";
            this.txt_DOWN_ADDRESS.Properties.MaxLength = 150;
            this.txt_DOWN_ADDRESS.Size = new System.Drawing.Size(633, 20);
            this.txt_DOWN_ADDRESS.TabIndex = 2;
            this.txt_DOWN_ADDRESS.Tag = "DOWN_ADDRESS";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(63, 117);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "升级描述";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(63, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "压缩文件";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(51, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "原文件名称";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(39, 91);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "文件下载地址";
            // 
            // grid_Update
            // 
            this.grid_Update.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Update.Location = new System.Drawing.Point(0, 204);
            this.grid_Update.MainView = this.gv_Update;
            this.grid_Update.Name = "grid_Update";
            this.grid_Update.Size = new System.Drawing.Size(886, 299);
            this.grid_Update.TabIndex = 3;
            this.grid_Update.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Update});
            // 
            // gv_Update
            // 
            this.gv_Update.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Update.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Update.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CHECK_ID,
            this.DOWN_ADDRESS,
            this.FILE_PATH,
            this.UPDATE_DESC,
            this.LAST_DATETIME});
            this.gv_Update.GridControl = this.grid_Update;
            this.gv_Update.Name = "gv_Update";
            this.gv_Update.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Update.OptionsBehavior.ReadOnly = true;
            this.gv_Update.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Update.OptionsSelection.MultiSelect = true;
            this.gv_Update.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Update.OptionsView.ColumnAutoWidth = false;
            this.gv_Update.OptionsView.ShowFooter = true;
            this.gv_Update.OptionsView.ShowGroupPanel = false;
            // 
            // CHECK_ID
            // 
            this.CHECK_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.CHECK_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHECK_ID.Caption = "文件ID";
            this.CHECK_ID.FieldName = "CHECK_ID";
            this.CHECK_ID.Name = "CHECK_ID";
            this.CHECK_ID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CHECK_ID", "总行数:{0}")});
            this.CHECK_ID.Visible = true;
            this.CHECK_ID.VisibleIndex = 0;
            this.CHECK_ID.Width = 98;
            // 
            // DOWN_ADDRESS
            // 
            this.DOWN_ADDRESS.AppearanceHeader.Options.UseTextOptions = true;
            this.DOWN_ADDRESS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DOWN_ADDRESS.Caption = "文件下载地址";
            this.DOWN_ADDRESS.FieldName = "DOWN_ADDRESS";
            this.DOWN_ADDRESS.Name = "DOWN_ADDRESS";
            this.DOWN_ADDRESS.Visible = true;
            this.DOWN_ADDRESS.VisibleIndex = 1;
            this.DOWN_ADDRESS.Width = 155;
            // 
            // FILE_PATH
            // 
            this.FILE_PATH.AppearanceHeader.Options.UseTextOptions = true;
            this.FILE_PATH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FILE_PATH.Caption = "原文件路径";
            this.FILE_PATH.FieldName = "FILE_PATH";
            this.FILE_PATH.Name = "FILE_PATH";
            this.FILE_PATH.Visible = true;
            this.FILE_PATH.VisibleIndex = 2;
            this.FILE_PATH.Width = 240;
            // 
            // UPDATE_DESC
            // 
            this.UPDATE_DESC.AppearanceHeader.Options.UseTextOptions = true;
            this.UPDATE_DESC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UPDATE_DESC.Caption = "升级描述";
            this.UPDATE_DESC.FieldName = "UPDATE_DESC";
            this.UPDATE_DESC.Name = "UPDATE_DESC";
            this.UPDATE_DESC.Visible = true;
            this.UPDATE_DESC.VisibleIndex = 4;
            this.UPDATE_DESC.Width = 207;
            // 
            // LAST_DATETIME
            // 
            this.LAST_DATETIME.AppearanceHeader.Options.UseTextOptions = true;
            this.LAST_DATETIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LAST_DATETIME.Caption = "文件最后修改时间";
            this.LAST_DATETIME.FieldName = "LAST_DATETIME";
            this.LAST_DATETIME.Name = "LAST_DATETIME";
            this.LAST_DATETIME.Visible = true;
            this.LAST_DATETIME.VisibleIndex = 3;
            this.LAST_DATETIME.Width = 210;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.grid_Update;
            this.curDataSource1.CurGridView = this.gv_Update;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmUpdateManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 503);
            this.Controls.Add(this.grid_Update);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmUpdateManage";
            this.Text = "升级管理";
            this.Load += new System.EventHandler(this.FrmUpdateManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_CHECK_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_AddDll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UPDATE_DESC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FILE_PATH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DOWN_ADDRESS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txt_FILE_PATH;
        private DevExpress.XtraEditors.TextEdit txt_DOWN_ADDRESS;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl grid_Update;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Update;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_ID;
        private DevExpress.XtraGrid.Columns.GridColumn DOWN_ADDRESS;
        private DevExpress.XtraGrid.Columns.GridColumn FILE_PATH;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATE_DESC;
        private DevExpress.XtraGrid.Columns.GridColumn LAST_DATETIME;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit txt_UPDATE_DESC;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.ButtonEdit btn_AddDll;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit btn_CHECK_ID;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
