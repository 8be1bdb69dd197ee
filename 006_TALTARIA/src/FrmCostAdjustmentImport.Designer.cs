namespace TALTARIA
{
    partial class FrmCostAdjustmentImport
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
            this.gc_FEE_APPLY = new DevExpress.XtraGrid.GridControl();
            this.gv_FEE_APPLY = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEST_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NEW_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.APPLY_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_MEMO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_SITERANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEST_SITERANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rep_linkregister = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_FEE_APPLY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_FEE_APPLY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_linkregister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gc_FEE_APPLY);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1176, 503);
            this.panelControl1.TabIndex = 0;
            // 
            // gc_FEE_APPLY
            // 
            this.gc_FEE_APPLY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_FEE_APPLY.Location = new System.Drawing.Point(2, 2);
            this.gc_FEE_APPLY.MainView = this.gv_FEE_APPLY;
            this.gc_FEE_APPLY.Name = "gc_FEE_APPLY";
            this.gc_FEE_APPLY.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit3,
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit8,
            this.repositoryItemTextEdit1});
            this.gc_FEE_APPLY.Size = new System.Drawing.Size(1172, 499);
            this.gc_FEE_APPLY.TabIndex = 2;
            this.gc_FEE_APPLY.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_FEE_APPLY});
            // 
            // gv_FEE_APPLY
            // 
            this.gv_FEE_APPLY.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_FEE_APPLY.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_FEE_APPLY.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_FEE_APPLY.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_FEE_APPLY.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.APPLY_SITE,
            this.DEST_SITE,
            this.NEW_FEE,
            this.APPLY_TYPE,
            this.APPLY_MEMO,
            this.APPLY_SITERANGE,
            this.DEST_SITERANGE});
            this.gv_FEE_APPLY.GridControl = this.gc_FEE_APPLY;
            this.gv_FEE_APPLY.Name = "gv_FEE_APPLY";
            this.gv_FEE_APPLY.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_FEE_APPLY.OptionsBehavior.Editable = false;
            this.gv_FEE_APPLY.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gv_FEE_APPLY.OptionsBehavior.ReadOnly = true;
            this.gv_FEE_APPLY.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_FEE_APPLY.OptionsSelection.MultiSelect = true;
            this.gv_FEE_APPLY.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_FEE_APPLY.OptionsView.ShowFooter = true;
            this.gv_FEE_APPLY.OptionsView.ShowGroupPanel = false;
            this.gv_FEE_APPLY.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_FEE_APPLY_BeforeLeaveRow);
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            // 
            // APPLY_SITE
            // 
            this.APPLY_SITE.Caption = "登记网点";
            this.APPLY_SITE.FieldName = "APPLY_SITE";
            this.APPLY_SITE.Name = "APPLY_SITE";
            this.APPLY_SITE.OptionsColumn.AllowEdit = false;
            this.APPLY_SITE.Visible = true;
            this.APPLY_SITE.VisibleIndex = 1;
            // 
            // DEST_SITE
            // 
            this.DEST_SITE.Caption = "接收网点";
            this.DEST_SITE.FieldName = "DEST_SITE";
            this.DEST_SITE.Name = "DEST_SITE";
            this.DEST_SITE.Visible = true;
            this.DEST_SITE.VisibleIndex = 2;
            // 
            // NEW_FEE
            // 
            this.NEW_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.NEW_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NEW_FEE.Caption = "调整后金额";
            this.NEW_FEE.ColumnEdit = this.repositoryItemTextEdit1;
            this.NEW_FEE.FieldName = "NEW_FEE";
            this.NEW_FEE.Name = "NEW_FEE";
            this.NEW_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NEW_FEE", "{0}")});
            this.NEW_FEE.Visible = true;
            this.NEW_FEE.VisibleIndex = 3;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "(([1-9]+\\d*)|([1-9]+\\d*\\.\\d+))|(-([1-9]+\\d*)|-([1-9]+\\d*\\.\\d+))";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Mask.ShowPlaceHolders = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // APPLY_TYPE
            // 
            this.APPLY_TYPE.Caption = "费用类型";
            this.APPLY_TYPE.FieldName = "APPLY_TYPE";
            this.APPLY_TYPE.Name = "APPLY_TYPE";
            this.APPLY_TYPE.Visible = true;
            this.APPLY_TYPE.VisibleIndex = 4;
            // 
            // APPLY_MEMO
            // 
            this.APPLY_MEMO.Caption = "调整原因";
            this.APPLY_MEMO.FieldName = "APPLY_MEMO";
            this.APPLY_MEMO.Name = "APPLY_MEMO";
            this.APPLY_MEMO.Visible = true;
            this.APPLY_MEMO.VisibleIndex = 5;
            // 
            // APPLY_SITERANGE
            // 
            this.APPLY_SITERANGE.Caption = "登记承包区";
            this.APPLY_SITERANGE.FieldName = "APPLY_SITERANGE";
            this.APPLY_SITERANGE.Name = "APPLY_SITERANGE";
            this.APPLY_SITERANGE.Visible = true;
            this.APPLY_SITERANGE.VisibleIndex = 6;
            // 
            // DEST_SITERANGE
            // 
            this.DEST_SITERANGE.Caption = "接收承包区";
            this.DEST_SITERANGE.FieldName = "DEST_SITERANGE";
            this.DEST_SITERANGE.Name = "DEST_SITERANGE";
            this.DEST_SITERANGE.Visible = true;
            this.DEST_SITERANGE.VisibleIndex = 7;
            // 
            // repositoryItemHyperLinkEdit3
            // 
            this.repositoryItemHyperLinkEdit3.Appearance.Options.UseTextOptions = true;
            this.repositoryItemHyperLinkEdit3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemHyperLinkEdit3.AutoHeight = false;
            this.repositoryItemHyperLinkEdit3.Caption = "重置密码";
            this.repositoryItemHyperLinkEdit3.Name = "repositoryItemHyperLinkEdit3";
            this.repositoryItemHyperLinkEdit3.SingleClick = true;
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            this.repositoryItemCheckEdit7.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit7.ValueChecked = "1";
            this.repositoryItemCheckEdit7.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            this.repositoryItemCheckEdit8.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit8.ValueChecked = "1";
            this.repositoryItemCheckEdit8.ValueUnchecked = "0";
            // 
            // rep_linkregister
            // 
            this.rep_linkregister.Appearance.Options.UseTextOptions = true;
            this.rep_linkregister.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.rep_linkregister.AutoHeight = false;
            this.rep_linkregister.Caption = "重置密码";
            this.rep_linkregister.Name = "rep_linkregister";
            this.rep_linkregister.SingleClick = true;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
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
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemHyperLinkEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Caption = "重置密码";
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.SingleClick = true;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = "1";
            this.repositoryItemCheckEdit3.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = "1";
            this.repositoryItemCheckEdit4.ValueUnchecked = "0";
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemHyperLinkEdit2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Caption = "重置密码";
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            this.repositoryItemHyperLinkEdit2.SingleClick = true;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = "1";
            this.repositoryItemCheckEdit5.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit6.ValueChecked = "1";
            this.repositoryItemCheckEdit6.ValueUnchecked = "0";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_FEE_APPLY;
            this.curDataSource1.CurGridView = this.gv_FEE_APPLY;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmCostAdjustmentImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 503);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCostAdjustmentImport";
            this.Text = "费用调整导入";
            this.Load += new System.EventHandler(this.FrmCostAdjustmentImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_FEE_APPLY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_FEE_APPLY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_linkregister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rep_linkregister;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraGrid.GridControl gc_FEE_APPLY;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_FEE_APPLY;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DEST_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn NEW_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_MEMO;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_SITERANGE;
        private DevExpress.XtraGrid.Columns.GridColumn DEST_SITERANGE;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    }
}
