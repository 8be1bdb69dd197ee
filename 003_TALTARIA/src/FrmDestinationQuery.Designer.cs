namespace TALTARIA
{
    partial class FrmDestinationQuery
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ck_AllOrNotAll = new DevExpress.XtraEditors.CheckEdit();
            this.sb_Print = new DevExpress.XtraEditors.SimpleButton();
            this.ck_QUOTE_DISTRICT = new DevExpress.XtraEditors.CheckEdit();
            this.cbe_DISTRICT = new CurButtonEdit();
            this.cbe_SITE_NAME = new CurButtonEdit();
            this.txt_QUOTE_DISTRICT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DESTINATION_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DESTINATION_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource1 = new CurDataSource();
            this.gc_Destination = new DevExpress.XtraGrid.GridControl();
            this.gv_Destination = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ck_all = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.DESTINATION_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISTRICT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QUOTE_DISTRICT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_OPEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.DISPATCH_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NOT_DISPATCH_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AllOrNotAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_QUOTE_DISTRICT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_DISTRICT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QUOTE_DISTRICT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DESTINATION_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DESTINATION_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Destination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Destination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ck_AllOrNotAll);
            this.panelControl1.Controls.Add(this.sb_Print);
            this.panelControl1.Controls.Add(this.ck_QUOTE_DISTRICT);
            this.panelControl1.Controls.Add(this.cbe_DISTRICT);
            this.panelControl1.Controls.Add(this.cbe_SITE_NAME);
            this.panelControl1.Controls.Add(this.txt_QUOTE_DISTRICT);
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.txt_DESTINATION_NAME);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.txt_DESTINATION_CODE);
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(844, 77);
            this.panelControl1.TabIndex = 2;
            // 
            // ck_AllOrNotAll
            // 
            this.ck_AllOrNotAll.EnterMoveNextControl = true;
            this.ck_AllOrNotAll.Location = new System.Drawing.Point(576, 40);
            this.ck_AllOrNotAll.Name = "ck_AllOrNotAll";
            this.ck_AllOrNotAll.Properties.Caption = "全选/全不选";
            this.ck_AllOrNotAll.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_AllOrNotAll.Properties.ValueChecked = 1D;
            this.ck_AllOrNotAll.Properties.ValueUnchecked = 0D;
            this.ck_AllOrNotAll.Size = new System.Drawing.Size(90, 19);
            this.ck_AllOrNotAll.TabIndex = 437;
            this.ck_AllOrNotAll.Tag = "BL_SEND";
            this.ck_AllOrNotAll.CheckedChanged += new System.EventHandler(this.ck_AllOrNotAll_CheckedChanged);
            // 
            // sb_Print
            // 
            this.sb_Print.Location = new System.Drawing.Point(669, 36);
            this.sb_Print.Name = "sb_Print";
            this.sb_Print.Size = new System.Drawing.Size(91, 29);
            this.sb_Print.TabIndex = 436;
            this.sb_Print.Text = "条码打印";
            this.sb_Print.Click += new System.EventHandler(this.sb_Print_Click);
            // 
            // ck_QUOTE_DISTRICT
            // 
            this.ck_QUOTE_DISTRICT.Location = new System.Drawing.Point(458, 39);
            this.ck_QUOTE_DISTRICT.Name = "ck_QUOTE_DISTRICT";
            this.ck_QUOTE_DISTRICT.Properties.Caption = "报价区域为空";
            this.ck_QUOTE_DISTRICT.Size = new System.Drawing.Size(100, 19);
            this.ck_QUOTE_DISTRICT.TabIndex = 435;
            this.ck_QUOTE_DISTRICT.Tag = "QUOTE_DISTRICT";
            // 
            // cbe_DISTRICT
            // 
            this.cbe_DISTRICT.Config = null;
            this.cbe_DISTRICT.ConnectTxt = null;
            this.cbe_DISTRICT.Location = new System.Drawing.Point(292, 38);
            this.cbe_DISTRICT.Name = "cbe_DISTRICT";
            this.cbe_DISTRICT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_DISTRICT.Result = null;
            this.cbe_DISTRICT.Searchcolumn = null;
            this.cbe_DISTRICT.Showtextcolumn = null;
            this.cbe_DISTRICT.Size = new System.Drawing.Size(140, 20);
            this.cbe_DISTRICT.SourceData = null;
            this.cbe_DISTRICT.TabIndex = 429;
            this.cbe_DISTRICT.Tag = "DISTRICT";
            // 
            // cbe_SITE_NAME
            // 
            this.cbe_SITE_NAME.Config = null;
            this.cbe_SITE_NAME.ConnectTxt = null;
            this.cbe_SITE_NAME.Location = new System.Drawing.Point(74, 37);
            this.cbe_SITE_NAME.Name = "cbe_SITE_NAME";
            this.cbe_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SITE_NAME.Result = null;
            this.cbe_SITE_NAME.Searchcolumn = null;
            this.cbe_SITE_NAME.Showtextcolumn = null;
            this.cbe_SITE_NAME.Size = new System.Drawing.Size(140, 20);
            this.cbe_SITE_NAME.SourceData = null;
            this.cbe_SITE_NAME.TabIndex = 430;
            this.cbe_SITE_NAME.Tag = "SITE_NAME";
            // 
            // txt_QUOTE_DISTRICT
            // 
            this.txt_QUOTE_DISTRICT.Location = new System.Drawing.Point(512, 10);
            this.txt_QUOTE_DISTRICT.Name = "txt_QUOTE_DISTRICT";
            this.txt_QUOTE_DISTRICT.Size = new System.Drawing.Size(140, 20);
            this.txt_QUOTE_DISTRICT.TabIndex = 431;
            this.txt_QUOTE_DISTRICT.Tag = "QUOTE_DISTRICT";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(461, 12);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 433;
            this.labelControl19.Text = "报价区域";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(241, 40);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 434;
            this.labelControl13.Text = "所属区域";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(23, 40);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 432;
            this.labelControl14.Text = "服务网点";
            // 
            // txt_DESTINATION_NAME
            // 
            this.txt_DESTINATION_NAME.EnterMoveNextControl = true;
            this.txt_DESTINATION_NAME.Location = new System.Drawing.Point(292, 9);
            this.txt_DESTINATION_NAME.Name = "txt_DESTINATION_NAME";
            this.txt_DESTINATION_NAME.Size = new System.Drawing.Size(140, 20);
            this.txt_DESTINATION_NAME.TabIndex = 427;
            this.txt_DESTINATION_NAME.Tag = "DESTINATION_NAME";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(229, 12);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 14);
            this.labelControl17.TabIndex = 428;
            this.labelControl17.Text = "目的地名称";
            // 
            // txt_DESTINATION_CODE
            // 
            this.txt_DESTINATION_CODE.EnterMoveNextControl = true;
            this.txt_DESTINATION_CODE.Location = new System.Drawing.Point(74, 10);
            this.txt_DESTINATION_CODE.Name = "txt_DESTINATION_CODE";
            this.txt_DESTINATION_CODE.Size = new System.Drawing.Size(140, 20);
            this.txt_DESTINATION_CODE.TabIndex = 425;
            this.txt_DESTINATION_CODE.Tag = "DESTINATION_CODE";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(11, 13);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 14);
            this.labelControl18.TabIndex = 426;
            this.labelControl18.Text = "目的地编号";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Destination;
            this.curDataSource1.CurGridView = this.gv_Destination;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // gc_Destination
            // 
            this.gc_Destination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Destination.Location = new System.Drawing.Point(0, 77);
            this.gc_Destination.MainView = this.gv_Destination;
            this.gc_Destination.Name = "gc_Destination";
            this.gc_Destination.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gc_Destination.Size = new System.Drawing.Size(844, 399);
            this.gc_Destination.TabIndex = 7;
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
            this.ck_all,
            this.DESTINATION_CODE,
            this.DESTINATION_NAME,
            this.SITE_NAME,
            this.SITE_CODE,
            this.DISTRICT,
            this.QUOTE_DISTRICT,
            this.REMARK,
            this.BL_OPEN,
            this.DISPATCH_RANGE,
            this.NOT_DISPATCH_RANGE});
            this.gv_Destination.GridControl = this.gc_Destination;
            this.gv_Destination.Name = "gv_Destination";
            this.gv_Destination.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Destination.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Destination.OptionsSelection.MultiSelect = true;
            this.gv_Destination.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Destination.OptionsView.ColumnAutoWidth = false;
            this.gv_Destination.OptionsView.ShowFooter = true;
            this.gv_Destination.OptionsView.ShowGroupPanel = false;
            this.gv_Destination.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_DestinationQuery_RowCellClick);
            // 
            // ck_all
            // 
            this.ck_all.AppearanceHeader.Options.UseTextOptions = true;
            this.ck_all.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ck_all.Caption = "选择";
            this.ck_all.ColumnEdit = this.repositoryItemCheckEdit2;
            this.ck_all.FieldName = "ck_all";
            this.ck_all.Name = "ck_all";
            this.ck_all.OptionsColumn.AllowEdit = false;
            this.ck_all.Visible = true;
            this.ck_all.VisibleIndex = 0;
            this.ck_all.Width = 44;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // DESTINATION_CODE
            // 
            this.DESTINATION_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.DESTINATION_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DESTINATION_CODE.Caption = "目的地编号";
            this.DESTINATION_CODE.FieldName = "DESTINATION_CODE";
            this.DESTINATION_CODE.Name = "DESTINATION_CODE";
            this.DESTINATION_CODE.OptionsColumn.AllowEdit = false;
            this.DESTINATION_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DESTINATION_CODE", "总行数:{0}")});
            this.DESTINATION_CODE.Visible = true;
            this.DESTINATION_CODE.VisibleIndex = 1;
            this.DESTINATION_CODE.Width = 132;
            // 
            // DESTINATION_NAME
            // 
            this.DESTINATION_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.DESTINATION_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DESTINATION_NAME.Caption = "目的地名称";
            this.DESTINATION_NAME.FieldName = "DESTINATION_NAME";
            this.DESTINATION_NAME.Name = "DESTINATION_NAME";
            this.DESTINATION_NAME.OptionsColumn.AllowEdit = false;
            this.DESTINATION_NAME.Visible = true;
            this.DESTINATION_NAME.VisibleIndex = 2;
            this.DESTINATION_NAME.Width = 145;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_NAME.Caption = "服务网点";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 3;
            this.SITE_NAME.Width = 143;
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
            this.SITE_CODE.VisibleIndex = 4;
            this.SITE_CODE.Width = 132;
            // 
            // DISTRICT
            // 
            this.DISTRICT.AppearanceHeader.Options.UseTextOptions = true;
            this.DISTRICT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISTRICT.Caption = "所属区域";
            this.DISTRICT.FieldName = "DISTRICT";
            this.DISTRICT.Name = "DISTRICT";
            this.DISTRICT.OptionsColumn.AllowEdit = false;
            this.DISTRICT.Visible = true;
            this.DISTRICT.VisibleIndex = 5;
            this.DISTRICT.Width = 108;
            // 
            // QUOTE_DISTRICT
            // 
            this.QUOTE_DISTRICT.AppearanceHeader.Options.UseTextOptions = true;
            this.QUOTE_DISTRICT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QUOTE_DISTRICT.Caption = "报价区域";
            this.QUOTE_DISTRICT.FieldName = "QUOTE_DISTRICT";
            this.QUOTE_DISTRICT.Name = "QUOTE_DISTRICT";
            this.QUOTE_DISTRICT.OptionsColumn.AllowEdit = false;
            this.QUOTE_DISTRICT.Visible = true;
            this.QUOTE_DISTRICT.VisibleIndex = 6;
            this.QUOTE_DISTRICT.Width = 119;
            // 
            // REMARK
            // 
            this.REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.OptionsColumn.AllowEdit = false;
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 7;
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
            this.BL_OPEN.OptionsColumn.AllowEdit = false;
            this.BL_OPEN.Visible = true;
            this.BL_OPEN.VisibleIndex = 8;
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
            // DISPATCH_RANGE
            // 
            this.DISPATCH_RANGE.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_RANGE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_RANGE.Caption = "派送范围";
            this.DISPATCH_RANGE.FieldName = "DISPATCH_RANGE";
            this.DISPATCH_RANGE.Name = "DISPATCH_RANGE";
            this.DISPATCH_RANGE.Visible = true;
            this.DISPATCH_RANGE.VisibleIndex = 9;
            this.DISPATCH_RANGE.Width = 137;
            // 
            // NOT_DISPATCH_RANGE
            // 
            this.NOT_DISPATCH_RANGE.AppearanceHeader.Options.UseTextOptions = true;
            this.NOT_DISPATCH_RANGE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NOT_DISPATCH_RANGE.Caption = "不派送范围";
            this.NOT_DISPATCH_RANGE.FieldName = "NOT_DISPATCH_RANGE";
            this.NOT_DISPATCH_RANGE.Name = "NOT_DISPATCH_RANGE";
            this.NOT_DISPATCH_RANGE.Visible = true;
            this.NOT_DISPATCH_RANGE.VisibleIndex = 10;
            this.NOT_DISPATCH_RANGE.Width = 154;
            // 
            // FrmDestinationQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 476);
            this.Controls.Add(this.gc_Destination);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmDestinationQuery";
            this.Text = "目的地资料查询";
            this.Load += new System.EventHandler(this.FrmCustomerChooseOpa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AllOrNotAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_QUOTE_DISTRICT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_DISTRICT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QUOTE_DISTRICT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DESTINATION_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DESTINATION_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Destination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Destination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit ck_QUOTE_DISTRICT;
        private CurButtonEdit cbe_DISTRICT;
        private CurButtonEdit cbe_SITE_NAME;
        private DevExpress.XtraEditors.TextEdit txt_QUOTE_DISTRICT;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txt_DESTINATION_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txt_DESTINATION_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.CheckEdit ck_AllOrNotAll;
        private DevExpress.XtraEditors.SimpleButton sb_Print;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.GridControl gc_Destination;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Destination;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn DISTRICT;
        private DevExpress.XtraGrid.Columns.GridColumn QUOTE_DISTRICT;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn ck_all;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_RANGE;
        private DevExpress.XtraGrid.Columns.GridColumn NOT_DISPATCH_RANGE;
    }
}
