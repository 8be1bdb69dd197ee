namespace TALTARIA
{
    partial class FrmCenterGoodsPaymentAdjustRegister
    {
        #region 变量声明

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_SaveGoOn;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_SendSiteMoney;
        private DevExpress.XtraEditors.TextEdit txt_DispSiteMoney;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_BillCode;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit date_AdjustDate;
        private CurButtonEdit cur_SendSite;
        private CurButtonEdit cur_DispSite;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_HedgeMoney;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit ddl_AdjustType;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txt_SignSendFee;
        private DevExpress.XtraEditors.TextEdit txt_PayDispFee;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txt_AdjustReson;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.PanelControl pc_Control;
        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SaveGoOn = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SendSiteMoney = new DevExpress.XtraEditors.TextEdit();
            this.txt_DispSiteMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BillCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.date_AdjustDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_HedgeMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ddl_AdjustType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SignSendFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_PayDispFee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txt_AdjustReson = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cur_DispSite = new CurButtonEdit();
            this.cur_SendSite = new CurButtonEdit();
            this.pc_Control = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendSiteMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DispSiteMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_AdjustDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_AdjustDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HedgeMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_AdjustType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignSendFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PayDispFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AdjustReson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DispSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SendSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Control)).BeginInit();
            this.pc_Control.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_Close);
            this.panelControl1.Controls.Add(this.btn_Save);
            this.panelControl1.Controls.Add(this.btn_SaveGoOn);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(548, 52);
            this.panelControl1.TabIndex = 0;
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(471, 13);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(62, 27);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "关闭";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(398, 13);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(68, 27);
            this.btn_Save.TabIndex = 2;
            this.btn_Save.Text = "保存(F2)";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_SaveGoOn
            // 
            this.btn_SaveGoOn.Location = new System.Drawing.Point(258, 13);
            this.btn_SaveGoOn.Name = "btn_SaveGoOn";
            this.btn_SaveGoOn.Size = new System.Drawing.Size(133, 27);
            this.btn_SaveGoOn.TabIndex = 1;
            this.btn_SaveGoOn.Text = "保存,继续录入(F3)";
            this.btn_SaveGoOn.Click += new System.EventHandler(this.btn_SaveGoOn_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl1.Location = new System.Drawing.Point(15, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(201, 19);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "中心代收款调整登记(单票)";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(282, 114);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(96, 14);
            this.labelControl18.TabIndex = 6;
            this.labelControl18.Text = "派件网点调整金额";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 113);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(96, 14);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "寄件网点调整金额";
            // 
            // txt_SendSiteMoney
            // 
            this.txt_SendSiteMoney.EnterMoveNextControl = true;
            this.txt_SendSiteMoney.Location = new System.Drawing.Point(117, 109);
            this.txt_SendSiteMoney.Name = "txt_SendSiteMoney";
            this.txt_SendSiteMoney.Properties.Mask.EditMask = "f";
            this.txt_SendSiteMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SendSiteMoney.Size = new System.Drawing.Size(140, 20);
            this.txt_SendSiteMoney.TabIndex = 6;
            this.txt_SendSiteMoney.Tag = "MONEY";
            this.txt_SendSiteMoney.EditValueChanged += new System.EventHandler(this.txt_SendSiteMoney_EditValueChanged);
            // 
            // txt_DispSiteMoney
            // 
            this.txt_DispSiteMoney.Enabled = false;
            this.txt_DispSiteMoney.EnterMoveNextControl = true;
            this.txt_DispSiteMoney.Location = new System.Drawing.Point(385, 110);
            this.txt_DispSiteMoney.Name = "txt_DispSiteMoney";
            this.txt_DispSiteMoney.Properties.Mask.EditMask = "f";
            this.txt_DispSiteMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_DispSiteMoney.Size = new System.Drawing.Size(140, 20);
            this.txt_DispSiteMoney.TabIndex = 8;
            this.txt_DispSiteMoney.Tag = "DISP_MONEY";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(63, 82);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "寄件网点";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(63, 52);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "运单编号";
            // 
            // txt_BillCode
            // 
            this.txt_BillCode.EnterMoveNextControl = true;
            this.txt_BillCode.Location = new System.Drawing.Point(117, 48);
            this.txt_BillCode.Name = "txt_BillCode";
            this.txt_BillCode.Size = new System.Drawing.Size(140, 20);
            this.txt_BillCode.TabIndex = 2;
            this.txt_BillCode.Tag = "BILL_CODE";
            this.txt_BillCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_BillCode_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(63, 22);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "调整日期";
            // 
            // date_AdjustDate
            // 
            this.date_AdjustDate.EditValue = null;
            this.date_AdjustDate.Enabled = false;
            this.date_AdjustDate.EnterMoveNextControl = true;
            this.date_AdjustDate.Location = new System.Drawing.Point(117, 18);
            this.date_AdjustDate.Name = "date_AdjustDate";
            this.date_AdjustDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_AdjustDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_AdjustDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_AdjustDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_AdjustDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_AdjustDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_AdjustDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_AdjustDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_AdjustDate.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_AdjustDate.Size = new System.Drawing.Size(140, 20);
            this.date_AdjustDate.TabIndex = 0;
            this.date_AdjustDate.Tag = "ADJUST_DATE";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(331, 22);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 32;
            this.labelControl6.Text = "调整类型";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(331, 52);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 30;
            this.labelControl7.Text = "对冲金额";
            // 
            // txt_HedgeMoney
            // 
            this.txt_HedgeMoney.Enabled = false;
            this.txt_HedgeMoney.EnterMoveNextControl = true;
            this.txt_HedgeMoney.Location = new System.Drawing.Point(385, 48);
            this.txt_HedgeMoney.Name = "txt_HedgeMoney";
            this.txt_HedgeMoney.Size = new System.Drawing.Size(140, 20);
            this.txt_HedgeMoney.TabIndex = 3;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(331, 82);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 29;
            this.labelControl8.Text = "派件网点";
            // 
            // ddl_AdjustType
            // 
            this.ddl_AdjustType.EditValue = "金额调整";
            this.ddl_AdjustType.EnterMoveNextControl = true;
            this.ddl_AdjustType.Location = new System.Drawing.Point(385, 18);
            this.ddl_AdjustType.Name = "ddl_AdjustType";
            this.ddl_AdjustType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_AdjustType.Properties.Items.AddRange(new object[] {
            "金额调整",
            "支票",
            "转件"});
            this.ddl_AdjustType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_AdjustType.Size = new System.Drawing.Size(140, 20);
            this.ddl_AdjustType.TabIndex = 1;
            this.ddl_AdjustType.Tag = "ADJUST_TYPE";
            this.ddl_AdjustType.SelectedIndexChanged += new System.EventHandler(this.ddl_AdjustType_SelectedIndexChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(49, 229);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(72, 14);
            this.labelControl9.TabIndex = 37;
            this.labelControl9.Text = "收寄方手续费";
            this.labelControl9.Visible = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(307, 230);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(72, 14);
            this.labelControl10.TabIndex = 35;
            this.labelControl10.Text = "付派方手续费";
            this.labelControl10.Visible = false;
            // 
            // txt_SignSendFee
            // 
            this.txt_SignSendFee.EnterMoveNextControl = true;
            this.txt_SignSendFee.Location = new System.Drawing.Point(126, 226);
            this.txt_SignSendFee.Name = "txt_SignSendFee";
            this.txt_SignSendFee.Properties.Mask.EditMask = "f";
            this.txt_SignSendFee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SignSendFee.Size = new System.Drawing.Size(139, 20);
            this.txt_SignSendFee.TabIndex = 7;
            this.txt_SignSendFee.Tag = "SEND_POUNDAGE";
            this.txt_SignSendFee.Visible = false;
            // 
            // txt_PayDispFee
            // 
            this.txt_PayDispFee.EnterMoveNextControl = true;
            this.txt_PayDispFee.Location = new System.Drawing.Point(385, 226);
            this.txt_PayDispFee.Name = "txt_PayDispFee";
            this.txt_PayDispFee.Properties.Mask.EditMask = "f";
            this.txt_PayDispFee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_PayDispFee.Size = new System.Drawing.Size(139, 20);
            this.txt_PayDispFee.TabIndex = 9;
            this.txt_PayDispFee.Tag = "DISP_POUNDAGE";
            this.txt_PayDispFee.Visible = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(63, 139);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 39;
            this.labelControl11.Text = "调整原因";
            // 
            // txt_AdjustReson
            // 
            this.txt_AdjustReson.EnterMoveNextControl = true;
            this.txt_AdjustReson.Location = new System.Drawing.Point(117, 136);
            this.txt_AdjustReson.Name = "txt_AdjustReson";
            this.txt_AdjustReson.Size = new System.Drawing.Size(408, 20);
            this.txt_AdjustReson.TabIndex = 10;
            this.txt_AdjustReson.Tag = "REASON";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(63, 170);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 41;
            this.labelControl12.Text = "备      注";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(117, 166);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(408, 20);
            this.txt_Remark.TabIndex = 11;
            this.txt_Remark.Tag = "REMARK";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Location = new System.Drawing.Point(24, 193);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(377, 28);
            this.labelControl13.TabIndex = 43;
            this.labelControl13.Text = "注意：同一个单号将同时生成寄、派件网站各一条代收款调整记录\r\n          调整金额为正数表示中心给网点，负数表示网点给中心";
            // 
            // cur_DispSite
            // 
            this.cur_DispSite.Config = null;
            this.cur_DispSite.ConnectTxt = null;
            this.cur_DispSite.EnterMoveNextControl = true;
            this.cur_DispSite.Location = new System.Drawing.Point(385, 79);
            this.cur_DispSite.Name = "cur_DispSite";
            this.cur_DispSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DispSite.Result = null;
            this.cur_DispSite.Searchcolumn = null;
            this.cur_DispSite.Showtextcolumn = null;
            this.cur_DispSite.Size = new System.Drawing.Size(140, 20);
            this.cur_DispSite.SourceData = null;
            this.cur_DispSite.TabIndex = 5;
            this.cur_DispSite.Tag = "DISPATCH_SITE";
            // 
            // cur_SendSite
            // 
            this.cur_SendSite.Config = null;
            this.cur_SendSite.ConnectTxt = null;
            this.cur_SendSite.EnterMoveNextControl = true;
            this.cur_SendSite.Location = new System.Drawing.Point(117, 79);
            this.cur_SendSite.Name = "cur_SendSite";
            this.cur_SendSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SendSite.Result = null;
            this.cur_SendSite.Searchcolumn = null;
            this.cur_SendSite.Showtextcolumn = null;
            this.cur_SendSite.Size = new System.Drawing.Size(140, 20);
            this.cur_SendSite.SourceData = null;
            this.cur_SendSite.TabIndex = 4;
            this.cur_SendSite.Tag = "SITE_NAME";
            // 
            // pc_Control
            // 
            this.pc_Control.Controls.Add(this.txt_BillCode);
            this.pc_Control.Controls.Add(this.labelControl13);
            this.pc_Control.Controls.Add(this.date_AdjustDate);
            this.pc_Control.Controls.Add(this.labelControl12);
            this.pc_Control.Controls.Add(this.txt_DispSiteMoney);
            this.pc_Control.Controls.Add(this.txt_Remark);
            this.pc_Control.Controls.Add(this.txt_SendSiteMoney);
            this.pc_Control.Controls.Add(this.labelControl11);
            this.pc_Control.Controls.Add(this.labelControl18);
            this.pc_Control.Controls.Add(this.txt_AdjustReson);
            this.pc_Control.Controls.Add(this.labelControl2);
            this.pc_Control.Controls.Add(this.labelControl9);
            this.pc_Control.Controls.Add(this.labelControl3);
            this.pc_Control.Controls.Add(this.labelControl10);
            this.pc_Control.Controls.Add(this.labelControl4);
            this.pc_Control.Controls.Add(this.txt_SignSendFee);
            this.pc_Control.Controls.Add(this.labelControl5);
            this.pc_Control.Controls.Add(this.txt_PayDispFee);
            this.pc_Control.Controls.Add(this.cur_SendSite);
            this.pc_Control.Controls.Add(this.cur_DispSite);
            this.pc_Control.Controls.Add(this.labelControl6);
            this.pc_Control.Controls.Add(this.ddl_AdjustType);
            this.pc_Control.Controls.Add(this.labelControl7);
            this.pc_Control.Controls.Add(this.labelControl8);
            this.pc_Control.Controls.Add(this.txt_HedgeMoney);
            this.pc_Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pc_Control.Location = new System.Drawing.Point(0, 52);
            this.pc_Control.Name = "pc_Control";
            this.pc_Control.Size = new System.Drawing.Size(548, 253);
            this.pc_Control.TabIndex = 44;
            // 
            // FrmCenterGoodsPaymentAdjustRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 305);
            this.Controls.Add(this.pc_Control);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCenterGoodsPaymentAdjustRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "中心代收款调整登记(单票)";
            this.Load += new System.EventHandler(this.FrmCenterGoodsPaymentAdjustRegister_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendSiteMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DispSiteMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_AdjustDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_AdjustDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HedgeMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_AdjustType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignSendFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PayDispFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AdjustReson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DispSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SendSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Control)).EndInit();
            this.pc_Control.ResumeLayout(false);
            this.pc_Control.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
