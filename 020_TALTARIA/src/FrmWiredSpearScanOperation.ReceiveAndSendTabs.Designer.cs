namespace TALTARIA
{
    /// <summary>
    /// 有线扫描
    /// </summary>
    public partial class FrmWiredSpearScanOperation : BaseFrm
    {
        private void InitializeComponentPart2()
        {
            ((System.ComponentModel.ISupportInitialize)(this.txt_UnPackBag_OWNER_BAG_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UnPackBag_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UnPackBag_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UnPackBag_LISTING_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_UnPackBag_TRUCK_NUM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_UnPackBag_PRE_OR_NEXT_STATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_BagBillDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BagBillDetail)).BeginInit();
            this.疑难件扫描.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Difficult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Difficult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Difficult_FAST_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Difficult_SCAN_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Difficult_SCAN_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Difficult_uptDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Difficult_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Difficult_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Difficult_LISTING_CODE.Properties)).BeginInit();
            this.货件留仓扫描.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_WareHouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_WareHouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_LC_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_WareHouse_FAST_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_WareHouse_SCAN_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_WareHouse_SCAN_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_WareHouse_uptDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WareHouse_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WareHouse_LISTING_CODE.Properties)).BeginInit();
            this.自提件扫描.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Self)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Self)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).BeginInit();
            this.panelControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Self_FAST_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Self_SCAN_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Self_SCAN_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Self_uptDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Self_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Self_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Self_LISTING_CODE.Properties)).BeginInit();
            this.到件确认扫描.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ComeConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ComeConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            this.panelControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_ComeConfirm_FAST_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ComeConfirm_SCAN_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ComeConfirm_SCAN_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ComeConfirm_uptDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ComeConfirm_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ComeConfirm_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ComeConfirm_LISTING_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_ComeConfirm_TRUCK_NUM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_ComeConfirm_PRE_OR_NEXT_STATION.Properties)).BeginInit();
            this.发件确认扫描.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SendConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SendConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).BeginInit();
            this.panelControl19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_SendConfirm_FAST_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SendConfirm_TRANSFERE_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendConfirm_TRANSFERE_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SendConfirm_SCAN_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SendConfirm_SCAN_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SendConfirm_uptDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendConfirm_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendConfirm_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendConfirm_LISTING_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SendConfirm_TRUCK_NUM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SendConfirm_PRE_OR_NEXT_STATION.Properties)).BeginInit();
            this.回单发件扫描.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ReturnSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ReturnSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl32)).BeginInit();
            this.panelControl32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_ReturnSend_FAST_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ReturnSend_TRANSFERE_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReturnSend_TRANSFERE_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ReturnSend_SCAN_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ReturnSend_SCAN_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ReturnSend_uptDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReturnSend_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReturnSend_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReturnSend_LISTING_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_ReturnSend_TRUCK_NUM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_ReturnSend_PRE_OR_NEXT_STATION.Properties)).BeginInit();
            this.回单到件扫描.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ReturnCome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ReturnCome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl33)).BeginInit();
            this.panelControl33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_ReturnCome_FAST_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ReturnCome_SCAN_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ReturnCome_SCAN_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ReturnCome_uptDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReturnCome_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReturnCome_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReturnCome_LISTING_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_ReturnCome_TRUCK_NUM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_ReturnCome_PRE_OR_NEXT_STATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView24)).BeginInit();
            this.转件扫描.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Turn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Turn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl34)).BeginInit();
            this.panelControl34.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.turn_REC_FAST_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.turn_SCAN_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.turn_SCAN_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.turn_Check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.turn_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.turn_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.turn_LISTING_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cds_rec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cds_send)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cds_rec_send)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cds_come)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cds_come_disp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cds_disp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cds_packbag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cds_unpackbag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cds_difficult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cds_warehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cds_Self)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cds_comeconfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cds_SendConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cds_returnsend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cds_returncome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cds_turn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_TRUCK_NUM.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            // 
            // gridView4
            // 
            this.gridView4.Name = "gridView4";
            // 
            // gridView5
            // 
            this.gridView5.Name = "gridView5";
            // 
            // gridView6
            // 
            this.gridView6.Name = "gridView6";
            // 
            // gridView7
            // 
            this.gridView7.Name = "gridView7";
            // 
            // gridView8
            // 
            this.gridView8.Name = "gridView8";
            // 
            // gridView9
            // 
            this.gridView9.Name = "gridView9";
            // 
            // gridView11
            // 
            this.gridView11.Name = "gridView11";
            // 
            // gridView12
            // 
            this.gridView12.Name = "gridView12";
            // 
            // gridView13
            // 
            this.gridView13.Name = "gridView13";
            // 
            // gridView14
            // 
            this.gridView14.Name = "gridView14";
            // 
            // gridView15
            // 
            this.gridView15.Name = "gridView15";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl15.Location = new System.Drawing.Point(5, 4);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(100, 24);
            this.labelControl15.TabIndex = 66;
            this.labelControl15.Text = "无发多到件";
            // 
            // xtc_SaoMiao
            // 
            this.xtc_SaoMiao.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 12F);
            this.xtc_SaoMiao.AppearancePage.Header.Options.UseFont = true;
            this.xtc_SaoMiao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtc_SaoMiao.Font = new System.Drawing.Font("Tahoma", 12F);
            this.xtc_SaoMiao.Location = new System.Drawing.Point(0, 0);
            this.xtc_SaoMiao.Name = "xtc_SaoMiao";
            this.xtc_SaoMiao.SelectedTabPage = this.收件扫描;
            this.xtc_SaoMiao.Size = new System.Drawing.Size(1348, 416);
            this.xtc_SaoMiao.TabIndex = 67;
            this.xtc_SaoMiao.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.收件扫描,
            this.发件扫描,
            this.收件加发件扫描,
            this.到件扫描,
            this.到件加派件扫描,
            this.派件扫描,
            this.装袋扫描,
            this.拆袋扫描,
            this.疑难件扫描,
            this.货件留仓扫描,
            this.自提件扫描,
            this.到件确认扫描,
            this.发件确认扫描,
            this.回单发件扫描,
            this.回单到件扫描,
            this.转件扫描});
            this.xtc_SaoMiao.TabStop = false;
            this.xtc_SaoMiao.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtc_SaoMiao_SelectedPageChanged);
            this.xtc_SaoMiao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // 收件扫描
            // 
            this.收件扫描.Controls.Add(this.gc_RecScan);
            this.收件扫描.Controls.Add(this.panelControl3);
            this.收件扫描.Name = "收件扫描";
            this.收件扫描.Size = new System.Drawing.Size(1342, 377);
            this.收件扫描.Text = "收件扫描";
            // 
            // gc_RecScan
            // 
            this.gc_RecScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_RecScan.Location = new System.Drawing.Point(0, 80);
            this.gc_RecScan.MainView = this.gv_RecScan;
            this.gc_RecScan.Name = "gc_RecScan";
            this.gc_RecScan.Size = new System.Drawing.Size(1342, 297);
            this.gc_RecScan.TabIndex = 0;
            this.gc_RecScan.TabStop = false;
            this.gc_RecScan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_RecScan,
            this.gridView1});
            // 
            // gv_RecScan
            // 
            this.gv_RecScan.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_RecScan.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_RecScan.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_RecScan.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_RecScan.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_RecScan.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_RecScan.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_RecScan.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_RecScan.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_RecScan.Appearance.Row.Options.UseFont = true;
            this.gv_RecScan.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.REC_BILL_CODE,
            this.REC_SCAN_DATE,
            this.REC_SCAN_TYPE,
            this.REC_PRE_OR_NEXT_STATION,
            this.REC_DISPATCH_OR_SEND_MAN,
            this.REC_OWNER_BAG_NO,
            this.REC_FAST_TYPE,
            this.REC_REMARK,
            this.REC_SCAN_SITE,
            this.REC_SCAN_MAN});
            this.gv_RecScan.GridControl = this.gc_RecScan;
            this.gv_RecScan.Name = "gv_RecScan";
            this.gv_RecScan.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_RecScan.OptionsBehavior.Editable = false;
            this.gv_RecScan.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_RecScan.OptionsSelection.MultiSelect = true;
            this.gv_RecScan.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_RecScan.OptionsView.ColumnAutoWidth = false;
            this.gv_RecScan.OptionsView.ShowFooter = true;
            this.gv_RecScan.OptionsView.ShowGroupPanel = false;
            // 
            // REC_BILL_CODE
            // 
            this.REC_BILL_CODE.Caption = "扫描单号";
            this.REC_BILL_CODE.FieldName = "BILL_CODE";
            this.REC_BILL_CODE.Name = "REC_BILL_CODE";
            this.REC_BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.REC_BILL_CODE.Visible = true;
            this.REC_BILL_CODE.VisibleIndex = 0;
            this.REC_BILL_CODE.Width = 150;
            // 
            // REC_SCAN_DATE
            // 
            this.REC_SCAN_DATE.Caption = "扫描时间";
            this.REC_SCAN_DATE.FieldName = "SCAN_DATE";
            this.REC_SCAN_DATE.Name = "REC_SCAN_DATE";
            this.REC_SCAN_DATE.Visible = true;
            this.REC_SCAN_DATE.VisibleIndex = 4;
            this.REC_SCAN_DATE.Width = 159;
            // 
            // REC_SCAN_TYPE
            // 
            this.REC_SCAN_TYPE.Caption = "扫描类型";
            this.REC_SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.REC_SCAN_TYPE.Name = "REC_SCAN_TYPE";
            this.REC_SCAN_TYPE.Visible = true;
            this.REC_SCAN_TYPE.VisibleIndex = 8;
            this.REC_SCAN_TYPE.Width = 100;
            // 
            // REC_PRE_OR_NEXT_STATION
            // 
            this.REC_PRE_OR_NEXT_STATION.Caption = "上/下一网点";
            this.REC_PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.REC_PRE_OR_NEXT_STATION.Name = "REC_PRE_OR_NEXT_STATION";
            this.REC_PRE_OR_NEXT_STATION.Visible = true;
            this.REC_PRE_OR_NEXT_STATION.VisibleIndex = 3;
            this.REC_PRE_OR_NEXT_STATION.Width = 120;
            // 
            // REC_DISPATCH_OR_SEND_MAN
            // 
            this.REC_DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
            this.REC_DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.REC_DISPATCH_OR_SEND_MAN.Name = "REC_DISPATCH_OR_SEND_MAN";
            this.REC_DISPATCH_OR_SEND_MAN.Visible = true;
            this.REC_DISPATCH_OR_SEND_MAN.VisibleIndex = 2;
            this.REC_DISPATCH_OR_SEND_MAN.Width = 96;
            // 
            // REC_OWNER_BAG_NO
            // 
            this.REC_OWNER_BAG_NO.Caption = "主单号/袋号";
            this.REC_OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.REC_OWNER_BAG_NO.Name = "REC_OWNER_BAG_NO";
            this.REC_OWNER_BAG_NO.Visible = true;
            this.REC_OWNER_BAG_NO.VisibleIndex = 9;
            this.REC_OWNER_BAG_NO.Width = 145;
            // 
            // REC_FAST_TYPE
            // 
            this.REC_FAST_TYPE.Caption = "快件类型";
            this.REC_FAST_TYPE.FieldName = "FAST_TYPE";
            this.REC_FAST_TYPE.Name = "REC_FAST_TYPE";
            this.REC_FAST_TYPE.Visible = true;
            this.REC_FAST_TYPE.VisibleIndex = 1;
            this.REC_FAST_TYPE.Width = 86;
            // 
            // REC_REMARK
            // 
            this.REC_REMARK.Caption = "备注";
            this.REC_REMARK.FieldName = "REMARK";
            this.REC_REMARK.Name = "REC_REMARK";
            this.REC_REMARK.Visible = true;
            this.REC_REMARK.VisibleIndex = 6;
            // 
            // REC_SCAN_SITE
            // 
            this.REC_SCAN_SITE.Caption = "扫描网点";
            this.REC_SCAN_SITE.FieldName = "SCAN_SITE";
            this.REC_SCAN_SITE.Name = "REC_SCAN_SITE";
            this.REC_SCAN_SITE.Visible = true;
            this.REC_SCAN_SITE.VisibleIndex = 5;
            this.REC_SCAN_SITE.Width = 126;
            // 
            // REC_SCAN_MAN
            // 
            this.REC_SCAN_MAN.Caption = "扫描员工";
            this.REC_SCAN_MAN.FieldName = "SCAN_MAN";
            this.REC_SCAN_MAN.Name = "REC_SCAN_MAN";
            this.REC_SCAN_MAN.Visible = true;
            this.REC_SCAN_MAN.VisibleIndex = 7;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gc_RecScan;
            this.gridView1.Name = "gridView1";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.cbo_REC_FAST_TYPE);
            this.panelControl3.Controls.Add(this.ck_REC_uptDate);
            this.panelControl3.Controls.Add(this.de_REC_SCANDATE);
            this.panelControl3.Controls.Add(this.txt_REC_REMARK);
            this.panelControl3.Controls.Add(this.txt_REC_LISTING_CODE);
            this.panelControl3.Controls.Add(this.ube_REC_DISPATCH_OR_SEND_MAN);
            this.panelControl3.Controls.Add(this.labelControl73);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.labelControl6);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Controls.Add(this.txt_REC_BILLCODE);
            this.panelControl3.Controls.Add(this.labelControl13);
            this.panelControl3.Controls.Add(this.lbl_SSC_CLASS);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1342, 80);
            this.panelControl3.TabIndex = 0;
            // 
            // cbo_REC_FAST_TYPE
            // 
            this.cbo_REC_FAST_TYPE.EditValue = "汽运";
            this.cbo_REC_FAST_TYPE.Location = new System.Drawing.Point(546, 4);
            this.cbo_REC_FAST_TYPE.Name = "cbo_REC_FAST_TYPE";
            this.cbo_REC_FAST_TYPE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_REC_FAST_TYPE.Properties.Appearance.Options.UseFont = true;
            this.cbo_REC_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_REC_FAST_TYPE.Size = new System.Drawing.Size(140, 30);
            this.cbo_REC_FAST_TYPE.TabIndex = 62;
            this.cbo_REC_FAST_TYPE.Tag = "REC_FAST_TYPE";
            this.cbo_REC_FAST_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_REC_uptDate
            // 
            this.ck_REC_uptDate.EditValue = true;
            this.ck_REC_uptDate.Enabled = false;
            this.ck_REC_uptDate.Location = new System.Drawing.Point(315, 6);
            this.ck_REC_uptDate.Name = "ck_REC_uptDate";
            this.ck_REC_uptDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_REC_uptDate.Properties.Appearance.Options.UseFont = true;
            this.ck_REC_uptDate.Properties.Caption = "自动更新";
            this.ck_REC_uptDate.Size = new System.Drawing.Size(86, 28);
            this.ck_REC_uptDate.TabIndex = 4;
            this.ck_REC_uptDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // de_REC_SCANDATE
            // 
            this.de_REC_SCANDATE.EditValue = null;
            this.de_REC_SCANDATE.EnterMoveNextControl = true;
            this.de_REC_SCANDATE.Location = new System.Drawing.Point(121, 4);
            this.de_REC_SCANDATE.Name = "de_REC_SCANDATE";
            this.de_REC_SCANDATE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.de_REC_SCANDATE.Properties.Appearance.Options.UseFont = true;
            this.de_REC_SCANDATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_REC_SCANDATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_REC_SCANDATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.de_REC_SCANDATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.de_REC_SCANDATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_REC_SCANDATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_REC_SCANDATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_REC_SCANDATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_REC_SCANDATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_REC_SCANDATE.Size = new System.Drawing.Size(188, 30);
            this.de_REC_SCANDATE.TabIndex = 3;
            this.de_REC_SCANDATE.Tag = "SCAN_DATE";
            this.de_REC_SCANDATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_REC_REMARK
            // 
            this.txt_REC_REMARK.Location = new System.Drawing.Point(803, 43);
            this.txt_REC_REMARK.Name = "txt_REC_REMARK";
            this.txt_REC_REMARK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_REC_REMARK.Properties.Appearance.Options.UseFont = true;
            this.txt_REC_REMARK.Size = new System.Drawing.Size(140, 30);
            this.txt_REC_REMARK.TabIndex = 2;
            this.txt_REC_REMARK.Tag = "REMARK";
            this.txt_REC_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_REC_LISTING_CODE
            // 
            this.txt_REC_LISTING_CODE.Enabled = false;
            this.txt_REC_LISTING_CODE.Location = new System.Drawing.Point(803, 4);
            this.txt_REC_LISTING_CODE.Name = "txt_REC_LISTING_CODE";
            this.txt_REC_LISTING_CODE.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txt_REC_LISTING_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_REC_LISTING_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_REC_LISTING_CODE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_REC_LISTING_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_REC_LISTING_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_REC_LISTING_CODE.Size = new System.Drawing.Size(140, 30);
            this.txt_REC_LISTING_CODE.TabIndex = 6;
            this.txt_REC_LISTING_CODE.Tag = "LISTING_CODE";
            this.txt_REC_LISTING_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ube_REC_DISPATCH_OR_SEND_MAN
            // 
            this.ube_REC_DISPATCH_OR_SEND_MAN.Config = null;
            this.ube_REC_DISPATCH_OR_SEND_MAN.ConnectTxt = null;
            this.ube_REC_DISPATCH_OR_SEND_MAN.Location = new System.Drawing.Point(546, 43);
            this.ube_REC_DISPATCH_OR_SEND_MAN.Name = "ube_REC_DISPATCH_OR_SEND_MAN";
            this.ube_REC_DISPATCH_OR_SEND_MAN.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ube_REC_DISPATCH_OR_SEND_MAN.Properties.Appearance.Options.UseFont = true;
            this.ube_REC_DISPATCH_OR_SEND_MAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_REC_DISPATCH_OR_SEND_MAN.Result = null;
            this.ube_REC_DISPATCH_OR_SEND_MAN.Searchcolumn = null;
            this.ube_REC_DISPATCH_OR_SEND_MAN.Showtextcolumn = null;
            this.ube_REC_DISPATCH_OR_SEND_MAN.Size = new System.Drawing.Size(140, 30);
            this.ube_REC_DISPATCH_OR_SEND_MAN.SourceData = null;
            this.ube_REC_DISPATCH_OR_SEND_MAN.TabIndex = 1;
            this.ube_REC_DISPATCH_OR_SEND_MAN.Tag = "DISPATCH_OR_SEND_MAN";
            this.ube_REC_DISPATCH_OR_SEND_MAN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl73
            // 
            this.labelControl73.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl73.Location = new System.Drawing.Point(765, 49);
            this.labelControl73.Name = "labelControl73";
            this.labelControl73.Size = new System.Drawing.Size(40, 24);
            this.labelControl73.TabIndex = 61;
            this.labelControl73.Text = "备注";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl5.Location = new System.Drawing.Point(733, 8);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 24);
            this.labelControl5.TabIndex = 61;
            this.labelControl5.Text = "清单编号";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl6.Location = new System.Drawing.Point(22, 8);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(117, 24);
            this.labelControl6.TabIndex = 57;
            this.labelControl6.Text = "扫描时间(F5)";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Location = new System.Drawing.Point(22, 49);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(117, 24);
            this.labelControl3.TabIndex = 57;
            this.labelControl3.Text = "扫描单号(F7)";
            // 
            // txt_REC_BILLCODE
            // 
            this.txt_REC_BILLCODE.EditValue = "";
            this.txt_REC_BILLCODE.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_REC_BILLCODE.Location = new System.Drawing.Point(121, 36);
            this.txt_REC_BILLCODE.Name = "txt_REC_BILLCODE";
            this.txt_REC_BILLCODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txt_REC_BILLCODE.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_REC_BILLCODE.Properties.Appearance.Options.UseFont = true;
            this.txt_REC_BILLCODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_REC_BILLCODE.Properties.AutoHeight = false;
            this.txt_REC_BILLCODE.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_REC_BILLCODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_REC_BILLCODE.Size = new System.Drawing.Size(280, 40);
            this.txt_REC_BILLCODE.TabIndex = 0;
            this.txt_REC_BILLCODE.Tag = "BILL_CODE";
            this.txt_REC_BILLCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_REC_BILLCODE_KeyDown);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl13.Location = new System.Drawing.Point(463, 49);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(97, 24);
            this.labelControl13.TabIndex = 55;
            this.labelControl13.Text = "收件员(F8)";
            // 
            // lbl_SSC_CLASS
            // 
            this.lbl_SSC_CLASS.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbl_SSC_CLASS.Location = new System.Drawing.Point(447, 8);
            this.lbl_SSC_CLASS.Name = "lbl_SSC_CLASS";
            this.lbl_SSC_CLASS.Size = new System.Drawing.Size(117, 24);
            this.lbl_SSC_CLASS.TabIndex = 6;
            this.lbl_SSC_CLASS.Text = "快件类型(F6)";
            // 
            // 发件扫描
            // 
            this.发件扫描.Controls.Add(this.gc_SendScan);
            this.发件扫描.Controls.Add(this.panelControl4);
            this.发件扫描.Controls.Add(this.panelControl5);
            this.发件扫描.Name = "发件扫描";
            this.发件扫描.Size = new System.Drawing.Size(1342, 377);
            this.发件扫描.Text = "发件扫描";
            // 
            // gc_SendScan
            // 
            this.gc_SendScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SendScan.Location = new System.Drawing.Point(190, 114);
            this.gc_SendScan.MainView = this.gv_SendScan;
            this.gc_SendScan.Name = "gc_SendScan";
            this.gc_SendScan.Size = new System.Drawing.Size(1152, 263);
            this.gc_SendScan.TabIndex = 18;
            this.gc_SendScan.TabStop = false;
            this.gc_SendScan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SendScan});
            // 
            // gv_SendScan
            // 
            this.gv_SendScan.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_SendScan.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_SendScan.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_SendScan.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SendScan.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_SendScan.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_SendScan.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_SendScan.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SendScan.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_SendScan.Appearance.Row.Options.UseFont = true;
            this.gv_SendScan.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SEND_BILL_CODE,
            this.SEND_SCAN_DATE,
            this.SEND_SCAN_TYPE,
            this.SEND_PRE_OR_NEXT_STATION,
            this.SEND_DISPATCH_OR_SEND_MAN,
            this.SEND_OWNER_BAG_NO,
            this.SEND_FAST_TYPE,
            this.SEND_TRANSFERE_BILL_CODE,
            this.SEND_TRUCK_NUM,
            this.SEND_SCAN_SITE,
            this.SEND_SCAN_MAN});
            this.gv_SendScan.GridControl = this.gc_SendScan;
            this.gv_SendScan.Name = "gv_SendScan";
            this.gv_SendScan.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_SendScan.OptionsBehavior.Editable = false;
            this.gv_SendScan.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_SendScan.OptionsSelection.MultiSelect = true;
            this.gv_SendScan.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_SendScan.OptionsView.ColumnAutoWidth = false;
            this.gv_SendScan.OptionsView.ShowFooter = true;
            this.gv_SendScan.OptionsView.ShowGroupPanel = false;
            // 
            // SEND_BILL_CODE
            // 
            this.SEND_BILL_CODE.Caption = "扫描单号";
            this.SEND_BILL_CODE.FieldName = "BILL_CODE";
            this.SEND_BILL_CODE.Name = "SEND_BILL_CODE";
            this.SEND_BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.SEND_BILL_CODE.Visible = true;
            this.SEND_BILL_CODE.VisibleIndex = 0;
            this.SEND_BILL_CODE.Width = 130;
            // 
            // SEND_SCAN_DATE
            // 
            this.SEND_SCAN_DATE.Caption = "扫描时间";
            this.SEND_SCAN_DATE.FieldName = "SCAN_DATE";
            this.SEND_SCAN_DATE.Name = "SEND_SCAN_DATE";
            this.SEND_SCAN_DATE.Visible = true;
            this.SEND_SCAN_DATE.VisibleIndex = 1;
            this.SEND_SCAN_DATE.Width = 127;
            // 
            // SEND_SCAN_TYPE
            // 
            this.SEND_SCAN_TYPE.Caption = "扫描类型";
            this.SEND_SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.SEND_SCAN_TYPE.Name = "SEND_SCAN_TYPE";
            this.SEND_SCAN_TYPE.Visible = true;
            this.SEND_SCAN_TYPE.VisibleIndex = 2;
            this.SEND_SCAN_TYPE.Width = 78;
            // 
            // SEND_PRE_OR_NEXT_STATION
            // 
            this.SEND_PRE_OR_NEXT_STATION.Caption = "上/下一网点";
            this.SEND_PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.SEND_PRE_OR_NEXT_STATION.Name = "SEND_PRE_OR_NEXT_STATION";
            this.SEND_PRE_OR_NEXT_STATION.Visible = true;
            this.SEND_PRE_OR_NEXT_STATION.VisibleIndex = 3;
            this.SEND_PRE_OR_NEXT_STATION.Width = 116;
            // 
            // SEND_DISPATCH_OR_SEND_MAN
            // 
            this.SEND_DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
            this.SEND_DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.SEND_DISPATCH_OR_SEND_MAN.Name = "SEND_DISPATCH_OR_SEND_MAN";
            this.SEND_DISPATCH_OR_SEND_MAN.Visible = true;
            this.SEND_DISPATCH_OR_SEND_MAN.VisibleIndex = 4;
            this.SEND_DISPATCH_OR_SEND_MAN.Width = 102;
            // 
            // SEND_OWNER_BAG_NO
            // 
            this.SEND_OWNER_BAG_NO.Caption = "主单号/袋号";
            this.SEND_OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.SEND_OWNER_BAG_NO.Name = "SEND_OWNER_BAG_NO";
            this.SEND_OWNER_BAG_NO.Visible = true;
            this.SEND_OWNER_BAG_NO.VisibleIndex = 7;
            this.SEND_OWNER_BAG_NO.Width = 121;
            // 
            // SEND_FAST_TYPE
            // 
            this.SEND_FAST_TYPE.Caption = "快件类型";
            this.SEND_FAST_TYPE.FieldName = "FAST_TYPE";
            this.SEND_FAST_TYPE.Name = "SEND_FAST_TYPE";
            this.SEND_FAST_TYPE.Visible = true;
            this.SEND_FAST_TYPE.VisibleIndex = 5;
            this.SEND_FAST_TYPE.Width = 82;
            // 
            // SEND_TRANSFERE_BILL_CODE
            // 
            this.SEND_TRANSFERE_BILL_CODE.Caption = "转出单号";
            this.SEND_TRANSFERE_BILL_CODE.FieldName = "TRANSFERE_BILL_CODE";
            this.SEND_TRANSFERE_BILL_CODE.Name = "SEND_TRANSFERE_BILL_CODE";
            this.SEND_TRANSFERE_BILL_CODE.Visible = true;
            this.SEND_TRANSFERE_BILL_CODE.VisibleIndex = 6;
            this.SEND_TRANSFERE_BILL_CODE.Width = 131;
            // 
            // SEND_TRUCK_NUM
            // 
            this.SEND_TRUCK_NUM.Caption = "车牌号";
            this.SEND_TRUCK_NUM.FieldName = "TRUCK_NUM";
            this.SEND_TRUCK_NUM.Name = "SEND_TRUCK_NUM";
            this.SEND_TRUCK_NUM.Visible = true;
            this.SEND_TRUCK_NUM.VisibleIndex = 8;
            this.SEND_TRUCK_NUM.Width = 101;
            // 
            // SEND_SCAN_SITE
            // 
            this.SEND_SCAN_SITE.Caption = "扫描网点";
            this.SEND_SCAN_SITE.FieldName = "SCAN_SITE";
            this.SEND_SCAN_SITE.Name = "SEND_SCAN_SITE";
            this.SEND_SCAN_SITE.Visible = true;
            this.SEND_SCAN_SITE.VisibleIndex = 9;
            this.SEND_SCAN_SITE.Width = 98;
            // 
            // SEND_SCAN_MAN
            // 
            this.SEND_SCAN_MAN.Caption = "扫描员工";
            this.SEND_SCAN_MAN.FieldName = "SCAN_MAN";
            this.SEND_SCAN_MAN.Name = "SEND_SCAN_MAN";
            this.SEND_SCAN_MAN.Visible = true;
            this.SEND_SCAN_MAN.VisibleIndex = 10;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.cbo_SEND_FAST_TYPE);
            this.panelControl4.Controls.Add(this.ck_SEND_uptDate);
            this.panelControl4.Controls.Add(this.de_SEND_SCANDATE);
            this.panelControl4.Controls.Add(this.ck_SEND_TRANSFERE_BILL_CODE);
            this.panelControl4.Controls.Add(this.txt_SEND_BILLCODE);
            this.panelControl4.Controls.Add(this.txt_SEND_TRANSFERE_BILL_CODE);
            this.panelControl4.Controls.Add(this.ck_SendForecast);
            this.panelControl4.Controls.Add(this.txt_SEND_REMARK);
            this.panelControl4.Controls.Add(this.txt_SEND_LISTING_CODE);
            this.panelControl4.Controls.Add(this.ube_SEND_TRUCK_NUM);
            this.panelControl4.Controls.Add(this.labelControl4);
            this.panelControl4.Controls.Add(this.labelControl9);
            this.panelControl4.Controls.Add(this.labelControl12);
            this.panelControl4.Controls.Add(this.labelControl74);
            this.panelControl4.Controls.Add(this.labelControl75);
            this.panelControl4.Controls.Add(this.labelControl76);
            this.panelControl4.Controls.Add(this.ube_SEND_PRE_OR_NEXT_STATION);
            this.panelControl4.Controls.Add(this.labelControl11);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(190, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1152, 114);
            this.panelControl4.TabIndex = 16;
            // 
            // cbo_SEND_FAST_TYPE
            // 
            this.cbo_SEND_FAST_TYPE.EditValue = "汽运";
            this.cbo_SEND_FAST_TYPE.Location = new System.Drawing.Point(501, 5);
            this.cbo_SEND_FAST_TYPE.Name = "cbo_SEND_FAST_TYPE";
            this.cbo_SEND_FAST_TYPE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_SEND_FAST_TYPE.Properties.Appearance.Options.UseFont = true;
            this.cbo_SEND_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_SEND_FAST_TYPE.Size = new System.Drawing.Size(140, 30);
            this.cbo_SEND_FAST_TYPE.TabIndex = 76;
            this.cbo_SEND_FAST_TYPE.Tag = "REC_FAST_TYPE";
            this.cbo_SEND_FAST_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_SEND_uptDate
            // 
            this.ck_SEND_uptDate.EditValue = true;
            this.ck_SEND_uptDate.Enabled = false;
            this.ck_SEND_uptDate.Location = new System.Drawing.Point(302, 7);
            this.ck_SEND_uptDate.Name = "ck_SEND_uptDate";
            this.ck_SEND_uptDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_SEND_uptDate.Properties.Appearance.Options.UseFont = true;
            this.ck_SEND_uptDate.Properties.Caption = "自动更新";
            this.ck_SEND_uptDate.Size = new System.Drawing.Size(86, 28);
            this.ck_SEND_uptDate.TabIndex = 8;
            this.ck_SEND_uptDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // de_SEND_SCANDATE
            // 
            this.de_SEND_SCANDATE.EditValue = null;
            this.de_SEND_SCANDATE.EnterMoveNextControl = true;
            this.de_SEND_SCANDATE.Location = new System.Drawing.Point(108, 5);
            this.de_SEND_SCANDATE.Name = "de_SEND_SCANDATE";
            this.de_SEND_SCANDATE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.de_SEND_SCANDATE.Properties.Appearance.Options.UseFont = true;
            this.de_SEND_SCANDATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_SEND_SCANDATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_SEND_SCANDATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.de_SEND_SCANDATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.de_SEND_SCANDATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_SEND_SCANDATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_SEND_SCANDATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_SEND_SCANDATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_SEND_SCANDATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_SEND_SCANDATE.Size = new System.Drawing.Size(188, 24);
            this.de_SEND_SCANDATE.TabIndex = 7;
            this.de_SEND_SCANDATE.Tag = "SCAN_DATE";
            this.de_SEND_SCANDATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_SEND_TRANSFERE_BILL_CODE
            // 
            this.ck_SEND_TRANSFERE_BILL_CODE.Location = new System.Drawing.Point(134, 84);
            this.ck_SEND_TRANSFERE_BILL_CODE.Name = "ck_SEND_TRANSFERE_BILL_CODE";
            this.ck_SEND_TRANSFERE_BILL_CODE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ck_SEND_TRANSFERE_BILL_CODE.Properties.Appearance.Options.UseFont = true;
            this.ck_SEND_TRANSFERE_BILL_CODE.Properties.Caption = "转出单号(F11)";
            this.ck_SEND_TRANSFERE_BILL_CODE.Size = new System.Drawing.Size(131, 24);
            this.ck_SEND_TRANSFERE_BILL_CODE.TabIndex = 2;
            this.ck_SEND_TRANSFERE_BILL_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
        }
    }
}
