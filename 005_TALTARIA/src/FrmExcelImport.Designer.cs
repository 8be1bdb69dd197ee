namespace TALTARIA {
    partial class FrmExcelImport {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_where = new DevExpress.XtraEditors.MemoEdit();
            this.cb_sheet = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Import = new DevExpress.XtraEditors.SimpleButton();
            this.btn_selectFile = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.grid_Info = new DevExpress.XtraGrid.GridControl();
            this.grid_View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Excelclm = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.txt_where.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_sheet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Excelclm)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 394);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 47;
            this.labelControl2.Text = "导入条件";
            // 
            // txt_where
            // 
            this.txt_where.Location = new System.Drawing.Point(12, 418);
            this.txt_where.Name = "txt_where";
            this.txt_where.Size = new System.Drawing.Size(447, 70);
            this.txt_where.TabIndex = 48;
            this.txt_where.UseOptimizedRendering = true;
            // 
            // cb_sheet
            // 
            this.cb_sheet.Location = new System.Drawing.Point(87, 6);
            this.cb_sheet.Name = "cb_sheet";
            this.cb_sheet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_sheet.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_sheet.Size = new System.Drawing.Size(287, 20);
            this.cb_sheet.TabIndex = 46;
            this.cb_sheet.TextChanged += new System.EventHandler(this.cb_sheet_TextChanged);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(351, 495);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(105, 35);
            this.btn_close.TabIndex = 43;
            this.btn_close.Text = "关闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_Import
            // 
            this.btn_Import.Location = new System.Drawing.Point(175, 495);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.Size = new System.Drawing.Size(105, 35);
            this.btn_Import.TabIndex = 44;
            this.btn_Import.Text = "导入";
            this.btn_Import.Click += new System.EventHandler(this.btn_Import_Click);
            // 
            // btn_selectFile
            // 
            this.btn_selectFile.Location = new System.Drawing.Point(14, 495);
            this.btn_selectFile.Name = "btn_selectFile";
            this.btn_selectFile.Size = new System.Drawing.Size(105, 35);
            this.btn_selectFile.TabIndex = 45;
            this.btn_selectFile.Text = "选择文件";
            this.btn_selectFile.Click += new System.EventHandler(this.btn_selectFile_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(40, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 42;
            this.labelControl1.Text = "工作表";
            // 
            // grid_Info
            // 
            this.grid_Info.Location = new System.Drawing.Point(14, 43);
            this.grid_Info.MainView = this.grid_View;
            this.grid_Info.Name = "grid_Info";
            this.grid_Info.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Excelclm});
            this.grid_Info.Size = new System.Drawing.Size(444, 344);
            this.grid_Info.TabIndex = 41;
            this.grid_Info.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grid_View});
            // 
            // grid_View
            // 
            this.grid_View.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grid_View.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grid_View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnG,
            this.clmG,
            this.columnE});
            this.grid_View.GridControl = this.grid_Info;
            this.grid_View.Name = "grid_View";
            this.grid_View.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.grid_View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.grid_View.OptionsSelection.MultiSelect = true;
            this.grid_View.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.grid_View.OptionsView.ShowGroupPanel = false;
            // 
            // columnG
            // 
            this.columnG.Caption = "目标字段名";
            this.columnG.FieldName = "columnG";
            this.columnG.Name = "columnG";
            this.columnG.OptionsColumn.AllowEdit = false;
            this.columnG.Visible = true;
            this.columnG.VisibleIndex = 0;
            this.columnG.Width = 127;
            // 
            // clmG
            // 
            this.clmG.Caption = "clmG";
            this.clmG.FieldName = "clmG";
            this.clmG.Name = "clmG";
            this.clmG.Width = 20;
            // 
            // columnE
            // 
            this.columnE.Caption = "Excel字段名";
            this.columnE.ColumnEdit = this.Excelclm;
            this.columnE.FieldName = "columnE";
            this.columnE.Name = "columnE";
            this.columnE.Visible = true;
            this.columnE.VisibleIndex = 1;
            this.columnE.Width = 147;
            // 
            // Excelclm
            // 
            this.Excelclm.AutoHeight = false;
            this.Excelclm.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Excelclm.Name = "Excelclm";
            this.Excelclm.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // FrmExcelImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 538);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_where);
            this.Controls.Add(this.cb_sheet);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_Import);
            this.Controls.Add(this.btn_selectFile);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.grid_Info);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmExcelImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Excel导入数据";
            this.Load += new System.EventHandler(this.FrmExcelImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_where.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_sheet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Excelclm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit txt_where;
        private DevExpress.XtraEditors.ComboBoxEdit cb_sheet;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraEditors.SimpleButton btn_Import;
        private DevExpress.XtraEditors.SimpleButton btn_selectFile;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl grid_Info;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_View;
        private DevExpress.XtraGrid.Columns.GridColumn columnG;
        private DevExpress.XtraGrid.Columns.GridColumn clmG;
        private DevExpress.XtraGrid.Columns.GridColumn columnE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Excelclm;
    }
}
