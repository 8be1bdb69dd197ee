namespace TALTARIA
{
    partial class FrmRunningLine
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
            this.gc_Employee = new DevExpress.XtraGrid.GridControl();
            this.gv_Employee = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NODE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.START_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOAL_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_goal_site = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.NODE_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_text_remark = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.START_SITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOAL_SITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txt_GUID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_LINE_STATUS = new DevExpress.XtraEditors.TextEdit();
            this.cek_BL_OPEN = new DevExpress.XtraEditors.CheckEdit();
            this.cur_GOAL_SITE = new CurComBoxGrid();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cur_GOAL_CITY = new CurComBoxGrid();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cur_START_SITE = new CurComBoxGrid();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cur_START_CITY = new CurComBoxGrid();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_LINE_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_LINE_CODE = new DevExpress.XtraEditors.TextEdit();
            this.curDataSource1 = new CurDataSource();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.Btn_Add = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Employee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Employee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_goal_site)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_text_remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GUID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LINE_STATUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cek_BL_OPEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_GOAL_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_GOAL_CITY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_START_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_START_CITY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LINE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LINE_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_Employee
            // 
            this.gc_Employee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Employee.Location = new System.Drawing.Point(0, 162);
            this.gc_Employee.MainView = this.gv_Employee;
            this.gc_Employee.Name = "gc_Employee";
            this.gc_Employee.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rep_goal_site,
            this.rep_text_remark});
            this.gc_Employee.Size = new System.Drawing.Size(1114, 292);
            this.gc_Employee.TabIndex = 6;
            this.gc_Employee.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Employee});
            // 
            // gv_Employee
            // 
            this.gv_Employee.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Employee.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Employee.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Employee.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Employee.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NODE_CODE,
            this.START_SITE,
            this.GOAL_SITE,
            this.NODE_REMARK,
            this.START_SITE_CODE,
            this.GOAL_SITE_CODE});
            this.gv_Employee.GridControl = this.gc_Employee;
            this.gv_Employee.Name = "gv_Employee";
            this.gv_Employee.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Employee.OptionsBehavior.Editable = false;
            this.gv_Employee.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gv_Employee.OptionsBehavior.ReadOnly = true;
            this.gv_Employee.OptionsCustomization.AllowFilter = false;
            this.gv_Employee.OptionsCustomization.AllowGroup = false;
            this.gv_Employee.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Employee.OptionsCustomization.AllowSort = false;
            this.gv_Employee.OptionsSelection.MultiSelect = true;
            this.gv_Employee.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Employee.OptionsView.ColumnAutoWidth = false;
            this.gv_Employee.OptionsView.ShowFooter = true;
            this.gv_Employee.OptionsView.ShowGroupPanel = false;
            this.gv_Employee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gv_Employee_KeyDown);
            // 
            // NODE_CODE
            // 
            this.NODE_CODE.Caption = "节点序号";
            this.NODE_CODE.FieldName = "NODE_CODE";
            this.NODE_CODE.Name = "NODE_CODE";
            this.NODE_CODE.OptionsColumn.AllowEdit = false;
            this.NODE_CODE.Visible = true;
            this.NODE_CODE.VisibleIndex = 0;
            this.NODE_CODE.Width = 129;
            // 
            // START_SITE
            // 
            this.START_SITE.Caption = "发出网点";
            this.START_SITE.FieldName = "START_SITE";
            this.START_SITE.Name = "START_SITE";
            this.START_SITE.OptionsColumn.AllowEdit = false;
            this.START_SITE.Visible = true;
            this.START_SITE.VisibleIndex = 1;
            this.START_SITE.Width = 161;
            // 
            // GOAL_SITE
            // 
            this.GOAL_SITE.Caption = "到达网点";
            this.GOAL_SITE.ColumnEdit = this.rep_goal_site;
            this.GOAL_SITE.FieldName = "GOAL_SITE";
            this.GOAL_SITE.Name = "GOAL_SITE";
            this.GOAL_SITE.Visible = true;
            this.GOAL_SITE.VisibleIndex = 2;
            this.GOAL_SITE.Width = 143;
            // 
            // rep_goal_site
            // 
            this.rep_goal_site.AutoHeight = false;
            this.rep_goal_site.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_goal_site.Name = "rep_goal_site";
            this.rep_goal_site.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rep_goal_site_ButtonClick);
            this.rep_goal_site.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rep_goal_site_KeyDown);
            this.rep_goal_site.Validating += new System.ComponentModel.CancelEventHandler(this.rep_goal_site_Validating);
            // 
            // NODE_REMARK
            // 
            this.NODE_REMARK.Caption = "节点描述";
            this.NODE_REMARK.ColumnEdit = this.rep_text_remark;
            this.NODE_REMARK.FieldName = "NODE_REMARK";
            this.NODE_REMARK.Name = "NODE_REMARK";
            this.NODE_REMARK.Visible = true;
            this.NODE_REMARK.VisibleIndex = 3;
            this.NODE_REMARK.Width = 269;
            // 
            // rep_text_remark
            // 
            this.rep_text_remark.AutoHeight = false;
            this.rep_text_remark.Name = "rep_text_remark";
            this.rep_text_remark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rep_text_remark_KeyDown);
            // 
            // START_SITE_CODE
            // 
            this.START_SITE_CODE.Caption = "出发网点编号";
            this.START_SITE_CODE.FieldName = "START_SITE_CODE";
            this.START_SITE_CODE.Name = "START_SITE_CODE";
            this.START_SITE_CODE.OptionsColumn.AllowEdit = false;
            this.START_SITE_CODE.Width = 102;
            // 
            // GOAL_SITE_CODE
            // 
            this.GOAL_SITE_CODE.Caption = "到达网点编号";
            this.GOAL_SITE_CODE.FieldName = "GOAL_SITE_CODE";
            this.GOAL_SITE_CODE.Name = "GOAL_SITE_CODE";
            this.GOAL_SITE_CODE.OptionsColumn.AllowEdit = false;
            this.GOAL_SITE_CODE.Width = 89;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txt_GUID);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txt_LINE_STATUS);
            this.groupControl1.Controls.Add(this.cek_BL_OPEN);
            this.groupControl1.Controls.Add(this.cur_GOAL_SITE);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.cur_GOAL_CITY);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.cur_START_SITE);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.cur_START_CITY);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txt_LINE_NAME);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txt_LINE_CODE);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1114, 107);
            this.groupControl1.TabIndex = 622;
            this.groupControl1.Text = "基本信息";
            // 
            // txt_GUID
            // 
            this.txt_GUID.Location = new System.Drawing.Point(801, 35);
            this.txt_GUID.Name = "txt_GUID";
            this.txt_GUID.Size = new System.Drawing.Size(78, 20);
            this.txt_GUID.TabIndex = 22;
            this.txt_GUID.Tag = "LINE_STATUS";
            this.txt_GUID.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(680, 73);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "备注";
            // 
            // txt_LINE_STATUS
            // 
            this.txt_LINE_STATUS.Location = new System.Drawing.Point(710, 70);
            this.txt_LINE_STATUS.Name = "txt_LINE_STATUS";
            this.txt_LINE_STATUS.Size = new System.Drawing.Size(246, 20);
            this.txt_LINE_STATUS.TabIndex = 20;
            this.txt_LINE_STATUS.Tag = "LINE_STATUS";
            // 
            // cek_BL_OPEN
            // 
            this.cek_BL_OPEN.Location = new System.Drawing.Point(678, 35);
            this.cek_BL_OPEN.Name = "cek_BL_OPEN";
            this.cek_BL_OPEN.Properties.Caption = "启用";
            this.cek_BL_OPEN.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.cek_BL_OPEN.Properties.ValueChecked = 1D;
            this.cek_BL_OPEN.Properties.ValueUnchecked = 0D;
            this.cek_BL_OPEN.Size = new System.Drawing.Size(54, 19);
            this.cek_BL_OPEN.TabIndex = 19;
            this.cek_BL_OPEN.Tag = "BL_OPEN";
            // 
            // cur_GOAL_SITE
            // 
            this.cur_GOAL_SITE.ClearText = true;
            this.cur_GOAL_SITE.Condition = null;
            this.cur_GOAL_SITE.ControlHeight = 220;
            this.cur_GOAL_SITE.ControlWidth = 300;
            this.cur_GOAL_SITE.EnterMoveNextControl = true;
            this.cur_GOAL_SITE.GridList = null;
            this.cur_GOAL_SITE.IsEnterMoveNextControl = true;
            this.cur_GOAL_SITE.Location = new System.Drawing.Point(531, 70);
            this.cur_GOAL_SITE.Name = "cur_GOAL_SITE";
            this.cur_GOAL_SITE.Owner = null;
            this.cur_GOAL_SITE.Panel = null;
            this.cur_GOAL_SITE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cur_GOAL_SITE.Properties.Appearance.Options.UseBackColor = true;
            this.cur_GOAL_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_GOAL_SITE.ResultRow = null;
            this.cur_GOAL_SITE.Size = new System.Drawing.Size(120, 20);
            this.cur_GOAL_SITE.TabIndex = 17;
            this.cur_GOAL_SITE.Tag = "GOAL_SITE";
            this.cur_GOAL_SITE.Validated += new System.EventHandler(this.cur_GOAL_SITE_Validated);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(477, 73);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 18;
            this.labelControl4.Text = "目的网点";
            // 
            // cur_GOAL_CITY
            // 
            this.cur_GOAL_CITY.ClearText = true;
            this.cur_GOAL_CITY.Condition = null;
            this.cur_GOAL_CITY.ControlHeight = 220;
            this.cur_GOAL_CITY.ControlWidth = 300;
            this.cur_GOAL_CITY.EnterMoveNextControl = true;
            this.cur_GOAL_CITY.GridList = null;
            this.cur_GOAL_CITY.IsEnterMoveNextControl = true;
            this.cur_GOAL_CITY.Location = new System.Drawing.Point(531, 35);
            this.cur_GOAL_CITY.Name = "cur_GOAL_CITY";
            this.cur_GOAL_CITY.Owner = null;
            this.cur_GOAL_CITY.Panel = null;
            this.cur_GOAL_CITY.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cur_GOAL_CITY.Properties.Appearance.Options.UseBackColor = true;
            this.cur_GOAL_CITY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_GOAL_CITY.ResultRow = null;
            this.cur_GOAL_CITY.Size = new System.Drawing.Size(120, 20);
            this.cur_GOAL_CITY.TabIndex = 15;
            this.cur_GOAL_CITY.Tag = "GOAL_CITY";
            this.cur_GOAL_CITY.Validated += new System.EventHandler(this.cur_GOAL_CITY_Validated);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(489, 38);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "目的地";
            // 
            // cur_START_SITE
            // 
            this.cur_START_SITE.ClearText = true;
            this.cur_START_SITE.Condition = null;
            this.cur_START_SITE.ControlHeight = 220;
            this.cur_START_SITE.ControlWidth = 300;
            this.cur_START_SITE.EnterMoveNextControl = true;
            this.cur_START_SITE.GridList = null;
            this.cur_START_SITE.IsEnterMoveNextControl = true;
            this.cur_START_SITE.Location = new System.Drawing.Point(319, 70);
            this.cur_START_SITE.Name = "cur_START_SITE";
            this.cur_START_SITE.Owner = null;
            this.cur_START_SITE.Panel = null;
            this.cur_START_SITE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cur_START_SITE.Properties.Appearance.Options.UseBackColor = true;
            this.cur_START_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_START_SITE.ResultRow = null;
            this.cur_START_SITE.Size = new System.Drawing.Size(120, 20);
            this.cur_START_SITE.TabIndex = 13;
            this.cur_START_SITE.Tag = "START_SITE";
            this.cur_START_SITE.Validated += new System.EventHandler(this.cur_START_SITE_Validated);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(265, 73);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "出发网点";
            // 
            // cur_START_CITY
            // 
            this.cur_START_CITY.ClearText = true;
            this.cur_START_CITY.Condition = null;
            this.cur_START_CITY.ControlHeight = 220;
            this.cur_START_CITY.ControlWidth = 300;
            this.cur_START_CITY.EnterMoveNextControl = true;
            this.cur_START_CITY.GridList = null;
            this.cur_START_CITY.IsEnterMoveNextControl = true;
            this.cur_START_CITY.Location = new System.Drawing.Point(319, 35);
            this.cur_START_CITY.Name = "cur_START_CITY";
            this.cur_START_CITY.Owner = null;
            this.cur_START_CITY.Panel = null;
            this.cur_START_CITY.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cur_START_CITY.Properties.Appearance.Options.UseBackColor = true;
            this.cur_START_CITY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_START_CITY.ResultRow = null;
            this.cur_START_CITY.Size = new System.Drawing.Size(120, 20);
            this.cur_START_CITY.TabIndex = 11;
            this.cur_START_CITY.Tag = "START_CITY";
            this.cur_START_CITY.Validated += new System.EventHandler(this.cur_START_CITY_Validated);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(277, 38);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "出发地";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(39, 73);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "线路名称";
            // 
            // txt_LINE_NAME
            // 
            this.txt_LINE_NAME.Location = new System.Drawing.Point(93, 70);
            this.txt_LINE_NAME.Name = "txt_LINE_NAME";
            this.txt_LINE_NAME.Properties.ReadOnly = true;
            this.txt_LINE_NAME.Size = new System.Drawing.Size(149, 20);
            this.txt_LINE_NAME.TabIndex = 9;
            this.txt_LINE_NAME.Tag = "LINE_NAME";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(39, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "线路代码";
            // 
            // txt_LINE_CODE
            // 
            this.txt_LINE_CODE.Location = new System.Drawing.Point(93, 35);
            this.txt_LINE_CODE.Name = "txt_LINE_CODE";
            this.txt_LINE_CODE.Properties.ReadOnly = true;
            this.txt_LINE_CODE.Size = new System.Drawing.Size(149, 20);
            this.txt_LINE_CODE.TabIndex = 7;
            this.txt_LINE_CODE.Tag = "LINE_CODE";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Employee;
            this.curDataSource1.CurGridView = this.gv_Employee;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.Btn_Add);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 107);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1114, 55);
            this.groupControl2.TabIndex = 623;
            this.groupControl2.Text = "路由节点";
            // 
            // Btn_Add
            // 
            this.Btn_Add.Location = new System.Drawing.Point(39, 25);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(75, 23);
            this.Btn_Add.TabIndex = 0;
            this.Btn_Add.Text = "新增节点";
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // FrmRunningLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 454);
            this.Controls.Add(this.gc_Employee);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmRunningLine";
            this.Text = "行车线路维护";
            this.Load += new System.EventHandler(this.FrmRunningLine_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Employee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Employee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_goal_site)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_text_remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GUID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LINE_STATUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cek_BL_OPEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_GOAL_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_GOAL_CITY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_START_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_START_CITY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LINE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LINE_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_Employee;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Employee;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Columns.GridColumn NODE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn START_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn GOAL_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn NODE_REMARK;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton Btn_Add;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_LINE_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_LINE_NAME;
        private CurComBoxGrid cur_START_CITY;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private CurComBoxGrid cur_START_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurComBoxGrid cur_GOAL_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private CurComBoxGrid cur_GOAL_CITY;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit cek_BL_OPEN;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_LINE_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn START_SITE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn GOAL_SITE_CODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_goal_site;
        private DevExpress.XtraEditors.TextEdit txt_GUID;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rep_text_remark;
    }
}
