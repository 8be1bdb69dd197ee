namespace TALTARIA
{
    partial class FrmInputTimeAgingUp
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc_InputTimeAgingUp = new DevExpress.XtraGrid.GridControl();
            this.gv_InputTimeAgingUp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_SHOW = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand34 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGN_TIME_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_CONTAIN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.GROUP_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.USER_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TRANSFER_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.START_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.END_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.END_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.NOSINGLE_START = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NOSINGLE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NOSINGLE_END = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.RECORDED_OVERTIME_START = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RECORDED_OVERTIME_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RECORDED_OVERTIME_END = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PENALTY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SIGN_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.memo_site = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_InputTimeAgingUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_InputTimeAgingUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memo_site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(940, 52);
            this.panelControl1.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(19, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "双击表格编辑时效";
            // 
            // gc_InputTimeAgingUp
            // 
            this.gc_InputTimeAgingUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.gc_InputTimeAgingUp.Location = new System.Drawing.Point(0, 52);
            this.gc_InputTimeAgingUp.MainView = this.gv_InputTimeAgingUp;
            this.gc_InputTimeAgingUp.Name = "gc_InputTimeAgingUp";
            this.gc_InputTimeAgingUp.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit8,
            this.repositoryItemCheckEdit9});
            this.gc_InputTimeAgingUp.Size = new System.Drawing.Size(940, 254);
            this.gc_InputTimeAgingUp.TabIndex = 4;
            this.gc_InputTimeAgingUp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_InputTimeAgingUp});
            // 
            // gv_InputTimeAgingUp
            // 
            this.gv_InputTimeAgingUp.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_InputTimeAgingUp.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_InputTimeAgingUp.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_InputTimeAgingUp.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_InputTimeAgingUp.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_InputTimeAgingUp.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_InputTimeAgingUp.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_InputTimeAgingUp.Appearance.Row.Options.UseTextOptions = true;
            this.gv_InputTimeAgingUp.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gv_InputTimeAgingUp.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand3,
            this.gridBand34,
            this.gridBand2,
            this.gridBand10,
            this.gridBand4,
            this.gridBand6});
            this.gv_InputTimeAgingUp.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BL_SHOW,
            this.SIGN_TIME_NAME,
            this.USER_SITE,
            this.BL_CONTAIN,
            this.START_TIME,
            this.END_TIME,
            this.GROUP_NAME,
            this.END_DATE,
            this.PENALTY,
            this.TRANSFER_CENTER,
            this.RECORDED_OVERTIME_START,
            this.RECORDED_OVERTIME_DATE,
            this.RECORDED_OVERTIME_END,
            this.NOSINGLE_START,
            this.NOSINGLE_DATE,
            this.NOSINGLE_END,
            this.SIGN_SITE});
            this.gv_InputTimeAgingUp.GridControl = this.gc_InputTimeAgingUp;
            this.gv_InputTimeAgingUp.Name = "gv_InputTimeAgingUp";
            this.gv_InputTimeAgingUp.OptionsBehavior.Editable = false;
            this.gv_InputTimeAgingUp.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_InputTimeAgingUp.OptionsSelection.MultiSelect = true;
            this.gv_InputTimeAgingUp.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gv_InputTimeAgingUp.OptionsView.ColumnAutoWidth = false;
            this.gv_InputTimeAgingUp.OptionsView.ShowFooter = true;
            this.gv_InputTimeAgingUp.OptionsView.ShowGroupPanel = false;
            this.gv_InputTimeAgingUp.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_InputTimeAgingUp_RowClick);
            this.gv_InputTimeAgingUp.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_InputTimeAgingUp_CustomColumnDisplayText);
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
            this.repositoryItemCheckEdit9.ValueChecked = 1D;
            this.repositoryItemCheckEdit9.ValueUnchecked = 0D;
            // 
            // gridBand34
            // 
            this.gridBand34.Columns.Add(this.SIGN_TIME_NAME);
            this.gridBand34.Columns.Add(this.BL_CONTAIN);
            this.gridBand34.Columns.Add(this.GROUP_NAME);
            this.gridBand34.Columns.Add(this.USER_SITE);
            this.gridBand34.Columns.Add(this.TRANSFER_CENTER);
            this.gridBand34.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand34.Name = "gridBand34";
            this.gridBand34.VisibleIndex = 1;
            this.gridBand34.Width = 422;
            // 
            // SIGN_TIME_NAME
            // 
            this.SIGN_TIME_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.SIGN_TIME_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SIGN_TIME_NAME.Caption = "时效名称";
            this.SIGN_TIME_NAME.FieldName = "SIGN_TIME_NAME";
            this.SIGN_TIME_NAME.Name = "SIGN_TIME_NAME";
            this.SIGN_TIME_NAME.Visible = true;
            this.SIGN_TIME_NAME.Width = 91;
            // 
            // BL_CONTAIN
            // 
            this.BL_CONTAIN.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_CONTAIN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_CONTAIN.Caption = "包含";
            this.BL_CONTAIN.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_CONTAIN.FieldName = "BL_CONTAIN";
            this.BL_CONTAIN.Name = "BL_CONTAIN";
            this.BL_CONTAIN.Visible = true;
            this.BL_CONTAIN.Width = 49;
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
            // GROUP_NAME
            // 
            this.GROUP_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.GROUP_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GROUP_NAME.Caption = "分组名称";
            this.GROUP_NAME.FieldName = "GROUP_NAME";
            this.GROUP_NAME.Name = "GROUP_NAME";
            this.GROUP_NAME.Visible = true;
            this.GROUP_NAME.Width = 95;
            // 
            // USER_SITE
            // 
            this.USER_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.USER_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USER_SITE.Caption = "使用站点";
            this.USER_SITE.FieldName = "USER_SITE";
            this.USER_SITE.Name = "USER_SITE";
            this.USER_SITE.Visible = true;
            this.USER_SITE.Width = 96;
            // 
            // TRANSFER_CENTER
            // 
            this.TRANSFER_CENTER.AppearanceHeader.Options.UseTextOptions = true;
            this.TRANSFER_CENTER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRANSFER_CENTER.Caption = "转运中心";
            this.TRANSFER_CENTER.FieldName = "TRANSFER_CENTER";
            this.TRANSFER_CENTER.Name = "TRANSFER_CENTER";
            this.TRANSFER_CENTER.Visible = true;
            this.TRANSFER_CENTER.Width = 91;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "规定录单时间(以2012-01-01为基准)";
            this.gridBand2.Columns.Add(this.START_TIME);
            this.gridBand2.Columns.Add(this.END_DATE);
            this.gridBand2.Columns.Add(this.END_TIME);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 2;
            this.gridBand2.Width = 321;
            // 
            // START_TIME
            // 
            this.START_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.START_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.START_TIME.Caption = "开始时间";
            this.START_TIME.FieldName = "START_TIME";
            this.START_TIME.Name = "START_TIME";
            this.START_TIME.Visible = true;
            this.START_TIME.Width = 106;
            // 
            // END_DATE
            // 
            this.END_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.END_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.END_DATE.Caption = "结束日期";
            this.END_DATE.FieldName = "END_DATE";
            this.END_DATE.Name = "END_DATE";
            this.END_DATE.Visible = true;
            this.END_DATE.Width = 106;
            // 
            // END_TIME
            // 
            this.END_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.END_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.END_TIME.Caption = "结束时间";
            this.END_TIME.FieldName = "END_TIME";
            this.END_TIME.Name = "END_TIME";
            this.END_TIME.Visible = true;
            this.END_TIME.Width = 109;
            // 
            // gridBand10
            // 
            this.gridBand10.Caption = "不允许录单时间(以2012-01-01为基准)";
            this.gridBand10.Columns.Add(this.NOSINGLE_START);
            this.gridBand10.Columns.Add(this.NOSINGLE_DATE);
            this.gridBand10.Columns.Add(this.NOSINGLE_END);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 3;
            this.gridBand10.Width = 382;
            // 
            // NOSINGLE_START
            // 
            this.NOSINGLE_START.Caption = "不允许录单开始时间";
            this.NOSINGLE_START.FieldName = "NOSINGLE_START";
            this.NOSINGLE_START.Name = "NOSINGLE_START";
            this.NOSINGLE_START.Visible = true;
            this.NOSINGLE_START.Width = 134;
            // 
            // NOSINGLE_DATE
            // 
            this.NOSINGLE_DATE.Caption = "不允许录单结束日期";
            this.NOSINGLE_DATE.FieldName = "NOSINGLE_DATE";
            this.NOSINGLE_DATE.Name = "NOSINGLE_DATE";
            this.NOSINGLE_DATE.Visible = true;
            this.NOSINGLE_DATE.Width = 124;
            // 
            // NOSINGLE_END
            // 
            this.NOSINGLE_END.Caption = "不允许录单结束时间";
            this.NOSINGLE_END.FieldName = "NOSINGLE_END";
            this.NOSINGLE_END.Name = "NOSINGLE_END";
            this.NOSINGLE_END.Visible = true;
            this.NOSINGLE_END.Width = 124;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "超时录单时间(以2012-01-01为基准)";
            this.gridBand4.Columns.Add(this.RECORDED_OVERTIME_START);
            this.gridBand4.Columns.Add(this.RECORDED_OVERTIME_DATE);
            this.gridBand4.Columns.Add(this.RECORDED_OVERTIME_END);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 4;
            this.gridBand4.Width = 357;
            // 
            // RECORDED_OVERTIME_START
            // 
            this.RECORDED_OVERTIME_START.Caption = "超时录单开始时间";
            this.RECORDED_OVERTIME_START.FieldName = "RECORDED_OVERTIME_START";
            this.RECORDED_OVERTIME_START.Name = "RECORDED_OVERTIME_START";
            this.RECORDED_OVERTIME_START.Visible = true;
            this.RECORDED_OVERTIME_START.Width = 123;
            // 
            // RECORDED_OVERTIME_DATE
            // 
            this.RECORDED_OVERTIME_DATE.Caption = "超时录单结束日期";
            this.RECORDED_OVERTIME_DATE.FieldName = "RECORDED_OVERTIME_DATE";
            this.RECORDED_OVERTIME_DATE.Name = "RECORDED_OVERTIME_DATE";
            this.RECORDED_OVERTIME_DATE.Visible = true;
            this.RECORDED_OVERTIME_DATE.Width = 108;
            // 
            // RECORDED_OVERTIME_END
            // 
            this.RECORDED_OVERTIME_END.Caption = "超时录单结束时间";
            this.RECORDED_OVERTIME_END.FieldName = "SIGN_END_TIME";
            this.RECORDED_OVERTIME_END.Name = "RECORDED_OVERTIME_END";
            this.RECORDED_OVERTIME_END.Visible = true;
            this.RECORDED_OVERTIME_END.Width = 126;
            // 
            // gridBand6
            // 
            this.gridBand6.Columns.Add(this.PENALTY);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 5;
            this.gridBand6.Width = 91;
            // 
            // PENALTY
            // 
            this.PENALTY.AppearanceCell.Options.UseTextOptions = true;
            this.PENALTY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PENALTY.AppearanceHeader.Options.UseTextOptions = true;
            this.PENALTY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PENALTY.Caption = "超时罚款";
            this.PENALTY.FieldName = "PENALTY";
            this.PENALTY.Name = "PENALTY";
            this.PENALTY.Visible = true;
            this.PENALTY.Width = 91;
            // 
            // SIGN_SITE
            // 
            this.SIGN_SITE.Caption = "SIGN_SITE";
            this.SIGN_SITE.FieldName = "SIGN_SITE";
            this.SIGN_SITE.Name = "SIGN_SITE";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = 1D;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = 1D;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = 1D;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit6.ValueChecked = 1D;
            this.repositoryItemCheckEdit6.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            this.repositoryItemCheckEdit7.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit7.ValueChecked = 1D;
            this.repositoryItemCheckEdit7.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            this.repositoryItemCheckEdit8.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit8.ValueChecked = 1D;
            this.repositoryItemCheckEdit8.ValueUnchecked = 0D;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.memo_site);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(2, 44);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(936, 227);
            this.panelControl4.TabIndex = 11;
            // 
            // memo_site
            // 
            this.memo_site.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memo_site.Location = new System.Drawing.Point(2, 2);
            this.memo_site.Name = "memo_site";
            this.memo_site.Size = new System.Drawing.Size(932, 223);
            this.memo_site.TabIndex = 9;
            this.memo_site.Tag = "SIGN_SITE";
            this.memo_site.UseOptimizedRendering = true;
            this.memo_site.DoubleClick += new System.EventHandler(this.memo_site_DoubleClick);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 306);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(940, 273);
            this.panelControl2.TabIndex = 5;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(936, 42);
            this.panelControl3.TabIndex = 10;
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
            this.curDataSource1.CurGridControl = this.gc_InputTimeAgingUp;
            this.curDataSource1.CurGridView = this.gv_InputTimeAgingUp;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl2;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmInputTimeAgingUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 579);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.gc_InputTimeAgingUp);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmInputTimeAgingUp";
            this.Text = "录单率时效设置";
            this.Load += new System.EventHandler(this.FrmInputTimeAgingUp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_InputTimeAgingUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_InputTimeAgingUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memo_site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gc_InputTimeAgingUp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_InputTimeAgingUp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_SHOW;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_TIME_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CONTAIN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn START_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn END_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn END_TIME;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PENALTY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn USER_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GROUP_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TRANSFER_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NOSINGLE_START;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NOSINGLE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NOSINGLE_END;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RECORDED_OVERTIME_START;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RECORDED_OVERTIME_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RECORDED_OVERTIME_END;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.MemoEdit memo_site;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand34;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
    }
}
