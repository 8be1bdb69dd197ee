namespace TALTARIA
{
    partial class FrmReturnBillScan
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
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txt_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_LISTING_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.cur_PRE_OR_NEXT_STATION = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BILL_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.date_ScanTime = new DevExpress.XtraEditors.DateEdit();
            this.CB_SCAN_TYPE = new DevExpress.XtraEditors.TextEdit();
            this.gc_FrmReturnBillScan = new DevExpress.XtraGrid.GridControl();
            this.gv_FrmReturnBillScan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FAST_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRANSFERE_BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BUSLINE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SourceReturnBill = new CurDataSource();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_FrmReturnBillScan1 = new DevExpress.XtraGrid.GridControl();
            this.gv_FrmReturnBillScan1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.txt_REMARK1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_LISTING_CODE1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cur_PRE_OR_NEXT_STATION1 = new CurButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BILL_CODE1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.date_ScanTime1 = new DevExpress.XtraEditors.DateEdit();
            this.CB_SCAN_TYPE1 = new DevExpress.XtraEditors.TextEdit();
            this.SourceReturnBill1 = new CurDataSource();
            this.luo_FAST_TYPE1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.luo_FAST_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LISTING_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PRE_OR_NEXT_STATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ScanTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ScanTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_SCAN_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_FrmReturnBillScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_FrmReturnBillScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SourceReturnBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_FrmReturnBillScan1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_FrmReturnBillScan1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LISTING_CODE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PRE_OR_NEXT_STATION1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ScanTime1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ScanTime1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_SCAN_TYPE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SourceReturnBill1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_FAST_TYPE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_FAST_TYPE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txt_REMARK);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txt_LISTING_CODE);
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Controls.Add(this.cur_PRE_OR_NEXT_STATION);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_BILL_CODE);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.checkEdit1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.date_ScanTime);
            this.panelControl1.Controls.Add(this.CB_SCAN_TYPE);
            this.panelControl1.Controls.Add(this.luo_FAST_TYPE);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(956, 84);
            this.panelControl1.TabIndex = 1;
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(488, 50);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(177, 20);
            this.txt_REMARK.TabIndex = 2;
            this.txt_REMARK.Tag = "REMARK";
            this.txt_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_REMARK_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(461, 53);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 107;
            this.labelControl5.Text = "备注";
            // 
            // txt_LISTING_CODE
            // 
            this.txt_LISTING_CODE.Enabled = false;
            this.txt_LISTING_CODE.Location = new System.Drawing.Point(738, 15);
            this.txt_LISTING_CODE.Name = "txt_LISTING_CODE";
            this.txt_LISTING_CODE.Size = new System.Drawing.Size(161, 20);
            this.txt_LISTING_CODE.TabIndex = 3;
            this.txt_LISTING_CODE.Tag = "LISTING_CODE";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(687, 18);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 101;
            this.labelControl18.Text = "清单编号";
            // 
            // cur_PRE_OR_NEXT_STATION
            // 
            this.cur_PRE_OR_NEXT_STATION.Config = null;
            this.cur_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.cur_PRE_OR_NEXT_STATION.EnterMoveNextControl = true;
            this.cur_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(317, 50);
            this.cur_PRE_OR_NEXT_STATION.Name = "cur_PRE_OR_NEXT_STATION";
            this.cur_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_PRE_OR_NEXT_STATION.Result = null;
            this.cur_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.cur_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.cur_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(117, 20);
            this.cur_PRE_OR_NEXT_STATION.SourceData = null;
            this.cur_PRE_OR_NEXT_STATION.TabIndex = 1;
            this.cur_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(273, 53);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 14);
            this.labelControl4.TabIndex = 105;
            this.labelControl4.Text = "上/下站";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(497, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 91;
            this.labelControl1.Text = "快件类型";
            // 
            // txt_BILL_CODE
            // 
            this.txt_BILL_CODE.EnterMoveNextControl = true;
            this.txt_BILL_CODE.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_BILL_CODE.Location = new System.Drawing.Point(65, 50);
            this.txt_BILL_CODE.Name = "txt_BILL_CODE";
            this.txt_BILL_CODE.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_BILL_CODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_BILL_CODE.Size = new System.Drawing.Size(191, 20);
            this.txt_BILL_CODE.TabIndex = 0;
            this.txt_BILL_CODE.Tag = "BILL_CODE";
            this.txt_BILL_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_BILL_CODE_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(14, 53);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 103;
            this.labelControl3.Text = "扫描单号";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(348, 18);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 89;
            this.labelControl12.Text = "扫描类型";
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = true;
            this.checkEdit1.Enabled = false;
            this.checkEdit1.Location = new System.Drawing.Point(273, 15);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "自动更新";
            this.checkEdit1.Size = new System.Drawing.Size(69, 19);
            this.checkEdit1.TabIndex = 12;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "扫描时间";
            // 
            // date_ScanTime
            // 
            this.date_ScanTime.EditValue = null;
            this.date_ScanTime.Enabled = false;
            this.date_ScanTime.Location = new System.Drawing.Point(65, 15);
            this.date_ScanTime.Name = "date_ScanTime";
            this.date_ScanTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_ScanTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_ScanTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_ScanTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_ScanTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_ScanTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_ScanTime.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_ScanTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_ScanTime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_ScanTime.Size = new System.Drawing.Size(191, 20);
            this.date_ScanTime.TabIndex = 0;
            this.date_ScanTime.Tag = "SCAN_DATE";
            // 
            // CB_SCAN_TYPE
            // 
            this.CB_SCAN_TYPE.EditValue = "回单到件";
            this.CB_SCAN_TYPE.Enabled = false;
            this.CB_SCAN_TYPE.Location = new System.Drawing.Point(399, 15);
            this.CB_SCAN_TYPE.Name = "CB_SCAN_TYPE";
            this.CB_SCAN_TYPE.Size = new System.Drawing.Size(76, 20);
            this.CB_SCAN_TYPE.TabIndex = 1;
            this.CB_SCAN_TYPE.Tag = "SCAN_TYPE";
            // 
            // gc_FrmReturnBillScan
            // 
            this.gc_FrmReturnBillScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_FrmReturnBillScan.Location = new System.Drawing.Point(2, 2);
            this.gc_FrmReturnBillScan.MainView = this.gv_FrmReturnBillScan;
            this.gc_FrmReturnBillScan.Name = "gc_FrmReturnBillScan";
            this.gc_FrmReturnBillScan.Size = new System.Drawing.Size(952, 431);
            this.gc_FrmReturnBillScan.TabIndex = 3;
            this.gc_FrmReturnBillScan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_FrmReturnBillScan});
            // 
            // gv_FrmReturnBillScan
            // 
            this.gv_FrmReturnBillScan.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SCAN_DATE,
            this.SCAN_TYPE,
            this.PRE_OR_NEXT_STATION,
            this.FAST_TYPE,
            this.TRANSFERE_BILL_CODE,
            this.BUSLINE,
            this.SCAN_SITE,
            this.SCAN_MAN,
            this.SCAN_MAN_CODE});
            this.gv_FrmReturnBillScan.GridControl = this.gc_FrmReturnBillScan;
            this.gv_FrmReturnBillScan.Name = "gv_FrmReturnBillScan";
            this.gv_FrmReturnBillScan.OptionsBehavior.Editable = false;
            this.gv_FrmReturnBillScan.OptionsView.ShowFooter = true;
            this.gv_FrmReturnBillScan.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "回单号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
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
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.Caption = "上/下站网点";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 3;
            // 
            // FAST_TYPE
            // 
            this.FAST_TYPE.Caption = "快件类型";
            this.FAST_TYPE.FieldName = "FAST_TYPE";
            this.FAST_TYPE.Name = "FAST_TYPE";
            this.FAST_TYPE.Visible = true;
            this.FAST_TYPE.VisibleIndex = 4;
            // 
            // TRANSFERE_BILL_CODE
            // 
            this.TRANSFERE_BILL_CODE.Caption = "转出单号";
            this.TRANSFERE_BILL_CODE.FieldName = "TRANSFERE_BILL_CODE";
            this.TRANSFERE_BILL_CODE.Name = "TRANSFERE_BILL_CODE";
            this.TRANSFERE_BILL_CODE.Visible = true;
            this.TRANSFERE_BILL_CODE.VisibleIndex = 5;
            // 
            // BUSLINE
            // 
            this.BUSLINE.Caption = "车牌号";
            this.BUSLINE.FieldName = "BUSLINE";
            this.BUSLINE.Name = "BUSLINE";
            this.BUSLINE.Visible = true;
            this.BUSLINE.VisibleIndex = 6;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "扫描网点";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 7;
            // 
            // SCAN_MAN
            // 
            this.SCAN_MAN.Caption = "扫描员工";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.VisibleIndex = 8;
            // 
            // SCAN_MAN_CODE
            // 
            this.SCAN_MAN_CODE.Caption = "扫描人员工编号";
            this.SCAN_MAN_CODE.FieldName = "SCAN_MAN_CODE";
            this.SCAN_MAN_CODE.Name = "SCAN_MAN_CODE";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // SourceReturnBill
            // 
            this.SourceReturnBill.CurAddCellValueChanged = false;
            this.SourceReturnBill.CurAddLeave = false;
            this.SourceReturnBill.CurGridControl = this.gc_FrmReturnBillScan;
            this.SourceReturnBill.CurGridView = this.gv_FrmReturnBillScan;
            this.SourceReturnBill.CurLockRow = false;
            this.SourceReturnBill.CurPanelControl = null;
            this.SourceReturnBill.FrmFullName = null;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(962, 548);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panelControl2);
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(956, 519);
            this.xtraTabPage1.Text = "回单到件";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gc_FrmReturnBillScan);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 84);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(956, 435);
            this.panelControl2.TabIndex = 4;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gc_FrmReturnBillScan1);
            this.xtraTabPage2.Controls.Add(this.panelControl3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(956, 519);
            this.xtraTabPage2.Text = "回单发件";
            // 
            // gc_FrmReturnBillScan1
            // 
            this.gc_FrmReturnBillScan1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_FrmReturnBillScan1.Location = new System.Drawing.Point(0, 84);
            this.gc_FrmReturnBillScan1.MainView = this.gv_FrmReturnBillScan1;
            this.gc_FrmReturnBillScan1.Name = "gc_FrmReturnBillScan1";
            this.gc_FrmReturnBillScan1.Size = new System.Drawing.Size(956, 435);
            this.gc_FrmReturnBillScan1.TabIndex = 4;
            this.gc_FrmReturnBillScan1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_FrmReturnBillScan1});
            // 
            // gv_FrmReturnBillScan1
            // 
            this.gv_FrmReturnBillScan1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.gv_FrmReturnBillScan1.GridControl = this.gc_FrmReturnBillScan1;
            this.gv_FrmReturnBillScan1.Name = "gv_FrmReturnBillScan1";
            this.gv_FrmReturnBillScan1.OptionsBehavior.Editable = false;
            this.gv_FrmReturnBillScan1.OptionsView.ShowFooter = true;
            this.gv_FrmReturnBillScan1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "回单号";
            this.gridColumn1.FieldName = "BILL_CODE";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "扫描时间";
            this.gridColumn2.FieldName = "SCAN_DATE";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "扫描类型";
            this.gridColumn3.FieldName = "SCAN_TYPE";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "上/下站网点";
            this.gridColumn4.FieldName = "PRE_OR_NEXT_STATION";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "快件类型";
            this.gridColumn5.FieldName = "FAST_TYPE";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "转出单号";
            this.gridColumn6.FieldName = "TRANSFERE_BILL_CODE";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "车牌号";
            this.gridColumn7.FieldName = "BUSLINE";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "扫描网点";
            this.gridColumn8.FieldName = "SCAN_SITE";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "扫描员工";
            this.gridColumn9.FieldName = "SCAN_MAN";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "扫描人员工编号";
            this.gridColumn10.FieldName = "SCAN_MAN_CODE";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.txt_REMARK1);
            this.panelControl3.Controls.Add(this.labelControl6);
            this.panelControl3.Controls.Add(this.txt_LISTING_CODE1);
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Controls.Add(this.cur_PRE_OR_NEXT_STATION1);
            this.panelControl3.Controls.Add(this.labelControl8);
            this.panelControl3.Controls.Add(this.labelControl9);
            this.panelControl3.Controls.Add(this.txt_BILL_CODE1);
            this.panelControl3.Controls.Add(this.labelControl10);
            this.panelControl3.Controls.Add(this.labelControl11);
            this.panelControl3.Controls.Add(this.checkEdit2);
            this.panelControl3.Controls.Add(this.labelControl13);
            this.panelControl3.Controls.Add(this.date_ScanTime1);
            this.panelControl3.Controls.Add(this.CB_SCAN_TYPE1);
            this.panelControl3.Controls.Add(this.luo_FAST_TYPE1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(956, 84);
            this.panelControl3.TabIndex = 2;
            // 
            // txt_REMARK1
            // 
            this.txt_REMARK1.Location = new System.Drawing.Point(488, 50);
            this.txt_REMARK1.Name = "txt_REMARK1";
            this.txt_REMARK1.Size = new System.Drawing.Size(177, 20);
            this.txt_REMARK1.TabIndex = 2;
            this.txt_REMARK1.Tag = "REMARK";
            this.txt_REMARK1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_REMARK1_KeyDown);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(461, 53);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 107;
            this.labelControl6.Text = "备注";
            // 
            // txt_LISTING_CODE1
            // 
            this.txt_LISTING_CODE1.Enabled = false;
            this.txt_LISTING_CODE1.Location = new System.Drawing.Point(738, 15);
            this.txt_LISTING_CODE1.Name = "txt_LISTING_CODE1";
            this.txt_LISTING_CODE1.Size = new System.Drawing.Size(161, 20);
            this.txt_LISTING_CODE1.TabIndex = 3;
            this.txt_LISTING_CODE1.Tag = "LISTING_CODE";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(687, 18);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 101;
            this.labelControl7.Text = "清单编号";
            // 
            // cur_PRE_OR_NEXT_STATION1
            // 
            this.cur_PRE_OR_NEXT_STATION1.Config = null;
            this.cur_PRE_OR_NEXT_STATION1.ConnectTxt = null;
            this.cur_PRE_OR_NEXT_STATION1.EnterMoveNextControl = true;
            this.cur_PRE_OR_NEXT_STATION1.Location = new System.Drawing.Point(317, 50);
            this.cur_PRE_OR_NEXT_STATION1.Name = "cur_PRE_OR_NEXT_STATION1";
            this.cur_PRE_OR_NEXT_STATION1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_PRE_OR_NEXT_STATION1.Result = null;
            this.cur_PRE_OR_NEXT_STATION1.Searchcolumn = null;
            this.cur_PRE_OR_NEXT_STATION1.Showtextcolumn = null;
            this.cur_PRE_OR_NEXT_STATION1.Size = new System.Drawing.Size(117, 20);
            this.cur_PRE_OR_NEXT_STATION1.SourceData = null;
            this.cur_PRE_OR_NEXT_STATION1.TabIndex = 1;
            this.cur_PRE_OR_NEXT_STATION1.Tag = "PRE_OR_NEXT_STATION";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(273, 53);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(41, 14);
            this.labelControl8.TabIndex = 105;
            this.labelControl8.Text = "上/下站";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(497, 18);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 91;
            this.labelControl9.Text = "快件类型";
            // 
            // txt_BILL_CODE1
            // 
            this.txt_BILL_CODE1.EnterMoveNextControl = true;
            this.txt_BILL_CODE1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_BILL_CODE1.Location = new System.Drawing.Point(65, 50);
            this.txt_BILL_CODE1.Name = "txt_BILL_CODE1";
            this.txt_BILL_CODE1.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_BILL_CODE1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_BILL_CODE1.Size = new System.Drawing.Size(191, 20);
            this.txt_BILL_CODE1.TabIndex = 0;
            this.txt_BILL_CODE1.Tag = "BILL_CODE";
            this.txt_BILL_CODE1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_BILL_CODE1_KeyDown);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(14, 53);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 103;
            this.labelControl10.Text = "扫描单号";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(348, 18);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 89;
            this.labelControl11.Text = "扫描类型";
            // 
            // checkEdit2
            // 
            this.checkEdit2.EditValue = true;
            this.checkEdit2.Enabled = false;
            this.checkEdit2.Location = new System.Drawing.Point(273, 15);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "自动更新";
            this.checkEdit2.Size = new System.Drawing.Size(69, 19);
            this.checkEdit2.TabIndex = 12;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(14, 18);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 11;
            this.labelControl13.Text = "扫描时间";
            // 
            // date_ScanTime1
            // 
            this.date_ScanTime1.EditValue = null;
            this.date_ScanTime1.Enabled = false;
            this.date_ScanTime1.Location = new System.Drawing.Point(65, 15);
            this.date_ScanTime1.Name = "date_ScanTime1";
            this.date_ScanTime1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_ScanTime1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_ScanTime1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_ScanTime1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_ScanTime1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_ScanTime1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_ScanTime1.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_ScanTime1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_ScanTime1.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_ScanTime1.Size = new System.Drawing.Size(191, 20);
            this.date_ScanTime1.TabIndex = 0;
            this.date_ScanTime1.Tag = "SCAN_DATE";
            // 
            // CB_SCAN_TYPE1
            // 
            this.CB_SCAN_TYPE1.EditValue = "回单发件";
            this.CB_SCAN_TYPE1.Enabled = false;
            this.CB_SCAN_TYPE1.Location = new System.Drawing.Point(399, 15);
            this.CB_SCAN_TYPE1.Name = "CB_SCAN_TYPE1";
            this.CB_SCAN_TYPE1.Size = new System.Drawing.Size(76, 20);
            this.CB_SCAN_TYPE1.TabIndex = 1;
            this.CB_SCAN_TYPE1.Tag = "SCAN_TYPE";
            // 
            // SourceReturnBill1
            // 
            this.SourceReturnBill1.CurAddCellValueChanged = true;
            this.SourceReturnBill1.CurAddLeave = true;
            this.SourceReturnBill1.CurGridControl = this.gc_FrmReturnBillScan1;
            this.SourceReturnBill1.CurGridView = this.gv_FrmReturnBillScan1;
            this.SourceReturnBill1.CurLockRow = true;
            this.SourceReturnBill1.CurPanelControl = null;
            this.SourceReturnBill1.FrmFullName = null;
            // 
            // luo_FAST_TYPE1
            // 
            this.luo_FAST_TYPE1.Location = new System.Drawing.Point(548, 15);
            this.luo_FAST_TYPE1.Name = "luo_FAST_TYPE1";
            this.luo_FAST_TYPE1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luo_FAST_TYPE1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.luo_FAST_TYPE1.Size = new System.Drawing.Size(117, 20);
            this.luo_FAST_TYPE1.TabIndex = 2;
            this.luo_FAST_TYPE1.Tag = "FAST_TYPE";
            // 
            // luo_FAST_TYPE
            // 
            this.luo_FAST_TYPE.Location = new System.Drawing.Point(548, 15);
            this.luo_FAST_TYPE.Name = "luo_FAST_TYPE";
            this.luo_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luo_FAST_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.luo_FAST_TYPE.Size = new System.Drawing.Size(117, 20);
            this.luo_FAST_TYPE.TabIndex = 2;
            this.luo_FAST_TYPE.Tag = "FAST_TYPE";
            // 
            // FrmReturnBillScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(962, 548);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmReturnBillScan";
            this.Text = "回单扫描";
            this.Load += new System.EventHandler(this.FrmReturnBillScan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LISTING_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PRE_OR_NEXT_STATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ScanTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ScanTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_SCAN_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_FrmReturnBillScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_FrmReturnBillScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SourceReturnBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_FrmReturnBillScan1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_FrmReturnBillScan1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LISTING_CODE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PRE_OR_NEXT_STATION1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ScanTime1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ScanTime1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_SCAN_TYPE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SourceReturnBill1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_FAST_TYPE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_FAST_TYPE.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit date_ScanTime;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txt_LISTING_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txt_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private CurButtonEdit cur_PRE_OR_NEXT_STATION;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_BILL_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.GridControl gc_FrmReturnBillScan;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_FrmReturnBillScan;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn FAST_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn TRANSFERE_BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn BUSLINE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN_CODE;
        private CurDataSource SourceReturnBill;
        private DevExpress.XtraEditors.TextEdit CB_SCAN_TYPE;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.TextEdit txt_REMARK1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_LISTING_CODE1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private CurButtonEdit cur_PRE_OR_NEXT_STATION1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_BILL_CODE1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.DateEdit date_ScanTime1;
        private DevExpress.XtraEditors.TextEdit CB_SCAN_TYPE1;
        private DevExpress.XtraGrid.GridControl gc_FrmReturnBillScan1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_FrmReturnBillScan1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private CurDataSource SourceReturnBill1;
        private DevExpress.XtraEditors.ComboBoxEdit luo_FAST_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit luo_FAST_TYPE1;
    }
}
