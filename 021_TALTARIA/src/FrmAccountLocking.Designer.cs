
namespace TALTARIA
{
    partial class FrmAccountLocking
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sb_ALL = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ck_BL_OPEN = new DevExpress.XtraEditors.CheckEdit();
            this.cur_SCAN_SITE = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CONTROL_DATE = new DevExpress.XtraEditors.DateEdit();
            this.gc_Lock = new DevExpress.XtraGrid.GridControl();
            this.gv_Lock = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BL_OPEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rck_BL_OPEN = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONTROL_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_OPEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SCAN_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CONTROL_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CONTROL_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Lock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Lock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rck_BL_OPEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.sb_ALL);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.ck_BL_OPEN);
            this.panelControl1.Controls.Add(this.cur_SCAN_SITE);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txt_CONTROL_DATE);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(695, 67);
            this.panelControl1.TabIndex = 2;
            // 
            // sb_ALL
            // 
            this.sb_ALL.Location = new System.Drawing.Point(209, 35);
            this.sb_ALL.Name = "sb_ALL";
            this.sb_ALL.Size = new System.Drawing.Size(75, 23);
            this.sb_ALL.TabIndex = 11;
            this.sb_ALL.Text = "批量启用";
            this.sb_ALL.Click += new System.EventHandler(this.sb_ALL_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "锁帐日期";
            // 
            // ck_BL_OPEN
            // 
            this.ck_BL_OPEN.Location = new System.Drawing.Point(207, 11);
            this.ck_BL_OPEN.Name = "ck_BL_OPEN";
            this.ck_BL_OPEN.Properties.Caption = "锁帐启用";
            this.ck_BL_OPEN.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_OPEN.Properties.ValueChecked = 1D;
            this.ck_BL_OPEN.Properties.ValueUnchecked = 0D;
            this.ck_BL_OPEN.Size = new System.Drawing.Size(74, 19);
            this.ck_BL_OPEN.TabIndex = 2;
            this.ck_BL_OPEN.Tag = "BL_OPEN";
            // 
            // cur_SCAN_SITE
            // 
            this.cur_SCAN_SITE.Config = null;
            this.cur_SCAN_SITE.ConnectTxt = null;
            this.cur_SCAN_SITE.Location = new System.Drawing.Point(61, 12);
            this.cur_SCAN_SITE.Name = "cur_SCAN_SITE";
            this.cur_SCAN_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SCAN_SITE.Result = null;
            this.cur_SCAN_SITE.Searchcolumn = null;
            this.cur_SCAN_SITE.Showtextcolumn = null;
            this.cur_SCAN_SITE.Size = new System.Drawing.Size(140, 20);
            this.cur_SCAN_SITE.SourceData = null;
            this.cur_SCAN_SITE.TabIndex = 0;
            this.cur_SCAN_SITE.Tag = "SCAN_SITE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "财务中心";
            // 
            // txt_CONTROL_DATE
            // 
            this.txt_CONTROL_DATE.EditValue = "";
            this.txt_CONTROL_DATE.Location = new System.Drawing.Point(61, 38);
            this.txt_CONTROL_DATE.Name = "txt_CONTROL_DATE";
            this.txt_CONTROL_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_CONTROL_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_CONTROL_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_CONTROL_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_CONTROL_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txt_CONTROL_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_CONTROL_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txt_CONTROL_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_CONTROL_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.txt_CONTROL_DATE.Size = new System.Drawing.Size(140, 20);
            this.txt_CONTROL_DATE.TabIndex = 9;
            this.txt_CONTROL_DATE.Tag = "CONTROL_DATE";
            // 
            // gc_Lock
            // 
            this.gc_Lock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Lock.Location = new System.Drawing.Point(0, 67);
            this.gc_Lock.MainView = this.gv_Lock;
            this.gc_Lock.Name = "gc_Lock";
            this.gc_Lock.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemDateEdit1,
            this.rck_BL_OPEN,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2});
            this.gc_Lock.Size = new System.Drawing.Size(695, 338);
            this.gc_Lock.TabIndex = 3;
            this.gc_Lock.Tag = "LIST_TYPE";
            this.gc_Lock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Lock});
            // 
            // gv_Lock
            // 
            this.gv_Lock.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Lock.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Lock.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Lock.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Lock.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BL_OPEN,
            this.SCAN_SITE,
            this.CONTROL_DATE,
            this.REMARK,
            this.SCAN_SITE_OLD,
            this.MODIFIER,
            this.MODIFY_DATE,
            this.MODIFY_SITE});
            this.gv_Lock.GridControl = this.gc_Lock;
            this.gv_Lock.Name = "gv_Lock";
            this.gv_Lock.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Lock.OptionsBehavior.Editable = false;
            this.gv_Lock.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_Lock.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Lock.OptionsSelection.MultiSelect = true;
            this.gv_Lock.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Lock.OptionsView.ColumnAutoWidth = false;
            this.gv_Lock.OptionsView.ShowFooter = true;
            this.gv_Lock.OptionsView.ShowGroupPanel = false;
            // 
            // BL_OPEN
            // 
            this.BL_OPEN.Caption = "启用";
            this.BL_OPEN.ColumnEdit = this.rck_BL_OPEN;
            this.BL_OPEN.FieldName = "BL_OPEN";
            this.BL_OPEN.Name = "BL_OPEN";
            this.BL_OPEN.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BL_OPEN", "总行数:{0}")});
            this.BL_OPEN.Visible = true;
            this.BL_OPEN.VisibleIndex = 0;
            this.BL_OPEN.Width = 64;
            // 
            // rck_BL_OPEN
            // 
            this.rck_BL_OPEN.AutoHeight = false;
            this.rck_BL_OPEN.Caption = "Check";
            this.rck_BL_OPEN.Name = "rck_BL_OPEN";
            this.rck_BL_OPEN.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.rck_BL_OPEN.NullText = "0";
            this.rck_BL_OPEN.ValueChecked = 1D;
            this.rck_BL_OPEN.ValueUnchecked = 0D;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "财务中心";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.OptionsColumn.AllowEdit = false;
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 1;
            this.SCAN_SITE.Width = 150;
            // 
            // CONTROL_DATE
            // 
            this.CONTROL_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.CONTROL_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONTROL_DATE.Caption = "锁帐日期";
            this.CONTROL_DATE.FieldName = "CONTROL_DATE";
            this.CONTROL_DATE.Name = "CONTROL_DATE";
            this.CONTROL_DATE.Visible = true;
            this.CONTROL_DATE.VisibleIndex = 2;
            this.CONTROL_DATE.Width = 127;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 3;
            this.REMARK.Width = 311;
            // 
            // SCAN_SITE_OLD
            // 
            this.SCAN_SITE_OLD.Caption = "SCAN_SITE_OLD";
            this.SCAN_SITE_OLD.FieldName = "SCAN_SITE_OLD";
            this.SCAN_SITE_OLD.Name = "SCAN_SITE_OLD";
            // 
            // MODIFIER
            // 
            this.MODIFIER.Caption = "修改人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.OptionsColumn.AllowEdit = false;
            this.MODIFIER.Visible = true;
            this.MODIFIER.VisibleIndex = 4;
            // 
            // MODIFY_DATE
            // 
            this.MODIFY_DATE.Caption = "修改时间";
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            this.MODIFY_DATE.OptionsColumn.AllowEdit = false;
            this.MODIFY_DATE.Visible = true;
            this.MODIFY_DATE.VisibleIndex = 5;
            // 
            // MODIFY_SITE
            // 
            this.MODIFY_SITE.Caption = "修改网点";
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            this.MODIFY_SITE.OptionsColumn.AllowEdit = false;
            this.MODIFY_SITE.Visible = true;
            this.MODIFY_SITE.VisibleIndex = 6;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.NullText = "0";
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemDateEdit1.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "G";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "G";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Mask.EditMask = "G";
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Lock;
            this.curDataSource1.CurGridView = this.gv_Lock;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmAccountLocking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 405);
            this.Controls.Add(this.gc_Lock);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmAccountLocking";
            this.Text = "对账单锁帐";
            this.Load += new System.EventHandler(this.FrmAccountLocking_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_OPEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SCAN_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CONTROL_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CONTROL_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Lock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Lock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rck_BL_OPEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit ck_BL_OPEN;
        private CurButtonEdit cur_SCAN_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl gc_Lock;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Lock;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rck_BL_OPEN;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.SimpleButton sb_ALL;
        private DevExpress.XtraGrid.Columns.GridColumn CONTROL_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE_OLD;
        private DevExpress.XtraEditors.DateEdit txt_CONTROL_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_SITE;
    }
}
