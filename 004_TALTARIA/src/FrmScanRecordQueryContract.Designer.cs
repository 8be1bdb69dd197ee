namespace TALTARIA
{
    partial class FrmScanRecordQueryContract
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cbo_SCAN_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbo_REMARK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ube_SCAN_MAN = new CurButtonEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ube_DESTINATION = new CurButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ube_SEND_SITE = new CurButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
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
            this.memo_BILL_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.btn_clear = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.ck_TRANSFERE_BILL_CODE = new DevExpress.XtraEditors.CheckEdit();
            this.ck_LISTING_CODE = new DevExpress.XtraEditors.CheckEdit();
            this.ck_SUB_BILL_CODE = new DevExpress.XtraEditors.CheckEdit();
            this.ck_OWNER_BAG_NO = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BILL_CODE = new DevExpress.XtraEditors.CheckEdit();
            this.gc_ScanRecordQuery = new DevExpress.XtraGrid.GridControl();
            this.gv_ScanRecordQuery = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_OR_SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OWNER_BAG_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOPAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FAST_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_INDENTURE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_BILLCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRANSFERE_BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_ELECTRON_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_SCAN_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SCAN_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DESTINATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SEND_SITE.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.memo_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TRANSFERE_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_LISTING_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SUB_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_OWNER_BAG_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ScanRecordQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ScanRecordQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.cbo_SCAN_TYPE);
            this.panelControl2.Controls.Add(this.cbo_REMARK);
            this.panelControl2.Controls.Add(this.ube_SCAN_MAN);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.ube_DESTINATION);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.ube_SEND_SITE);
            this.panelControl2.Controls.Add(this.labelControl6);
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
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1087, 142);
            this.panelControl2.TabIndex = 9;
            // 
            // cbo_SCAN_TYPE
            // 
            this.cbo_SCAN_TYPE.Location = new System.Drawing.Point(773, 5);
            this.cbo_SCAN_TYPE.Name = "cbo_SCAN_TYPE";
            this.cbo_SCAN_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_SCAN_TYPE.Size = new System.Drawing.Size(117, 20);
            this.cbo_SCAN_TYPE.TabIndex = 86;
            this.cbo_SCAN_TYPE.Tag = "SCAN_TYPE";
            // 
            // cbo_REMARK
            // 
            this.cbo_REMARK.Location = new System.Drawing.Point(591, 109);
            this.cbo_REMARK.Name = "cbo_REMARK";
            this.cbo_REMARK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_REMARK.Properties.Items.AddRange(new object[] {
            "网点拒接货",
            "寄件网点要求暂留仓",
            "车辆晚点",
            "违禁品",
            "地址不详",
            "贴错标签",
            "其他原因",
            "破损\\泄漏",
            "大头笔书写不规范",
            "一货两单",
            "水剂中班不中转",
            "当班不发",
            "线车爆车留仓",
            "错分延误",
            "超区滞留",
            "自提件",
            "等通知放货",
            "自发车爆车留仓",
            "大头笔错误"});
            this.cbo_REMARK.Size = new System.Drawing.Size(117, 20);
            this.cbo_REMARK.TabIndex = 86;
            this.cbo_REMARK.Tag = "REMARK";
            // 
            // ube_SCAN_MAN
            // 
            this.ube_SCAN_MAN.Config = null;
            this.ube_SCAN_MAN.ConnectTxt = null;
            this.ube_SCAN_MAN.Location = new System.Drawing.Point(773, 83);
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
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(561, 112);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 14);
            this.labelControl10.TabIndex = 84;
            this.labelControl10.Text = "备注";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(731, 86);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 84;
            this.labelControl9.Text = "扫描员";
            // 
            // ube_DESTINATION
            // 
            this.ube_DESTINATION.Config = null;
            this.ube_DESTINATION.ConnectTxt = null;
            this.ube_DESTINATION.Location = new System.Drawing.Point(591, 83);
            this.ube_DESTINATION.Name = "ube_DESTINATION";
            this.ube_DESTINATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_DESTINATION.Result = null;
            this.ube_DESTINATION.Searchcolumn = null;
            this.ube_DESTINATION.Showtextcolumn = null;
            this.ube_DESTINATION.Size = new System.Drawing.Size(117, 20);
            this.ube_DESTINATION.SourceData = null;
            this.ube_DESTINATION.TabIndex = 85;
            this.ube_DESTINATION.Tag = "DESTINATION";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(549, 86);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 84;
            this.labelControl8.Text = "目的地";
            // 
            // ube_SEND_SITE
            // 
            this.ube_SEND_SITE.Config = null;
            this.ube_SEND_SITE.ConnectTxt = null;
            this.ube_SEND_SITE.Location = new System.Drawing.Point(773, 57);
            this.ube_SEND_SITE.Name = "ube_SEND_SITE";
            this.ube_SEND_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SEND_SITE.Result = null;
            this.ube_SEND_SITE.Searchcolumn = null;
            this.ube_SEND_SITE.Showtextcolumn = null;
            this.ube_SEND_SITE.Size = new System.Drawing.Size(117, 20);
            this.ube_SEND_SITE.SourceData = null;
            this.ube_SEND_SITE.TabIndex = 85;
            this.ube_SEND_SITE.Tag = "SEND_SITE";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(719, 60);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 84;
            this.labelControl6.Text = "寄件网点";
            // 
            // ube_SCAN_SITE
            // 
            this.ube_SCAN_SITE.Config = null;
            this.ube_SCAN_SITE.ConnectTxt = null;
            this.ube_SCAN_SITE.Location = new System.Drawing.Point(591, 5);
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
            this.labelControl3.Location = new System.Drawing.Point(537, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 84;
            this.labelControl3.Text = "扫描网点";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(719, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 84;
            this.labelControl2.Text = "扫描类型";
            // 
            // ube_DISPATCH_OR_SEND_MAN
            // 
            this.ube_DISPATCH_OR_SEND_MAN.Config = null;
            this.ube_DISPATCH_OR_SEND_MAN.ConnectTxt = null;
            this.ube_DISPATCH_OR_SEND_MAN.Location = new System.Drawing.Point(773, 31);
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
            this.labelControl1.Location = new System.Drawing.Point(520, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 14);
            this.labelControl1.TabIndex = 84;
            this.labelControl1.Text = "上/下一网点";
            // 
            // ube_TRUCK_NUM
            // 
            this.ube_TRUCK_NUM.Config = null;
            this.ube_TRUCK_NUM.ConnectTxt = null;
            this.ube_TRUCK_NUM.Location = new System.Drawing.Point(591, 57);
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
            this.labelControl4.Location = new System.Drawing.Point(537, 60);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 84;
            this.labelControl4.Text = "班车编号";
            // 
            // ube_PRE_OR_NEXT_STATION
            // 
            this.ube_PRE_OR_NEXT_STATION.Config = null;
            this.ube_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.ube_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(591, 31);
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
            this.labelControl13.Location = new System.Drawing.Point(714, 34);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(53, 14);
            this.labelControl13.TabIndex = 84;
            this.labelControl13.Text = "收/派件员";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.groupControl1);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl5.Location = new System.Drawing.Point(318, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(196, 138);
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
            this.ck_Repeat.Location = new System.Drawing.Point(729, 110);
            this.ck_Repeat.Name = "ck_Repeat";
            this.ck_Repeat.Properties.Caption = "过滤子单/回单";
            this.ck_Repeat.Size = new System.Drawing.Size(109, 19);
            this.ck_Repeat.TabIndex = 81;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.memo_BILL_CODE);
            this.panelControl3.Controls.Add(this.btn_clear);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(107, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(211, 138);
            this.panelControl3.TabIndex = 57;
            // 
            // memo_BILL_CODE
            // 
            this.memo_BILL_CODE.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.memo_BILL_CODE.Location = new System.Drawing.Point(2, 31);
            this.memo_BILL_CODE.Name = "memo_BILL_CODE";
            this.memo_BILL_CODE.Size = new System.Drawing.Size(207, 105);
            this.memo_BILL_CODE.TabIndex = 2;
            this.memo_BILL_CODE.UseOptimizedRendering = true;
            // 
            // btn_clear
            // 
            this.btn_clear.Location = new System.Drawing.Point(62, 3);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(70, 27);
            this.btn_clear.TabIndex = 1;
            this.btn_clear.Text = "清空";
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.ck_TRANSFERE_BILL_CODE);
            this.panelControl4.Controls.Add(this.ck_LISTING_CODE);
            this.panelControl4.Controls.Add(this.ck_SUB_BILL_CODE);
            this.panelControl4.Controls.Add(this.ck_OWNER_BAG_NO);
            this.panelControl4.Controls.Add(this.ck_BILL_CODE);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl4.Location = new System.Drawing.Point(2, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(105, 138);
            this.panelControl4.TabIndex = 12;
            // 
            // ck_TRANSFERE_BILL_CODE
            // 
            this.ck_TRANSFERE_BILL_CODE.Location = new System.Drawing.Point(10, 106);
            this.ck_TRANSFERE_BILL_CODE.Name = "ck_TRANSFERE_BILL_CODE";
            this.ck_TRANSFERE_BILL_CODE.Properties.Caption = "转出单号";
            this.ck_TRANSFERE_BILL_CODE.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_TRANSFERE_BILL_CODE.Size = new System.Drawing.Size(75, 19);
            this.ck_TRANSFERE_BILL_CODE.TabIndex = 1;
            this.ck_TRANSFERE_BILL_CODE.Tag = "TRANSFERE_BILL_CODE";
            this.ck_TRANSFERE_BILL_CODE.CheckedChanged += new System.EventHandler(this.ck_TRANSFERE_BILL_CODE_CheckedChanged);
            // 
            // ck_LISTING_CODE
            // 
            this.ck_LISTING_CODE.Location = new System.Drawing.Point(10, 81);
            this.ck_LISTING_CODE.Name = "ck_LISTING_CODE";
            this.ck_LISTING_CODE.Properties.Caption = "清单编号";
            this.ck_LISTING_CODE.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_LISTING_CODE.Size = new System.Drawing.Size(75, 19);
            this.ck_LISTING_CODE.TabIndex = 1;
            this.ck_LISTING_CODE.Tag = "LISTING_CODE";
            this.ck_LISTING_CODE.CheckedChanged += new System.EventHandler(this.ck_LISTING_CODE_CheckedChanged);
            // 
            // ck_SUB_BILL_CODE
            // 
            this.ck_SUB_BILL_CODE.Location = new System.Drawing.Point(10, 56);
            this.ck_SUB_BILL_CODE.Name = "ck_SUB_BILL_CODE";
            this.ck_SUB_BILL_CODE.Properties.Caption = "子单号";
            this.ck_SUB_BILL_CODE.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_SUB_BILL_CODE.Size = new System.Drawing.Size(75, 19);
            this.ck_SUB_BILL_CODE.TabIndex = 1;
            this.ck_SUB_BILL_CODE.Tag = "SUB_BILL_CODE";
            this.ck_SUB_BILL_CODE.CheckedChanged += new System.EventHandler(this.ck_SUB_BILL_CODE_CheckedChanged);
            // 
            // ck_OWNER_BAG_NO
            // 
            this.ck_OWNER_BAG_NO.Location = new System.Drawing.Point(10, 31);
            this.ck_OWNER_BAG_NO.Name = "ck_OWNER_BAG_NO";
            this.ck_OWNER_BAG_NO.Properties.Caption = "袋号/主单号";
            this.ck_OWNER_BAG_NO.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_OWNER_BAG_NO.Size = new System.Drawing.Size(89, 19);
            this.ck_OWNER_BAG_NO.TabIndex = 1;
            this.ck_OWNER_BAG_NO.Tag = "OWNER_BAG_NO";
            this.ck_OWNER_BAG_NO.CheckedChanged += new System.EventHandler(this.ck_OWNER_BAG_NO_CheckedChanged);
            // 
            // ck_BILL_CODE
            // 
            this.ck_BILL_CODE.Location = new System.Drawing.Point(10, 6);
            this.ck_BILL_CODE.Name = "ck_BILL_CODE";
            this.ck_BILL_CODE.Properties.Caption = "运单编号";
            this.ck_BILL_CODE.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BILL_CODE.Size = new System.Drawing.Size(75, 19);
            this.ck_BILL_CODE.TabIndex = 1;
            this.ck_BILL_CODE.Tag = "BILL_CODE";
            this.ck_BILL_CODE.CheckedChanged += new System.EventHandler(this.ck_BILL_CODE_CheckedChanged);
            // 
            // gc_ScanRecordQuery
            // 
            this.gc_ScanRecordQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ScanRecordQuery.Location = new System.Drawing.Point(0, 142);
            this.gc_ScanRecordQuery.MainView = this.gv_ScanRecordQuery;
            this.gc_ScanRecordQuery.Name = "gc_ScanRecordQuery";
            this.gc_ScanRecordQuery.Size = new System.Drawing.Size(1087, 461);
            this.gc_ScanRecordQuery.TabIndex = 10;
            this.gc_ScanRecordQuery.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ScanRecordQuery});
            // 
            // gv_ScanRecordQuery
            // 
            this.gv_ScanRecordQuery.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_ScanRecordQuery.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ScanRecordQuery.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_ScanRecordQuery.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ScanRecordQuery.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SCAN_DATE,
            this.SCAN_TYPE,
            this.SCAN_SITE,
            this.PRE_OR_NEXT_STATION,
            this.SCAN_MAN,
            this.DISPATCH_OR_SEND_MAN,
            this.REGISTER_DATE,
            this.gridColumn9,
            this.OWNER_BAG_NO,
            this.SEND_SITE,
            this.DESTINATION,
            this.DISPATCH_SITE,
            this.PIECE_NUMBER,
            this.WEIGHT,
            this.TOPAYMENT,
            this.GOODS_PAYMENT,
            this.DISPATCH_MODE,
            this.FAST_TYPE,
            this.TRUCK_NUM,
            this.GOODS_TYPE,
            this.BL_INDENTURE,
            this.R_BILLCODE,
            this.TRANSFERE_BILL_CODE,
            this.REMARK,
            this.REGISTER_MAN,
            this.BL_ELECTRON_ID});
            this.gv_ScanRecordQuery.GridControl = this.gc_ScanRecordQuery;
            this.gv_ScanRecordQuery.Name = "gv_ScanRecordQuery";
            this.gv_ScanRecordQuery.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_ScanRecordQuery.OptionsBehavior.Editable = false;
            this.gv_ScanRecordQuery.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_ScanRecordQuery.OptionsSelection.MultiSelect = true;
            this.gv_ScanRecordQuery.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_ScanRecordQuery.OptionsView.ColumnAutoWidth = false;
            this.gv_ScanRecordQuery.OptionsView.ShowFooter = true;
            this.gv_ScanRecordQuery.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "扫描单号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.Caption = "扫描时间";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 1;
            // 
            // SCAN_TYPE
            // 
            this.SCAN_TYPE.Caption = "扫描类型";
            this.SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.SCAN_TYPE.Name = "SCAN_TYPE";
            this.SCAN_TYPE.Visible = true;
            this.SCAN_TYPE.VisibleIndex = 2;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "扫描网点";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 3;
            // 
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.Caption = "上/下一网点";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 4;
            // 
            // SCAN_MAN
            // 
            this.SCAN_MAN.Caption = "扫描员工";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.VisibleIndex = 5;
            // 
            // DISPATCH_OR_SEND_MAN
            // 
            this.DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
            this.DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Name = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Visible = true;
            this.DISPATCH_OR_SEND_MAN.VisibleIndex = 6;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.Caption = "录入时间";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "数据来源";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // OWNER_BAG_NO
            // 
            this.OWNER_BAG_NO.Caption = "主单号/袋号";
            this.OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.OWNER_BAG_NO.Name = "OWNER_BAG_NO";
            this.OWNER_BAG_NO.Visible = true;
            this.OWNER_BAG_NO.VisibleIndex = 9;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 10;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 11;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "目的网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 12;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.AppearanceCell.Options.UseTextOptions = true;
            this.PIECE_NUMBER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE_NUMBER", "总件数:{0}")});
            this.PIECE_NUMBER.Visible = true;
            this.PIECE_NUMBER.VisibleIndex = 13;
            // 
            // WEIGHT
            // 
            this.WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.WEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WEIGHT.Caption = "重量";
            this.WEIGHT.FieldName = "WEIGHT";
            this.WEIGHT.Name = "WEIGHT";
            this.WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WEIGHT", "总重量:{0}")});
            this.WEIGHT.Visible = true;
            this.WEIGHT.VisibleIndex = 14;
            // 
            // TOPAYMENT
            // 
            this.TOPAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.TOPAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOPAYMENT", "总金额:{0}")});
            this.TOPAYMENT.Visible = true;
            this.TOPAYMENT.VisibleIndex = 15;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_PAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GOODS_PAYMENT.Caption = "代收款";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "总金额:{0}")});
            this.GOODS_PAYMENT.Visible = true;
            this.GOODS_PAYMENT.VisibleIndex = 16;
            // 
            // DISPATCH_MODE
            // 
            this.DISPATCH_MODE.Caption = "服务方式";
            this.DISPATCH_MODE.FieldName = "DISPATCH_MODE";
            this.DISPATCH_MODE.Name = "DISPATCH_MODE";
            this.DISPATCH_MODE.Visible = true;
            this.DISPATCH_MODE.VisibleIndex = 17;
            // 
            // FAST_TYPE
            // 
            this.FAST_TYPE.Caption = "快件类型";
            this.FAST_TYPE.FieldName = "FAST_TYPE";
            this.FAST_TYPE.Name = "FAST_TYPE";
            this.FAST_TYPE.Visible = true;
            this.FAST_TYPE.VisibleIndex = 18;
            // 
            // TRUCK_NUM
            // 
            this.TRUCK_NUM.Caption = "班车编号";
            this.TRUCK_NUM.FieldName = "TRUCK_NUM";
            this.TRUCK_NUM.Name = "TRUCK_NUM";
            this.TRUCK_NUM.Visible = true;
            this.TRUCK_NUM.VisibleIndex = 19;
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.Caption = "物品类别";
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.Visible = true;
            this.GOODS_TYPE.VisibleIndex = 20;
            // 
            // BL_INDENTURE
            // 
            this.BL_INDENTURE.Caption = "代签货单";
            this.BL_INDENTURE.FieldName = "BL_INDENTURE";
            this.BL_INDENTURE.Name = "BL_INDENTURE";
            this.BL_INDENTURE.Visible = true;
            this.BL_INDENTURE.VisibleIndex = 21;
            // 
            // R_BILLCODE
            // 
            this.R_BILLCODE.Caption = "回单编号";
            this.R_BILLCODE.FieldName = "R_BILLCODE";
            this.R_BILLCODE.Name = "R_BILLCODE";
            this.R_BILLCODE.Visible = true;
            this.R_BILLCODE.VisibleIndex = 22;
            // 
            // TRANSFERE_BILL_CODE
            // 
            this.TRANSFERE_BILL_CODE.Caption = "转出单号";
            this.TRANSFERE_BILL_CODE.FieldName = "TRANSFERE_BILL_CODE";
            this.TRANSFERE_BILL_CODE.Name = "TRANSFERE_BILL_CODE";
            this.TRANSFERE_BILL_CODE.Visible = true;
            this.TRANSFERE_BILL_CODE.VisibleIndex = 23;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 24;
            // 
            // REGISTER_MAN
            // 
            this.REGISTER_MAN.Caption = "录入员工";
            this.REGISTER_MAN.FieldName = "REGISTER_MAN";
            this.REGISTER_MAN.Name = "REGISTER_MAN";
            this.REGISTER_MAN.Visible = true;
            this.REGISTER_MAN.VisibleIndex = 25;
            // 
            // BL_ELECTRON_ID
            // 
            this.BL_ELECTRON_ID.Caption = "电子称";
            this.BL_ELECTRON_ID.FieldName = "BL_ELECTRON_ID";
            this.BL_ELECTRON_ID.Name = "BL_ELECTRON_ID";
            this.BL_ELECTRON_ID.Visible = true;
            this.BL_ELECTRON_ID.VisibleIndex = 26;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_ScanRecordQuery;
            this.curDataSource1.CurGridView = this.gv_ScanRecordQuery;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmScanRecordQueryContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1087, 603);
            this.Controls.Add(this.gc_ScanRecordQuery);
            this.Controls.Add(this.panelControl2);
            this.Name = "FrmScanRecordQueryContract";
            this.Text = "扫描记录查询";
            this.Load += new System.EventHandler(this.FrmScanRecordQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_SCAN_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SCAN_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DESTINATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SEND_SITE.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.memo_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_TRANSFERE_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_LISTING_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SUB_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_OWNER_BAG_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ScanRecordQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ScanRecordQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.GridControl gc_ScanRecordQuery;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_ScanRecordQuery;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.MemoEdit memo_BILL_CODE;
        private DevExpress.XtraEditors.SimpleButton btn_clear;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.CheckEdit ck_Repeat;
        private CurButtonEdit ube_PRE_OR_NEXT_STATION;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_REMARK;
        private CurButtonEdit ube_SCAN_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private CurButtonEdit ube_DESTINATION;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private CurButtonEdit ube_SEND_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurButtonEdit ube_SCAN_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurButtonEdit ube_DISPATCH_OR_SEND_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurButtonEdit ube_TRUCK_NUM;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit ck_TRANSFERE_BILL_CODE;
        private DevExpress.XtraEditors.CheckEdit ck_LISTING_CODE;
        private DevExpress.XtraEditors.CheckEdit ck_SUB_BILL_CODE;
        private DevExpress.XtraEditors.CheckEdit ck_OWNER_BAG_NO;
        private DevExpress.XtraEditors.CheckEdit ck_BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_OR_SEND_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_BAG_NO;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn TOPAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_MODE;
        private DevExpress.XtraGrid.Columns.GridColumn FAST_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_INDENTURE;
        private DevExpress.XtraGrid.Columns.GridColumn R_BILLCODE;
        private DevExpress.XtraGrid.Columns.GridColumn TRANSFERE_BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn BL_ELECTRON_ID;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_SCAN_TYPE;
    }
}
