namespace TALTARIA
{
    partial class FrmElectronBillEntry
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
            this.de_SCAN_DATE = new DevExpress.XtraEditors.DateEdit();
            this.cbo_PAYMENT_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbo_DISPATCH_MODE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbo_GOODS_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbo_SOON_PIECE_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txt_FREIGHT = new DevExpress.XtraEditors.SpinEdit();
            this.txt_GOODS_PAYMENT = new DevExpress.XtraEditors.SpinEdit();
            this.txt_SETTLEMENT_WEIGHT = new DevExpress.XtraEditors.SpinEdit();
            this.txt_PIECE_NUMBER = new DevExpress.XtraEditors.SpinEdit();
            this.txt_BILL_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ube_DESTINATION = new CurButtonEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SEND_MAN_PHONE = new DevExpress.XtraEditors.TextEdit();
            this.ck_EntryWeight = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_MESSAGE = new DevExpress.XtraEditors.CheckEdit();
            this.ube_PRE_OR_NEXT_STATION = new CurButtonEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_R_BILLCODE = new DevExpress.XtraEditors.TextEdit();
            this.ck_BL_INDENTURE = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ube_TAKE_PIECE_EMPLOYEE = new CurButtonEdit();
            this.ube_DISPATCH_SITE = new CurButtonEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.gc_ElectronEntry = new DevExpress.XtraGrid.GridControl();
            this.gv_ElectronEntry = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SOON_PIECE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TAKE_PIECE_EMPLOYEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PAYMENT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FREIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_INDENTURE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.R_BILLCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_CODE_SUB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_MESSAGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SEND_MAN_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.curDataSource1 = new CurDataSource();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.de_SCAN_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SCAN_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_PAYMENT_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_DISPATCH_MODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_GOODS_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_SOON_PIECE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FREIGHT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_PAYMENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SETTLEMENT_WEIGHT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PIECE_NUMBER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DESTINATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SEND_MAN_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_EntryWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_MESSAGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PRE_OR_NEXT_STATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_R_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_INDENTURE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_TAKE_PIECE_EMPLOYEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DISPATCH_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ElectronEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ElectronEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.de_SCAN_DATE);
            this.panelControl1.Controls.Add(this.cbo_PAYMENT_TYPE);
            this.panelControl1.Controls.Add(this.cbo_DISPATCH_MODE);
            this.panelControl1.Controls.Add(this.cbo_GOODS_TYPE);
            this.panelControl1.Controls.Add(this.cbo_SOON_PIECE_TYPE);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1267, 44);
            this.panelControl1.TabIndex = 1;
            // 
            // de_SCAN_DATE
            // 
            this.de_SCAN_DATE.EditValue = null;
            this.de_SCAN_DATE.EnterMoveNextControl = true;
            this.de_SCAN_DATE.Location = new System.Drawing.Point(118, 12);
            this.de_SCAN_DATE.Name = "de_SCAN_DATE";
            this.de_SCAN_DATE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.de_SCAN_DATE.Properties.Appearance.Options.UseFont = true;
            this.de_SCAN_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_SCAN_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_SCAN_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.de_SCAN_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.de_SCAN_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_SCAN_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_SCAN_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_SCAN_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_SCAN_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_SCAN_DATE.Size = new System.Drawing.Size(173, 20);
            this.de_SCAN_DATE.TabIndex = 0;
            this.de_SCAN_DATE.Tag = "SCAN_DATE";
            this.de_SCAN_DATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // cbo_PAYMENT_TYPE
            // 
            this.cbo_PAYMENT_TYPE.Location = new System.Drawing.Point(986, 12);
            this.cbo_PAYMENT_TYPE.Name = "cbo_PAYMENT_TYPE";
            this.cbo_PAYMENT_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_PAYMENT_TYPE.Size = new System.Drawing.Size(142, 20);
            this.cbo_PAYMENT_TYPE.TabIndex = 4;
            this.cbo_PAYMENT_TYPE.Tag = "PAYMENT_TYPE";
            this.cbo_PAYMENT_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // cbo_DISPATCH_MODE
            // 
            this.cbo_DISPATCH_MODE.Location = new System.Drawing.Point(774, 12);
            this.cbo_DISPATCH_MODE.Name = "cbo_DISPATCH_MODE";
            this.cbo_DISPATCH_MODE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_DISPATCH_MODE.Size = new System.Drawing.Size(142, 20);
            this.cbo_DISPATCH_MODE.TabIndex = 3;
            this.cbo_DISPATCH_MODE.Tag = "DISPATCH_MODE";
            this.cbo_DISPATCH_MODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // cbo_GOODS_TYPE
            // 
            this.cbo_GOODS_TYPE.Location = new System.Drawing.Point(561, 12);
            this.cbo_GOODS_TYPE.Name = "cbo_GOODS_TYPE";
            this.cbo_GOODS_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_GOODS_TYPE.Size = new System.Drawing.Size(142, 20);
            this.cbo_GOODS_TYPE.TabIndex = 2;
            this.cbo_GOODS_TYPE.Tag = "GOODS_TYPE";
            this.cbo_GOODS_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // cbo_SOON_PIECE_TYPE
            // 
            this.cbo_SOON_PIECE_TYPE.Location = new System.Drawing.Point(351, 12);
            this.cbo_SOON_PIECE_TYPE.Name = "cbo_SOON_PIECE_TYPE";
            this.cbo_SOON_PIECE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_SOON_PIECE_TYPE.Size = new System.Drawing.Size(140, 20);
            this.cbo_SOON_PIECE_TYPE.TabIndex = 1;
            this.cbo_SOON_PIECE_TYPE.Tag = "SOON_PIECE_TYPE";
            this.cbo_SOON_PIECE_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(932, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 93;
            this.labelControl4.Text = "付款方式";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(720, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 91;
            this.labelControl3.Text = "服务方式";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(507, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 89;
            this.labelControl6.Text = "物品类别";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(297, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "快件类型";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(64, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "扫描时间";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txt_FREIGHT);
            this.panelControl2.Controls.Add(this.txt_GOODS_PAYMENT);
            this.panelControl2.Controls.Add(this.txt_SETTLEMENT_WEIGHT);
            this.panelControl2.Controls.Add(this.txt_PIECE_NUMBER);
            this.panelControl2.Controls.Add(this.txt_BILL_CODE);
            this.panelControl2.Controls.Add(this.labelControl14);
            this.panelControl2.Controls.Add(this.txt_REMARK);
            this.panelControl2.Controls.Add(this.labelControl15);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.ube_DESTINATION);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.txt_SEND_MAN_PHONE);
            this.panelControl2.Controls.Add(this.ck_EntryWeight);
            this.panelControl2.Controls.Add(this.ck_BL_MESSAGE);
            this.panelControl2.Controls.Add(this.ube_PRE_OR_NEXT_STATION);
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.txt_R_BILLCODE);
            this.panelControl2.Controls.Add(this.ck_BL_INDENTURE);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.ube_TAKE_PIECE_EMPLOYEE);
            this.panelControl2.Controls.Add(this.ube_DISPATCH_SITE);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 44);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1267, 113);
            this.panelControl2.TabIndex = 0;
            // 
            // txt_FREIGHT
            // 
            this.txt_FREIGHT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FREIGHT.Location = new System.Drawing.Point(527, 6);
            this.txt_FREIGHT.Name = "txt_FREIGHT";
            this.txt_FREIGHT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_FREIGHT.Size = new System.Drawing.Size(98, 20);
            this.txt_FREIGHT.TabIndex = 3;
            this.txt_FREIGHT.Tag = "FREIGHT";
            this.txt_FREIGHT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_GOODS_PAYMENT
            // 
            this.txt_GOODS_PAYMENT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_GOODS_PAYMENT.Location = new System.Drawing.Point(527, 36);
            this.txt_GOODS_PAYMENT.Name = "txt_GOODS_PAYMENT";
            this.txt_GOODS_PAYMENT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_GOODS_PAYMENT.Size = new System.Drawing.Size(98, 20);
            this.txt_GOODS_PAYMENT.TabIndex = 9;
            this.txt_GOODS_PAYMENT.Tag = "GOODS_PAYMENT";
            this.txt_GOODS_PAYMENT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_SETTLEMENT_WEIGHT
            // 
            this.txt_SETTLEMENT_WEIGHT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_SETTLEMENT_WEIGHT.Enabled = false;
            this.txt_SETTLEMENT_WEIGHT.Location = new System.Drawing.Point(351, 36);
            this.txt_SETTLEMENT_WEIGHT.Name = "txt_SETTLEMENT_WEIGHT";
            this.txt_SETTLEMENT_WEIGHT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SETTLEMENT_WEIGHT.Size = new System.Drawing.Size(98, 20);
            this.txt_SETTLEMENT_WEIGHT.TabIndex = 8;
            this.txt_SETTLEMENT_WEIGHT.Tag = "SETTLEMENT_WEIGHT";
            this.txt_SETTLEMENT_WEIGHT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_PIECE_NUMBER
            // 
            this.txt_PIECE_NUMBER.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_PIECE_NUMBER.Location = new System.Drawing.Point(351, 6);
            this.txt_PIECE_NUMBER.Name = "txt_PIECE_NUMBER";
            this.txt_PIECE_NUMBER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_PIECE_NUMBER.Size = new System.Drawing.Size(98, 20);
            this.txt_PIECE_NUMBER.TabIndex = 2;
            this.txt_PIECE_NUMBER.Tag = "PIECE_NUMBER";
            this.txt_PIECE_NUMBER.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_BILL_CODE
            // 
            this.txt_BILL_CODE.EditValue = "";
            this.txt_BILL_CODE.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_BILL_CODE.Location = new System.Drawing.Point(351, 66);
            this.txt_BILL_CODE.Name = "txt_BILL_CODE";
            this.txt_BILL_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txt_BILL_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_BILL_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_BILL_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_BILL_CODE.Properties.AutoHeight = false;
            this.txt_BILL_CODE.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_BILL_CODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_BILL_CODE.Size = new System.Drawing.Size(274, 40);
            this.txt_BILL_CODE.TabIndex = 0;
            this.txt_BILL_CODE.Tag = "BILL_CODE";
            this.txt_BILL_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_BILL_CODE_KeyDown);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(64, 79);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 133;
            this.labelControl14.Text = "目的网点";
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(756, 76);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(257, 20);
            this.txt_REMARK.TabIndex = 15;
            this.txt_REMARK.Tag = "REMARK";
            this.txt_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(716, 79);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(24, 14);
            this.labelControl15.TabIndex = 154;
            this.labelControl15.Text = "备注";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(289, 79);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(47, 14);
            this.labelControl12.TabIndex = 153;
            this.labelControl12.Text = "单号(F9)";
            // 
            // ube_DESTINATION
            // 
            this.ube_DESTINATION.Config = null;
            this.ube_DESTINATION.ConnectTxt = null;
            this.ube_DESTINATION.Location = new System.Drawing.Point(127, 36);
            this.ube_DESTINATION.Name = "ube_DESTINATION";
            this.ube_DESTINATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_DESTINATION.Result = null;
            this.ube_DESTINATION.Searchcolumn = null;
            this.ube_DESTINATION.Showtextcolumn = null;
            this.ube_DESTINATION.Size = new System.Drawing.Size(154, 20);
            this.ube_DESTINATION.SourceData = null;
            this.ube_DESTINATION.TabIndex = 7;
            this.ube_DESTINATION.Tag = "DESTINATION";
            this.ube_DESTINATION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.ube_DESTINATION.Leave += new System.EventHandler(this.ube_DESTINATION_Leave);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(51, 39);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(59, 14);
            this.labelControl11.TabIndex = 151;
            this.labelControl11.Text = "目的地(F5)";
            // 
            // txt_SEND_MAN_PHONE
            // 
            this.txt_SEND_MAN_PHONE.Location = new System.Drawing.Point(1008, 36);
            this.txt_SEND_MAN_PHONE.Name = "txt_SEND_MAN_PHONE";
            this.txt_SEND_MAN_PHONE.Size = new System.Drawing.Size(117, 20);
            this.txt_SEND_MAN_PHONE.TabIndex = 12;
            this.txt_SEND_MAN_PHONE.Tag = "SEND_MAN_PHONE";
            this.txt_SEND_MAN_PHONE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_EntryWeight
            // 
            this.ck_EntryWeight.Location = new System.Drawing.Point(899, 6);
            this.ck_EntryWeight.Name = "ck_EntryWeight";
            this.ck_EntryWeight.Properties.Caption = "手工录入重量";
            this.ck_EntryWeight.Size = new System.Drawing.Size(113, 19);
            this.ck_EntryWeight.TabIndex = 6;
            this.ck_EntryWeight.CheckedChanged += new System.EventHandler(this.ck_EntryWeight_CheckedChanged);
            this.ck_EntryWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_BL_MESSAGE
            // 
            this.ck_BL_MESSAGE.Location = new System.Drawing.Point(899, 37);
            this.ck_BL_MESSAGE.Name = "ck_BL_MESSAGE";
            this.ck_BL_MESSAGE.Properties.Caption = "短信通知(D)";
            this.ck_BL_MESSAGE.Size = new System.Drawing.Size(113, 19);
            this.ck_BL_MESSAGE.TabIndex = 11;
            this.ck_BL_MESSAGE.Tag = "BL_MESSAGE";
            this.ck_BL_MESSAGE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ube_PRE_OR_NEXT_STATION
            // 
            this.ube_PRE_OR_NEXT_STATION.Config = null;
            this.ube_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.ube_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(756, 36);
            this.ube_PRE_OR_NEXT_STATION.Name = "ube_PRE_OR_NEXT_STATION";
            this.ube_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_PRE_OR_NEXT_STATION.Result = null;
            this.ube_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.ube_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.ube_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(136, 20);
            this.ube_PRE_OR_NEXT_STATION.SourceData = null;
            this.ube_PRE_OR_NEXT_STATION.TabIndex = 10;
            this.ube_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            this.ube_PRE_OR_NEXT_STATION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(644, 39);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(90, 14);
            this.labelControl13.TabIndex = 9;
            this.labelControl13.Text = "发件下一站(F10)";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(451, 39);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(59, 14);
            this.labelControl8.TabIndex = 145;
            this.labelControl8.Text = "代收款(F8)";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(289, 39);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(47, 14);
            this.labelControl9.TabIndex = 143;
            this.labelControl9.Text = "重量(F7)";
            // 
            // txt_R_BILLCODE
            // 
            this.txt_R_BILLCODE.Location = new System.Drawing.Point(756, 6);
            this.txt_R_BILLCODE.Name = "txt_R_BILLCODE";
            this.txt_R_BILLCODE.Size = new System.Drawing.Size(136, 20);
            this.txt_R_BILLCODE.TabIndex = 5;
            this.txt_R_BILLCODE.Tag = "R_BILLCODE";
            this.txt_R_BILLCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_BL_INDENTURE
            // 
            this.ck_BL_INDENTURE.Location = new System.Drawing.Point(632, 7);
            this.ck_BL_INDENTURE.Name = "ck_BL_INDENTURE";
            this.ck_BL_INDENTURE.Properties.Caption = "代签货单(F11)";
            this.ck_BL_INDENTURE.Size = new System.Drawing.Size(127, 19);
            this.ck_BL_INDENTURE.TabIndex = 4;
            this.ck_BL_INDENTURE.Tag = "BL_INDENTURE";
            this.ck_BL_INDENTURE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(456, 9);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(55, 14);
            this.labelControl7.TabIndex = 138;
            this.labelControl7.Text = "运  费(F3)";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(289, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(47, 14);
            this.labelControl5.TabIndex = 136;
            this.labelControl5.Text = "件数(F6)";
            // 
            // ube_TAKE_PIECE_EMPLOYEE
            // 
            this.ube_TAKE_PIECE_EMPLOYEE.Config = null;
            this.ube_TAKE_PIECE_EMPLOYEE.ConnectTxt = null;
            this.ube_TAKE_PIECE_EMPLOYEE.Location = new System.Drawing.Point(127, 6);
            this.ube_TAKE_PIECE_EMPLOYEE.Name = "ube_TAKE_PIECE_EMPLOYEE";
            this.ube_TAKE_PIECE_EMPLOYEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_TAKE_PIECE_EMPLOYEE.Result = null;
            this.ube_TAKE_PIECE_EMPLOYEE.Searchcolumn = null;
            this.ube_TAKE_PIECE_EMPLOYEE.Showtextcolumn = null;
            this.ube_TAKE_PIECE_EMPLOYEE.Size = new System.Drawing.Size(154, 20);
            this.ube_TAKE_PIECE_EMPLOYEE.SourceData = null;
            this.ube_TAKE_PIECE_EMPLOYEE.TabIndex = 1;
            this.ube_TAKE_PIECE_EMPLOYEE.Tag = "TAKE_PIECE_EMPLOYEE";
            this.ube_TAKE_PIECE_EMPLOYEE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ube_DISPATCH_SITE
            // 
            this.ube_DISPATCH_SITE.Config = null;
            this.ube_DISPATCH_SITE.ConnectTxt = null;
            this.ube_DISPATCH_SITE.Location = new System.Drawing.Point(127, 76);
            this.ube_DISPATCH_SITE.Name = "ube_DISPATCH_SITE";
            this.ube_DISPATCH_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_DISPATCH_SITE.Result = null;
            this.ube_DISPATCH_SITE.Searchcolumn = null;
            this.ube_DISPATCH_SITE.Showtextcolumn = null;
            this.ube_DISPATCH_SITE.Size = new System.Drawing.Size(154, 20);
            this.ube_DISPATCH_SITE.SourceData = null;
            this.ube_DISPATCH_SITE.TabIndex = 13;
            this.ube_DISPATCH_SITE.Tag = "DISPATCH_SITE";
            this.ube_DISPATCH_SITE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(51, 9);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(59, 14);
            this.labelControl10.TabIndex = 132;
            this.labelControl10.Text = "取件员(F2)";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gc_ElectronEntry);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 157);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1267, 338);
            this.panelControl3.TabIndex = 2;
            // 
            // gc_ElectronEntry
            // 
            this.gc_ElectronEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ElectronEntry.Location = new System.Drawing.Point(2, 2);
            this.gc_ElectronEntry.MainView = this.gv_ElectronEntry;
            this.gc_ElectronEntry.Name = "gc_ElectronEntry";
            this.gc_ElectronEntry.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gc_ElectronEntry.Size = new System.Drawing.Size(1263, 334);
            this.gc_ElectronEntry.TabIndex = 0;
            this.gc_ElectronEntry.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ElectronEntry});
            // 
            // gv_ElectronEntry
            // 
            this.gv_ElectronEntry.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_ElectronEntry.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ElectronEntry.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_ElectronEntry.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ElectronEntry.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SEND_DATE,
            this.SEND_SITE,
            this.REGISTER_SITE,
            this.DESTINATION,
            this.DISPATCH_SITE,
            this.PRE_OR_NEXT_STATION,
            this.GOODS_TYPE,
            this.SOON_PIECE_TYPE,
            this.DISPATCH_MODE,
            this.TAKE_PIECE_EMPLOYEE,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT,
            this.PAYMENT_TYPE,
            this.FREIGHT,
            this.GOODS_PAYMENT,
            this.BL_INDENTURE,
            this.R_BILLCODE,
            this.BILL_CODE_SUB,
            this.REMARK,
            this.REGISTER_MAN,
            this.BL_MESSAGE,
            this.SEND_MAN_PHONE});
            this.gv_ElectronEntry.GridControl = this.gc_ElectronEntry;
            this.gv_ElectronEntry.Name = "gv_ElectronEntry";
            this.gv_ElectronEntry.OptionsView.ColumnAutoWidth = false;
            this.gv_ElectronEntry.OptionsView.ShowFooter = true;
            this.gv_ElectronEntry.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 111;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.Caption = "寄件日期";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.VisibleIndex = 1;
            this.SEND_DATE.Width = 116;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 2;
            this.SEND_SITE.Width = 112;
            // 
            // REGISTER_SITE
            // 
            this.REGISTER_SITE.Caption = "原寄地";
            this.REGISTER_SITE.FieldName = "REGISTER_SITE";
            this.REGISTER_SITE.Name = "REGISTER_SITE";
            this.REGISTER_SITE.Visible = true;
            this.REGISTER_SITE.VisibleIndex = 3;
            this.REGISTER_SITE.Width = 89;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 4;
            this.DESTINATION.Width = 89;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "目的网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 5;
            this.DISPATCH_SITE.Width = 93;
            // 
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.Caption = "发件下一站";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 6;
            this.PRE_OR_NEXT_STATION.Width = 81;
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.Caption = "物品类别";
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.Visible = true;
            this.GOODS_TYPE.VisibleIndex = 7;
            this.GOODS_TYPE.Width = 85;
            // 
            // SOON_PIECE_TYPE
            // 
            this.SOON_PIECE_TYPE.Caption = "快件类型";
            this.SOON_PIECE_TYPE.FieldName = "SOON_PIECE_TYPE";
            this.SOON_PIECE_TYPE.Name = "SOON_PIECE_TYPE";
            this.SOON_PIECE_TYPE.Visible = true;
            this.SOON_PIECE_TYPE.VisibleIndex = 8;
            this.SOON_PIECE_TYPE.Width = 79;
            // 
            // DISPATCH_MODE
            // 
            this.DISPATCH_MODE.Caption = "服务方式";
            this.DISPATCH_MODE.FieldName = "DISPATCH_MODE";
            this.DISPATCH_MODE.Name = "DISPATCH_MODE";
            this.DISPATCH_MODE.Visible = true;
            this.DISPATCH_MODE.VisibleIndex = 9;
            this.DISPATCH_MODE.Width = 73;
            // 
            // TAKE_PIECE_EMPLOYEE
            // 
            this.TAKE_PIECE_EMPLOYEE.Caption = "取件员";
            this.TAKE_PIECE_EMPLOYEE.FieldName = "TAKE_PIECE_EMPLOYEE";
            this.TAKE_PIECE_EMPLOYEE.Name = "TAKE_PIECE_EMPLOYEE";
            this.TAKE_PIECE_EMPLOYEE.Visible = true;
            this.TAKE_PIECE_EMPLOYEE.VisibleIndex = 10;
            this.TAKE_PIECE_EMPLOYEE.Width = 69;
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
            this.PIECE_NUMBER.VisibleIndex = 11;
            this.PIECE_NUMBER.Width = 67;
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
            this.SETTLEMENT_WEIGHT.VisibleIndex = 12;
            this.SETTLEMENT_WEIGHT.Width = 61;
            // 
            // PAYMENT_TYPE
            // 
            this.PAYMENT_TYPE.Caption = "付款方式";
            this.PAYMENT_TYPE.FieldName = "PAYMENT_TYPE";
            this.PAYMENT_TYPE.Name = "PAYMENT_TYPE";
            this.PAYMENT_TYPE.Visible = true;
            this.PAYMENT_TYPE.VisibleIndex = 13;
            this.PAYMENT_TYPE.Width = 70;
            // 
            // FREIGHT
            // 
            this.FREIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.FREIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FREIGHT.Caption = "运费";
            this.FREIGHT.FieldName = "FREIGHT";
            this.FREIGHT.Name = "FREIGHT";
            this.FREIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FREIGHT", "总金额:{0}")});
            this.FREIGHT.Visible = true;
            this.FREIGHT.VisibleIndex = 14;
            this.FREIGHT.Width = 65;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_PAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GOODS_PAYMENT.Caption = "代收货款";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "总金额:{0}")});
            this.GOODS_PAYMENT.Visible = true;
            this.GOODS_PAYMENT.VisibleIndex = 15;
            this.GOODS_PAYMENT.Width = 68;
            // 
            // BL_INDENTURE
            // 
            this.BL_INDENTURE.Caption = "代签货单";
            this.BL_INDENTURE.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_INDENTURE.FieldName = "BL_INDENTURE";
            this.BL_INDENTURE.Name = "BL_INDENTURE";
            this.BL_INDENTURE.Visible = true;
            this.BL_INDENTURE.VisibleIndex = 16;
            this.BL_INDENTURE.Width = 56;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // R_BILLCODE
            // 
            this.R_BILLCODE.Caption = "回单编号";
            this.R_BILLCODE.FieldName = "R_BILLCODE";
            this.R_BILLCODE.Name = "R_BILLCODE";
            this.R_BILLCODE.Visible = true;
            this.R_BILLCODE.VisibleIndex = 17;
            this.R_BILLCODE.Width = 63;
            // 
            // BILL_CODE_SUB
            // 
            this.BILL_CODE_SUB.Caption = "子单号";
            this.BILL_CODE_SUB.FieldName = "BILL_CODE_SUB";
            this.BILL_CODE_SUB.Name = "BILL_CODE_SUB";
            this.BILL_CODE_SUB.Visible = true;
            this.BILL_CODE_SUB.VisibleIndex = 18;
            this.BILL_CODE_SUB.Width = 72;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 19;
            this.REMARK.Width = 65;
            // 
            // REGISTER_MAN
            // 
            this.REGISTER_MAN.Caption = "扫描员";
            this.REGISTER_MAN.FieldName = "REGISTER_MAN";
            this.REGISTER_MAN.Name = "REGISTER_MAN";
            this.REGISTER_MAN.Visible = true;
            this.REGISTER_MAN.VisibleIndex = 20;
            this.REGISTER_MAN.Width = 72;
            // 
            // BL_MESSAGE
            // 
            this.BL_MESSAGE.Caption = "短信通知";
            this.BL_MESSAGE.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_MESSAGE.FieldName = "BL_MESSAGE";
            this.BL_MESSAGE.Name = "BL_MESSAGE";
            this.BL_MESSAGE.Visible = true;
            this.BL_MESSAGE.VisibleIndex = 21;
            this.BL_MESSAGE.Width = 80;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // SEND_MAN_PHONE
            // 
            this.SEND_MAN_PHONE.Caption = "寄件电话";
            this.SEND_MAN_PHONE.FieldName = "SEND_MAN_PHONE";
            this.SEND_MAN_PHONE.Name = "SEND_MAN_PHONE";
            this.SEND_MAN_PHONE.Visible = true;
            this.SEND_MAN_PHONE.VisibleIndex = 22;
            this.SEND_MAN_PHONE.Width = 77;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_ElectronEntry;
            this.curDataSource1.CurGridView = this.gv_ElectronEntry;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 300;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // FrmElectronBillEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1267, 495);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "FrmElectronBillEntry";
            this.Text = "电子称录单";
            this.Load += new System.EventHandler(this.FrmElectronBillEntry_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmElectronBillEntry_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.de_SCAN_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SCAN_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_PAYMENT_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_DISPATCH_MODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_GOODS_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_SOON_PIECE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FREIGHT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_PAYMENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SETTLEMENT_WEIGHT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PIECE_NUMBER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DESTINATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SEND_MAN_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_EntryWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_MESSAGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PRE_OR_NEXT_STATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_R_BILLCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_INDENTURE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_TAKE_PIECE_EMPLOYEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DISPATCH_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_ElectronEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ElectronEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_BILL_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txt_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private CurButtonEdit ube_DESTINATION;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txt_SEND_MAN_PHONE;
        private DevExpress.XtraEditors.CheckEdit ck_BL_MESSAGE;
        private CurButtonEdit ube_PRE_OR_NEXT_STATION;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_R_BILLCODE;
        private DevExpress.XtraEditors.CheckEdit ck_BL_INDENTURE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private CurButtonEdit ube_TAKE_PIECE_EMPLOYEE;
        private CurButtonEdit ube_DISPATCH_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl gc_ElectronEntry;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_ElectronEntry;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn SOON_PIECE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_MODE;
        private DevExpress.XtraGrid.Columns.GridColumn TAKE_PIECE_EMPLOYEE;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn PAYMENT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn FREIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn BL_INDENTURE;
        private DevExpress.XtraGrid.Columns.GridColumn R_BILLCODE;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE_SUB;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn BL_MESSAGE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN_PHONE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_SOON_PIECE_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_GOODS_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_PAYMENT_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_DISPATCH_MODE;
        private DevExpress.XtraEditors.SpinEdit txt_FREIGHT;
        private DevExpress.XtraEditors.SpinEdit txt_GOODS_PAYMENT;
        private DevExpress.XtraEditors.SpinEdit txt_SETTLEMENT_WEIGHT;
        private DevExpress.XtraEditors.SpinEdit txt_PIECE_NUMBER;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.CheckEdit ck_EntryWeight;
        private CurDataSource curDataSource1;
        private System.Windows.Forms.Timer timer2;
        private DevExpress.XtraEditors.DateEdit de_SCAN_DATE;
    }
}
