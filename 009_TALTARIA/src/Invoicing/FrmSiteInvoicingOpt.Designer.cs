namespace TALTARIA.Invoicing
{
    partial class FrmSiteInvoicingOpt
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SERIAL_NO = new DevExpress.XtraEditors.TextEdit();
            this.txt_SITE_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SI_TYPE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SI_MONTH = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SI_MONEY = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SI_COUNT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SI_PIECE_NUMBER = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SI_WEIGHT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_COMPANY_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_COMPANY_ADDRESS = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_COMPANY_PHONE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txt_COMPANY_BANK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txt_COMPANY_ACCOUNT_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txt_COMPANY_TIN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txt_COMPANY_MAILBOX = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SERIAL_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SI_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SI_MONTH.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SI_MONTH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SI_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SI_COUNT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SI_PIECE_NUMBER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SI_WEIGHT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_COMPANY_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_COMPANY_ADDRESS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_COMPANY_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_COMPANY_BANK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_COMPANY_ACCOUNT_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_COMPANY_TIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_COMPANY_MAILBOX.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(33, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 158;
            this.labelControl1.Text = "流水号";
            // 
            // txt_SERIAL_NO
            // 
            this.txt_SERIAL_NO.Location = new System.Drawing.Point(75, 15);
            this.txt_SERIAL_NO.Name = "txt_SERIAL_NO";
            this.txt_SERIAL_NO.Properties.ReadOnly = true;
            this.txt_SERIAL_NO.Size = new System.Drawing.Size(120, 20);
            this.txt_SERIAL_NO.TabIndex = 159;
            // 
            // txt_SITE_NAME
            // 
            this.txt_SITE_NAME.Location = new System.Drawing.Point(284, 15);
            this.txt_SITE_NAME.Name = "txt_SITE_NAME";
            this.txt_SITE_NAME.Properties.ReadOnly = true;
            this.txt_SITE_NAME.Size = new System.Drawing.Size(120, 20);
            this.txt_SITE_NAME.TabIndex = 161;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(230, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 160;
            this.labelControl2.Text = "网点名称";
            // 
            // txt_SI_TYPE
            // 
            this.txt_SI_TYPE.Location = new System.Drawing.Point(478, 15);
            this.txt_SI_TYPE.Name = "txt_SI_TYPE";
            this.txt_SI_TYPE.Properties.ReadOnly = true;
            this.txt_SI_TYPE.Size = new System.Drawing.Size(120, 20);
            this.txt_SI_TYPE.TabIndex = 163;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(424, 18);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 162;
            this.labelControl3.Text = "开票类型";
            // 
            // txt_SI_MONTH
            // 
            this.txt_SI_MONTH.EditValue = null;
            this.txt_SI_MONTH.Location = new System.Drawing.Point(75, 48);
            this.txt_SI_MONTH.Name = "txt_SI_MONTH";
            this.txt_SI_MONTH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SI_MONTH.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SI_MONTH.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_SI_MONTH.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_SI_MONTH.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.txt_SI_MONTH.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SI_MONTH.Properties.EditFormat.FormatString = "yyyy-MM";
            this.txt_SI_MONTH.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SI_MONTH.Properties.Mask.EditMask = "yyyy-MM";
            this.txt_SI_MONTH.Size = new System.Drawing.Size(120, 20);
            this.txt_SI_MONTH.TabIndex = 164;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(21, 51);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 165;
            this.labelControl4.Text = "开票月份";
            // 
            // txt_SI_MONEY
            // 
            this.txt_SI_MONEY.Location = new System.Drawing.Point(679, 15);
            this.txt_SI_MONEY.Name = "txt_SI_MONEY";
            this.txt_SI_MONEY.Properties.ReadOnly = true;
            this.txt_SI_MONEY.Size = new System.Drawing.Size(120, 20);
            this.txt_SI_MONEY.TabIndex = 167;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(625, 18);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 166;
            this.labelControl5.Text = "开票金额";
            // 
            // txt_SI_COUNT
            // 
            this.txt_SI_COUNT.Location = new System.Drawing.Point(284, 48);
            this.txt_SI_COUNT.Name = "txt_SI_COUNT";
            this.txt_SI_COUNT.Properties.ReadOnly = true;
            this.txt_SI_COUNT.Size = new System.Drawing.Size(120, 20);
            this.txt_SI_COUNT.TabIndex = 169;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(242, 51);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 168;
            this.labelControl6.Text = "开票数";
            // 
            // txt_SI_PIECE_NUMBER
            // 
            this.txt_SI_PIECE_NUMBER.Location = new System.Drawing.Point(679, 48);
            this.txt_SI_PIECE_NUMBER.Name = "txt_SI_PIECE_NUMBER";
            this.txt_SI_PIECE_NUMBER.Properties.ReadOnly = true;
            this.txt_SI_PIECE_NUMBER.Size = new System.Drawing.Size(120, 20);
            this.txt_SI_PIECE_NUMBER.TabIndex = 171;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(649, 51);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 170;
            this.labelControl7.Text = "件数";
            // 
            // txt_SI_WEIGHT
            // 
            this.txt_SI_WEIGHT.Location = new System.Drawing.Point(478, 48);
            this.txt_SI_WEIGHT.Name = "txt_SI_WEIGHT";
            this.txt_SI_WEIGHT.Properties.ReadOnly = true;
            this.txt_SI_WEIGHT.Size = new System.Drawing.Size(120, 20);
            this.txt_SI_WEIGHT.TabIndex = 173;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(448, 51);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 14);
            this.labelControl8.TabIndex = 172;
            this.labelControl8.Text = "重量";
            // 
            // txt_COMPANY_NAME
            // 
            this.txt_COMPANY_NAME.Location = new System.Drawing.Point(75, 81);
            this.txt_COMPANY_NAME.Name = "txt_COMPANY_NAME";
            this.txt_COMPANY_NAME.Size = new System.Drawing.Size(329, 20);
            this.txt_COMPANY_NAME.TabIndex = 175;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(21, 84);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 174;
            this.labelControl9.Text = "公司名称";
            // 
            // txt_COMPANY_ADDRESS
            // 
            this.txt_COMPANY_ADDRESS.Location = new System.Drawing.Point(478, 81);
            this.txt_COMPANY_ADDRESS.Name = "txt_COMPANY_ADDRESS";
            this.txt_COMPANY_ADDRESS.Size = new System.Drawing.Size(321, 20);
            this.txt_COMPANY_ADDRESS.TabIndex = 177;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(448, 84);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 14);
            this.labelControl10.TabIndex = 176;
            this.labelControl10.Text = "地址";
            // 
            // txt_COMPANY_PHONE
            // 
            this.txt_COMPANY_PHONE.Location = new System.Drawing.Point(75, 114);
            this.txt_COMPANY_PHONE.Name = "txt_COMPANY_PHONE";
            this.txt_COMPANY_PHONE.Size = new System.Drawing.Size(120, 20);
            this.txt_COMPANY_PHONE.TabIndex = 179;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(45, 117);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 178;
            this.labelControl11.Text = "电话";
            // 
            // txt_COMPANY_BANK
            // 
            this.txt_COMPANY_BANK.Location = new System.Drawing.Point(284, 114);
            this.txt_COMPANY_BANK.Name = "txt_COMPANY_BANK";
            this.txt_COMPANY_BANK.Size = new System.Drawing.Size(120, 20);
            this.txt_COMPANY_BANK.TabIndex = 181;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(242, 117);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 14);
            this.labelControl12.TabIndex = 180;
            this.labelControl12.Text = "开户行";
            // 
            // txt_COMPANY_ACCOUNT_NO
            // 
            this.txt_COMPANY_ACCOUNT_NO.Location = new System.Drawing.Point(478, 114);
            this.txt_COMPANY_ACCOUNT_NO.Name = "txt_COMPANY_ACCOUNT_NO";
            this.txt_COMPANY_ACCOUNT_NO.Size = new System.Drawing.Size(120, 20);
            this.txt_COMPANY_ACCOUNT_NO.TabIndex = 183;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(448, 117);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(24, 14);
            this.labelControl13.TabIndex = 182;
            this.labelControl13.Text = "帐号";
            // 
            // txt_COMPANY_TIN
            // 
            this.txt_COMPANY_TIN.Location = new System.Drawing.Point(679, 114);
            this.txt_COMPANY_TIN.Name = "txt_COMPANY_TIN";
            this.txt_COMPANY_TIN.Size = new System.Drawing.Size(120, 20);
            this.txt_COMPANY_TIN.TabIndex = 185;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(649, 117);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(24, 14);
            this.labelControl14.TabIndex = 184;
            this.labelControl14.Text = "税号";
            // 
            // txt_COMPANY_MAILBOX
            // 
            this.txt_COMPANY_MAILBOX.Location = new System.Drawing.Point(75, 147);
            this.txt_COMPANY_MAILBOX.Name = "txt_COMPANY_MAILBOX";
            this.txt_COMPANY_MAILBOX.Size = new System.Drawing.Size(120, 20);
            this.txt_COMPANY_MAILBOX.TabIndex = 187;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(21, 150);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 186;
            this.labelControl15.Text = "电子邮箱";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(739, 180);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(60, 30);
            this.simpleButton2.TabIndex = 189;
            this.simpleButton2.Text = "关闭";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(664, 180);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(60, 30);
            this.simpleButton1.TabIndex = 188;
            this.simpleButton1.Text = "确定";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // FrmSiteInvoicingOpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 220);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.txt_COMPANY_MAILBOX);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.txt_COMPANY_TIN);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.txt_COMPANY_ACCOUNT_NO);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.txt_COMPANY_BANK);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.txt_COMPANY_PHONE);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.txt_COMPANY_ADDRESS);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.txt_COMPANY_NAME);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.txt_SI_WEIGHT);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.txt_SI_PIECE_NUMBER);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txt_SI_COUNT);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txt_SI_MONEY);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txt_SI_MONTH);
            this.Controls.Add(this.txt_SI_TYPE);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txt_SITE_NAME);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_SERIAL_NO);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSiteInvoicingOpt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "网点开票申请";
            ((System.ComponentModel.ISupportInitialize)(this.txt_SERIAL_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SI_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SI_MONTH.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SI_MONTH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SI_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SI_COUNT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SI_PIECE_NUMBER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SI_WEIGHT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_COMPANY_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_COMPANY_ADDRESS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_COMPANY_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_COMPANY_BANK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_COMPANY_ACCOUNT_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_COMPANY_TIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_COMPANY_MAILBOX.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_SERIAL_NO;
        private DevExpress.XtraEditors.TextEdit txt_SITE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_SI_TYPE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit txt_SI_MONTH;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_SI_MONEY;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_SI_COUNT;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_SI_PIECE_NUMBER;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_SI_WEIGHT;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_COMPANY_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_COMPANY_ADDRESS;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txt_COMPANY_PHONE;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txt_COMPANY_BANK;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txt_COMPANY_ACCOUNT_NO;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txt_COMPANY_TIN;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txt_COMPANY_MAILBOX;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
