namespace TALTARIA
{
    partial class FrmScanRecordEditContract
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cbo_SCAN_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ube_SCAN_MAN = new CurButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ube_SCAN_SITE = new CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ube_DISPATCH_OR_SEND_MAN = new CurButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ube_TRUCK_NUM = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ube_PRE_OR_NEXT_STATION = new CurButtonEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.ck_Repeat = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.ck_SUB_BILL_CODE = new DevExpress.XtraEditors.CheckEdit();
            this.memo_BILL_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.ck_OWNER_BAG_NO = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BILL_CODE = new DevExpress.XtraEditors.CheckEdit();
            this.btn_clear = new DevExpress.XtraEditors.SimpleButton();
            this.gc_ScanRecordEdit = new DevExpress.XtraGrid.GridControl();
            this.gv_ScanRecordEdit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_bill_code = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_scan_date = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.SCAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_pre_or_next_station = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.DISPATCH_OR_SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_dispatch_or_send_man = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.OWNER_BAG_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_owner_bag_no = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.FAST_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_fast_type = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.TRUCK_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_truck_num = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_remark = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_scan_site = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.SCAN_MAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_scan_man = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.BILL_CODE_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_SCAN_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SCAN_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SCAN_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DISPATCH_OR_SEND_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_TRUCK_NUM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PRE_OR_NEXT_STATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Repeat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SUB_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_OWNER_BAG_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ScanRecordEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ScanRecordEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_bill_code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_scan_date)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_scan_date.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_pre_or_next_station)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_dispatch_or_send_man)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_owner_bag_no)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_fast_type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_truck_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_scan_site)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_scan_man)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.cbo_SCAN_TYPE);
            this.panelControl2.Controls.Add(this.ube_SCAN_MAN);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.ube_SCAN_SITE);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.ube_DISPATCH_OR_SEND_MAN);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.ube_TRUCK_NUM);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.ube_PRE_OR_NEXT_STATION);
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.panelControl5);
            this.panelControl2.Controls.Add(this.ck_Repeat);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(984, 124);
            this.panelControl2.TabIndex = 10;
            // 
            // cbo_SCAN_TYPE
            // 
            this.cbo_SCAN_TYPE.Location = new System.Drawing.Point(670, 7);
            this.cbo_SCAN_TYPE.Name = "cbo_SCAN_TYPE";
            this.cbo_SCAN_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_SCAN_TYPE.Size = new System.Drawing.Size(117, 20);
            this.cbo_SCAN_TYPE.TabIndex = 86;
            this.cbo_SCAN_TYPE.Tag = "SCAN_TYPE";
            // 
            // ube_SCAN_MAN
            // 
            this.ube_SCAN_MAN.Config = null;
            this.ube_SCAN_MAN.ConnectTxt = null;
            this.ube_SCAN_MAN.Location = new System.Drawing.Point(670, 59);
            this.ube_SCAN_MAN.Name = "ube_SCAN_MAN";
            this.ube_SCAN_MAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SCAN_MAN.Result = null;
            this.ube_SCAN_MAN.Searchcolumn = null;
            this.ube_SCAN_MAN.Showtextcolumn = null;
            this.ube_SCAN_MAN.Size = new System.Drawing.Size(117, 20);
            this.ube_SCAN_MAN.SourceData = null;
            this.ube_SCAN_MAN.TabIndex = 85;
            this.ube_SCAN_MAN.Tag = "SCAN_MAN";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(628, 62);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 84;
            this.labelControl9.Text = "扫描员";
            // 
            // ube_SCAN_SITE
            // 
            this.ube_SCAN_SITE.Config = null;
            this.ube_SCAN_SITE.ConnectTxt = null;
            this.ube_SCAN_SITE.Location = new System.Drawing.Point(488, 7);
            this.ube_SCAN_SITE.Name = "ube_SCAN_SITE";
            this.ube_SCAN_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SCAN_SITE.Result = null;
            this.ube_SCAN_SITE.Searchcolumn = null;
            this.ube_SCAN_SITE.Showtextcolumn = null;
            this.ube_SCAN_SITE.Size = new System.Drawing.Size(117, 20);
            this.ube_SCAN_SITE.SourceData = null;
            this.ube_SCAN_SITE.TabIndex = 85;
            this.ube_SCAN_SITE.Tag = "SCAN_SITE";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(434, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 84;
            this.labelControl3.Text = "扫描网点";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(616, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 84;
            this.labelControl2.Text = "扫描类型";
            // 
            // ube_DISPATCH_OR_SEND_MAN
            // 
            this.ube_DISPATCH_OR_SEND_MAN.Config = null;
            this.ube_DISPATCH_OR_SEND_MAN.ConnectTxt = null;
            this.ube_DISPATCH_OR_SEND_MAN.Location = new System.Drawing.Point(670, 33);
            this.ube_DISPATCH_OR_SEND_MAN.Name = "ube_DISPATCH_OR_SEND_MAN";
            this.ube_DISPATCH_OR_SEND_MAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_DISPATCH_OR_SEND_MAN.Result = null;
            this.ube_DISPATCH_OR_SEND_MAN.Searchcolumn = null;
            this.ube_DISPATCH_OR_SEND_MAN.Showtextcolumn = null;
            this.ube_DISPATCH_OR_SEND_MAN.Size = new System.Drawing.Size(117, 20);
            this.ube_DISPATCH_OR_SEND_MAN.SourceData = null;
            this.ube_DISPATCH_OR_SEND_MAN.TabIndex = 85;
            this.ube_DISPATCH_OR_SEND_MAN.Tag = "DISPATCH_OR_SEND_MAN";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(417, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 14);
            this.labelControl1.TabIndex = 84;
            this.labelControl1.Text = "上/下一网点";
            // 
            // ube_TRUCK_NUM
            // 
            this.ube_TRUCK_NUM.Config = null;
            this.ube_TRUCK_NUM.ConnectTxt = null;
            this.ube_TRUCK_NUM.Location = new System.Drawing.Point(488, 59);
            this.ube_TRUCK_NUM.Name = "ube_TRUCK_NUM";
            this.ube_TRUCK_NUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_TRUCK_NUM.Result = null;
            this.ube_TRUCK_NUM.Searchcolumn = null;
            this.ube_TRUCK_NUM.Showtextcolumn = null;
            this.ube_TRUCK_NUM.Size = new System.Drawing.Size(117, 20);
            this.ube_TRUCK_NUM.SourceData = null;
            this.ube_TRUCK_NUM.TabIndex = 85;
            this.ube_TRUCK_NUM.Tag = "TRUCK_NUM";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(434, 62);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 84;
            this.labelControl4.Text = "班车编号";
            // 
            // ube_PRE_OR_NEXT_STATION
            // 
            this.ube_PRE_OR_NEXT_STATION.Config = null;
            this.ube_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.ube_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(488, 33);
            this.ube_PRE_OR_NEXT_STATION.Name = "ube_PRE_OR_NEXT_STATION";
            this.ube_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_PRE_OR_NEXT_STATION.Result = null;
            this.ube_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.ube_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.ube_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(117, 20);
            this.ube_PRE_OR_NEXT_STATION.SourceData = null;
            this.ube_PRE_OR_NEXT_STATION.TabIndex = 85;
            this.ube_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(611, 36);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(53, 14);
            this.labelControl13.TabIndex = 84;
            this.labelControl13.Text = "收/派件员";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.groupControl1);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl5.Location = new System.Drawing.Point(213, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(196, 120);
            this.panelControl5.TabIndex = 78;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Location = new System.Drawing.Point(1, 1);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(194, 84);
            this.groupControl1.TabIndex = 82;
            this.groupControl1.Text = "扫描时间";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 61);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "结束";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(11, 33);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "开始";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(38, 58);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "G";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "G";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "G";
            this.date_End.Size = new System.Drawing.Size(144, 20);
            this.date_End.TabIndex = 1;
            this.date_End.Tag = "endDate";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(38, 30);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "G";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "G";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "G";
            this.date_Start.Size = new System.Drawing.Size(144, 20);
            this.date_Start.TabIndex = 0;
            this.date_Start.Tag = "beginDate";
            // 
            // ck_Repeat
            // 
            this.ck_Repeat.Location = new System.Drawing.Point(793, 8);
            this.ck_Repeat.Name = "ck_Repeat";
            this.ck_Repeat.Properties.Caption = "上/下网点错误";
            this.ck_Repeat.Size = new System.Drawing.Size(109, 19);
            this.ck_Repeat.TabIndex = 81;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.ck_SUB_BILL_CODE);
            this.panelControl3.Controls.Add(this.memo_BILL_CODE);
            this.panelControl3.Controls.Add(this.ck_OWNER_BAG_NO);
            this.panelControl3.Controls.Add(this.ck_BILL_CODE);
            this.panelControl3.Controls.Add(this.btn_clear);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(211, 120);
            this.panelControl3.TabIndex = 57;
            // 
            // ck_SUB_BILL_CODE
            // 
            this.ck_SUB_BILL_CODE.Location = new System.Drawing.Point(6, 38);
            this.ck_SUB_BILL_CODE.Name = "ck_SUB_BILL_CODE";
            this.ck_SUB_BILL_CODE.Properties.Caption = "子单号";
            this.ck_SUB_BILL_CODE.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.ck_SUB_BILL_CODE.Size = new System.Drawing.Size(75, 19);
            this.ck_SUB_BILL_CODE.TabIndex = 1;
            this.ck_SUB_BILL_CODE.Tag = "SUB_BILL_CODE";
            this.ck_SUB_BILL_CODE.CheckedChanged += new System.EventHandler(this.ck_SUB_BILL_CODE_CheckedChanged);
            // 
            // memo_BILL_CODE
            // 
            this.memo_BILL_CODE.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.memo_BILL_CODE.Location = new System.Drawing.Point(2, 60);
            this.memo_BILL_CODE.Name = "memo_BILL_CODE";
            this.memo_BILL_CODE.Size = new System.Drawing.Size(207, 58);
            this.memo_BILL_CODE.TabIndex = 2;
            this.memo_BILL_CODE.UseOptimizedRendering = true;
            // 
            // ck_OWNER_BAG_NO
            // 
            this.ck_OWNER_BAG_NO.Location = new System.Drawing.Point(6, 18);
            this.ck_OWNER_BAG_NO.Name = "ck_OWNER_BAG_NO";
            this.ck_OWNER_BAG_NO.Properties.Caption = "袋号/主单号";
            this.ck_OWNER_BAG_NO.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.ck_OWNER_BAG_NO.Size = new System.Drawing.Size(89, 19);
            this.ck_OWNER_BAG_NO.TabIndex = 1;
            this.ck_OWNER_BAG_NO.Tag = "OWNER_BAG_NO";
            this.ck_OWNER_BAG_NO.CheckedChanged += new System.EventHandler(this.ck_OWNER_BAG_NO_CheckedChanged);
            // 
            // ck_BILL_CODE
            // 
            this.ck_BILL_CODE.Location = new System.Drawing.Point(6, -1);
            this.ck_BILL_CODE.Name = "ck_BILL_CODE";
            this.ck_BILL_CODE.Properties.Caption = "运单编号";
            this.ck_BILL_CODE.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.ck_BILL_CODE.Size = new System.Drawing.Size(75, 19);
            this.ck_BILL_CODE.TabIndex = 1;
            this.ck_BILL_CODE.Tag = "BILL_CODE";
            this.ck_BILL_CODE.CheckedChanged += new System.EventHandler(this.ck_BILL_CODE_CheckedChanged);
            // 
            // btn_clear
            // 
            this.btn_clear.Location = new System.Drawing.Point(123, 15);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(70, 27);
            this.btn_clear.TabIndex = 1;
            this.btn_clear.Text = "清空";
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // gc_ScanRecordEdit
            // 
            this.gc_ScanRecordEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ScanRecordEdit.Location = new System.Drawing.Point(0, 124);
            this.gc_ScanRecordEdit.MainView = this.gv_ScanRecordEdit;
            this.gc_ScanRecordEdit.Name = "gc_ScanRecordEdit";
            this.gc_ScanRecordEdit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rp_bill_code,
            this.rp_pre_or_next_station,
            this.rp_dispatch_or_send_man,
            this.rp_owner_bag_no,
            this.rp_fast_type,
            this.rp_truck_num,
            this.rp_remark,
            this.rp_scan_site,
            this.rp_scan_man,
            this.rp_scan_date});
            this.gc_ScanRecordEdit.Size = new System.Drawing.Size(984, 479);
            this.gc_ScanRecordEdit.TabIndex = 11;
            this.gc_ScanRecordEdit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ScanRecordEdit});
            // 
            // gv_ScanRecordEdit
            // 
            this.gv_ScanRecordEdit.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_ScanRecordEdit.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ScanRecordEdit.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_ScanRecordEdit.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ScanRecordEdit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SCAN_DATE,
            this.SCAN_TYPE,
            this.PRE_OR_NEXT_STATION,
            this.DISPATCH_OR_SEND_MAN,
            this.OWNER_BAG_NO,
            this.FAST_TYPE,
            this.TRUCK_NUM,
            this.REMARK,
            this.SCAN_SITE,
            this.SCAN_MAN,
            this.SCAN_MAN_CODE,
            this.BILL_CODE_OLD,
            this.SCAN_DATE_OLD,
            this.SCAN_SITE_OLD});
            this.gv_ScanRecordEdit.GridControl = this.gc_ScanRecordEdit;
            this.gv_ScanRecordEdit.Name = "gv_ScanRecordEdit";
            this.gv_ScanRecordEdit.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_ScanRecordEdit.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_ScanRecordEdit.OptionsSelection.MultiSelect = true;
            this.gv_ScanRecordEdit.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_ScanRecordEdit.OptionsView.ColumnAutoWidth = false;
            this.gv_ScanRecordEdit.OptionsView.ShowFooter = true;
            this.gv_ScanRecordEdit.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "扫描单号";
            this.BILL_CODE.ColumnEdit = this.rp_bill_code;
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 124;
            // 
            // rp_bill_code
            // 
            this.rp_bill_code.AutoHeight = false;
            this.rp_bill_code.Name = "rp_bill_code";
            this.rp_bill_code.Validating += new System.ComponentModel.CancelEventHandler(this.rp_bill_code_Validating);
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.Caption = "扫描时间";
            this.SCAN_DATE.ColumnEdit = this.rp_scan_date;
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 1;
            this.SCAN_DATE.Width = 135;
            // 
            // rp_scan_date
            // 
            this.rp_scan_date.AutoHeight = false;
            this.rp_scan_date.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rp_scan_date.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rp_scan_date.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.rp_scan_date.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.rp_scan_date.Name = "rp_scan_date";
            this.rp_scan_date.Validating += new System.ComponentModel.CancelEventHandler(this.rp_scan_date_Validating);
            // 
            // SCAN_TYPE
            // 
            this.SCAN_TYPE.Caption = "扫描类型";
            this.SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.SCAN_TYPE.Name = "SCAN_TYPE";
            this.SCAN_TYPE.Visible = true;
            this.SCAN_TYPE.VisibleIndex = 2;
            // 
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.Caption = "上/下一网点";
            this.PRE_OR_NEXT_STATION.ColumnEdit = this.rp_pre_or_next_station;
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 4;
            this.PRE_OR_NEXT_STATION.Width = 142;
            // 
            // rp_pre_or_next_station
            // 
            this.rp_pre_or_next_station.AutoHeight = false;
            this.rp_pre_or_next_station.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rp_pre_or_next_station.Name = "rp_pre_or_next_station";
            this.rp_pre_or_next_station.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rp_pre_or_next_station_ButtonClick);
            this.rp_pre_or_next_station.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rp_pre_or_next_station_KeyDown);
            this.rp_pre_or_next_station.Validating += new System.ComponentModel.CancelEventHandler(this.rp_pre_or_next_station_Validating);
            // 
            // DISPATCH_OR_SEND_MAN
            // 
            this.DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
            this.DISPATCH_OR_SEND_MAN.ColumnEdit = this.rp_dispatch_or_send_man;
            this.DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Name = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Visible = true;
            this.DISPATCH_OR_SEND_MAN.VisibleIndex = 6;
            // 
            // rp_dispatch_or_send_man
            // 
            this.rp_dispatch_or_send_man.AutoHeight = false;
            this.rp_dispatch_or_send_man.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rp_dispatch_or_send_man.Name = "rp_dispatch_or_send_man";
            this.rp_dispatch_or_send_man.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rp_dispatch_or_send_man_ButtonClick);
            this.rp_dispatch_or_send_man.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rp_dispatch_or_send_man_KeyDown);
            this.rp_dispatch_or_send_man.Validating += new System.ComponentModel.CancelEventHandler(this.rp_dispatch_or_send_man_Validating);
            // 
            // OWNER_BAG_NO
            // 
            this.OWNER_BAG_NO.Caption = "主单号/袋号";
            this.OWNER_BAG_NO.ColumnEdit = this.rp_owner_bag_no;
            this.OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.OWNER_BAG_NO.Name = "OWNER_BAG_NO";
            this.OWNER_BAG_NO.Visible = true;
            this.OWNER_BAG_NO.VisibleIndex = 7;
            // 
            // rp_owner_bag_no
            // 
            this.rp_owner_bag_no.AutoHeight = false;
            this.rp_owner_bag_no.Name = "rp_owner_bag_no";
            // 
            // FAST_TYPE
            // 
            this.FAST_TYPE.Caption = "快件类型";
            this.FAST_TYPE.ColumnEdit = this.rp_fast_type;
            this.FAST_TYPE.FieldName = "FAST_TYPE";
            this.FAST_TYPE.Name = "FAST_TYPE";
            this.FAST_TYPE.Visible = true;
            this.FAST_TYPE.VisibleIndex = 9;
            // 
            // rp_fast_type
            // 
            this.rp_fast_type.AutoHeight = false;
            this.rp_fast_type.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rp_fast_type.Name = "rp_fast_type";
            this.rp_fast_type.Validating += new System.ComponentModel.CancelEventHandler(this.rp_fast_type_Validating);
            // 
            // TRUCK_NUM
            // 
            this.TRUCK_NUM.Caption = "车牌号";
            this.TRUCK_NUM.ColumnEdit = this.rp_truck_num;
            this.TRUCK_NUM.FieldName = "TRUCK_NUM";
            this.TRUCK_NUM.Name = "TRUCK_NUM";
            this.TRUCK_NUM.Visible = true;
            this.TRUCK_NUM.VisibleIndex = 8;
            // 
            // rp_truck_num
            // 
            this.rp_truck_num.AutoHeight = false;
            this.rp_truck_num.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rp_truck_num.Name = "rp_truck_num";
            this.rp_truck_num.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rp_truck_num_ButtonClick);
            this.rp_truck_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rp_truck_num_KeyDown);
            this.rp_truck_num.Validating += new System.ComponentModel.CancelEventHandler(this.rp_truck_num_Validating);
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.ColumnEdit = this.rp_remark;
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 10;
            // 
            // rp_remark
            // 
            this.rp_remark.AutoHeight = false;
            this.rp_remark.Name = "rp_remark";
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "扫描网点";
            this.SCAN_SITE.ColumnEdit = this.rp_scan_site;
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 3;
            this.SCAN_SITE.Width = 136;
            // 
            // rp_scan_site
            // 
            this.rp_scan_site.AutoHeight = false;
            this.rp_scan_site.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rp_scan_site.Name = "rp_scan_site";
            this.rp_scan_site.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rp_scan_site_ButtonClick);
            this.rp_scan_site.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rp_scan_site_KeyDown);
            this.rp_scan_site.Validating += new System.ComponentModel.CancelEventHandler(this.rp_scan_site_Validating);
            // 
            // SCAN_MAN_CODE
            // 
            this.SCAN_MAN_CODE.Caption = "扫描员编号";
            this.SCAN_MAN_CODE.FieldName = "SCAN_MAN_CODE";
            this.SCAN_MAN_CODE.Name = "SCAN_MAN_CODE";
            // 
            // SCAN_MAN
            // 
            this.SCAN_MAN.Caption = "扫描员工";
            this.SCAN_MAN.ColumnEdit = this.rp_scan_man;
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.VisibleIndex = 5;
            // 
            // rp_scan_man
            // 
            this.rp_scan_man.AutoHeight = false;
            this.rp_scan_man.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rp_scan_man.Name = "rp_scan_man";
            this.rp_scan_man.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rp_scan_man_ButtonClick);
            this.rp_scan_man.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rp_scan_man_KeyDown);
            this.rp_scan_man.Validating += new System.ComponentModel.CancelEventHandler(this.rp_scan_man_Validating);
            // 
            // BILL_CODE_OLD
            // 
            this.BILL_CODE_OLD.Caption = "扫描单号旧";
            this.BILL_CODE_OLD.FieldName = "BILL_CODE_OLD";
            this.BILL_CODE_OLD.Name = "BILL_CODE_OLD";
            // 
            // SCAN_DATE_OLD
            // 
            this.SCAN_DATE_OLD.Caption = "扫描时间旧";
            this.SCAN_DATE_OLD.FieldName = "SCAN_DATE_OLD";
            this.SCAN_DATE_OLD.Name = "SCAN_DATE_OLD";
            // 
            // SCAN_SITE_OLD
            // 
            this.SCAN_SITE_OLD.Caption = "扫描网点旧";
            this.SCAN_SITE_OLD.FieldName = "SCAN_SITE_OLD";
            this.SCAN_SITE_OLD.Name = "SCAN_SITE_OLD";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_ScanRecordEdit;
            this.curDataSource1.CurGridView = this.gv_ScanRecordEdit;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmScanRecordEditContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 603);
            this.Controls.Add(this.gc_ScanRecordEdit);
            this.Controls.Add(this.panelControl2);
            this.Name = "FrmScanRecordEdit";
            this.Text = "扫描记录编辑";
            this.Load += new System.EventHandler(this.FrmEditScanRecord_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_SCAN_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SCAN_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SCAN_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DISPATCH_OR_SEND_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_TRUCK_NUM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PRE_OR_NEXT_STATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Repeat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_SUB_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_OWNER_BAG_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ScanRecordEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ScanRecordEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_bill_code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_scan_date.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_scan_date)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_pre_or_next_station)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_dispatch_or_send_man)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_owner_bag_no)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_fast_type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_truck_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_scan_site)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_scan_man)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_SCAN_TYPE;
        private CurButtonEdit ube_SCAN_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private CurButtonEdit ube_SCAN_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurButtonEdit ube_DISPATCH_OR_SEND_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurButtonEdit ube_TRUCK_NUM;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private CurButtonEdit ube_PRE_OR_NEXT_STATION;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.CheckEdit ck_Repeat;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.MemoEdit memo_BILL_CODE;
        private DevExpress.XtraEditors.SimpleButton btn_clear;
        private DevExpress.XtraEditors.CheckEdit ck_SUB_BILL_CODE;
        private DevExpress.XtraEditors.CheckEdit ck_OWNER_BAG_NO;
        private DevExpress.XtraEditors.CheckEdit ck_BILL_CODE;
        private DevExpress.XtraGrid.GridControl gc_ScanRecordEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_ScanRecordEdit;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_OR_SEND_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_BAG_NO;
        private DevExpress.XtraGrid.Columns.GridColumn FAST_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE_OLD;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE_OLD;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE_OLD;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rp_bill_code;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rp_pre_or_next_station;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rp_dispatch_or_send_man;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rp_owner_bag_no;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rp_fast_type;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rp_truck_num;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rp_remark;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rp_scan_site;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rp_scan_man;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rp_scan_date;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN_CODE;
    }
}
