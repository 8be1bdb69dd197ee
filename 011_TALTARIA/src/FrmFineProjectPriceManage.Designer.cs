namespace TALTARIA
{
    partial class FrmFineProjectPriceManage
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
            this.txt_TYPE_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_TYPE_NAME = new CurButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_CENTER_NAME = new CurButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.gc_FineBillImport = new DevExpress.XtraGrid.GridControl();
            this.gv_FineBillImport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TYPE_KIND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.TYPE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.TYPE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.TYPE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.CENTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KIND_REASON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.CREATE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENTER_NAME_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE_NAME_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE_CODE_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TYPE_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TYPE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CENTER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_FineBillImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_FineBillImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txt_TYPE_CODE);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cbe_TYPE_NAME);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cbe_CENTER_NAME);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1058, 44);
            this.panelControl1.TabIndex = 0;
            // 
            // txt_TYPE_CODE
            // 
            this.txt_TYPE_CODE.Location = new System.Drawing.Point(79, 14);
            this.txt_TYPE_CODE.Name = "txt_TYPE_CODE";
            this.txt_TYPE_CODE.Size = new System.Drawing.Size(142, 20);
            this.txt_TYPE_CODE.TabIndex = 42;
            this.txt_TYPE_CODE.Tag = "TYPE_CODE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(28, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Text = "罚款编号";
            // 
            // cbe_TYPE_NAME
            // 
            this.cbe_TYPE_NAME.Config = null;
            this.cbe_TYPE_NAME.ConnectTxt = null;
            this.cbe_TYPE_NAME.EditValue = "";
            this.cbe_TYPE_NAME.Location = new System.Drawing.Point(309, 14);
            this.cbe_TYPE_NAME.Name = "cbe_TYPE_NAME";
            this.cbe_TYPE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_TYPE_NAME.Result = null;
            this.cbe_TYPE_NAME.Searchcolumn = null;
            this.cbe_TYPE_NAME.Showtextcolumn = null;
            this.cbe_TYPE_NAME.Size = new System.Drawing.Size(146, 20);
            this.cbe_TYPE_NAME.SourceData = null;
            this.cbe_TYPE_NAME.TabIndex = 40;
            this.cbe_TYPE_NAME.Tag = "TYPE_NAME";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(257, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Text = "罚款类型";
            // 
            // cbe_CENTER_NAME
            // 
            this.cbe_CENTER_NAME.Config = null;
            this.cbe_CENTER_NAME.ConnectTxt = null;
            this.cbe_CENTER_NAME.Location = new System.Drawing.Point(548, 14);
            this.cbe_CENTER_NAME.Name = "cbe_CENTER_NAME";
            this.cbe_CENTER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_CENTER_NAME.Result = null;
            this.cbe_CENTER_NAME.Searchcolumn = null;
            this.cbe_CENTER_NAME.Showtextcolumn = null;
            this.cbe_CENTER_NAME.Size = new System.Drawing.Size(146, 20);
            this.cbe_CENTER_NAME.SourceData = null;
            this.cbe_CENTER_NAME.TabIndex = 38;
            this.cbe_CENTER_NAME.Tag = "CENTER_NAME";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(496, 17);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 37;
            this.labelControl6.Text = "财务中心";
            // 
            // gc_FineBillImport
            // 
            this.gc_FineBillImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_FineBillImport.Location = new System.Drawing.Point(0, 44);
            this.gc_FineBillImport.MainView = this.gv_FineBillImport;
            this.gc_FineBillImport.Name = "gc_FineBillImport";
            this.gc_FineBillImport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemTextEdit5});
            this.gc_FineBillImport.Size = new System.Drawing.Size(1058, 532);
            this.gc_FineBillImport.TabIndex = 4;
            this.gc_FineBillImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_FineBillImport});
            // 
            // gv_FineBillImport
            // 
            this.gv_FineBillImport.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_FineBillImport.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_FineBillImport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.TYPE_KIND,
            this.TYPE_CODE,
            this.TYPE_NAME,
            this.TYPE_MONEY,
            this.CENTER_NAME,
            this.KIND_REASON,
            this.CREATE_SITE,
            this.CREATE_MAN,
            this.CREATE_DATE,
            this.MODIFY_SITE,
            this.MODIFY_MAN,
            this.MODIFY_DATE,
            this.CENTER_NAME_OLD,
            this.TYPE_NAME_OLD,
            this.TYPE_CODE_OLD});
            this.gv_FineBillImport.GridControl = this.gc_FineBillImport;
            this.gv_FineBillImport.Name = "gv_FineBillImport";
            this.gv_FineBillImport.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_FineBillImport.OptionsBehavior.Editable = false;
            this.gv_FineBillImport.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_FineBillImport.OptionsSelection.MultiSelect = true;
            this.gv_FineBillImport.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_FineBillImport.OptionsView.ColumnAutoWidth = false;
            this.gv_FineBillImport.OptionsView.ShowFooter = true;
            this.gv_FineBillImport.OptionsView.ShowGroupPanel = false;
            this.gv_FineBillImport.Tag = "1";
            this.gv_FineBillImport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gv_FineBillImport_KeyDown);
            // 
            // TYPE_KIND
            // 
            this.TYPE_KIND.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE_KIND.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE_KIND.Caption = "序号";
            this.TYPE_KIND.ColumnEdit = this.repositoryItemTextEdit1;
            this.TYPE_KIND.FieldName = "TYPE_KIND";
            this.TYPE_KIND.Name = "TYPE_KIND";
            this.TYPE_KIND.Width = 137;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "([0-9]+\\d*)";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.MaxLength = 10;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // TYPE_CODE
            // 
            this.TYPE_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE_CODE.Caption = "罚款编号";
            this.TYPE_CODE.ColumnEdit = this.repositoryItemTextEdit2;
            this.TYPE_CODE.FieldName = "TYPE_CODE";
            this.TYPE_CODE.Name = "TYPE_CODE";
            this.TYPE_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TYPE_CODE", "总行数:{0}")});
            this.TYPE_CODE.Visible = true;
            this.TYPE_CODE.VisibleIndex = 0;
            this.TYPE_CODE.Width = 117;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "([0-9]+\\d*)";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit2.MaxLength = 30;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // TYPE_NAME
            // 
            this.TYPE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE_NAME.Caption = "罚款类型";
            this.TYPE_NAME.ColumnEdit = this.repositoryItemTextEdit3;
            this.TYPE_NAME.FieldName = "TYPE_NAME";
            this.TYPE_NAME.Name = "TYPE_NAME";
            this.TYPE_NAME.Visible = true;
            this.TYPE_NAME.VisibleIndex = 1;
            this.TYPE_NAME.Width = 136;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.MaxLength = 50;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // TYPE_MONEY
            // 
            this.TYPE_MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.TYPE_MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TYPE_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE_MONEY.Caption = "罚款金额/票";
            this.TYPE_MONEY.ColumnEdit = this.repositoryItemTextEdit4;
            this.TYPE_MONEY.FieldName = "TYPE_MONEY";
            this.TYPE_MONEY.Name = "TYPE_MONEY";
            this.TYPE_MONEY.Visible = true;
            this.TYPE_MONEY.VisibleIndex = 2;
            this.TYPE_MONEY.Width = 137;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Mask.EditMask = "([0-9]+\\d*)";
            this.repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit4.MaxLength = 8;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.CENTER_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CENTER_NAME.Caption = "财务中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.VisibleIndex = 3;
            this.CENTER_NAME.Width = 97;
            // 
            // KIND_REASON
            // 
            this.KIND_REASON.AppearanceHeader.Options.UseTextOptions = true;
            this.KIND_REASON.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.KIND_REASON.Caption = "罚款说明";
            this.KIND_REASON.ColumnEdit = this.repositoryItemTextEdit5;
            this.KIND_REASON.FieldName = "KIND_REASON";
            this.KIND_REASON.Name = "KIND_REASON";
            this.KIND_REASON.Visible = true;
            this.KIND_REASON.VisibleIndex = 4;
            this.KIND_REASON.Width = 118;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.MaxLength = 100;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // CREATE_SITE
            // 
            this.CREATE_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.CREATE_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CREATE_SITE.Caption = "创建网点";
            this.CREATE_SITE.FieldName = "CREATE_SITE";
            this.CREATE_SITE.Name = "CREATE_SITE";
            this.CREATE_SITE.OptionsColumn.AllowEdit = false;
            this.CREATE_SITE.Visible = true;
            this.CREATE_SITE.VisibleIndex = 5;
            this.CREATE_SITE.Width = 114;
            // 
            // CREATE_MAN
            // 
            this.CREATE_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.CREATE_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CREATE_MAN.Caption = "创建人";
            this.CREATE_MAN.FieldName = "CREATE_MAN";
            this.CREATE_MAN.Name = "CREATE_MAN";
            this.CREATE_MAN.OptionsColumn.AllowEdit = false;
            this.CREATE_MAN.Visible = true;
            this.CREATE_MAN.VisibleIndex = 6;
            this.CREATE_MAN.Width = 85;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.CREATE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CREATE_DATE.Caption = "创建时间";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.OptionsColumn.AllowEdit = false;
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.VisibleIndex = 7;
            this.CREATE_DATE.Width = 114;
            // 
            // MODIFY_SITE
            // 
            this.MODIFY_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFY_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFY_SITE.Caption = "更新网点";
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            this.MODIFY_SITE.OptionsColumn.AllowEdit = false;
            this.MODIFY_SITE.Visible = true;
            this.MODIFY_SITE.VisibleIndex = 8;
            this.MODIFY_SITE.Width = 107;
            // 
            // MODIFY_MAN
            // 
            this.MODIFY_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFY_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFY_MAN.Caption = "更新人";
            this.MODIFY_MAN.FieldName = "MODIFY_MAN";
            this.MODIFY_MAN.Name = "MODIFY_MAN";
            this.MODIFY_MAN.OptionsColumn.AllowEdit = false;
            this.MODIFY_MAN.Visible = true;
            this.MODIFY_MAN.VisibleIndex = 9;
            // 
            // MODIFY_DATE
            // 
            this.MODIFY_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFY_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFY_DATE.Caption = "更新时间";
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            this.MODIFY_DATE.OptionsColumn.AllowEdit = false;
            this.MODIFY_DATE.Visible = true;
            this.MODIFY_DATE.VisibleIndex = 10;
            this.MODIFY_DATE.Width = 166;
            // 
            // CENTER_NAME_OLD
            // 
            this.CENTER_NAME_OLD.Caption = "CENTER_NAME_OLD";
            this.CENTER_NAME_OLD.FieldName = "CENTER_NAME_OLD";
            this.CENTER_NAME_OLD.Name = "CENTER_NAME_OLD";
            // 
            // TYPE_NAME_OLD
            // 
            this.TYPE_NAME_OLD.Caption = "TYPE_NAME_OLD";
            this.TYPE_NAME_OLD.Name = "TYPE_NAME_OLD";
            // 
            // TYPE_CODE_OLD
            // 
            this.TYPE_CODE_OLD.Caption = "TYPE_CODE_OLD";
            this.TYPE_CODE_OLD.FieldName = "TYPE_CODE_OLD";
            this.TYPE_CODE_OLD.Name = "TYPE_CODE_OLD";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_FineBillImport;
            this.curDataSource1.CurGridView = this.gv_FineBillImport;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmFineProjectPriceManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1058, 576);
            this.Controls.Add(this.gc_FineBillImport);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmFineProjectPriceManage";
            this.Text = "罚款项目金额维护";
            this.Load += new System.EventHandler(this.FrmFineProjectPriceManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TYPE_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TYPE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CENTER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_FineBillImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_FineBillImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CurButtonEdit cbe_CENTER_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurButtonEdit cbe_TYPE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_TYPE_CODE;
        private DevExpress.XtraGrid.GridControl gc_FineBillImport;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_FineBillImport;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_KIND;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn KIND_REASON;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_DATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME_OLD;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_NAME_OLD;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_CODE_OLD;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
    }
}
