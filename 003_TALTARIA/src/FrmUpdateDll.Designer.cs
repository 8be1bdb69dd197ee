namespace TALTARIA
{
    partial class FrmUpdateDll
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
            this.ubtn_PicturePath_Faction = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ubtn_PicturePath_Send = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.grid_Update = new DevExpress.XtraGrid.GridControl();
            this.gv_Update = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CHECK_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FILE_PATH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PATH = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_PicturePath_Faction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_PicturePath_Send.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Update)).BeginInit();
            this.SuspendLayout();
            // 
            // ubtn_PicturePath_Faction
            // 
            this.ubtn_PicturePath_Faction.Location = new System.Drawing.Point(141, 52);
            this.ubtn_PicturePath_Faction.Name = "ubtn_PicturePath_Faction";
            this.ubtn_PicturePath_Faction.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ubtn_PicturePath_Faction.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.ubtn_PicturePath_Faction.Properties.Appearance.Options.UseBackColor = true;
            this.ubtn_PicturePath_Faction.Properties.Appearance.Options.UseFont = true;
            this.ubtn_PicturePath_Faction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_PicturePath_Faction.Size = new System.Drawing.Size(538, 30);
            this.ubtn_PicturePath_Faction.TabIndex = 5;
            this.ubtn_PicturePath_Faction.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ubtn_PicturePath_Faction_ButtonClick);
            this.ubtn_PicturePath_Faction.TextChanged += new System.EventHandler(this.ubtn_PicturePath_Faction_TextChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl5.Location = new System.Drawing.Point(13, 55);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(120, 23);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "压缩文件路径";
            // 
            // ubtn_PicturePath_Send
            // 
            this.ubtn_PicturePath_Send.Location = new System.Drawing.Point(141, 12);
            this.ubtn_PicturePath_Send.Name = "ubtn_PicturePath_Send";
            this.ubtn_PicturePath_Send.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ubtn_PicturePath_Send.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.ubtn_PicturePath_Send.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ubtn_PicturePath_Send.Properties.Appearance.Options.UseBackColor = true;
            this.ubtn_PicturePath_Send.Properties.Appearance.Options.UseFont = true;
            this.ubtn_PicturePath_Send.Properties.Appearance.Options.UseForeColor = true;
            this.ubtn_PicturePath_Send.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_PicturePath_Send.Size = new System.Drawing.Size(538, 30);
            this.ubtn_PicturePath_Send.TabIndex = 3;
            this.ubtn_PicturePath_Send.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ubtn_PicturePath_Send_ButtonClick);
            this.ubtn_PicturePath_Send.TextChanged += new System.EventHandler(this.ubtn_PicturePath_Send_TextChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl4.Location = new System.Drawing.Point(17, 16);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(116, 23);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "DLL文件路径";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(826, 93);
            this.panelControl1.TabIndex = 6;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(730, 16);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 62);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "更新";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // grid_Update
            // 
            this.grid_Update.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Update.Location = new System.Drawing.Point(0, 93);
            this.grid_Update.MainView = this.gv_Update;
            this.grid_Update.Name = "grid_Update";
            this.grid_Update.Size = new System.Drawing.Size(826, 350);
            this.grid_Update.TabIndex = 7;
            this.grid_Update.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Update});
            // 
            // gv_Update
            // 
            this.gv_Update.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Update.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Update.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CHECK_ID,
            this.FILE_PATH,
            this.PATH});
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
            this.CHECK_ID.Width = 150;
            // 
            // FILE_PATH
            // 
            this.FILE_PATH.AppearanceHeader.Options.UseTextOptions = true;
            this.FILE_PATH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FILE_PATH.Caption = "文件名称";
            this.FILE_PATH.FieldName = "FILE_PATH";
            this.FILE_PATH.Name = "FILE_PATH";
            this.FILE_PATH.Visible = true;
            this.FILE_PATH.VisibleIndex = 1;
            this.FILE_PATH.Width = 150;
            // 
            // PATH
            // 
            this.PATH.Caption = "上传更新文件路径";
            this.PATH.FieldName = "PATH";
            this.PATH.Name = "PATH";
            this.PATH.Visible = true;
            this.PATH.VisibleIndex = 2;
            this.PATH.Width = 608;
            // 
            // FrmUpdateDll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 443);
            this.Controls.Add(this.grid_Update);
            this.Controls.Add(this.ubtn_PicturePath_Faction);
            this.Controls.Add(this.ubtn_PicturePath_Send);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUpdateDll";
            this.Text = "批量更新dll";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmUpdateDll_FormClosed);
            this.Load += new System.EventHandler(this.FrmUpdateDll_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_PicturePath_Faction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_PicturePath_Send.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Update)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.ButtonEdit ubtn_PicturePath_Faction;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit ubtn_PicturePath_Send;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl grid_Update;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Update;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_ID;
        private DevExpress.XtraGrid.Columns.GridColumn FILE_PATH;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn PATH;
    }
}
