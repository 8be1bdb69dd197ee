namespace TALTARIA
{
    partial class FrmInputBillAging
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gc_1 = new DevExpress.XtraGrid.GridControl();
            this.gv_1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_SHOW = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand34 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.AGING_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.USER_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TRANSFER_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.COME_START_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.COME_END_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.INPUT_START_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.INPUT_END_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PENALTY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.INPUT_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txt_INPUT_SITE = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INPUT_SITE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_1
            // 
            this.gc_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gc_1.Location = new System.Drawing.Point(0, 0);
            this.gc_1.MainView = this.gv_1;
            this.gc_1.Name = "gc_1";
            this.gc_1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit8,
            this.repositoryItemCheckEdit9});
            this.gc_1.Size = new System.Drawing.Size(942, 254);
            this.gc_1.TabIndex = 5;
            this.gc_1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_1});
            // 
            // gv_1
            // 
            this.gv_1.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_1.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_1.Appearance.Row.Options.UseTextOptions = true;
            this.gv_1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gv_1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand3,
            this.gridBand34,
            this.gridBand2,
            this.gridBand10,
            this.gridBand6});
            this.gv_1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BL_SHOW,
            this.AGING_NAME,
            this.USER_SITE,
            this.PENALTY,
            this.TRANSFER_CENTER,
            this.COME_START_TIME,
            this.COME_END_TIME,
            this.INPUT_START_TIME,
            this.INPUT_END_TIME,
            this.INPUT_SITE});
            this.gv_1.GridControl = this.gc_1;
            this.gv_1.Name = "gv_1";
            this.gv_1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_1.OptionsBehavior.Editable = false;
            this.gv_1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_1.OptionsSelection.MultiSelect = true;
            this.gv_1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_1.OptionsView.ColumnAutoWidth = false;
            this.gv_1.OptionsView.ShowFooter = true;
            this.gv_1.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand3
            // 
            this.gridBand3.Columns.Add(this.BL_SHOW);
            this.gridBand3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 0;
            this.gridBand3.Width = 84;
            // 
            // BL_SHOW
            // 
            this.BL_SHOW.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_SHOW.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_SHOW.Caption = "启用";
            this.BL_SHOW.ColumnEdit = this.repositoryItemCheckEdit9;
            this.BL_SHOW.FieldName = "BL_SHOW";
            this.BL_SHOW.Name = "BL_SHOW";
            this.BL_SHOW.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BL_SHOW", "总行数:{0}")});
            this.BL_SHOW.Visible = true;
            this.BL_SHOW.Width = 84;
            // 
            // repositoryItemCheckEdit9
            // 
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.Caption = "Check";
            this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
            this.repositoryItemCheckEdit9.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit9.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit9.ValueUnchecked = ((object)(0D));
            // 
            // gridBand34
            // 
            this.gridBand34.Columns.Add(this.AGING_NAME);
            this.gridBand34.Columns.Add(this.USER_SITE);
            this.gridBand34.Columns.Add(this.TRANSFER_CENTER);
            this.gridBand34.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand34.Name = "gridBand34";
            this.gridBand34.VisibleIndex = 1;
            this.gridBand34.Width = 285;
            // 
            // AGING_NAME
            // 
            this.AGING_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.AGING_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AGING_NAME.Caption = "时效名称";
            this.AGING_NAME.FieldName = "AGING_NAME";
            this.AGING_NAME.Name = "AGING_NAME";
            this.AGING_NAME.Visible = true;
            this.AGING_NAME.Width = 93;
            // 
            // USER_SITE
            // 
            this.USER_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.USER_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USER_SITE.Caption = "使用站点";
            this.USER_SITE.FieldName = "USER_SITE";
            this.USER_SITE.Name = "USER_SITE";
            this.USER_SITE.Visible = true;
            this.USER_SITE.Width = 98;
            // 
            // TRANSFER_CENTER
            // 
            this.TRANSFER_CENTER.AppearanceHeader.Options.UseTextOptions = true;
            this.TRANSFER_CENTER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRANSFER_CENTER.Caption = "转运中心";
            this.TRANSFER_CENTER.FieldName = "TRANSFER_CENTER";
            this.TRANSFER_CENTER.Name = "TRANSFER_CENTER";
            this.TRANSFER_CENTER.Visible = true;
            this.TRANSFER_CENTER.Width = 94;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "中心到件操作时间(以2012-01-01为基准)";
            this.gridBand2.Columns.Add(this.COME_START_TIME);
            this.gridBand2.Columns.Add(this.COME_END_TIME);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 2;
            this.gridBand2.Width = 289;
            // 
            // COME_START_TIME
            // 
            this.COME_START_TIME.Caption = "中心到件开始时间";
            this.COME_START_TIME.FieldName = "COME_START_TIME";
            this.COME_START_TIME.Name = "COME_START_TIME";
            this.COME_START_TIME.Visible = true;
            this.COME_START_TIME.Width = 144;
            // 
            // COME_END_TIME
            // 
            this.COME_END_TIME.Caption = "中心到件结算时间";
            this.COME_END_TIME.FieldName = "COME_END_TIME";
            this.COME_END_TIME.Name = "COME_END_TIME";
            this.COME_END_TIME.Visible = true;
            this.COME_END_TIME.Width = 145;
            // 
            // gridBand10
            // 
            this.gridBand10.Caption = "规定录单时间(以2012-01-01为基准)";
            this.gridBand10.Columns.Add(this.INPUT_START_TIME);
            this.gridBand10.Columns.Add(this.INPUT_END_TIME);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 3;
            this.gridBand10.Width = 294;
            // 
            // INPUT_START_TIME
            // 
            this.INPUT_START_TIME.Caption = "规定录单开始时间";
            this.INPUT_START_TIME.FieldName = "INPUT_START_TIME";
            this.INPUT_START_TIME.Name = "INPUT_START_TIME";
            this.INPUT_START_TIME.Visible = true;
            this.INPUT_START_TIME.Width = 147;
            // 
            // INPUT_END_TIME
            // 
            this.INPUT_END_TIME.Caption = "规定录单结束时间";
            this.INPUT_END_TIME.FieldName = "INPUT_END_TIME";
            this.INPUT_END_TIME.Name = "INPUT_END_TIME";
            this.INPUT_END_TIME.Visible = true;
            this.INPUT_END_TIME.Width = 147;
            // 
            // gridBand6
            // 
            this.gridBand6.Columns.Add(this.PENALTY);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 4;
            this.gridBand6.Width = 91;
            // 
            // PENALTY
            // 
            this.PENALTY.AppearanceCell.Options.UseTextOptions = true;
            this.PENALTY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PENALTY.AppearanceHeader.Options.UseTextOptions = true;
            this.PENALTY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PENALTY.Caption = "每票罚款金额";
            this.PENALTY.FieldName = "PENALTY";
            this.PENALTY.Name = "PENALTY";
            this.PENALTY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PENALTY.Visible = true;
            this.PENALTY.Width = 91;
            // 
            // INPUT_SITE
            // 
            this.INPUT_SITE.Caption = "录入网点";
            this.INPUT_SITE.FieldName = "INPUT_SITE";
            this.INPUT_SITE.Name = "INPUT_SITE";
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
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit2.ValueUnchecked = ((object)(0D));
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit3.ValueUnchecked = ((object)(0D));
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit4.ValueUnchecked = ((object)(0D));
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit5.ValueUnchecked = ((object)(0D));
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit6.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit6.ValueUnchecked = ((object)(0D));
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            this.repositoryItemCheckEdit7.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit7.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit7.ValueUnchecked = ((object)(0D));
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            this.repositoryItemCheckEdit8.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit8.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit8.ValueUnchecked = ((object)(0D));
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 254);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(942, 42);
            this.panelControl3.TabIndex = 12;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(15, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(132, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "录单网点：双击可以选择";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_1;
            this.curDataSource1.CurGridView = this.gv_1;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.txt_INPUT_SITE);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 296);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(942, 166);
            this.panelControl1.TabIndex = 13;
            // 
            // txt_INPUT_SITE
            // 
            this.txt_INPUT_SITE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_INPUT_SITE.Location = new System.Drawing.Point(0, 0);
            this.txt_INPUT_SITE.Name = "txt_INPUT_SITE";
            this.txt_INPUT_SITE.Properties.ReadOnly = true;
            this.txt_INPUT_SITE.Size = new System.Drawing.Size(942, 166);
            this.txt_INPUT_SITE.TabIndex = 11;
            this.txt_INPUT_SITE.Tag = "INPUT_SITE";
            this.txt_INPUT_SITE.UseOptimizedRendering = true;
            this.txt_INPUT_SITE.DoubleClick += new System.EventHandler(this.gv_1_DoubleClick);
            // 
            // FrmInputBillAging
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 462);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.gc_1);
            this.Name = "FrmInputBillAging";
            this.Text = "录单时效设置";
            this.Load += new System.EventHandler(this.FrmInputBillAging_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gc_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_INPUT_SITE.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Data.DataTable dtInfo = new System.Data.DataTable();
        private SQLiteBusiness sqlite = new SQLiteBusiness();
        private DevExpress.XtraGrid.GridControl gc_1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_SHOW;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AGING_NAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn USER_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TRANSFER_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PENALTY;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn COME_START_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn COME_END_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn INPUT_START_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn INPUT_END_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn INPUT_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand34;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraEditors.MemoEdit txt_INPUT_SITE;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
