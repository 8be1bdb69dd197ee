namespace TALTARIA
{
    partial class FrmBusOperateFeeManage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.curDataSource1 = new CurDataSource();
            this.gc_Summary = new DevExpress.XtraGrid.GridControl();
            this.gv_SummaryView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gv_Summary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TRUCK_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OWNER_SITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OWNER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CARLINE_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CAR_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OIL_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ROAD_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUM_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INCOME_RATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_NUMBER_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OWNER_SITE_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CAR_FEE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CARLINE_FEE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TRUCK_FEE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_INCOME_RATE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SUM_FEE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ROAD_FEE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_OIL_FEE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_TRUCK_MAN = new CurButtonEdit();
            this.cbe_SCAN_MAN = new CurButtonEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_OWNER_SITE = new CurButtonEdit();
            this.txt_TRUCK_NUMBER = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TRUCK_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cbe_SCAN_MAN1 = new CurButtonEdit();
            this.cbe_TRUCK_MAN1 = new CurButtonEdit();
            this.cbe_OWNER_SITE1 = new CurButtonEdit();
            this.txt_TRUCK_NUMBER1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TRUCK_NAME1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SummaryView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CAR_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CARLINE_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INCOME_RATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SUM_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ROAD_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OIL_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TRUCK_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SCAN_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_OWNER_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NUMBER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SCAN_MAN1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TRUCK_MAN1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_OWNER_SITE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NUMBER1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NAME1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Summary;
            this.curDataSource1.CurGridView = this.gv_SummaryView;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // gc_Summary
            // 
            this.gc_Summary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Summary.Location = new System.Drawing.Point(0, 161);
            this.gc_Summary.MainView = this.gv_SummaryView;
            this.gc_Summary.Name = "gc_Summary";
            this.gc_Summary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc_Summary.Size = new System.Drawing.Size(1036, 370);
            this.gc_Summary.TabIndex = 8;
            this.gc_Summary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SummaryView,
            this.gv_Summary});
            // 
            // gv_SummaryView
            // 
            this.gv_SummaryView.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_SummaryView.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SummaryView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_SummaryView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SummaryView.AppearancePrint.FooterPanel.Options.UseTextOptions = true;
            this.gv_SummaryView.AppearancePrint.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SummaryView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand6,
            this.gridBand9,
            this.gridBand7,
            this.gridBand2,
            this.gridBand8});
            this.gv_SummaryView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.bandedGridColumn6,
            this.bandedGridColumn7,
            this.bandedGridColumn8,
            this.bandedGridColumn9,
            this.bandedGridColumn10,
            this.bandedGridColumn11,
            this.bandedGridColumn12,
            this.bandedGridColumn13,
            this.bandedGridColumn14,
            this.bandedGridColumn15,
            this.bandedGridColumn16});
            this.gv_SummaryView.GridControl = this.gc_Summary;
            this.gv_SummaryView.Name = "gv_SummaryView";
            this.gv_SummaryView.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_SummaryView.OptionsSelection.MultiSelect = true;
            this.gv_SummaryView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_SummaryView.OptionsView.ColumnAutoWidth = false;
            this.gv_SummaryView.OptionsView.ShowColumnHeaders = false;
            this.gv_SummaryView.OptionsView.ShowFooter = true;
            this.gv_SummaryView.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "车牌";
            this.gridBand1.Columns.Add(this.bandedGridColumn1);
            this.gridBand1.Columns.Add(this.bandedGridColumn15);
            this.gridBand1.Columns.Add(this.bandedGridColumn16);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 111;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "车牌";
            this.bandedGridColumn1.FieldName = "TRUCK_NUMBER";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TRUCK_NUMBER", "总行数:{0}")});
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 111;
            // 
            // bandedGridColumn15
            // 
            this.bandedGridColumn15.Caption = "TRUCK_NUMBER_OLD";
            this.bandedGridColumn15.FieldName = "TRUCK_NUMBER_NO";
            this.bandedGridColumn15.Name = "bandedGridColumn15";
            this.bandedGridColumn15.Width = 52;
            // 
            // bandedGridColumn16
            // 
            this.bandedGridColumn16.Caption = "OWNER_SITE_OLD";
            this.bandedGridColumn16.FieldName = "OWNER_SITE_OLD";
            this.bandedGridColumn16.Name = "bandedGridColumn16";
            this.bandedGridColumn16.Width = 56;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "班车名称";
            this.gridBand3.Columns.Add(this.bandedGridColumn2);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 1;
            this.gridBand3.Width = 124;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "班车名称";
            this.bandedGridColumn2.FieldName = "TRUCK_NAME";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 124;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "网点编号";
            this.gridBand4.Columns.Add(this.bandedGridColumn3);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 2;
            this.gridBand4.Width = 115;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.Caption = "网点编号";
            this.bandedGridColumn3.FieldName = "OWNER_SITE_CODE";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 115;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "网点名称";
            this.gridBand5.Columns.Add(this.bandedGridColumn4);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 3;
            this.gridBand5.Width = 105;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.Caption = "网点名称";
            this.bandedGridColumn4.FieldName = "OWNER_SITE";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 105;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "车线费";
            this.gridBand6.Columns.Add(this.bandedGridColumn5);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 4;
            this.gridBand6.Width = 92;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumn5.Caption = "车线费";
            this.bandedGridColumn5.FieldName = "TRUCK_FEE";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TRUCK_FEE", "总金额:{0}")});
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.Width = 92;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "备注";
            this.gridBand9.Columns.Add(this.bandedGridColumn14);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 5;
            this.gridBand9.Width = 103;
            // 
            // bandedGridColumn14
            // 
            this.bandedGridColumn14.Caption = "备注";
            this.bandedGridColumn14.FieldName = "REMARK";
            this.bandedGridColumn14.Name = "bandedGridColumn14";
            this.bandedGridColumn14.Visible = true;
            this.bandedGridColumn14.Width = 103;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "车线费合计";
            this.gridBand7.Columns.Add(this.bandedGridColumn6);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 6;
            this.gridBand7.Width = 109;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumn6.Caption = "车线费合计";
            this.bandedGridColumn6.FieldName = "CARLINE_FEE";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CARLINE_FEE", "总金额:{0}")});
            this.bandedGridColumn6.Visible = true;
            this.bandedGridColumn6.Width = 109;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "成本";
            this.gridBand2.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand10,
            this.gridBand11,
            this.gridBand12,
            this.gridBand13,
            this.gridBand14,
            this.gridBand15});
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 7;
            this.gridBand2.Width = 435;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.Caption = "租车费";
            this.gridBand10.Columns.Add(this.bandedGridColumn7);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 0;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumn7.Caption = "租车费";
            this.bandedGridColumn7.FieldName = "CAR_FEE";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CAR_FEE", "总金额:{0}")});
            this.bandedGridColumn7.Visible = true;
            this.bandedGridColumn7.Width = 70;
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.Caption = "跟车员";
            this.gridBand11.Columns.Add(this.bandedGridColumn8);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 1;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.Caption = "跟车员";
            this.bandedGridColumn8.FieldName = "TRUCK_MAN";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.Visible = true;
            this.bandedGridColumn8.Width = 70;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.Caption = "分拣员";
            this.gridBand12.Columns.Add(this.bandedGridColumn9);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 2;
            // 
            // bandedGridColumn9
            // 
            this.bandedGridColumn9.Caption = "分拣员";
            this.bandedGridColumn9.FieldName = "SCAN_MAN";
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.Visible = true;
            this.bandedGridColumn9.Width = 70;
            // 
            // gridBand13
            // 
            this.gridBand13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand13.Caption = "油费";
            this.gridBand13.Columns.Add(this.bandedGridColumn10);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 3;
            // 
            // bandedGridColumn10
            // 
            this.bandedGridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumn10.Caption = "油费";
            this.bandedGridColumn10.FieldName = "OIL_FEE";
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OIL_FEE", "总金额:{0}")});
            this.bandedGridColumn10.Visible = true;
            this.bandedGridColumn10.Width = 70;
            // 
            // gridBand14
            // 
            this.gridBand14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand14.Caption = "路费";
            this.gridBand14.Columns.Add(this.bandedGridColumn11);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 4;
            // 
            // bandedGridColumn11
            // 
            this.bandedGridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumn11.Caption = "路费";
            this.bandedGridColumn11.FieldName = "ROAD_FEE";
            this.bandedGridColumn11.Name = "bandedGridColumn11";
            this.bandedGridColumn11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ROAD_FEE", "总金额:{0}")});
            this.bandedGridColumn11.Visible = true;
            this.bandedGridColumn11.Width = 70;
            // 
            // gridBand15
            // 
            this.gridBand15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand15.Caption = "合计";
            this.gridBand15.Columns.Add(this.bandedGridColumn12);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.VisibleIndex = 5;
            this.gridBand15.Width = 85;
            // 
            // bandedGridColumn12
            // 
            this.bandedGridColumn12.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumn12.Caption = "合计";
            this.bandedGridColumn12.FieldName = "SUM_FEE";
            this.bandedGridColumn12.Name = "bandedGridColumn12";
            this.bandedGridColumn12.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SUM_FEE", "总金额:{0}")});
            this.bandedGridColumn12.Visible = true;
            this.bandedGridColumn12.Width = 85;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "收支比例";
            this.gridBand8.Columns.Add(this.bandedGridColumn13);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 8;
            this.gridBand8.Width = 78;
            // 
            // bandedGridColumn13
            // 
            this.bandedGridColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn13.Caption = "收支比例";
            this.bandedGridColumn13.FieldName = "INCOME_RATE";
            this.bandedGridColumn13.Name = "bandedGridColumn13";
            this.bandedGridColumn13.Visible = true;
            this.bandedGridColumn13.Width = 78;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Gray;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // gv_Summary
            // 
            this.gv_Summary.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Summary.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Summary.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.AppearancePrint.FooterPanel.Options.UseTextOptions = true;
            this.gv_Summary.AppearancePrint.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.TRUCK_NUMBER,
            this.TRUCK_NAME,
            this.OWNER_SITE_CODE,
            this.OWNER_SITE,
            this.TRUCK_FEE,
            this.CARLINE_FEE,
            this.CAR_FEE,
            this.TRUCK_MAN,
            this.SCAN_MAN,
            this.OIL_FEE,
            this.ROAD_FEE,
            this.SUM_FEE,
            this.INCOME_RATE,
            this.REMARK,
            this.TRUCK_NUMBER_OLD,
            this.OWNER_SITE_OLD});
            this.gv_Summary.GridControl = this.gc_Summary;
            this.gv_Summary.Name = "gv_Summary";
            this.gv_Summary.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Summary.OptionsSelection.MultiSelect = true;
            this.gv_Summary.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Summary.OptionsView.ColumnAutoWidth = false;
            this.gv_Summary.OptionsView.ShowFooter = true;
            this.gv_Summary.OptionsView.ShowGroupPanel = false;
            // 
            // TRUCK_NUMBER
            // 
            this.TRUCK_NUMBER.Caption = "车牌";
            this.TRUCK_NUMBER.FieldName = "TRUCK_NUMBER";
            this.TRUCK_NUMBER.Name = "TRUCK_NUMBER";
            this.TRUCK_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TRUCK_NUMBER", "总行数:{0}")});
            this.TRUCK_NUMBER.Visible = true;
            this.TRUCK_NUMBER.VisibleIndex = 0;
            this.TRUCK_NUMBER.Width = 84;
            // 
            // TRUCK_NAME
            // 
            this.TRUCK_NAME.Caption = "班车名称";
            this.TRUCK_NAME.FieldName = "TRUCK_NAME";
            this.TRUCK_NAME.Name = "TRUCK_NAME";
            this.TRUCK_NAME.Visible = true;
            this.TRUCK_NAME.VisibleIndex = 3;
            this.TRUCK_NAME.Width = 110;
            // 
            // OWNER_SITE_CODE
            // 
            this.OWNER_SITE_CODE.Caption = "网点编号";
            this.OWNER_SITE_CODE.FieldName = "OWNER_SITE_CODE";
            this.OWNER_SITE_CODE.Name = "OWNER_SITE_CODE";
            this.OWNER_SITE_CODE.Visible = true;
            this.OWNER_SITE_CODE.VisibleIndex = 1;
            this.OWNER_SITE_CODE.Width = 91;
            // 
            // OWNER_SITE
            // 
            this.OWNER_SITE.Caption = "网点名称";
            this.OWNER_SITE.FieldName = "OWNER_SITE";
            this.OWNER_SITE.Name = "OWNER_SITE";
            this.OWNER_SITE.Visible = true;
            this.OWNER_SITE.VisibleIndex = 2;
            this.OWNER_SITE.Width = 104;
            // 
            // TRUCK_FEE
            // 
            this.TRUCK_FEE.Caption = "车线费";
            this.TRUCK_FEE.FieldName = "TRUCK_FEE";
            this.TRUCK_FEE.Name = "TRUCK_FEE";
            this.TRUCK_FEE.Visible = true;
            this.TRUCK_FEE.VisibleIndex = 4;
            this.TRUCK_FEE.Width = 91;
            // 
            // CARLINE_FEE
            // 
            this.CARLINE_FEE.Caption = "车线费合计";
            this.CARLINE_FEE.FieldName = "CARLINE_FEE";
            this.CARLINE_FEE.Name = "CARLINE_FEE";
            this.CARLINE_FEE.Visible = true;
            this.CARLINE_FEE.VisibleIndex = 5;
            this.CARLINE_FEE.Width = 77;
            // 
            // CAR_FEE
            // 
            this.CAR_FEE.Caption = "租车费";
            this.CAR_FEE.FieldName = "CAR_FEE";
            this.CAR_FEE.Name = "CAR_FEE";
            this.CAR_FEE.Visible = true;
            this.CAR_FEE.VisibleIndex = 6;
            this.CAR_FEE.Width = 85;
            // 
            // TRUCK_MAN
            // 
            this.TRUCK_MAN.Caption = "跟车员";
            this.TRUCK_MAN.FieldName = "TRUCK_MAN";
            this.TRUCK_MAN.Name = "TRUCK_MAN";
            this.TRUCK_MAN.Visible = true;
            this.TRUCK_MAN.VisibleIndex = 7;
            this.TRUCK_MAN.Width = 103;
            // 
            // SCAN_MAN
            // 
            this.SCAN_MAN.Caption = "分拣员";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.VisibleIndex = 8;
            this.SCAN_MAN.Width = 107;
            // 
            // OIL_FEE
            // 
            this.OIL_FEE.Caption = "油费";
            this.OIL_FEE.FieldName = "OIL_FEE";
            this.OIL_FEE.Name = "OIL_FEE";
            this.OIL_FEE.Visible = true;
            this.OIL_FEE.VisibleIndex = 9;
            this.OIL_FEE.Width = 83;
            // 
            // ROAD_FEE
            // 
            this.ROAD_FEE.Caption = "路费";
            this.ROAD_FEE.FieldName = "ROAD_FEE";
            this.ROAD_FEE.Name = "ROAD_FEE";
            this.ROAD_FEE.Visible = true;
            this.ROAD_FEE.VisibleIndex = 10;
            // 
            // SUM_FEE
            // 
            this.SUM_FEE.Caption = "合计";
            this.SUM_FEE.FieldName = "SUM_FEE";
            this.SUM_FEE.Name = "SUM_FEE";
            this.SUM_FEE.Visible = true;
            this.SUM_FEE.VisibleIndex = 11;
            this.SUM_FEE.Width = 105;
            // 
            // INCOME_RATE
            // 
            this.INCOME_RATE.AppearanceHeader.Options.UseTextOptions = true;
            this.INCOME_RATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.INCOME_RATE.Caption = "收支比例";
            this.INCOME_RATE.FieldName = "INCOME_RATE";
            this.INCOME_RATE.Name = "INCOME_RATE";
            this.INCOME_RATE.Visible = true;
            this.INCOME_RATE.VisibleIndex = 12;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 13;
            this.REMARK.Width = 200;
            // 
            // TRUCK_NUMBER_OLD
            // 
            this.TRUCK_NUMBER_OLD.Caption = "TRUCK_NUMBER_OLD";
            this.TRUCK_NUMBER_OLD.FieldName = "TRUCK_NUMBER_NO";
            this.TRUCK_NUMBER_OLD.Name = "TRUCK_NUMBER_OLD";
            // 
            // OWNER_SITE_OLD
            // 
            this.OWNER_SITE_OLD.Caption = "OWNER_SITE_OLD";
            this.OWNER_SITE_OLD.FieldName = "OWNER_SITE_OLD";
            this.OWNER_SITE_OLD.Name = "OWNER_SITE_OLD";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl21);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.labelControl39);
            this.panelControl1.Controls.Add(this.txt_CAR_FEE);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txt_CARLINE_FEE);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txt_TRUCK_FEE);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.txt_REMARK);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_INCOME_RATE);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.txt_SUM_FEE);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txt_ROAD_FEE);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.txt_OIL_FEE);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.cbe_TRUCK_MAN);
            this.panelControl1.Controls.Add(this.cbe_SCAN_MAN);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.cbe_OWNER_SITE);
            this.panelControl1.Controls.Add(this.txt_TRUCK_NUMBER);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_TRUCK_NAME);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 52);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1036, 109);
            this.panelControl1.TabIndex = 7;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Location = new System.Drawing.Point(199, 30);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 453;
            this.labelControl12.Text = "*";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Location = new System.Drawing.Point(592, 29);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(7, 14);
            this.labelControl13.TabIndex = 453;
            this.labelControl13.Text = "*";
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl39.Location = new System.Drawing.Point(399, 30);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(7, 14);
            this.labelControl39.TabIndex = 453;
            this.labelControl39.Text = "*";
            // 
            // txt_CAR_FEE
            // 
            this.txt_CAR_FEE.EnterMoveNextControl = true;
            this.txt_CAR_FEE.Location = new System.Drawing.Point(276, 53);
            this.txt_CAR_FEE.Name = "txt_CAR_FEE";
            this.txt_CAR_FEE.Properties.Mask.EditMask = "n";
            this.txt_CAR_FEE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_CAR_FEE.Properties.MaxLength = 8;
            this.txt_CAR_FEE.Size = new System.Drawing.Size(120, 20);
            this.txt_CAR_FEE.TabIndex = 6;
            this.txt_CAR_FEE.Tag = "CAR_FEE";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(236, 56);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 7;
            this.labelControl6.Text = "租车费";
            // 
            // txt_CARLINE_FEE
            // 
            this.txt_CARLINE_FEE.EnterMoveNextControl = true;
            this.txt_CARLINE_FEE.Location = new System.Drawing.Point(76, 53);
            this.txt_CARLINE_FEE.Name = "txt_CARLINE_FEE";
            this.txt_CARLINE_FEE.Properties.Mask.EditMask = "n";
            this.txt_CARLINE_FEE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_CARLINE_FEE.Properties.MaxLength = 8;
            this.txt_CARLINE_FEE.Size = new System.Drawing.Size(120, 20);
            this.txt_CARLINE_FEE.TabIndex = 5;
            this.txt_CARLINE_FEE.Tag = "CARLINE_FEE";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 56);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "车线费合计";
            // 
            // txt_TRUCK_FEE
            // 
            this.txt_TRUCK_FEE.EnterMoveNextControl = true;
            this.txt_TRUCK_FEE.Location = new System.Drawing.Point(469, 52);
            this.txt_TRUCK_FEE.Name = "txt_TRUCK_FEE";
            this.txt_TRUCK_FEE.Properties.Mask.EditMask = "n";
            this.txt_TRUCK_FEE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_TRUCK_FEE.Properties.MaxLength = 8;
            this.txt_TRUCK_FEE.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_FEE.TabIndex = 7;
            this.txt_TRUCK_FEE.Tag = "TRUCK_FEE";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(429, 55);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 7;
            this.labelControl10.Text = "车线费";
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(469, 79);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Properties.MaxLength = 50;
            this.txt_REMARK.Size = new System.Drawing.Size(520, 20);
            this.txt_REMARK.TabIndex = 12;
            this.txt_REMARK.Tag = "REMARK";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(441, 82);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 23;
            this.labelControl3.Text = "备注";
            // 
            // txt_INCOME_RATE
            // 
            this.txt_INCOME_RATE.EnterMoveNextControl = true;
            this.txt_INCOME_RATE.Location = new System.Drawing.Point(276, 79);
            this.txt_INCOME_RATE.Name = "txt_INCOME_RATE";
            this.txt_INCOME_RATE.Properties.Mask.EditMask = "n";
            this.txt_INCOME_RATE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_INCOME_RATE.Properties.MaxLength = 8;
            this.txt_INCOME_RATE.Size = new System.Drawing.Size(120, 20);
            this.txt_INCOME_RATE.TabIndex = 11;
            this.txt_INCOME_RATE.Tag = "INCOME_RATE";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(222, 82);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 23;
            this.labelControl11.Text = "收支比例";
            // 
            // txt_SUM_FEE
            // 
            this.txt_SUM_FEE.EnterMoveNextControl = true;
            this.txt_SUM_FEE.Location = new System.Drawing.Point(76, 79);
            this.txt_SUM_FEE.Name = "txt_SUM_FEE";
            this.txt_SUM_FEE.Properties.Mask.EditMask = "n";
            this.txt_SUM_FEE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SUM_FEE.Properties.MaxLength = 8;
            this.txt_SUM_FEE.Size = new System.Drawing.Size(120, 20);
            this.txt_SUM_FEE.TabIndex = 10;
            this.txt_SUM_FEE.Tag = "SUM_FEE";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(48, 82);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 23;
            this.labelControl7.Text = "合计";
            // 
            // txt_ROAD_FEE
            // 
            this.txt_ROAD_FEE.EnterMoveNextControl = true;
            this.txt_ROAD_FEE.Location = new System.Drawing.Point(869, 53);
            this.txt_ROAD_FEE.Name = "txt_ROAD_FEE";
            this.txt_ROAD_FEE.Properties.Mask.EditMask = "n";
            this.txt_ROAD_FEE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ROAD_FEE.Properties.MaxLength = 8;
            this.txt_ROAD_FEE.Size = new System.Drawing.Size(120, 20);
            this.txt_ROAD_FEE.TabIndex = 9;
            this.txt_ROAD_FEE.Tag = "ROAD_FEE";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(841, 56);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(24, 14);
            this.labelControl9.TabIndex = 23;
            this.labelControl9.Text = "路费";
            // 
            // txt_OIL_FEE
            // 
            this.txt_OIL_FEE.EnterMoveNextControl = true;
            this.txt_OIL_FEE.Location = new System.Drawing.Point(673, 53);
            this.txt_OIL_FEE.Name = "txt_OIL_FEE";
            this.txt_OIL_FEE.Properties.Mask.EditMask = "n";
            this.txt_OIL_FEE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_OIL_FEE.Properties.MaxLength = 8;
            this.txt_OIL_FEE.Size = new System.Drawing.Size(120, 20);
            this.txt_OIL_FEE.TabIndex = 8;
            this.txt_OIL_FEE.Tag = "OIL_FEE";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(643, 56);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 14);
            this.labelControl8.TabIndex = 24;
            this.labelControl8.Text = "油费";
            // 
            // cbe_TRUCK_MAN
            // 
            this.cbe_TRUCK_MAN.Config = null;
            this.cbe_TRUCK_MAN.ConnectTxt = null;
            this.cbe_TRUCK_MAN.EnterMoveNextControl = true;
            this.cbe_TRUCK_MAN.Location = new System.Drawing.Point(673, 26);
            this.cbe_TRUCK_MAN.Name = "cbe_TRUCK_MAN";
            this.cbe_TRUCK_MAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_TRUCK_MAN.Properties.MaxLength = 15;
            this.cbe_TRUCK_MAN.Result = null;
            this.cbe_TRUCK_MAN.Searchcolumn = null;
            this.cbe_TRUCK_MAN.Showtextcolumn = null;
            this.cbe_TRUCK_MAN.Size = new System.Drawing.Size(120, 20);
            this.cbe_TRUCK_MAN.SourceData = null;
            this.cbe_TRUCK_MAN.TabIndex = 3;
            this.cbe_TRUCK_MAN.Tag = "TRUCK_MAN";
            // 
            // cbe_SCAN_MAN
            // 
            this.cbe_SCAN_MAN.Config = null;
            this.cbe_SCAN_MAN.ConnectTxt = null;
            this.cbe_SCAN_MAN.EnterMoveNextControl = true;
            this.cbe_SCAN_MAN.Location = new System.Drawing.Point(869, 26);
            this.cbe_SCAN_MAN.Name = "cbe_SCAN_MAN";
            this.cbe_SCAN_MAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SCAN_MAN.Properties.MaxLength = 15;
            this.cbe_SCAN_MAN.Result = null;
            this.cbe_SCAN_MAN.Searchcolumn = null;
            this.cbe_SCAN_MAN.Showtextcolumn = null;
            this.cbe_SCAN_MAN.Size = new System.Drawing.Size(120, 20);
            this.cbe_SCAN_MAN.SourceData = null;
            this.cbe_SCAN_MAN.TabIndex = 4;
            this.cbe_SCAN_MAN.Tag = "SCAN_MAN";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(827, 29);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(36, 14);
            this.labelControl17.TabIndex = 19;
            this.labelControl17.Text = "分拣员";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(631, 29);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 20;
            this.labelControl15.Text = "跟车员";
            // 
            // cbe_OWNER_SITE
            // 
            this.cbe_OWNER_SITE.Config = null;
            this.cbe_OWNER_SITE.ConnectTxt = null;
            this.cbe_OWNER_SITE.EnterMoveNextControl = true;
            this.cbe_OWNER_SITE.Location = new System.Drawing.Point(469, 26);
            this.cbe_OWNER_SITE.Name = "cbe_OWNER_SITE";
            this.cbe_OWNER_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_OWNER_SITE.Properties.MaxLength = 15;
            this.cbe_OWNER_SITE.Result = null;
            this.cbe_OWNER_SITE.Searchcolumn = null;
            this.cbe_OWNER_SITE.Showtextcolumn = null;
            this.cbe_OWNER_SITE.Size = new System.Drawing.Size(120, 20);
            this.cbe_OWNER_SITE.SourceData = null;
            this.cbe_OWNER_SITE.TabIndex = 2;
            this.cbe_OWNER_SITE.Tag = "OWNER_SITE";
            // 
            // txt_TRUCK_NUMBER
            // 
            this.txt_TRUCK_NUMBER.EnterMoveNextControl = true;
            this.txt_TRUCK_NUMBER.Location = new System.Drawing.Point(76, 27);
            this.txt_TRUCK_NUMBER.Name = "txt_TRUCK_NUMBER";
            this.txt_TRUCK_NUMBER.Properties.MaxLength = 15;
            this.txt_TRUCK_NUMBER.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_NUMBER.TabIndex = 0;
            this.txt_TRUCK_NUMBER.Tag = "TRUCK_NUMBER";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(48, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "车牌";
            // 
            // txt_TRUCK_NAME
            // 
            this.txt_TRUCK_NAME.EnterMoveNextControl = true;
            this.txt_TRUCK_NAME.Location = new System.Drawing.Point(276, 27);
            this.txt_TRUCK_NAME.Name = "txt_TRUCK_NAME";
            this.txt_TRUCK_NAME.Properties.MaxLength = 25;
            this.txt_TRUCK_NAME.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_NAME.TabIndex = 1;
            this.txt_TRUCK_NAME.Tag = "TRUCK_NAME";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(222, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "班车名称";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(415, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "所属网点";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.cbe_SCAN_MAN1);
            this.panelControl2.Controls.Add(this.cbe_TRUCK_MAN1);
            this.panelControl2.Controls.Add(this.cbe_OWNER_SITE1);
            this.panelControl2.Controls.Add(this.txt_TRUCK_NUMBER1);
            this.panelControl2.Controls.Add(this.labelControl14);
            this.panelControl2.Controls.Add(this.txt_TRUCK_NAME1);
            this.panelControl2.Controls.Add(this.labelControl16);
            this.panelControl2.Controls.Add(this.labelControl20);
            this.panelControl2.Controls.Add(this.labelControl18);
            this.panelControl2.Controls.Add(this.labelControl19);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1036, 52);
            this.panelControl2.TabIndex = 6;
            // 
            // cbe_SCAN_MAN1
            // 
            this.cbe_SCAN_MAN1.Config = null;
            this.cbe_SCAN_MAN1.ConnectTxt = null;
            this.cbe_SCAN_MAN1.EnterMoveNextControl = true;
            this.cbe_SCAN_MAN1.Location = new System.Drawing.Point(869, 14);
            this.cbe_SCAN_MAN1.Name = "cbe_SCAN_MAN1";
            this.cbe_SCAN_MAN1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SCAN_MAN1.Result = null;
            this.cbe_SCAN_MAN1.Searchcolumn = null;
            this.cbe_SCAN_MAN1.Showtextcolumn = null;
            this.cbe_SCAN_MAN1.Size = new System.Drawing.Size(120, 20);
            this.cbe_SCAN_MAN1.SourceData = null;
            this.cbe_SCAN_MAN1.TabIndex = 23;
            this.cbe_SCAN_MAN1.Tag = "SCAN_MAN";
            // 
            // cbe_TRUCK_MAN1
            // 
            this.cbe_TRUCK_MAN1.Config = null;
            this.cbe_TRUCK_MAN1.ConnectTxt = null;
            this.cbe_TRUCK_MAN1.EnterMoveNextControl = true;
            this.cbe_TRUCK_MAN1.Location = new System.Drawing.Point(673, 14);
            this.cbe_TRUCK_MAN1.Name = "cbe_TRUCK_MAN1";
            this.cbe_TRUCK_MAN1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_TRUCK_MAN1.Result = null;
            this.cbe_TRUCK_MAN1.Searchcolumn = null;
            this.cbe_TRUCK_MAN1.Showtextcolumn = null;
            this.cbe_TRUCK_MAN1.Size = new System.Drawing.Size(120, 20);
            this.cbe_TRUCK_MAN1.SourceData = null;
            this.cbe_TRUCK_MAN1.TabIndex = 23;
            this.cbe_TRUCK_MAN1.Tag = "TRUCK_MAN";
            // 
            // cbe_OWNER_SITE1
            // 
            this.cbe_OWNER_SITE1.Config = null;
            this.cbe_OWNER_SITE1.ConnectTxt = null;
            this.cbe_OWNER_SITE1.Location = new System.Drawing.Point(469, 14);
            this.cbe_OWNER_SITE1.Name = "cbe_OWNER_SITE1";
            this.cbe_OWNER_SITE1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_OWNER_SITE1.Result = null;
            this.cbe_OWNER_SITE1.Searchcolumn = null;
            this.cbe_OWNER_SITE1.Showtextcolumn = null;
            this.cbe_OWNER_SITE1.Size = new System.Drawing.Size(120, 20);
            this.cbe_OWNER_SITE1.SourceData = null;
            this.cbe_OWNER_SITE1.TabIndex = 4;
            this.cbe_OWNER_SITE1.Tag = "OWNER_SITE";
            // 
            // txt_TRUCK_NUMBER1
            // 
            this.txt_TRUCK_NUMBER1.EnterMoveNextControl = true;
            this.txt_TRUCK_NUMBER1.Location = new System.Drawing.Point(76, 14);
            this.txt_TRUCK_NUMBER1.Name = "txt_TRUCK_NUMBER1";
            this.txt_TRUCK_NUMBER1.Properties.MaxLength = 10;
            this.txt_TRUCK_NUMBER1.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_NUMBER1.TabIndex = 1;
            this.txt_TRUCK_NUMBER1.Tag = "TRUCK_NUMBER";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(48, 16);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(24, 14);
            this.labelControl14.TabIndex = 10;
            this.labelControl14.Text = "车牌";
            // 
            // txt_TRUCK_NAME1
            // 
            this.txt_TRUCK_NAME1.EnterMoveNextControl = true;
            this.txt_TRUCK_NAME1.Location = new System.Drawing.Point(276, 14);
            this.txt_TRUCK_NAME1.Name = "txt_TRUCK_NAME1";
            this.txt_TRUCK_NAME1.Properties.MaxLength = 25;
            this.txt_TRUCK_NAME1.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_NAME1.TabIndex = 2;
            this.txt_TRUCK_NAME1.Tag = "TRUCK_NAME";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(222, 16);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 11;
            this.labelControl16.Text = "班车名称";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(829, 16);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(36, 14);
            this.labelControl20.TabIndex = 12;
            this.labelControl20.Text = "分拣员";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(415, 16);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 13;
            this.labelControl18.Text = "所属网点";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(633, 16);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(36, 14);
            this.labelControl19.TabIndex = 12;
            this.labelControl19.Text = "跟车员";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl21.Location = new System.Drawing.Point(48, 5);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(252, 14);
            this.labelControl21.TabIndex = 454;
            this.labelControl21.Text = "数据修改、删除后需要点击保存才会修改成功！";
            // 
            // FrmBusOperateFeeManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 531);
            this.Controls.Add(this.gc_Summary);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "FrmBusOperateFeeManage";
            this.Text = "干线运营费用表";
            this.Load += new System.EventHandler(this.FrmBusOperateFeeManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SummaryView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CAR_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CARLINE_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INCOME_RATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SUM_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ROAD_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OIL_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TRUCK_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SCAN_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_OWNER_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NUMBER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SCAN_MAN1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TRUCK_MAN1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_OWNER_SITE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NUMBER1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NAME1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private CurButtonEdit cbe_OWNER_SITE1;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_NUMBER1;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_NAME1;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit txt_CAR_FEE;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_CARLINE_FEE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_FEE;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txt_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_INCOME_RATE;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txt_SUM_FEE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_ROAD_FEE;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_OIL_FEE;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private CurButtonEdit cbe_TRUCK_MAN;
        private CurButtonEdit cbe_SCAN_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private CurButtonEdit cbe_OWNER_SITE;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_NUMBER;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl gc_Summary;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_SummaryView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn16;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn14;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Summary;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_SITE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn CARLINE_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn CAR_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn OIL_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn ROAD_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn SUM_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn INCOME_RATE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NUMBER_OLD;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_SITE_OLD;
        private CurButtonEdit cbe_SCAN_MAN1;
        private CurButtonEdit cbe_TRUCK_MAN1;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
    }
}
