namespace TALTARIA
{
    partial class FrmDestinationManage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tree_Site = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.gc_Destination = new DevExpress.XtraGrid.GridControl();
            this.gv_Destination = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DESTINATION_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.SITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISTRICT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.QUOTE_DISTRICT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_OPEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.DISPATCH_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NOT_DISPATCH_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUPERIOR_FINANCE_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HEAD_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pc_Detail = new DevExpress.XtraEditors.PanelControl();
            this.txt_HEAD_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.mme_DISPATCH_RANGE = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.mme_NOT_DISPATCH_RANGE = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.ck_BL_OPEN = new DevExpress.XtraEditors.CheckEdit();
            this.cbe_DISTRICT1 = new TALTARIA.CurButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_QUOTE_DISTRICT = new TALTARIA.CurButtonEdit();
            this.cbe_SITE_NAME1 = new TALTARIA.CurButtonEdit();
            this.txt_SITE_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DESTINATION_NAME1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DESTINATION_CODE1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mme_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txt_DESTINATION_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DESTINATION_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tree_Site)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Destination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Destination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail)).BeginInit();
            this.pc_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HEAD_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_DISPATCH_RANGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_NOT_DISPATCH_RANGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_OPEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_DISTRICT1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_QUOTE_DISTRICT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SITE_NAME1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DESTINATION_NAME1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DESTINATION_CODE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DESTINATION_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DESTINATION_CODE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tree_Site);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(213, 549);
            this.panelControl1.TabIndex = 1;
            // 
            // tree_Site
            // 
            this.tree_Site.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3});
            this.tree_Site.CustomizationFormBounds = new System.Drawing.Rectangle(835, 466, 224, 179);
            this.tree_Site.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Site.Location = new System.Drawing.Point(2, 2);
            this.tree_Site.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tree_Site.LookAndFeel.UseWindowsXPTheme = true;
            this.tree_Site.Name = "tree_Site";
            this.tree_Site.OptionsBehavior.Editable = false;
            this.tree_Site.OptionsBehavior.PopulateServiceColumns = true;
            this.tree_Site.OptionsView.ShowColumns = false;
            this.tree_Site.OptionsView.ShowHorzLines = false;
            this.tree_Site.OptionsView.ShowIndicator = false;
            this.tree_Site.OptionsView.ShowVertLines = false;
            this.tree_Site.Size = new System.Drawing.Size(209, 545);
            this.tree_Site.TabIndex = 2;
            this.tree_Site.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tree_Site_FocusedNodeChanged);
            this.tree_Site.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tree_Site_KeyUp);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "SE_ID";
            this.treeListColumn1.MinWidth = 32;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Width = 91;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "站点";
            this.treeListColumn2.FieldName = "SE_NAME";
            this.treeListColumn2.MinWidth = 32;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.FieldName = "SE_CODE";
            this.treeListColumn3.Name = "treeListColumn3";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Destination;
            this.curDataSource1.CurGridView = this.gv_Destination;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.pc_Detail;
            this.curDataSource1.FrmFullName = null;
            // 
            // gc_Destination
            // 
            this.gc_Destination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Destination.Location = new System.Drawing.Point(213, 333);
            this.gc_Destination.MainView = this.gv_Destination;
            this.gc_Destination.Name = "gc_Destination";
            this.gc_Destination.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3});
            this.gc_Destination.Size = new System.Drawing.Size(904, 216);
            this.gc_Destination.TabIndex = 6;
            this.gc_Destination.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Destination});
            // 
            // gv_Destination
            // 
            this.gv_Destination.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.gv_Destination.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gv_Destination.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Destination.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Destination.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.gv_Destination.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gv_Destination.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DESTINATION_CODE,
            this.DESTINATION_NAME,
            this.SITE_NAME,
            this.SITE_CODE,
            this.DISTRICT,
            this.QUOTE_DISTRICT,
            this.REMARK,
            this.BL_OPEN,
            this.DISPATCH_RANGE,
            this.NOT_DISPATCH_RANGE,
            this.SUPERIOR_FINANCE_CENTER,
            this.HEAD_NAME});
            this.gv_Destination.GridControl = this.gc_Destination;
            this.gv_Destination.Name = "gv_Destination";
            this.gv_Destination.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Destination.OptionsBehavior.Editable = false;
            this.gv_Destination.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Destination.OptionsSelection.MultiSelect = true;
            this.gv_Destination.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            this.gv_Destination.OptionsView.ColumnAutoWidth = false;
            this.gv_Destination.OptionsView.ShowFooter = true;
            this.gv_Destination.OptionsView.ShowGroupPanel = false;
            // 
            // DESTINATION_CODE
            // 
            this.DESTINATION_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.DESTINATION_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DESTINATION_CODE.Caption = "目的地编号";
            this.DESTINATION_CODE.FieldName = "DESTINATION_CODE";
            this.DESTINATION_CODE.Name = "DESTINATION_CODE";
            this.DESTINATION_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DESTINATION_CODE", "总行数:{0}")});
            this.DESTINATION_CODE.Visible = true;
            this.DESTINATION_CODE.VisibleIndex = 0;
            this.DESTINATION_CODE.Width = 132;
            // 
            // DESTINATION_NAME
            // 
            this.DESTINATION_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.DESTINATION_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DESTINATION_NAME.Caption = "目的地名称";
            this.DESTINATION_NAME.FieldName = "DESTINATION_NAME";
            this.DESTINATION_NAME.Name = "DESTINATION_NAME";
            this.DESTINATION_NAME.Visible = true;
            this.DESTINATION_NAME.VisibleIndex = 1;
            this.DESTINATION_NAME.Width = 145;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_NAME.Caption = "服务网点";
            this.SITE_NAME.ColumnEdit = this.repositoryItemButtonEdit1;
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 2;
            this.SITE_NAME.Width = 143;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // SITE_CODE
            // 
            this.SITE_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_CODE.Caption = "网点编号";
            this.SITE_CODE.FieldName = "SITE_CODE";
            this.SITE_CODE.Name = "SITE_CODE";
            this.SITE_CODE.OptionsColumn.AllowEdit = false;
            this.SITE_CODE.Visible = true;
            this.SITE_CODE.VisibleIndex = 3;
            this.SITE_CODE.Width = 132;
            // 
            // DISTRICT
            // 
            this.DISTRICT.AppearanceHeader.Options.UseTextOptions = true;
            this.DISTRICT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISTRICT.Caption = "所属区域";
            this.DISTRICT.ColumnEdit = this.repositoryItemButtonEdit2;
            this.DISTRICT.FieldName = "DISTRICT";
            this.DISTRICT.Name = "DISTRICT";
            this.DISTRICT.Visible = true;
            this.DISTRICT.VisibleIndex = 4;
            this.DISTRICT.Width = 108;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
            // 
            // QUOTE_DISTRICT
            // 
            this.QUOTE_DISTRICT.AppearanceHeader.Options.UseTextOptions = true;
            this.QUOTE_DISTRICT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QUOTE_DISTRICT.Caption = "报价区域";
            this.QUOTE_DISTRICT.ColumnEdit = this.repositoryItemButtonEdit3;
            this.QUOTE_DISTRICT.FieldName = "QUOTE_DISTRICT";
            this.QUOTE_DISTRICT.Name = "QUOTE_DISTRICT";
            this.QUOTE_DISTRICT.Visible = true;
            this.QUOTE_DISTRICT.VisibleIndex = 5;
            this.QUOTE_DISTRICT.Width = 119;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit3_ButtonClick);
            // 
            // REMARK
            // 
            this.REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 6;
            this.REMARK.Width = 190;
            // 
            // BL_OPEN
            // 
            this.BL_OPEN.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_OPEN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_OPEN.Caption = "启用";
            this.BL_OPEN.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_OPEN.FieldName = "BL_OPEN";
            this.BL_OPEN.Name = "BL_OPEN";
            this.BL_OPEN.Visible = true;
            this.BL_OPEN.VisibleIndex = 7;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit1.ValueUnchecked = ((object)(0D));
            // 
            // DISPATCH_RANGE
            // 
            this.DISPATCH_RANGE.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_RANGE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_RANGE.Caption = "派送范围";
            this.DISPATCH_RANGE.FieldName = "DISPATCH_RANGE";
            this.DISPATCH_RANGE.Name = "DISPATCH_RANGE";
            this.DISPATCH_RANGE.Visible = true;
            this.DISPATCH_RANGE.VisibleIndex = 8;
            this.DISPATCH_RANGE.Width = 140;
            // 
            // NOT_DISPATCH_RANGE
            // 
            this.NOT_DISPATCH_RANGE.AppearanceHeader.Options.UseTextOptions = true;
            this.NOT_DISPATCH_RANGE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NOT_DISPATCH_RANGE.Caption = "不派送范围";
            this.NOT_DISPATCH_RANGE.FieldName = "NOT_DISPATCH_RANGE";
            this.NOT_DISPATCH_RANGE.Name = "NOT_DISPATCH_RANGE";
            this.NOT_DISPATCH_RANGE.Visible = true;
            this.NOT_DISPATCH_RANGE.VisibleIndex = 9;
            this.NOT_DISPATCH_RANGE.Width = 175;
            // 
            // SUPERIOR_FINANCE_CENTER
            // 
            this.SUPERIOR_FINANCE_CENTER.Caption = "所属财务中心";
            this.SUPERIOR_FINANCE_CENTER.FieldName = "SUPERIOR_FINANCE_CENTER";
            this.SUPERIOR_FINANCE_CENTER.Name = "SUPERIOR_FINANCE_CENTER";
            // 
            // HEAD_NAME
            // 
            this.HEAD_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.HEAD_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.HEAD_NAME.Caption = "大笔书写";
            this.HEAD_NAME.FieldName = "HEAD_NAME";
            this.HEAD_NAME.Name = "HEAD_NAME";
            this.HEAD_NAME.Visible = true;
            this.HEAD_NAME.VisibleIndex = 10;
            // 
            // pc_Detail
            // 
            this.pc_Detail.Controls.Add(this.txt_HEAD_NAME);
            this.pc_Detail.Controls.Add(this.labelControl14);
            this.pc_Detail.Controls.Add(this.labelControl13);
            this.pc_Detail.Controls.Add(this.textEdit1);
            this.pc_Detail.Controls.Add(this.mme_DISPATCH_RANGE);
            this.pc_Detail.Controls.Add(this.labelControl12);
            this.pc_Detail.Controls.Add(this.mme_NOT_DISPATCH_RANGE);
            this.pc_Detail.Controls.Add(this.labelControl26);
            this.pc_Detail.Controls.Add(this.ck_BL_OPEN);
            this.pc_Detail.Controls.Add(this.cbe_DISTRICT1);
            this.pc_Detail.Controls.Add(this.labelControl8);
            this.pc_Detail.Controls.Add(this.labelControl10);
            this.pc_Detail.Controls.Add(this.labelControl7);
            this.pc_Detail.Controls.Add(this.labelControl6);
            this.pc_Detail.Controls.Add(this.labelControl15);
            this.pc_Detail.Controls.Add(this.cbe_QUOTE_DISTRICT);
            this.pc_Detail.Controls.Add(this.cbe_SITE_NAME1);
            this.pc_Detail.Controls.Add(this.txt_SITE_CODE);
            this.pc_Detail.Controls.Add(this.labelControl9);
            this.pc_Detail.Controls.Add(this.labelControl5);
            this.pc_Detail.Controls.Add(this.labelControl4);
            this.pc_Detail.Controls.Add(this.labelControl11);
            this.pc_Detail.Controls.Add(this.labelControl3);
            this.pc_Detail.Controls.Add(this.txt_DESTINATION_NAME1);
            this.pc_Detail.Controls.Add(this.labelControl2);
            this.pc_Detail.Controls.Add(this.txt_DESTINATION_CODE1);
            this.pc_Detail.Controls.Add(this.labelControl1);
            this.pc_Detail.Controls.Add(this.mme_REMARK);
            this.pc_Detail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Detail.Location = new System.Drawing.Point(213, 43);
            this.pc_Detail.Name = "pc_Detail";
            this.pc_Detail.Size = new System.Drawing.Size(904, 290);
            this.pc_Detail.TabIndex = 5;
            // 
            // txt_HEAD_NAME
            // 
            this.txt_HEAD_NAME.EnterMoveNextControl = true;
            this.txt_HEAD_NAME.Location = new System.Drawing.Point(83, 75);
            this.txt_HEAD_NAME.Name = "txt_HEAD_NAME";
            this.txt_HEAD_NAME.Properties.MaxLength = 15;
            this.txt_HEAD_NAME.Size = new System.Drawing.Size(589, 20);
            this.txt_HEAD_NAME.TabIndex = 6;
            this.txt_HEAD_NAME.Tag = "HEAD_NAME";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(32, 78);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 418;
            this.labelControl14.Text = "大笔书写";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Location = new System.Drawing.Point(18, 3);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(252, 14);
            this.labelControl13.TabIndex = 416;
            this.labelControl13.Text = "数据修改、删除后需要点击保存才会修改成功！";
            // 
            // textEdit1
            // 
            this.textEdit1.EnterMoveNextControl = true;
            this.textEdit1.Location = new System.Drawing.Point(709, 47);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(0, 20);
            this.textEdit1.TabIndex = 415;
            this.textEdit1.Tag = "SUPERIOR_FINANCE_CENTER";
            // 
            // mme_DISPATCH_RANGE
            // 
            this.mme_DISPATCH_RANGE.EnterMoveNextControl = true;
            this.mme_DISPATCH_RANGE.Location = new System.Drawing.Point(83, 101);
            this.mme_DISPATCH_RANGE.Name = "mme_DISPATCH_RANGE";
            this.mme_DISPATCH_RANGE.Properties.MaxLength = 2000;
            this.mme_DISPATCH_RANGE.Size = new System.Drawing.Size(589, 57);
            this.mme_DISPATCH_RANGE.TabIndex = 7;
            this.mme_DISPATCH_RANGE.Tag = "DISPATCH_RANGE";
            this.mme_DISPATCH_RANGE.UseOptimizedRendering = true;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(31, 105);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 412;
            this.labelControl12.Text = "派送范围";
            // 
            // mme_NOT_DISPATCH_RANGE
            // 
            this.mme_NOT_DISPATCH_RANGE.EnterMoveNextControl = true;
            this.mme_NOT_DISPATCH_RANGE.Location = new System.Drawing.Point(82, 164);
            this.mme_NOT_DISPATCH_RANGE.Name = "mme_NOT_DISPATCH_RANGE";
            this.mme_NOT_DISPATCH_RANGE.Properties.MaxLength = 2000;
            this.mme_NOT_DISPATCH_RANGE.Size = new System.Drawing.Size(589, 57);
            this.mme_NOT_DISPATCH_RANGE.TabIndex = 8;
            this.mme_NOT_DISPATCH_RANGE.Tag = "NOT_DISPATCH_RANGE";
            this.mme_NOT_DISPATCH_RANGE.UseOptimizedRendering = true;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(18, 167);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(60, 14);
            this.labelControl26.TabIndex = 413;
            this.labelControl26.Text = "不派送范围";
            // 
            // ck_BL_OPEN
            // 
            this.ck_BL_OPEN.Location = new System.Drawing.Point(677, 21);
            this.ck_BL_OPEN.Name = "ck_BL_OPEN";
            this.ck_BL_OPEN.Properties.Caption = "是否启用该地区";
            this.ck_BL_OPEN.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_OPEN.Properties.ValueChecked = ((object)(1D));
            this.ck_BL_OPEN.Properties.ValueUnchecked = ((object)(0D));
            this.ck_BL_OPEN.Size = new System.Drawing.Size(110, 19);
            this.ck_BL_OPEN.TabIndex = 7;
            this.ck_BL_OPEN.Tag = "BL_OPEN";
            // 
            // cbe_DISTRICT1
            // 
            this.cbe_DISTRICT1.Config = null;
            this.cbe_DISTRICT1.ConnectTxt = null;
            this.cbe_DISTRICT1.EnterMoveNextControl = true;
            this.cbe_DISTRICT1.Location = new System.Drawing.Point(531, 20);
            this.cbe_DISTRICT1.Name = "cbe_DISTRICT1";
            this.cbe_DISTRICT1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_DISTRICT1.Properties.MaxLength = 15;
            this.cbe_DISTRICT1.Result = null;
            this.cbe_DISTRICT1.Searchcolumn = null;
            this.cbe_DISTRICT1.Showtextcolumn = null;
            this.cbe_DISTRICT1.Size = new System.Drawing.Size(140, 20);
            this.cbe_DISTRICT1.SourceData = null;
            this.cbe_DISTRICT1.TabIndex = 2;
            this.cbe_DISTRICT1.Tag = "DISTRICT";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Location = new System.Drawing.Point(226, 51);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(7, 14);
            this.labelControl8.TabIndex = 409;
            this.labelControl8.Text = "*";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Location = new System.Drawing.Point(675, 50);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(7, 14);
            this.labelControl10.TabIndex = 409;
            this.labelControl10.Text = "*";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(456, 51);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(7, 14);
            this.labelControl7.TabIndex = 409;
            this.labelControl7.Text = "*";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(456, 24);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 14);
            this.labelControl6.TabIndex = 409;
            this.labelControl6.Text = "*";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl15.Location = new System.Drawing.Point(226, 25);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(7, 14);
            this.labelControl15.TabIndex = 409;
            this.labelControl15.Text = "*";
            // 
            // cbe_QUOTE_DISTRICT
            // 
            this.cbe_QUOTE_DISTRICT.Config = null;
            this.cbe_QUOTE_DISTRICT.ConnectTxt = null;
            this.cbe_QUOTE_DISTRICT.EnterMoveNextControl = true;
            this.cbe_QUOTE_DISTRICT.Location = new System.Drawing.Point(532, 48);
            this.cbe_QUOTE_DISTRICT.Name = "cbe_QUOTE_DISTRICT";
            this.cbe_QUOTE_DISTRICT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_QUOTE_DISTRICT.Properties.MaxLength = 15;
            this.cbe_QUOTE_DISTRICT.Result = null;
            this.cbe_QUOTE_DISTRICT.Searchcolumn = null;
            this.cbe_QUOTE_DISTRICT.Showtextcolumn = null;
            this.cbe_QUOTE_DISTRICT.Size = new System.Drawing.Size(140, 20);
            this.cbe_QUOTE_DISTRICT.SourceData = null;
            this.cbe_QUOTE_DISTRICT.TabIndex = 5;
            this.cbe_QUOTE_DISTRICT.Tag = "QUOTE_DISTRICT";
            // 
            // cbe_SITE_NAME1
            // 
            this.cbe_SITE_NAME1.Config = null;
            this.cbe_SITE_NAME1.ConnectTxt = null;
            this.cbe_SITE_NAME1.EnterMoveNextControl = true;
            this.cbe_SITE_NAME1.Location = new System.Drawing.Point(83, 49);
            this.cbe_SITE_NAME1.Name = "cbe_SITE_NAME1";
            this.cbe_SITE_NAME1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SITE_NAME1.Properties.MaxLength = 15;
            this.cbe_SITE_NAME1.Result = null;
            this.cbe_SITE_NAME1.Searchcolumn = null;
            this.cbe_SITE_NAME1.Showtextcolumn = null;
            this.cbe_SITE_NAME1.Size = new System.Drawing.Size(140, 20);
            this.cbe_SITE_NAME1.SourceData = null;
            this.cbe_SITE_NAME1.TabIndex = 3;
            this.cbe_SITE_NAME1.Tag = "SITE_NAME";
            this.cbe_SITE_NAME1.EditValueChanged += new System.EventHandler(this.cbe_SITE_NAME_EditValueChanged);
            // 
            // txt_SITE_CODE
            // 
            this.txt_SITE_CODE.EnterMoveNextControl = true;
            this.txt_SITE_CODE.Location = new System.Drawing.Point(313, 49);
            this.txt_SITE_CODE.Name = "txt_SITE_CODE";
            this.txt_SITE_CODE.Properties.MaxLength = 15;
            this.txt_SITE_CODE.Properties.ReadOnly = true;
            this.txt_SITE_CODE.Size = new System.Drawing.Size(140, 20);
            this.txt_SITE_CODE.TabIndex = 4;
            this.txt_SITE_CODE.Tag = "SITE_CODE";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(480, 51);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = "报价区域";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(259, 51);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "网点编号";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(31, 52);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "服务网点";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(54, 229);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 4;
            this.labelControl11.Text = "备注";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(481, 23);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "所属区域";
            // 
            // txt_DESTINATION_NAME1
            // 
            this.txt_DESTINATION_NAME1.EnterMoveNextControl = true;
            this.txt_DESTINATION_NAME1.Location = new System.Drawing.Point(313, 22);
            this.txt_DESTINATION_NAME1.Name = "txt_DESTINATION_NAME1";
            this.txt_DESTINATION_NAME1.Properties.MaxLength = 15;
            this.txt_DESTINATION_NAME1.Size = new System.Drawing.Size(140, 20);
            this.txt_DESTINATION_NAME1.TabIndex = 1;
            this.txt_DESTINATION_NAME1.Tag = "DESTINATION_NAME";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(247, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "目的地名称";
            // 
            // txt_DESTINATION_CODE1
            // 
            this.txt_DESTINATION_CODE1.EnterMoveNextControl = true;
            this.txt_DESTINATION_CODE1.Location = new System.Drawing.Point(83, 22);
            this.txt_DESTINATION_CODE1.Name = "txt_DESTINATION_CODE1";
            this.txt_DESTINATION_CODE1.Properties.MaxLength = 15;
            this.txt_DESTINATION_CODE1.Size = new System.Drawing.Size(140, 20);
            this.txt_DESTINATION_CODE1.TabIndex = 0;
            this.txt_DESTINATION_CODE1.Tag = "DESTINATION_CODE";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "目的地编号";
            // 
            // mme_REMARK
            // 
            this.mme_REMARK.EnterMoveNextControl = true;
            this.mme_REMARK.Location = new System.Drawing.Point(82, 227);
            this.mme_REMARK.Name = "mme_REMARK";
            this.mme_REMARK.Properties.MaxLength = 25;
            this.mme_REMARK.Size = new System.Drawing.Size(589, 57);
            this.mme_REMARK.TabIndex = 9;
            this.mme_REMARK.Tag = "REMARK";
            this.mme_REMARK.UseOptimizedRendering = true;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txt_DESTINATION_NAME);
            this.panelControl2.Controls.Add(this.labelControl17);
            this.panelControl2.Controls.Add(this.txt_DESTINATION_CODE);
            this.panelControl2.Controls.Add(this.labelControl18);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(213, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(904, 43);
            this.panelControl2.TabIndex = 4;
            // 
            // txt_DESTINATION_NAME
            // 
            this.txt_DESTINATION_NAME.EnterMoveNextControl = true;
            this.txt_DESTINATION_NAME.Location = new System.Drawing.Point(301, 13);
            this.txt_DESTINATION_NAME.Name = "txt_DESTINATION_NAME";
            this.txt_DESTINATION_NAME.Size = new System.Drawing.Size(140, 20);
            this.txt_DESTINATION_NAME.TabIndex = 412;
            this.txt_DESTINATION_NAME.Tag = "DESTINATION_NAME";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(238, 15);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 14);
            this.labelControl17.TabIndex = 414;
            this.labelControl17.Text = "目的地名称";
            // 
            // txt_DESTINATION_CODE
            // 
            this.txt_DESTINATION_CODE.EnterMoveNextControl = true;
            this.txt_DESTINATION_CODE.Location = new System.Drawing.Point(83, 13);
            this.txt_DESTINATION_CODE.Name = "txt_DESTINATION_CODE";
            this.txt_DESTINATION_CODE.Size = new System.Drawing.Size(140, 20);
            this.txt_DESTINATION_CODE.TabIndex = 410;
            this.txt_DESTINATION_CODE.Tag = "DESTINATION_CODE";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(20, 15);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 14);
            this.labelControl18.TabIndex = 411;
            this.labelControl18.Text = "目的地编号";
            // 
            // FrmDestinationManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1117, 549);
            this.Controls.Add(this.gc_Destination);
            this.Controls.Add(this.pc_Detail);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmDestinationManage";
            this.Text = "网点对应目的地";
            this.Load += new System.EventHandler(this.FrmSiteCorrespondenceDestination_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tree_Site)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Destination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Destination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail)).EndInit();
            this.pc_Detail.ResumeLayout(false);
            this.pc_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HEAD_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_DISPATCH_RANGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_NOT_DISPATCH_RANGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_OPEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_DISTRICT1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_QUOTE_DISTRICT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SITE_NAME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DESTINATION_NAME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DESTINATION_CODE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DESTINATION_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DESTINATION_CODE.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTreeList.TreeList tree_Site;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txt_DESTINATION_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txt_DESTINATION_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.PanelControl pc_Detail;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private CurButtonEdit cbe_SITE_NAME1;
        private DevExpress.XtraEditors.TextEdit txt_SITE_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_DESTINATION_NAME1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_DESTINATION_CODE1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gc_Destination;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Destination;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn DISTRICT;
        private DevExpress.XtraEditors.CheckEdit ck_BL_OPEN;
        private CurButtonEdit cbe_QUOTE_DISTRICT;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit mme_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn QUOTE_DISTRICT;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private CurButtonEdit cbe_DISTRICT1;
        private DevExpress.XtraEditors.MemoEdit mme_DISPATCH_RANGE;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.MemoEdit mme_NOT_DISPATCH_RANGE;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_RANGE;
        private DevExpress.XtraGrid.Columns.GridColumn NOT_DISPATCH_RANGE;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_FINANCE_CENTER;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txt_HEAD_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraGrid.Columns.GridColumn HEAD_NAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
    }
}
