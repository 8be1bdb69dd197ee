namespace TALTARIA
{
    partial class FrmSendNoComeQuery
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN_PHONE;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_FAST_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_CURRENCY;
        private DevExpress.XtraEditors.CheckEdit ck_NoAcc;
        private DevExpress.XtraEditors.CheckEdit ck_NoSubBill;
        private DevExpress.XtraEditors.CheckEdit ck_SITE_NAME;
        private TALTARIA.CurButtonEdit ube_SUPERIOR_FINANCE_CENTER;
        private TALTARIA.CurButtonEdit ube_PRE_OR_NEXT_STATION;
        private TALTARIA.CurButtonEdit ube_SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn R_BILLCODE;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn TOPAYMENT;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN_ADDRESS;
        private DevExpress.XtraGrid.Columns.GridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private TALTARIA.CurDataSource curDataSource1;
        private DevExpress.XtraGrid.GridControl gc_Scan1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Scan;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_FINANCE_CENTER;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn FAST_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_FINANCE_CENTER;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.DateEdit ComeDate_Start;
        private DevExpress.XtraEditors.DateEdit SendDate_Start;
        private DevExpress.XtraEditors.DateEdit ComeDate_End;
        private DevExpress.XtraEditors.DateEdit SendDate_End;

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
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbo_FAST_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbo_CURRENCY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ck_NoAcc = new DevExpress.XtraEditors.CheckEdit();
            this.ck_NoSubBill = new DevExpress.XtraEditors.CheckEdit();
            this.ck_SITE_NAME = new DevExpress.XtraEditors.CheckEdit();
            this.ube_SUPERIOR_FINANCE_CENTER = new TALTARIA.CurButtonEdit();
            this.ube_PRE_OR_NEXT_STATION = new TALTARIA.CurButtonEdit();
            this.ube_SCAN_SITE = new TALTARIA.CurButtonEdit();
            this.ACCEPT_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_BILLCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOPAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ACCEPT_MAN_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.gc_Scan1 = new DevExpress.XtraGrid.GridControl();
            this.gv_Scan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_FINANCE_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FAST_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_FINANCE_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ComeDate_End = new DevExpress.XtraEditors.DateEdit();
            this.SendDate_End = new DevExpress.XtraEditors.DateEdit();
            this.ComeDate_Start = new DevExpress.XtraEditors.DateEdit();
            this.SendDate_Start = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_FAST_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_CURRENCY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_NoAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_NoSubBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SUPERIOR_FINANCE_CENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PRE_OR_NEXT_STATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SCAN_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Scan1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Scan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComeDate_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComeDate_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendDate_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendDate_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComeDate_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComeDate_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendDate_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendDate_Start.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.Caption = "扫描时间";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 18;
            this.SCAN_DATE.Width = 129;
            // 
            // ACCEPT_MAN_PHONE
            // 
            this.ACCEPT_MAN_PHONE.Caption = "收件电话";
            this.ACCEPT_MAN_PHONE.FieldName = "ACCEPT_MAN_PHONE";
            this.ACCEPT_MAN_PHONE.Name = "ACCEPT_MAN_PHONE";
            this.ACCEPT_MAN_PHONE.Visible = true;
            this.ACCEPT_MAN_PHONE.VisibleIndex = 16;
            this.ACCEPT_MAN_PHONE.Width = 103;
            // 
            // cbo_FAST_TYPE
            // 
            this.cbo_FAST_TYPE.EditValue = "";
            this.cbo_FAST_TYPE.Location = new System.Drawing.Point(999, 32);
            this.cbo_FAST_TYPE.Name = "cbo_FAST_TYPE";
            this.cbo_FAST_TYPE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbo_FAST_TYPE.Properties.Appearance.Options.UseBackColor = true;
            this.cbo_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_FAST_TYPE.Properties.MaxLength = 30;
            this.cbo_FAST_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_FAST_TYPE.Size = new System.Drawing.Size(135, 20);
            this.cbo_FAST_TYPE.TabIndex = 11;
            this.cbo_FAST_TYPE.Tag = "FAST_TYPE";
            // 
            // cbo_CURRENCY
            // 
            this.cbo_CURRENCY.EditValue = "到发件扫描类型";
            this.cbo_CURRENCY.Location = new System.Drawing.Point(801, 6);
            this.cbo_CURRENCY.Name = "cbo_CURRENCY";
            this.cbo_CURRENCY.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbo_CURRENCY.Properties.Appearance.Options.UseBackColor = true;
            this.cbo_CURRENCY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_CURRENCY.Properties.Items.AddRange(new object[] {
            "到发件扫描类型",
            "到发件确认扫描对比",
            "回单到发件扫描对比"});
            this.cbo_CURRENCY.Properties.MaxLength = 30;
            this.cbo_CURRENCY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_CURRENCY.Size = new System.Drawing.Size(190, 20);
            this.cbo_CURRENCY.TabIndex = 4;
            this.cbo_CURRENCY.Tag = "";
            // 
            // ck_NoAcc
            // 
            this.ck_NoAcc.Location = new System.Drawing.Point(1072, 7);
            this.ck_NoAcc.Name = "ck_NoAcc";
            this.ck_NoAcc.Properties.Caption = "无帐单";
            this.ck_NoAcc.Size = new System.Drawing.Size(62, 19);
            this.ck_NoAcc.TabIndex = 6;
            this.ck_NoAcc.Tag = "";
            // 
            // ck_NoSubBill
            // 
            this.ck_NoSubBill.Location = new System.Drawing.Point(997, 7);
            this.ck_NoSubBill.Name = "ck_NoSubBill";
            this.ck_NoSubBill.Properties.Caption = "过滤子单";
            this.ck_NoSubBill.Size = new System.Drawing.Size(69, 19);
            this.ck_NoSubBill.TabIndex = 5;
            this.ck_NoSubBill.Tag = "";
            // 
            // ck_SITE_NAME
            // 
            this.ck_SITE_NAME.Location = new System.Drawing.Point(658, 7);
            this.ck_SITE_NAME.Name = "ck_SITE_NAME";
            this.ck_SITE_NAME.Properties.Caption = "包括下级";
            this.ck_SITE_NAME.Size = new System.Drawing.Size(71, 19);
            this.ck_SITE_NAME.TabIndex = 3;
            this.ck_SITE_NAME.Tag = "";
            // 
            // ube_SUPERIOR_FINANCE_CENTER
            // 
            this.ube_SUPERIOR_FINANCE_CENTER.Config = null;
            this.ube_SUPERIOR_FINANCE_CENTER.ConnectTxt = null;
            this.ube_SUPERIOR_FINANCE_CENTER.Location = new System.Drawing.Point(750, 32);
            this.ube_SUPERIOR_FINANCE_CENTER.Name = "ube_SUPERIOR_FINANCE_CENTER";
            this.ube_SUPERIOR_FINANCE_CENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SUPERIOR_FINANCE_CENTER.Properties.MaxLength = 30;
            this.ube_SUPERIOR_FINANCE_CENTER.Result = null;
            this.ube_SUPERIOR_FINANCE_CENTER.Searchcolumn = null;
            this.ube_SUPERIOR_FINANCE_CENTER.Showtextcolumn = null;
            this.ube_SUPERIOR_FINANCE_CENTER.Size = new System.Drawing.Size(190, 20);
            this.ube_SUPERIOR_FINANCE_CENTER.SourceData = null;
            this.ube_SUPERIOR_FINANCE_CENTER.TabIndex = 10;
            this.ube_SUPERIOR_FINANCE_CENTER.Tag = "SUPERIOR_FINANCE_CENTER";
            // 
            // ube_PRE_OR_NEXT_STATION
            // 
            this.ube_PRE_OR_NEXT_STATION.Config = null;
            this.ube_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.ube_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(489, 32);
            this.ube_PRE_OR_NEXT_STATION.Name = "ube_PRE_OR_NEXT_STATION";
            this.ube_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_PRE_OR_NEXT_STATION.Properties.MaxLength = 30;
            this.ube_PRE_OR_NEXT_STATION.Result = null;
            this.ube_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.ube_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.ube_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(163, 20);
            this.ube_PRE_OR_NEXT_STATION.SourceData = null;
            this.ube_PRE_OR_NEXT_STATION.TabIndex = 9;
            this.ube_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            // 
            // ube_SCAN_SITE
            // 
            this.ube_SCAN_SITE.Config = null;
            this.ube_SCAN_SITE.ConnectTxt = null;
            this.ube_SCAN_SITE.Location = new System.Drawing.Point(489, 6);
            this.ube_SCAN_SITE.Name = "ube_SCAN_SITE";
            this.ube_SCAN_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SCAN_SITE.Properties.MaxLength = 30;
            this.ube_SCAN_SITE.Result = null;
            this.ube_SCAN_SITE.Searchcolumn = null;
            this.ube_SCAN_SITE.Showtextcolumn = null;
            this.ube_SCAN_SITE.Size = new System.Drawing.Size(163, 20);
            this.ube_SCAN_SITE.SourceData = null;
            this.ube_SCAN_SITE.TabIndex = 2;
            this.ube_SCAN_SITE.Tag = "SCAN_SITE";
            // 
            // ACCEPT_MAN
            // 
            this.ACCEPT_MAN.Caption = "收件人";
            this.ACCEPT_MAN.FieldName = "ACCEPT_MAN";
            this.ACCEPT_MAN.Name = "ACCEPT_MAN";
            this.ACCEPT_MAN.Visible = true;
            this.ACCEPT_MAN.VisibleIndex = 15;
            // 
            // R_BILLCODE
            // 
            this.R_BILLCODE.Caption = "回单编号";
            this.R_BILLCODE.FieldName = "R_BILLCODE";
            this.R_BILLCODE.Name = "R_BILLCODE";
            this.R_BILLCODE.Visible = true;
            this.R_BILLCODE.VisibleIndex = 14;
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
            this.GOODS_PAYMENT.VisibleIndex = 13;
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
            this.TOPAYMENT.VisibleIndex = 12;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(660, 35);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(84, 14);
            this.labelControl9.TabIndex = 7;
            this.labelControl9.Text = "上一站财务中心";
            // 
            // ACCEPT_MAN_ADDRESS
            // 
            this.ACCEPT_MAN_ADDRESS.Caption = "收件地址";
            this.ACCEPT_MAN_ADDRESS.FieldName = "ACCEPT_MAN_ADDRESS";
            this.ACCEPT_MAN_ADDRESS.Name = "ACCEPT_MAN_ADDRESS";
            this.ACCEPT_MAN_ADDRESS.Visible = true;
            this.ACCEPT_MAN_ADDRESS.VisibleIndex = 17;
            this.ACCEPT_MAN_ADDRESS.Width = 153;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.SETTLEMENT_WEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SETTLEMENT_WEIGHT", "总重量:{0}")});
            this.SETTLEMENT_WEIGHT.Visible = true;
            this.SETTLEMENT_WEIGHT.VisibleIndex = 11;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(447, 35);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 13;
            this.labelControl8.Text = "上一站";
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "目的地网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 9;
            this.DISPATCH_SITE.Width = 124;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(946, 35);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "快件类型";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(435, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "当前网点";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(259, 35);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(12, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "至";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(735, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "到发件类型";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(23, 35);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "到件扫描时间";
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
            this.PIECE_NUMBER.VisibleIndex = 10;
            // 
            // SCAN_MAN
            // 
            this.SCAN_MAN.Caption = "扫描员";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.VisibleIndex = 19;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(259, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "至";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Scan1;
            this.curDataSource1.CurGridView = this.gv_Scan;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // gc_Scan1
            // 
            this.gc_Scan1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Scan1.Location = new System.Drawing.Point(0, 57);
            this.gc_Scan1.MainView = this.gv_Scan;
            this.gc_Scan1.Name = "gc_Scan1";
            this.gc_Scan1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gc_Scan1.Size = new System.Drawing.Size(1318, 337);
            this.gc_Scan1.TabIndex = 1;
            this.gc_Scan1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Scan});
            // 
            // gv_Scan
            // 
            this.gv_Scan.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Scan.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Scan.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Scan.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Scan.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SCAN_SITE,
            this.SCAN_FINANCE_CENTER,
            this.SCAN_TYPE,
            this.FAST_TYPE,
            this.PRE_FINANCE_CENTER,
            this.PRE_OR_NEXT_STATION,
            this.SEND_SITE,
            this.DESTINATION,
            this.DISPATCH_SITE,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT,
            this.TOPAYMENT,
            this.GOODS_PAYMENT,
            this.R_BILLCODE,
            this.ACCEPT_MAN,
            this.ACCEPT_MAN_PHONE,
            this.ACCEPT_MAN_ADDRESS,
            this.SCAN_DATE,
            this.SCAN_MAN});
            this.gv_Scan.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gv_Scan.GridControl = this.gc_Scan1;
            this.gv_Scan.Name = "gv_Scan";
            this.gv_Scan.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Scan.OptionsBehavior.Editable = false;
            this.gv_Scan.OptionsBehavior.ReadOnly = true;
            this.gv_Scan.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Scan.OptionsSelection.MultiSelect = true;
            this.gv_Scan.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Scan.OptionsView.ColumnAutoWidth = false;
            this.gv_Scan.OptionsView.ShowFooter = true;
            this.gv_Scan.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.OptionsColumn.AllowEdit = false;
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 127;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "扫描网点";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 1;
            this.SCAN_SITE.Width = 127;
            // 
            // SCAN_FINANCE_CENTER
            // 
            this.SCAN_FINANCE_CENTER.Caption = "扫描网点财务中心";
            this.SCAN_FINANCE_CENTER.FieldName = "SCAN_FINANCE_CENTER";
            this.SCAN_FINANCE_CENTER.Name = "SCAN_FINANCE_CENTER";
            this.SCAN_FINANCE_CENTER.Visible = true;
            this.SCAN_FINANCE_CENTER.VisibleIndex = 2;
            this.SCAN_FINANCE_CENTER.Width = 107;
            // 
            // SCAN_TYPE
            // 
            this.SCAN_TYPE.Caption = "扫描类型";
            this.SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.SCAN_TYPE.Name = "SCAN_TYPE";
            this.SCAN_TYPE.Visible = true;
            this.SCAN_TYPE.VisibleIndex = 3;
            // 
            // FAST_TYPE
            // 
            this.FAST_TYPE.Caption = "快件类型";
            this.FAST_TYPE.FieldName = "FAST_TYPE";
            this.FAST_TYPE.Name = "FAST_TYPE";
            this.FAST_TYPE.Visible = true;
            this.FAST_TYPE.VisibleIndex = 4;
            // 
            // PRE_FINANCE_CENTER
            // 
            this.PRE_FINANCE_CENTER.Caption = "下一站财务中心";
            this.PRE_FINANCE_CENTER.FieldName = "PRE_FINANCE_CENTER";
            this.PRE_FINANCE_CENTER.Name = "PRE_FINANCE_CENTER";
            this.PRE_FINANCE_CENTER.Visible = true;
            this.PRE_FINANCE_CENTER.VisibleIndex = 5;
            this.PRE_FINANCE_CENTER.Width = 131;
            // 
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.Caption = "下一站";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 6;
            this.PRE_OR_NEXT_STATION.Width = 125;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 7;
            this.SEND_SITE.Width = 106;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 8;
            this.DESTINATION.Width = 115;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "发件扫描时间";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ComeDate_End);
            this.panelControl1.Controls.Add(this.SendDate_End);
            this.panelControl1.Controls.Add(this.ComeDate_Start);
            this.panelControl1.Controls.Add(this.SendDate_Start);
            this.panelControl1.Controls.Add(this.cbo_FAST_TYPE);
            this.panelControl1.Controls.Add(this.cbo_CURRENCY);
            this.panelControl1.Controls.Add(this.ck_NoAcc);
            this.panelControl1.Controls.Add(this.ck_NoSubBill);
            this.panelControl1.Controls.Add(this.ck_SITE_NAME);
            this.panelControl1.Controls.Add(this.ube_SUPERIOR_FINANCE_CENTER);
            this.panelControl1.Controls.Add(this.ube_PRE_OR_NEXT_STATION);
            this.panelControl1.Controls.Add(this.ube_SCAN_SITE);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1318, 57);
            this.panelControl1.TabIndex = 0;
            // 
            // ComeDate_End
            // 
            this.ComeDate_End.EditValue = null;
            this.ComeDate_End.Location = new System.Drawing.Point(277, 32);
            this.ComeDate_End.Name = "ComeDate_End";
            this.ComeDate_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComeDate_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComeDate_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.ComeDate_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.ComeDate_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.ComeDate_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ComeDate_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.ComeDate_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ComeDate_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.ComeDate_End.Size = new System.Drawing.Size(152, 20);
            this.ComeDate_End.TabIndex = 18;
            this.ComeDate_End.Tag = "endDate1";
            // 
            // SendDate_End
            // 
            this.SendDate_End.EditValue = null;
            this.SendDate_End.Location = new System.Drawing.Point(277, 6);
            this.SendDate_End.Name = "SendDate_End";
            this.SendDate_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SendDate_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SendDate_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.SendDate_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.SendDate_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.SendDate_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.SendDate_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.SendDate_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.SendDate_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.SendDate_End.Size = new System.Drawing.Size(152, 20);
            this.SendDate_End.TabIndex = 17;
            this.SendDate_End.Tag = "endDate";
            // 
            // ComeDate_Start
            // 
            this.ComeDate_Start.EditValue = null;
            this.ComeDate_Start.Location = new System.Drawing.Point(101, 32);
            this.ComeDate_Start.Name = "ComeDate_Start";
            this.ComeDate_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComeDate_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComeDate_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.ComeDate_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.ComeDate_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.ComeDate_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ComeDate_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.ComeDate_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ComeDate_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.ComeDate_Start.Size = new System.Drawing.Size(152, 20);
            this.ComeDate_Start.TabIndex = 16;
            this.ComeDate_Start.Tag = "beginDate1";
            // 
            // SendDate_Start
            // 
            this.SendDate_Start.EditValue = null;
            this.SendDate_Start.Location = new System.Drawing.Point(101, 6);
            this.SendDate_Start.Name = "SendDate_Start";
            this.SendDate_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SendDate_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SendDate_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.SendDate_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.SendDate_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.SendDate_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.SendDate_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.SendDate_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.SendDate_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.SendDate_Start.Size = new System.Drawing.Size(152, 20);
            this.SendDate_Start.TabIndex = 16;
            this.SendDate_Start.Tag = "beginDate";
            // 
            // FrmSendNoComeQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1318, 394);
            this.Controls.Add(this.gc_Scan1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSendNoComeQuery";
            this.Text = "中心发件";
            this.Load += new System.EventHandler(this.FrmSendNoComeQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbo_FAST_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_CURRENCY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_NoAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_NoSubBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SUPERIOR_FINANCE_CENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PRE_OR_NEXT_STATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SCAN_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Scan1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Scan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComeDate_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComeDate_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendDate_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendDate_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComeDate_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComeDate_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendDate_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendDate_Start.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
