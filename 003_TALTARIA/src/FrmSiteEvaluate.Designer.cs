namespace TALTARIA
{
    partial class FrmSiteEvaluate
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
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbo_EVALUATE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.Btn_site = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_code = new DevExpress.XtraEditors.LabelControl();
            this.mom_site_name = new DevExpress.XtraEditors.MemoEdit();
            this.grid_Department = new DevExpress.XtraGrid.GridControl();
            this.gv_Department = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STRAT_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.END_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_EMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EVALUATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_EVALUATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mom_site_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Department)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Department)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txt_REMARK);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cbo_EVALUATE);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.date_Start);
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Controls.Add(this.Btn_site);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.lbl_code);
            this.panelControl1.Controls.Add(this.mom_site_name);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(852, 87);
            this.panelControl1.TabIndex = 8;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(559, 53);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 54;
            this.labelControl6.Text = "备注";
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(589, 50);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(207, 20);
            this.txt_REMARK.TabIndex = 53;
            this.txt_REMARK.Tag = "REMARK";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(559, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 52;
            this.labelControl2.Text = "评价";
            // 
            // cbo_EVALUATE
            // 
            this.cbo_EVALUATE.EditValue = "优秀";
            this.cbo_EVALUATE.Location = new System.Drawing.Point(589, 15);
            this.cbo_EVALUATE.Name = "cbo_EVALUATE";
            this.cbo_EVALUATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_EVALUATE.Properties.Items.AddRange(new object[] {
            "优秀",
            "良好",
            "正常",
            "差",
            "较差",
            "很差"});
            this.cbo_EVALUATE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_EVALUATE.Size = new System.Drawing.Size(61, 20);
            this.cbo_EVALUATE.TabIndex = 51;
            this.cbo_EVALUATE.Tag = "EVALUATE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(279, 53);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(84, 14);
            this.labelControl4.TabIndex = 48;
            this.labelControl4.Text = "评价生效时间止";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(279, 18);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(84, 14);
            this.labelControl5.TabIndex = 47;
            this.labelControl5.Text = "评价生效时间从";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(369, 15);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "G";
            this.date_Start.Size = new System.Drawing.Size(175, 20);
            this.date_Start.TabIndex = 49;
            this.date_Start.Tag = "STRAT_DATE";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(369, 50);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "G";
            this.date_End.Size = new System.Drawing.Size(175, 20);
            this.date_End.TabIndex = 50;
            this.date_End.Tag = "END_DATE";
            // 
            // Btn_site
            // 
            this.Btn_site.Enabled = false;
            this.Btn_site.Location = new System.Drawing.Point(198, 18);
            this.Btn_site.Name = "Btn_site";
            this.Btn_site.Size = new System.Drawing.Size(68, 29);
            this.Btn_site.TabIndex = 46;
            this.Btn_site.Text = "添加网点";
            this.Btn_site.Click += new System.EventHandler(this.Btn_site_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(185, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 43;
            this.labelControl1.Text = "*";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(681, 18);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(228, 14);
            this.labelControl3.TabIndex = 42;
            this.labelControl3.Text = "登记重复的网点，根据最先创建的评价显示";
            // 
            // lbl_code
            // 
            this.lbl_code.Location = new System.Drawing.Point(19, 18);
            this.lbl_code.Name = "lbl_code";
            this.lbl_code.Size = new System.Drawing.Size(48, 14);
            this.lbl_code.TabIndex = 41;
            this.lbl_code.Text = "网点名称";
            // 
            // mom_site_name
            // 
            this.mom_site_name.Enabled = false;
            this.mom_site_name.Location = new System.Drawing.Point(73, 16);
            this.mom_site_name.Name = "mom_site_name";
            this.mom_site_name.Properties.ReadOnly = true;
            this.mom_site_name.Size = new System.Drawing.Size(106, 56);
            this.mom_site_name.TabIndex = 45;
            this.mom_site_name.Tag = "SITE_NAME";
            this.mom_site_name.UseOptimizedRendering = true;
            // 
            // grid_Department
            // 
            this.grid_Department.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Department.Location = new System.Drawing.Point(0, 87);
            this.grid_Department.MainView = this.gv_Department;
            this.grid_Department.Name = "grid_Department";
            this.grid_Department.Size = new System.Drawing.Size(852, 388);
            this.grid_Department.TabIndex = 9;
            this.grid_Department.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Department});
            // 
            // gv_Department
            // 
            this.gv_Department.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Department.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Department.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Department.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Department.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GUID,
            this.SITE_NAME,
            this.STRAT_DATE,
            this.END_DATE,
            this.CREATE_DATE,
            this.CREATE_SITE,
            this.CREATE_EMP,
            this.EVALUATE,
            this.REMARK});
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
            // GUID
            // 
            this.GUID.Caption = "GUID";
            this.GUID.FieldName = "GUID";
            this.GUID.Name = "GUID";
            this.GUID.OptionsColumn.AllowEdit = false;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 0;
            this.SITE_NAME.Width = 146;
            // 
            // STRAT_DATE
            // 
            this.STRAT_DATE.Caption = "评价生效时间从";
            this.STRAT_DATE.FieldName = "STRAT_DATE";
            this.STRAT_DATE.Name = "STRAT_DATE";
            this.STRAT_DATE.OptionsColumn.AllowEdit = false;
            this.STRAT_DATE.Visible = true;
            this.STRAT_DATE.VisibleIndex = 1;
            this.STRAT_DATE.Width = 108;
            // 
            // END_DATE
            // 
            this.END_DATE.Caption = "评价生效时间止";
            this.END_DATE.FieldName = "END_DATE";
            this.END_DATE.Name = "END_DATE";
            this.END_DATE.OptionsColumn.AllowEdit = false;
            this.END_DATE.Visible = true;
            this.END_DATE.VisibleIndex = 2;
            this.END_DATE.Width = 92;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "登记时间";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.OptionsColumn.AllowEdit = false;
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.VisibleIndex = 3;
            this.CREATE_DATE.Width = 107;
            // 
            // CREATE_SITE
            // 
            this.CREATE_SITE.Caption = "登记网点";
            this.CREATE_SITE.FieldName = "CREATE_SITE";
            this.CREATE_SITE.Name = "CREATE_SITE";
            this.CREATE_SITE.OptionsColumn.AllowEdit = false;
            this.CREATE_SITE.Visible = true;
            this.CREATE_SITE.VisibleIndex = 4;
            this.CREATE_SITE.Width = 115;
            // 
            // CREATE_EMP
            // 
            this.CREATE_EMP.Caption = "登记人";
            this.CREATE_EMP.FieldName = "CREATE_EMP";
            this.CREATE_EMP.Name = "CREATE_EMP";
            this.CREATE_EMP.OptionsColumn.AllowEdit = false;
            this.CREATE_EMP.Visible = true;
            this.CREATE_EMP.VisibleIndex = 5;
            this.CREATE_EMP.Width = 94;
            // 
            // EVALUATE
            // 
            this.EVALUATE.Caption = "评价";
            this.EVALUATE.FieldName = "EVALUATE";
            this.EVALUATE.Name = "EVALUATE";
            this.EVALUATE.OptionsColumn.AllowEdit = false;
            this.EVALUATE.Visible = true;
            this.EVALUATE.VisibleIndex = 6;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.OptionsColumn.AllowEdit = false;
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 7;
            this.REMARK.Width = 125;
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
            // FrmSiteEvaluate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 475);
            this.Controls.Add(this.grid_Department);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSiteEvaluate";
            this.Text = "部门管理";
            this.Load += new System.EventHandler(this.FrmSiteEvaluate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_EVALUATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mom_site_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Department)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Department)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl grid_Department;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Department;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn GUID;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn STRAT_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn END_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_EMP;
        private DevExpress.XtraGrid.Columns.GridColumn EVALUATE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lbl_code;
        private DevExpress.XtraEditors.MemoEdit mom_site_name;
        private DevExpress.XtraEditors.SimpleButton Btn_site;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_EVALUATE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_REMARK;
    }
}
