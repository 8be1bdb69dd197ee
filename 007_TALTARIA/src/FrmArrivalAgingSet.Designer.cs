namespace TALTARIA
{
    partial class FrmArrivalAgingSet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;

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
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc_ArrivalAgingSet = new DevExpress.XtraGrid.GridControl();
            this.gv_ArrivalAgingSet = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_SHOW = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGN_TIME_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.TRANSFER_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_CONTAIN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.START_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.END_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.END_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGN_END_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SIGN_END_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGN_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_MON = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MON_DELAY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_TUE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TUE_DELAY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_WED = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.WED_DELAY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_THU = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.THU_DELAY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_FRI = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FRI_DELAY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_SAT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SAT_DELAY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_SUN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SUN_DELAY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand28 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.TRANSPORT_WAY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand29 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.OVERTIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand30 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PENALTY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand31 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.USER_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand32 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GROUP_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CREATE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.END_SCOPE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.START_SCOPE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SIGN_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISP_END_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISP_END_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SIGN_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BILL_RULE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ST1_ID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BIG_AREA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.memo_site = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ArrivalAgingSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ArrivalAgingSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memo_site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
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
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1033, 52);
            this.panelControl1.TabIndex = 1;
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
            // gc_ArrivalAgingSet
            // 
            this.gc_ArrivalAgingSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.gc_ArrivalAgingSet.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gc_ArrivalAgingSet.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gc_ArrivalAgingSet.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gc_ArrivalAgingSet.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gc_ArrivalAgingSet.Location = new System.Drawing.Point(0, 52);
            this.gc_ArrivalAgingSet.MainView = this.gv_ArrivalAgingSet;
            this.gc_ArrivalAgingSet.Name = "gc_ArrivalAgingSet";
            this.gc_ArrivalAgingSet.Size = new System.Drawing.Size(1033, 297);
            this.gc_ArrivalAgingSet.TabIndex = 3;
            this.gc_ArrivalAgingSet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ArrivalAgingSet});
            // 
            // gv_ArrivalAgingSet
            // 
            this.gv_ArrivalAgingSet.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_ArrivalAgingSet.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ArrivalAgingSet.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand9,
            this.gridBand12,
            this.gridBand13,
            this.gridBand28,
            this.gridBand29,
            this.gridBand30,
            this.gridBand31,
            this.gridBand32,
            this.gridBand6});
            this.gv_ArrivalAgingSet.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.CREATE_DATE,
            this.END_SCOPE1,
            this.START_SCOPE1,
            this.SIGN_TYPE,
            this.DISP_END_TIME,
            this.DISP_END_DATE,
            this.SIGN_SITE,
            this.BILL_RULE,
            this.ST1_ID,
            this.BL_SHOW,
            this.SIGN_TIME_NAME,
            this.USER_SITE,
            this.BL_CONTAIN,
            this.START_TIME,
            this.END_TIME,
            this.SIGN_TIME,
            this.GROUP_NAME,
            this.BL_MON,
            this.MON_DELAY,
            this.BL_TUE,
            this.TUE_DELAY,
            this.BL_WED,
            this.WED_DELAY,
            this.BL_THU,
            this.THU_DELAY,
            this.BL_FRI,
            this.FRI_DELAY,
            this.BL_SAT,
            this.SAT_DELAY,
            this.BL_SUN,
            this.SUN_DELAY,
            this.TRANSPORT_WAY,
            this.END_DATE,
            this.OVERTIME,
            this.PENALTY,
            this.BIG_AREA,
            this.SIGN_END_TIME,
            this.SIGN_END_DATE,
            this.TRANSFER_CENTER,
            this.REMARK});
            this.gv_ArrivalAgingSet.GridControl = this.gc_ArrivalAgingSet;
            this.gv_ArrivalAgingSet.Name = "gv_ArrivalAgingSet";
            this.gv_ArrivalAgingSet.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_ArrivalAgingSet.OptionsBehavior.Editable = false;
            this.gv_ArrivalAgingSet.OptionsBehavior.ReadOnly = true;
            this.gv_ArrivalAgingSet.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_ArrivalAgingSet.OptionsSelection.MultiSelect = true;
            this.gv_ArrivalAgingSet.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_ArrivalAgingSet.OptionsView.ColumnAutoWidth = false;
            this.gv_ArrivalAgingSet.OptionsView.ShowFooter = true;
            this.gv_ArrivalAgingSet.OptionsView.ShowGroupPanel = false;
            this.gv_ArrivalAgingSet.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_ArrivalAgingSet_RowClick);
            this.gv_ArrivalAgingSet.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_ArrivalAgingSet_CustomColumnDisplayText);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Columns.Add(this.BL_SHOW);
            this.gridBand1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 87;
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
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BL_SHOW", "记录数：{0}")});
            this.BL_SHOW.Visible = true;
            this.BL_SHOW.Width = 87;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Columns.Add(this.SIGN_TIME_NAME);
            this.gridBand2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 104;
            // 
            // SIGN_TIME_NAME
            // 
            this.SIGN_TIME_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.SIGN_TIME_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SIGN_TIME_NAME.Caption = "时效名称";
            this.SIGN_TIME_NAME.FieldName = "SIGN_TIME_NAME";
            this.SIGN_TIME_NAME.Name = "SIGN_TIME_NAME";
            this.SIGN_TIME_NAME.Visible = true;
            this.SIGN_TIME_NAME.Width = 104;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Columns.Add(this.TRANSFER_CENTER);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 98;
            // 
            // TRANSFER_CENTER
            // 
            this.TRANSFER_CENTER.AppearanceHeader.Options.UseTextOptions = true;
            this.TRANSFER_CENTER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRANSFER_CENTER.Caption = "转运中心";
            this.TRANSFER_CENTER.FieldName = "TRANSFER_CENTER";
            this.TRANSFER_CENTER.Name = "TRANSFER_CENTER";
            this.TRANSFER_CENTER.Visible = true;
            this.TRANSFER_CENTER.Width = 98;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Columns.Add(this.BL_CONTAIN);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 46;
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
            this.BL_CONTAIN.Width = 46;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "中心操作(以2012-01-01为基准)";
            this.gridBand5.Columns.Add(this.START_TIME);
            this.gridBand5.Columns.Add(this.END_DATE);
            this.gridBand5.Columns.Add(this.END_TIME);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 4;
            this.gridBand5.Width = 417;
            // 
            // START_TIME
            // 
            this.START_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.START_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.START_TIME.Caption = "开始时间";
            this.START_TIME.FieldName = "START_TIME";
            this.START_TIME.Name = "START_TIME";
            this.START_TIME.Visible = true;
            this.START_TIME.Width = 139;
            // 
            // END_DATE
            // 
            this.END_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.END_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.END_DATE.Caption = "结束日期";
            this.END_DATE.FieldName = "END_DATE";
            this.END_DATE.Name = "END_DATE";
            this.END_DATE.Visible = true;
            this.END_DATE.Width = 139;
            // 
            // END_TIME
            // 
            this.END_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.END_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.END_TIME.Caption = "结束时间";
            this.END_TIME.FieldName = "END_TIME";
            this.END_TIME.Name = "END_TIME";
            this.END_TIME.Visible = true;
            this.END_TIME.Width = 139;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "到件统计";
            this.gridBand9.Columns.Add(this.SIGN_END_DATE);
            this.gridBand9.Columns.Add(this.SIGN_END_TIME);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 5;
            this.gridBand9.Width = 260;
            // 
            // SIGN_END_DATE
            // 
            this.SIGN_END_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.SIGN_END_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SIGN_END_DATE.Caption = "日期";
            this.SIGN_END_DATE.FieldName = "SIGN_END_DATE";
            this.SIGN_END_DATE.Name = "SIGN_END_DATE";
            this.SIGN_END_DATE.Visible = true;
            this.SIGN_END_DATE.Width = 130;
            // 
            // SIGN_END_TIME
            // 
            this.SIGN_END_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.SIGN_END_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SIGN_END_TIME.Caption = "时间";
            this.SIGN_END_TIME.FieldName = "SIGN_END_TIME";
            this.SIGN_END_TIME.Name = "SIGN_END_TIME";
            this.SIGN_END_TIME.Visible = true;
            this.SIGN_END_TIME.Width = 130;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.Columns.Add(this.SIGN_TIME);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 6;
            this.gridBand12.Width = 91;
            // 
            // SIGN_TIME
            // 
            this.SIGN_TIME.AppearanceCell.Options.UseTextOptions = true;
            this.SIGN_TIME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SIGN_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.SIGN_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SIGN_TIME.Caption = "时效（小时）";
            this.SIGN_TIME.FieldName = "SIGN_TIME";
            this.SIGN_TIME.Name = "SIGN_TIME";
            this.SIGN_TIME.Visible = true;
            this.SIGN_TIME.Width = 91;
            // 
            // gridBand13
            // 
            this.gridBand13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand13.Caption = "统计时间设置";
            this.gridBand13.Columns.Add(this.BL_MON);
            this.gridBand13.Columns.Add(this.MON_DELAY);
            this.gridBand13.Columns.Add(this.BL_TUE);
            this.gridBand13.Columns.Add(this.TUE_DELAY);
            this.gridBand13.Columns.Add(this.BL_WED);
            this.gridBand13.Columns.Add(this.WED_DELAY);
            this.gridBand13.Columns.Add(this.BL_THU);
            this.gridBand13.Columns.Add(this.THU_DELAY);
            this.gridBand13.Columns.Add(this.BL_FRI);
            this.gridBand13.Columns.Add(this.FRI_DELAY);
            this.gridBand13.Columns.Add(this.BL_SAT);
            this.gridBand13.Columns.Add(this.SAT_DELAY);
            this.gridBand13.Columns.Add(this.BL_SUN);
            this.gridBand13.Columns.Add(this.SUN_DELAY);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 7;
            this.gridBand13.Width = 1050;
            // 
            // BL_MON
            // 
            this.BL_MON.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_MON.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_MON.Caption = "周一";
            this.BL_MON.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_MON.FieldName = "BL_MON";
            this.BL_MON.Name = "BL_MON";
            this.BL_MON.Visible = true;
            // 
            // MON_DELAY
            // 
            this.MON_DELAY.AppearanceHeader.Options.UseTextOptions = true;
            this.MON_DELAY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MON_DELAY.Caption = "顺延（天）";
            this.MON_DELAY.FieldName = "MON_DELAY";
            this.MON_DELAY.Name = "MON_DELAY";
            this.MON_DELAY.Visible = true;
            // 
            // BL_TUE
            // 
            this.BL_TUE.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_TUE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_TUE.Caption = "周二";
            this.BL_TUE.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_TUE.FieldName = "BL_TUE";
            this.BL_TUE.Name = "BL_TUE";
            this.BL_TUE.Visible = true;
            // 
            // TUE_DELAY
            // 
            this.TUE_DELAY.AppearanceHeader.Options.UseTextOptions = true;
            this.TUE_DELAY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TUE_DELAY.Caption = "顺延（天）";
            this.TUE_DELAY.FieldName = "TUE_DELAY";
            this.TUE_DELAY.Name = "TUE_DELAY";
            this.TUE_DELAY.Visible = true;
            // 
            // BL_WED
            // 
            this.BL_WED.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_WED.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_WED.Caption = "周三";
            this.BL_WED.ColumnEdit = this.repositoryItemCheckEdit4;
            this.BL_WED.FieldName = "BL_WED";
            this.BL_WED.Name = "BL_WED";
            this.BL_WED.Visible = true;
            // 
            // WED_DELAY
            // 
            this.WED_DELAY.AppearanceHeader.Options.UseTextOptions = true;
            this.WED_DELAY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WED_DELAY.Caption = "顺延（天）";
            this.WED_DELAY.FieldName = "WED_DELAY";
            this.WED_DELAY.Name = "WED_DELAY";
            this.WED_DELAY.Visible = true;
            // 
            // BL_THU
            // 
            this.BL_THU.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_THU.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_THU.Caption = "周四";
            this.BL_THU.ColumnEdit = this.repositoryItemCheckEdit5;
            this.BL_THU.FieldName = "BL_THU";
            this.BL_THU.Name = "BL_THU";
            this.BL_THU.Visible = true;
            // 
            // THU_DELAY
            // 
            this.THU_DELAY.AppearanceHeader.Options.UseTextOptions = true;
            this.THU_DELAY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.THU_DELAY.Caption = "顺延（天）";
            this.THU_DELAY.FieldName = "THU_DELAY";
            this.THU_DELAY.Name = "THU_DELAY";
            this.THU_DELAY.Visible = true;
            // 
            // BL_FRI
            // 
            this.BL_FRI.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_FRI.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_FRI.Caption = "周五";
            this.BL_FRI.ColumnEdit = this.repositoryItemCheckEdit6;
            this.BL_FRI.FieldName = "BL_FRI";
            this.BL_FRI.Name = "BL_FRI";
            this.BL_FRI.Visible = true;
            // 
            // FRI_DELAY
            // 
            this.FRI_DELAY.AppearanceHeader.Options.UseTextOptions = true;
            this.FRI_DELAY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FRI_DELAY.Caption = "顺延（天）";
            this.FRI_DELAY.FieldName = "FRI_DELAY";
            this.FRI_DELAY.Name = "FRI_DELAY";
            this.FRI_DELAY.Visible = true;
            // 
            // BL_SAT
            // 
            this.BL_SAT.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_SAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_SAT.Caption = "周六";
            this.BL_SAT.ColumnEdit = this.repositoryItemCheckEdit7;
            this.BL_SAT.FieldName = "BL_SAT";
            this.BL_SAT.Name = "BL_SAT";
            this.BL_SAT.Visible = true;
            // 
            // SAT_DELAY
            // 
            this.SAT_DELAY.AppearanceHeader.Options.UseTextOptions = true;
            this.SAT_DELAY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SAT_DELAY.Caption = "顺延（天）";
            this.SAT_DELAY.FieldName = "SAT_DELAY";
            this.SAT_DELAY.Name = "SAT_DELAY";
            this.SAT_DELAY.Visible = true;
            // 
            // BL_SUN
            // 
            this.BL_SUN.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_SUN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_SUN.Caption = "周日";
            this.BL_SUN.ColumnEdit = this.repositoryItemCheckEdit8;
            this.BL_SUN.FieldName = "BL_SUN";
            this.BL_SUN.Name = "BL_SUN";
            this.BL_SUN.Visible = true;
            // 
            // SUN_DELAY
            // 
            this.SUN_DELAY.AppearanceHeader.Options.UseTextOptions = true;
            this.SUN_DELAY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SUN_DELAY.Caption = "顺延（天）";
            this.SUN_DELAY.FieldName = "SUN_DELAY";
            this.SUN_DELAY.Name = "SUN_DELAY";
            this.SUN_DELAY.Visible = true;
            // 
            // gridBand28
            // 
            this.gridBand28.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand28.Columns.Add(this.TRANSPORT_WAY);
            this.gridBand28.Name = "gridBand28";
            this.gridBand28.VisibleIndex = 8;
            this.gridBand28.Width = 133;
            // 
            // TRANSPORT_WAY
            // 
            this.TRANSPORT_WAY.AppearanceHeader.Options.UseTextOptions = true;
            this.TRANSPORT_WAY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRANSPORT_WAY.Caption = "运输方式";
            this.TRANSPORT_WAY.FieldName = "TRANSPORT_WAY";
            this.TRANSPORT_WAY.Name = "TRANSPORT_WAY";
            this.TRANSPORT_WAY.Visible = true;
            this.TRANSPORT_WAY.Width = 133;
            // 
            // gridBand29
            // 
            this.gridBand29.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand29.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand29.Columns.Add(this.OVERTIME);
            this.gridBand29.Name = "gridBand29";
            this.gridBand29.VisibleIndex = 9;
            this.gridBand29.Width = 104;
            // 
            // OVERTIME
            // 
            this.OVERTIME.AppearanceCell.Options.UseTextOptions = true;
            this.OVERTIME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OVERTIME.AppearanceHeader.Options.UseTextOptions = true;
            this.OVERTIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OVERTIME.Caption = "超长时间（小时）";
            this.OVERTIME.FieldName = "OVERTIME";
            this.OVERTIME.Name = "OVERTIME";
            this.OVERTIME.Visible = true;
            this.OVERTIME.Width = 104;
            // 
            // gridBand30
            // 
            this.gridBand30.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand30.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand30.Columns.Add(this.PENALTY);
            this.gridBand30.Name = "gridBand30";
            this.gridBand30.VisibleIndex = 10;
            this.gridBand30.Width = 112;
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
            this.PENALTY.Width = 112;
            // 
            // gridBand31
            // 
            this.gridBand31.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand31.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand31.Columns.Add(this.USER_SITE);
            this.gridBand31.Name = "gridBand31";
            this.gridBand31.VisibleIndex = 11;
            this.gridBand31.Width = 97;
            // 
            // USER_SITE
            // 
            this.USER_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.USER_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USER_SITE.Caption = "使用站点";
            this.USER_SITE.FieldName = "USER_SITE";
            this.USER_SITE.Name = "USER_SITE";
            this.USER_SITE.Visible = true;
            this.USER_SITE.Width = 97;
            // 
            // gridBand32
            // 
            this.gridBand32.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand32.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand32.Columns.Add(this.GROUP_NAME);
            this.gridBand32.Name = "gridBand32";
            this.gridBand32.VisibleIndex = 12;
            this.gridBand32.Width = 110;
            // 
            // GROUP_NAME
            // 
            this.GROUP_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.GROUP_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GROUP_NAME.Caption = "分组名称";
            this.GROUP_NAME.FieldName = "GROUP_NAME";
            this.GROUP_NAME.Name = "GROUP_NAME";
            this.GROUP_NAME.Visible = true;
            this.GROUP_NAME.Width = 110;
            // 
            // gridBand6
            // 
            this.gridBand6.Columns.Add(this.REMARK);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 13;
            this.gridBand6.Width = 75;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "创建日期";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            // 
            // END_SCOPE1
            // 
            this.END_SCOPE1.Caption = "时效结束范围";
            this.END_SCOPE1.FieldName = "END_SCOPE1";
            this.END_SCOPE1.Name = "END_SCOPE1";
            // 
            // START_SCOPE1
            // 
            this.START_SCOPE1.Caption = "时效开始范围";
            this.START_SCOPE1.FieldName = "START_SCOPE1";
            this.START_SCOPE1.Name = "START_SCOPE1";
            // 
            // SIGN_TYPE
            // 
            this.SIGN_TYPE.Caption = "时效类型";
            this.SIGN_TYPE.FieldName = "SIGN_TYPE";
            this.SIGN_TYPE.Name = "SIGN_TYPE";
            // 
            // DISP_END_TIME
            // 
            this.DISP_END_TIME.Caption = "派件统计时间";
            this.DISP_END_TIME.FieldName = "DISP_END_TIME";
            this.DISP_END_TIME.Name = "DISP_END_TIME";
            // 
            // DISP_END_DATE
            // 
            this.DISP_END_DATE.Caption = "派件统计日期";
            this.DISP_END_DATE.FieldName = "DISP_END_DATE";
            this.DISP_END_DATE.Name = "DISP_END_DATE";
            // 
            // SIGN_SITE
            // 
            this.SIGN_SITE.Caption = "到件站点";
            this.SIGN_SITE.FieldName = "SIGN_SITE";
            this.SIGN_SITE.Name = "SIGN_SITE";
            // 
            // BILL_RULE
            // 
            this.BILL_RULE.Caption = "单号规则";
            this.BILL_RULE.FieldName = "BILL_RULE";
            this.BILL_RULE.Name = "BILL_RULE";
            // 
            // ST1_ID
            // 
            this.ST1_ID.Caption = "ST1_ID";
            this.ST1_ID.FieldName = "ST1_ID";
            this.ST1_ID.Name = "ST1_ID";
            // 
            // BIG_AREA
            // 
            this.BIG_AREA.AppearanceHeader.Options.UseTextOptions = true;
            this.BIG_AREA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BIG_AREA.Caption = "大区";
            this.BIG_AREA.FieldName = "BIG_AREA";
            this.BIG_AREA.Name = "BIG_AREA";
            this.BIG_AREA.Visible = true;
            this.BIG_AREA.Width = 85;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_ArrivalAgingSet;
            this.curDataSource1.CurGridView = this.gv_ArrivalAgingSet;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl2;
            this.curDataSource1.FrmFullName = null;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 349);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1033, 203);
            this.panelControl2.TabIndex = 4;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.memo_site);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(2, 34);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1029, 167);
            this.panelControl4.TabIndex = 8;
            // 
            // memo_site
            // 
            this.memo_site.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memo_site.Location = new System.Drawing.Point(2, 2);
            this.memo_site.Name = "memo_site";
            this.memo_site.Size = new System.Drawing.Size(1025, 163);
            this.memo_site.TabIndex = 6;
            this.memo_site.Tag = "SIGN_SITE";
            this.memo_site.UseOptimizedRendering = true;
            this.memo_site.DoubleClick += new System.EventHandler(this.memo_site_DoubleClick);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1029, 32);
            this.panelControl3.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(15, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(132, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "到件网点：双击可以选择";
            // 
            // FrmArrivalAgingSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1033, 552);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.gc_ArrivalAgingSet);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmArrivalAgingSet";
            this.Text = "到件率时效设置";
            this.Load += new System.EventHandler(this.FrmArrivalAgingSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ArrivalAgingSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ArrivalAgingSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memo_site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gc_ArrivalAgingSet;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_ArrivalAgingSet;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_SHOW;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_TIME_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TRANSFER_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CONTAIN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn START_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn END_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn END_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_END_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_END_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_MON;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MON_DELAY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_TUE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TUE_DELAY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_WED;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn WED_DELAY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_THU;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn THU_DELAY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_FRI;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FRI_DELAY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_SAT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SAT_DELAY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_SUN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SUN_DELAY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TRANSPORT_WAY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OVERTIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PENALTY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn USER_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GROUP_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BIG_AREA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ST1_ID;
        private TALTARIA.CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn END_SCOPE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn START_SCOPE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISP_END_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISP_END_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_RULE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand28;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand29;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand30;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand31;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand32;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.MemoEdit memo_site;
        private DevExpress.XtraEditors.PanelControl panelControl3;

    }
}
