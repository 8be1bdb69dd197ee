namespace TALTARIA
{
    partial class FrmPrepaymentDrawbackApply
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.pc_BalanceApply = new DevExpress.XtraEditors.PanelControl();
            this.rg_Type = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_WATCH_MONEY = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GOODS_MONEY = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_APPLY_IMPREST = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cur_CENTER_NAME = new CurButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_APPLY_MONEY = new DevExpress.XtraEditors.SpinEdit();
            this.gc_BalanceApply = new DevExpress.XtraGrid.GridControl();
            this.gv_BalanceApply = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.APPLY_IMPREST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WATCH_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHECK_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.DS_BalanceApply = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.pc_BalanceApply)).BeginInit();
            this.pc_BalanceApply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WATCH_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_APPLY_IMPREST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_APPLY_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_BalanceApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BalanceApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_BalanceApply)).BeginInit();
            this.SuspendLayout();
            // 
            // pc_BalanceApply
            // 
            this.pc_BalanceApply.Controls.Add(this.rg_Type);
            this.pc_BalanceApply.Controls.Add(this.labelControl2);
            this.pc_BalanceApply.Controls.Add(this.txt_REMARK);
            this.pc_BalanceApply.Controls.Add(this.labelControl6);
            this.pc_BalanceApply.Controls.Add(this.txt_WATCH_MONEY);
            this.pc_BalanceApply.Controls.Add(this.labelControl5);
            this.pc_BalanceApply.Controls.Add(this.txt_GOODS_MONEY);
            this.pc_BalanceApply.Controls.Add(this.labelControl3);
            this.pc_BalanceApply.Controls.Add(this.txt_APPLY_IMPREST);
            this.pc_BalanceApply.Controls.Add(this.labelControl10);
            this.pc_BalanceApply.Controls.Add(this.cur_CENTER_NAME);
            this.pc_BalanceApply.Controls.Add(this.labelControl1);
            this.pc_BalanceApply.Controls.Add(this.txt_APPLY_MONEY);
            this.pc_BalanceApply.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_BalanceApply.Location = new System.Drawing.Point(0, 0);
            this.pc_BalanceApply.Name = "pc_BalanceApply";
            this.pc_BalanceApply.Size = new System.Drawing.Size(669, 90);
            this.pc_BalanceApply.TabIndex = 1;
            // 
            // rg_Type
            // 
            this.rg_Type.EditValue = "退预付款";
            this.rg_Type.Location = new System.Drawing.Point(455, 29);
            this.rg_Type.Name = "rg_Type";
            this.rg_Type.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rg_Type.Properties.Appearance.Options.UseBackColor = true;
            this.rg_Type.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_Type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("退预付款", "退预付款")});
            this.rg_Type.Size = new System.Drawing.Size(77, 22);
            this.rg_Type.TabIndex = 163;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(48, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 161;
            this.labelControl2.Text = "警戒金额";
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(102, 57);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(557, 27);
            this.txt_REMARK.TabIndex = 160;
            this.txt_REMARK.Tag = "REMARK";
            this.txt_REMARK.UseOptimizedRendering = true;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(72, 60);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 159;
            this.labelControl6.Text = "备注";
            // 
            // txt_WATCH_MONEY
            // 
            this.txt_WATCH_MONEY.Location = new System.Drawing.Point(102, 32);
            this.txt_WATCH_MONEY.Name = "txt_WATCH_MONEY";
            this.txt_WATCH_MONEY.Size = new System.Drawing.Size(120, 20);
            this.txt_WATCH_MONEY.TabIndex = 158;
            this.txt_WATCH_MONEY.Tag = "WATCH_MONEY";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(249, 35);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 157;
            this.labelControl5.Text = "申请金额";
            // 
            // txt_GOODS_MONEY
            // 
            this.txt_GOODS_MONEY.Location = new System.Drawing.Point(519, 6);
            this.txt_GOODS_MONEY.Name = "txt_GOODS_MONEY";
            this.txt_GOODS_MONEY.Size = new System.Drawing.Size(140, 20);
            this.txt_GOODS_MONEY.TabIndex = 156;
            this.txt_GOODS_MONEY.Tag = "GOODS_MONEY";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(443, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 155;
            this.labelControl3.Text = "当前货款金额";
            // 
            // txt_APPLY_IMPREST
            // 
            this.txt_APPLY_IMPREST.Location = new System.Drawing.Point(102, 6);
            this.txt_APPLY_IMPREST.Name = "txt_APPLY_IMPREST";
            this.txt_APPLY_IMPREST.Size = new System.Drawing.Size(120, 20);
            this.txt_APPLY_IMPREST.TabIndex = 154;
            this.txt_APPLY_IMPREST.Tag = "APPLY_IMPREST";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 7);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(84, 14);
            this.labelControl10.TabIndex = 153;
            this.labelControl10.Text = "当前预付款金额";
            // 
            // cur_CENTER_NAME
            // 
            this.cur_CENTER_NAME.Config = null;
            this.cur_CENTER_NAME.ConnectTxt = null;
            this.cur_CENTER_NAME.Location = new System.Drawing.Point(303, 6);
            this.cur_CENTER_NAME.Name = "cur_CENTER_NAME";
            this.cur_CENTER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CENTER_NAME.Result = null;
            this.cur_CENTER_NAME.Searchcolumn = null;
            this.cur_CENTER_NAME.Showtextcolumn = null;
            this.cur_CENTER_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_CENTER_NAME.SourceData = null;
            this.cur_CENTER_NAME.TabIndex = 13;
            this.cur_CENTER_NAME.Tag = "CENTER_NAME";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(226, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "所属财务中心";
            // 
            // txt_APPLY_MONEY
            // 
            this.txt_APPLY_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_APPLY_MONEY.Location = new System.Drawing.Point(303, 32);
            this.txt_APPLY_MONEY.Name = "txt_APPLY_MONEY";
            this.txt_APPLY_MONEY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_APPLY_MONEY.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txt_APPLY_MONEY.Size = new System.Drawing.Size(120, 20);
            this.txt_APPLY_MONEY.TabIndex = 162;
            this.txt_APPLY_MONEY.Tag = "APPLY_MONEY";
            this.txt_APPLY_MONEY.Validated += new System.EventHandler(this.txt_APPLY_MONEY_Validated);
            // 
            // gc_BalanceApply
            // 
            this.gc_BalanceApply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_BalanceApply.Location = new System.Drawing.Point(0, 90);
            this.gc_BalanceApply.MainView = this.gv_BalanceApply;
            this.gc_BalanceApply.Name = "gc_BalanceApply";
            this.gc_BalanceApply.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemImageComboBox1});
            this.gc_BalanceApply.Size = new System.Drawing.Size(669, 244);
            this.gc_BalanceApply.TabIndex = 4;
            this.gc_BalanceApply.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_BalanceApply});
            // 
            // gv_BalanceApply
            // 
            this.gv_BalanceApply.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_BalanceApply.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_BalanceApply.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_BalanceApply.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_BalanceApply.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.APPLY_IMPREST,
            this.CENTER_NAME,
            this.GOODS_MONEY,
            this.WATCH_MONEY,
            this.APPLY_MONEY,
            this.REMARK,
            this.APPLY_TYPE,
            this.CHECK_MONEY});
            this.gv_BalanceApply.GridControl = this.gc_BalanceApply;
            this.gv_BalanceApply.Name = "gv_BalanceApply";
            this.gv_BalanceApply.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_BalanceApply.OptionsBehavior.Editable = false;
            this.gv_BalanceApply.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_BalanceApply.OptionsSelection.MultiSelect = true;
            this.gv_BalanceApply.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_BalanceApply.OptionsView.ColumnAutoWidth = false;
            this.gv_BalanceApply.OptionsView.ShowFooter = true;
            this.gv_BalanceApply.OptionsView.ShowGroupPanel = false;
            // 
            // APPLY_IMPREST
            // 
            this.APPLY_IMPREST.Caption = "当前预付款金额";
            this.APPLY_IMPREST.FieldName = "APPLY_IMPREST";
            this.APPLY_IMPREST.Name = "APPLY_IMPREST";
            this.APPLY_IMPREST.OptionsColumn.AllowEdit = false;
            this.APPLY_IMPREST.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "APPLY_IMPREST", "总行数:{0}")});
            this.APPLY_IMPREST.Visible = true;
            this.APPLY_IMPREST.VisibleIndex = 0;
            this.APPLY_IMPREST.Width = 118;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "所属财务中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.VisibleIndex = 1;
            this.CENTER_NAME.Width = 127;
            // 
            // GOODS_MONEY
            // 
            this.GOODS_MONEY.Caption = "当前货款金额";
            this.GOODS_MONEY.FieldName = "GOODS_MONEY";
            this.GOODS_MONEY.Name = "GOODS_MONEY";
            this.GOODS_MONEY.OptionsColumn.AllowEdit = false;
            this.GOODS_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_MONEY", "总金额:{0}")});
            this.GOODS_MONEY.Visible = true;
            this.GOODS_MONEY.VisibleIndex = 2;
            this.GOODS_MONEY.Width = 137;
            // 
            // WATCH_MONEY
            // 
            this.WATCH_MONEY.Caption = "警戒金额";
            this.WATCH_MONEY.FieldName = "WATCH_MONEY";
            this.WATCH_MONEY.Name = "WATCH_MONEY";
            this.WATCH_MONEY.OptionsColumn.AllowEdit = false;
            this.WATCH_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WATCH_MONEY", "总金额:{0}")});
            this.WATCH_MONEY.Visible = true;
            this.WATCH_MONEY.VisibleIndex = 3;
            this.WATCH_MONEY.Width = 113;
            // 
            // APPLY_MONEY
            // 
            this.APPLY_MONEY.Caption = "申请金额";
            this.APPLY_MONEY.FieldName = "APPLY_MONEY";
            this.APPLY_MONEY.Name = "APPLY_MONEY";
            this.APPLY_MONEY.OptionsColumn.AllowEdit = false;
            this.APPLY_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "APPLY_MONEY", "总金额:{0}")});
            this.APPLY_MONEY.Visible = true;
            this.APPLY_MONEY.VisibleIndex = 4;
            this.APPLY_MONEY.Width = 119;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.OptionsColumn.AllowEdit = false;
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 5;
            this.REMARK.Width = 120;
            // 
            // APPLY_TYPE
            // 
            this.APPLY_TYPE.Caption = "申请类型";
            this.APPLY_TYPE.FieldName = "APPLY_TYPE";
            this.APPLY_TYPE.Name = "APPLY_TYPE";
            // 
            // CHECK_MONEY
            // 
            this.CHECK_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.CHECK_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHECK_MONEY.Caption = "审核金额";
            this.CHECK_MONEY.FieldName = "CHECK_MONEY";
            this.CHECK_MONEY.Name = "CHECK_MONEY";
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
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("支付成功", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("等待支付", "0", -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // DS_BalanceApply
            // 
            this.DS_BalanceApply.CurAddCellValueChanged = true;
            this.DS_BalanceApply.CurAddLeave = true;
            this.DS_BalanceApply.CurGridControl = this.gc_BalanceApply;
            this.DS_BalanceApply.CurGridView = this.gv_BalanceApply;
            this.DS_BalanceApply.CurLockRow = true;
            this.DS_BalanceApply.CurPanelControl = this.pc_BalanceApply;
            this.DS_BalanceApply.FrmFullName = null;
            // 
            // FrmPrepaymentDrawbackApply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 334);
            this.Controls.Add(this.gc_BalanceApply);
            this.Controls.Add(this.pc_BalanceApply);
            this.Name = "FrmPrepaymentDrawbackApply";
            this.Text = "预付款退款申请";
            this.Load += new System.EventHandler(this.FrmPrepaymentDrawbackApply_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pc_BalanceApply)).EndInit();
            this.pc_BalanceApply.ResumeLayout(false);
            this.pc_BalanceApply.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WATCH_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_APPLY_IMPREST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_APPLY_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_BalanceApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BalanceApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_BalanceApply)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pc_BalanceApply;
        private DevExpress.XtraEditors.MemoEdit txt_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_WATCH_MONEY;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_GOODS_MONEY;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_APPLY_IMPREST;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private CurButtonEdit cur_CENTER_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup rg_Type;
        private DevExpress.XtraGrid.GridControl gc_BalanceApply;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_BalanceApply;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_IMPREST;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn WATCH_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private CurDataSource DS_BalanceApply;
        private DevExpress.XtraEditors.SpinEdit txt_APPLY_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_MONEY;
    }
}
