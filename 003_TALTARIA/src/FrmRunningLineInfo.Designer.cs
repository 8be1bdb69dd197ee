namespace TALTARIA
{
    partial class FrmRunningLineInfo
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
            this.gc_site_wen1 = new DevExpress.XtraGrid.GridControl();
            this.gv_Employee = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUPER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_OPEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_open = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.LEVEL_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NODEINFO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SUPER_SITE = new CurComBoxGrid();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SITE_NAME = new CurComBoxGrid();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ck_BL_OPEN = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cur_SUPER_SITE1 = new CurComBoxGrid();
            this.cur_SITE_NAME1 = new CurComBoxGrid();
            this.lbl_SiteName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.gc_site_wen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Employee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_open)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SUPER_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_OPEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SUPER_SITE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_site_wen1
            // 
            this.gc_site_wen1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_site_wen1.Location = new System.Drawing.Point(0, 129);
            this.gc_site_wen1.MainView = this.gv_Employee;
            this.gc_site_wen1.Name = "gc_site_wen1";
            this.gc_site_wen1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rep_open});
            this.gc_site_wen1.Size = new System.Drawing.Size(1114, 325);
            this.gc_site_wen1.TabIndex = 6;
            this.gc_site_wen1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Employee});
            // 
            // gv_Employee
            // 
            this.gv_Employee.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Employee.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Employee.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Employee.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Employee.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SITE_NAME,
            this.SUPER_SITE,
            this.BL_OPEN,
            this.LEVEL_SITE,
            this.NODEINFO,
            this.REMARK,
            this.CREATOR,
            this.CREATE_TIME,
            this.MODIFIER,
            this.MODIFY_TIME});
            this.gv_Employee.GridControl = this.gc_site_wen1;
            this.gv_Employee.Name = "gv_Employee";
            this.gv_Employee.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Employee.OptionsBehavior.Editable = false;
            this.gv_Employee.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gv_Employee.OptionsBehavior.ReadOnly = true;
            this.gv_Employee.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Employee.OptionsSelection.MultiSelect = true;
            this.gv_Employee.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Employee.OptionsView.ColumnAutoWidth = false;
            this.gv_Employee.OptionsView.ShowFooter = true;
            this.gv_Employee.OptionsView.ShowGroupPanel = false;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "{0}")});
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 0;
            this.SITE_NAME.Width = 115;
            // 
            // SUPER_SITE
            // 
            this.SUPER_SITE.Caption = "上级网点名称";
            this.SUPER_SITE.FieldName = "SUPER_SITE";
            this.SUPER_SITE.Name = "SUPER_SITE";
            this.SUPER_SITE.OptionsColumn.AllowEdit = false;
            this.SUPER_SITE.Visible = true;
            this.SUPER_SITE.VisibleIndex = 1;
            this.SUPER_SITE.Width = 128;
            // 
            // BL_OPEN
            // 
            this.BL_OPEN.Caption = "启用";
            this.BL_OPEN.ColumnEdit = this.rep_open;
            this.BL_OPEN.FieldName = "BL_OPEN";
            this.BL_OPEN.Name = "BL_OPEN";
            this.BL_OPEN.OptionsColumn.AllowEdit = false;
            this.BL_OPEN.Visible = true;
            this.BL_OPEN.VisibleIndex = 2;
            // 
            // rep_open
            // 
            this.rep_open.AutoHeight = false;
            this.rep_open.Caption = "Check";
            this.rep_open.Name = "rep_open";
            this.rep_open.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.rep_open.ValueChecked = 1D;
            this.rep_open.ValueUnchecked = 0D;
            // 
            // LEVEL_SITE
            // 
            this.LEVEL_SITE.Caption = "最终上级网点";
            this.LEVEL_SITE.FieldName = "LEVEL_SITE";
            this.LEVEL_SITE.Name = "LEVEL_SITE";
            this.LEVEL_SITE.OptionsColumn.AllowEdit = false;
            this.LEVEL_SITE.Visible = true;
            this.LEVEL_SITE.VisibleIndex = 3;
            this.LEVEL_SITE.Width = 115;
            // 
            // NODEINFO
            // 
            this.NODEINFO.Caption = "网点级别";
            this.NODEINFO.FieldName = "NODEINFO";
            this.NODEINFO.Name = "NODEINFO";
            this.NODEINFO.OptionsColumn.AllowEdit = false;
            this.NODEINFO.Visible = true;
            this.NODEINFO.VisibleIndex = 4;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.OptionsColumn.AllowEdit = false;
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 5;
            // 
            // CREATOR
            // 
            this.CREATOR.Caption = "创建人";
            this.CREATOR.FieldName = "CREATOR";
            this.CREATOR.Name = "CREATOR";
            this.CREATOR.OptionsColumn.AllowEdit = false;
            this.CREATOR.Visible = true;
            this.CREATOR.VisibleIndex = 6;
            this.CREATOR.Width = 94;
            // 
            // CREATE_TIME
            // 
            this.CREATE_TIME.Caption = "创建时间";
            this.CREATE_TIME.FieldName = "CREATE_TIME";
            this.CREATE_TIME.Name = "CREATE_TIME";
            this.CREATE_TIME.OptionsColumn.AllowEdit = false;
            this.CREATE_TIME.Visible = true;
            this.CREATE_TIME.VisibleIndex = 7;
            this.CREATE_TIME.Width = 102;
            // 
            // MODIFIER
            // 
            this.MODIFIER.Caption = "修改人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.OptionsColumn.AllowEdit = false;
            this.MODIFIER.Visible = true;
            this.MODIFIER.VisibleIndex = 8;
            // 
            // MODIFY_TIME
            // 
            this.MODIFY_TIME.Caption = "修改时间";
            this.MODIFY_TIME.FieldName = "MODIFY_TIME";
            this.MODIFY_TIME.Name = "MODIFY_TIME";
            this.MODIFY_TIME.OptionsColumn.AllowEdit = false;
            this.MODIFY_TIME.Visible = true;
            this.MODIFY_TIME.VisibleIndex = 9;
            this.MODIFY_TIME.Width = 113;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txt_REMARK);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cur_SUPER_SITE);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl33);
            this.panelControl1.Controls.Add(this.cur_SITE_NAME);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.ck_BL_OPEN);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 74);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1114, 55);
            this.panelControl1.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(610, 19);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 626;
            this.labelControl4.Text = "备注";
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(640, 16);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(290, 20);
            this.txt_REMARK.TabIndex = 625;
            this.txt_REMARK.Tag = "REMARK";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(474, 19);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 14);
            this.labelControl3.TabIndex = 624;
            this.labelControl3.Text = "*";
            // 
            // cur_SUPER_SITE
            // 
            this.cur_SUPER_SITE.ClearText = true;
            this.cur_SUPER_SITE.Condition = null;
            this.cur_SUPER_SITE.ControlHeight = 220;
            this.cur_SUPER_SITE.ControlWidth = 300;
            this.cur_SUPER_SITE.EnterMoveNextControl = true;
            this.cur_SUPER_SITE.GridList = null;
            this.cur_SUPER_SITE.IsEnterMoveNextControl = true;
            this.cur_SUPER_SITE.Location = new System.Drawing.Point(348, 16);
            this.cur_SUPER_SITE.Name = "cur_SUPER_SITE";
            this.cur_SUPER_SITE.Owner = null;
            this.cur_SUPER_SITE.Panel = null;
            this.cur_SUPER_SITE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cur_SUPER_SITE.Properties.Appearance.Options.UseBackColor = true;
            this.cur_SUPER_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SUPER_SITE.ResultRow = null;
            this.cur_SUPER_SITE.Size = new System.Drawing.Size(120, 20);
            this.cur_SUPER_SITE.TabIndex = 622;
            this.cur_SUPER_SITE.Tag = "SUPER_SITE";
            this.cur_SUPER_SITE.Validated += new System.EventHandler(this.cur_VISIT_SITE_NAME_Validated);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(272, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 14);
            this.labelControl2.TabIndex = 623;
            this.labelControl2.Text = "上级网点名称";
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl33.Location = new System.Drawing.Point(241, 19);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(7, 14);
            this.labelControl33.TabIndex = 621;
            this.labelControl33.Text = "*";
            // 
            // cur_SITE_NAME
            // 
            this.cur_SITE_NAME.ClearText = true;
            this.cur_SITE_NAME.Condition = null;
            this.cur_SITE_NAME.ControlHeight = 220;
            this.cur_SITE_NAME.ControlWidth = 300;
            this.cur_SITE_NAME.EnterMoveNextControl = true;
            this.cur_SITE_NAME.GridList = null;
            this.cur_SITE_NAME.IsEnterMoveNextControl = true;
            this.cur_SITE_NAME.Location = new System.Drawing.Point(115, 16);
            this.cur_SITE_NAME.Name = "cur_SITE_NAME";
            this.cur_SITE_NAME.Owner = null;
            this.cur_SITE_NAME.Panel = null;
            this.cur_SITE_NAME.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cur_SITE_NAME.Properties.Appearance.Options.UseBackColor = true;
            this.cur_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITE_NAME.ResultRow = null;
            this.cur_SITE_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_SITE_NAME.TabIndex = 253;
            this.cur_SITE_NAME.Tag = "SITE_NAME";
            this.cur_SITE_NAME.Validated += new System.EventHandler(this.cur_SITE_NAME_Validated);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(61, 19);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 254;
            this.labelControl12.Text = "网点名称";
            // 
            // ck_BL_OPEN
            // 
            this.ck_BL_OPEN.Location = new System.Drawing.Point(521, 17);
            this.ck_BL_OPEN.Name = "ck_BL_OPEN";
            this.ck_BL_OPEN.Properties.Caption = "启用";
            this.ck_BL_OPEN.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_OPEN.Properties.ValueChecked = 1D;
            this.ck_BL_OPEN.Properties.ValueUnchecked = 0D;
            this.ck_BL_OPEN.Size = new System.Drawing.Size(54, 19);
            this.ck_BL_OPEN.TabIndex = 3;
            this.ck_BL_OPEN.Tag = "BL_OPEN";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cur_SUPER_SITE1);
            this.groupControl1.Controls.Add(this.cur_SITE_NAME1);
            this.groupControl1.Controls.Add(this.lbl_SiteName);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1114, 74);
            this.groupControl1.TabIndex = 622;
            this.groupControl1.Text = "查询条件";
            // 
            // cur_SUPER_SITE1
            // 
            this.cur_SUPER_SITE1.ClearText = true;
            this.cur_SUPER_SITE1.Condition = null;
            this.cur_SUPER_SITE1.ControlHeight = 220;
            this.cur_SUPER_SITE1.ControlWidth = 300;
            this.cur_SUPER_SITE1.EnterMoveNextControl = true;
            this.cur_SUPER_SITE1.GridList = null;
            this.cur_SUPER_SITE1.IsEnterMoveNextControl = true;
            this.cur_SUPER_SITE1.Location = new System.Drawing.Point(115, 34);
            this.cur_SUPER_SITE1.Name = "cur_SUPER_SITE1";
            this.cur_SUPER_SITE1.Owner = null;
            this.cur_SUPER_SITE1.Panel = null;
            this.cur_SUPER_SITE1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cur_SUPER_SITE1.Properties.Appearance.Options.UseBackColor = true;
            this.cur_SUPER_SITE1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SUPER_SITE1.ResultRow = null;
            this.cur_SUPER_SITE1.Size = new System.Drawing.Size(120, 20);
            this.cur_SUPER_SITE1.TabIndex = 2;
            this.cur_SUPER_SITE1.Tag = "SUPER_SITE";
            // 
            // cur_SITE_NAME1
            // 
            this.cur_SITE_NAME1.ClearText = true;
            this.cur_SITE_NAME1.Condition = null;
            this.cur_SITE_NAME1.ControlHeight = 220;
            this.cur_SITE_NAME1.ControlWidth = 300;
            this.cur_SITE_NAME1.EnterMoveNextControl = true;
            this.cur_SITE_NAME1.GridList = null;
            this.cur_SITE_NAME1.IsEnterMoveNextControl = true;
            this.cur_SITE_NAME1.Location = new System.Drawing.Point(348, 34);
            this.cur_SITE_NAME1.Name = "cur_SITE_NAME1";
            this.cur_SITE_NAME1.Owner = null;
            this.cur_SITE_NAME1.Panel = null;
            this.cur_SITE_NAME1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cur_SITE_NAME1.Properties.Appearance.Options.UseBackColor = true;
            this.cur_SITE_NAME1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITE_NAME1.ResultRow = null;
            this.cur_SITE_NAME1.Size = new System.Drawing.Size(120, 20);
            this.cur_SITE_NAME1.TabIndex = 5;
            this.cur_SITE_NAME1.Tag = "SITE_NAME";
            // 
            // lbl_SiteName
            // 
            this.lbl_SiteName.Location = new System.Drawing.Point(37, 37);
            this.lbl_SiteName.Name = "lbl_SiteName";
            this.lbl_SiteName.Size = new System.Drawing.Size(72, 14);
            this.lbl_SiteName.TabIndex = 4;
            this.lbl_SiteName.Text = "上级网点名称";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(294, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "网点名称";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_site_wen1;
            this.curDataSource1.CurGridView = this.gv_Employee;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmRunningLineInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 454);
            this.Controls.Add(this.gc_site_wen1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmRunningLineInfo";
            this.Text = "网点访问权限设置";
            this.Load += new System.EventHandler(this.FrmRunningLineInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gc_site_wen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Employee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_open)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SUPER_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_OPEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SUPER_SITE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_site_wen1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Employee;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private CurComBoxGrid cur_SITE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CheckEdit ck_BL_OPEN;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private CurComBoxGrid cur_SUPER_SITE1;
        private CurComBoxGrid cur_SITE_NAME1;
        private DevExpress.XtraEditors.LabelControl lbl_SiteName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurComBoxGrid cur_SUPER_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_open;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SUPER_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN;
        private DevExpress.XtraGrid.Columns.GridColumn LEVEL_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn NODEINFO;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn CREATOR;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_TIME;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_REMARK;
    }
}
