namespace TALTARIA
{
    partial class FrmBillProvideSmall
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_APPLY_SEQ = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_USER_SITE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_END_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_START_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_APPLY_COUNT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_UNIT_MONEY = new DevExpress.XtraEditors.TextEdit();
            this.btn_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.date_Time = new DevExpress.XtraEditors.DateEdit();
            this.cbe_Name = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_APPLY_SEQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_USER_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_END_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_START_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_APPLY_COUNT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UNIT_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Time.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_APPLY_SEQ
            // 
            this.txt_APPLY_SEQ.Enabled = false;
            this.txt_APPLY_SEQ.Location = new System.Drawing.Point(142, 12);
            this.txt_APPLY_SEQ.Name = "txt_APPLY_SEQ";
            this.txt_APPLY_SEQ.Size = new System.Drawing.Size(131, 20);
            this.txt_APPLY_SEQ.TabIndex = 0;
            this.txt_APPLY_SEQ.Tag = "APPLY_SEQ";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(93, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "流水号";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(81, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "发放日期";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(105, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "品名";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(81, 67);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "使用网点";
            // 
            // txt_USER_SITE
            // 
            this.txt_USER_SITE.Enabled = false;
            this.txt_USER_SITE.Location = new System.Drawing.Point(142, 64);
            this.txt_USER_SITE.Name = "txt_USER_SITE";
            this.txt_USER_SITE.Size = new System.Drawing.Size(131, 20);
            this.txt_USER_SITE.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(81, 197);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "结束单号";
            // 
            // txt_END_NO
            // 
            this.txt_END_NO.Enabled = false;
            this.txt_END_NO.Location = new System.Drawing.Point(142, 194);
            this.txt_END_NO.Name = "txt_END_NO";
            this.txt_END_NO.Size = new System.Drawing.Size(131, 20);
            this.txt_END_NO.TabIndex = 14;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(81, 171);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "起始单号";
            // 
            // txt_START_NO
            // 
            this.txt_START_NO.Location = new System.Drawing.Point(142, 168);
            this.txt_START_NO.Name = "txt_START_NO";
            this.txt_START_NO.Size = new System.Drawing.Size(131, 20);
            this.txt_START_NO.TabIndex = 12;
            this.txt_START_NO.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_START_NO_KeyUp);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(105, 145);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 11;
            this.labelControl7.Text = "份数";
            // 
            // txt_APPLY_COUNT
            // 
            this.txt_APPLY_COUNT.Enabled = false;
            this.txt_APPLY_COUNT.Location = new System.Drawing.Point(142, 142);
            this.txt_APPLY_COUNT.Name = "txt_APPLY_COUNT";
            this.txt_APPLY_COUNT.Size = new System.Drawing.Size(131, 20);
            this.txt_APPLY_COUNT.TabIndex = 10;
            this.txt_APPLY_COUNT.Validated += new System.EventHandler(this.txt_APPLY_COUNT_Validated);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(105, 119);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 14);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "金额";
            // 
            // txt_UNIT_MONEY
            // 
            this.txt_UNIT_MONEY.Enabled = false;
            this.txt_UNIT_MONEY.Location = new System.Drawing.Point(142, 116);
            this.txt_UNIT_MONEY.Name = "txt_UNIT_MONEY";
            this.txt_UNIT_MONEY.Size = new System.Drawing.Size(131, 20);
            this.txt_UNIT_MONEY.TabIndex = 8;
            this.txt_UNIT_MONEY.Validated += new System.EventHandler(this.txt_UNIT_MONEY_Validated);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(69, 228);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 16;
            this.btn_Ok.Text = "发放";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // Btn_Clear
            // 
            this.Btn_Clear.Location = new System.Drawing.Point(239, 228);
            this.Btn_Clear.Name = "Btn_Clear";
            this.Btn_Clear.Size = new System.Drawing.Size(67, 23);
            this.Btn_Clear.TabIndex = 17;
            this.Btn_Clear.Text = "取消";
            this.Btn_Clear.Click += new System.EventHandler(this.Btn_Clear_Click);
            // 
            // date_Time
            // 
            this.date_Time.EditValue = null;
            this.date_Time.Enabled = false;
            this.date_Time.Location = new System.Drawing.Point(144, 38);
            this.date_Time.Name = "date_Time";
            this.date_Time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Time.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Time.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Time.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Time.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Time.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Time.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Time.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Time.Properties.Mask.EditMask = "G";
            this.date_Time.Size = new System.Drawing.Size(129, 20);
            this.date_Time.TabIndex = 18;
            this.date_Time.Tag = "PROVIDE_DATE";
            // 
            // cbe_Name
            // 
            this.cbe_Name.Enabled = false;
            this.cbe_Name.Location = new System.Drawing.Point(142, 90);
            this.cbe_Name.Name = "cbe_Name";
            this.cbe_Name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_Name.Properties.Items.AddRange(new object[] {
            "主面单",
            "子面单",
            "到付面单",
            "内件信封",
            "退件标签",
            "便携式打印子单"});
            this.cbe_Name.Size = new System.Drawing.Size(131, 20);
            this.cbe_Name.TabIndex = 19;
            this.cbe_Name.Tag = "GOODS_NAME";
            // 
            // FrmBillProvideSmall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 263);
            this.Controls.Add(this.cbe_Name);
            this.Controls.Add(this.date_Time);
            this.Controls.Add(this.Btn_Clear);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txt_END_NO);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txt_START_NO);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txt_APPLY_COUNT);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.txt_UNIT_MONEY);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txt_USER_SITE);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txt_APPLY_SEQ);
            this.Name = "FrmBillProvideSmall";
            this.Text = "快捷发放";
            this.Load += new System.EventHandler(this.FrmBillProvideSmall_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_APPLY_SEQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_USER_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_END_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_START_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_APPLY_COUNT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UNIT_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Time.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Name.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txt_APPLY_SEQ;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_USER_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_END_NO;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_START_NO;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_APPLY_COUNT;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_UNIT_MONEY;
        private DevExpress.XtraEditors.SimpleButton btn_Ok;
        private DevExpress.XtraEditors.SimpleButton Btn_Clear;
        private DevExpress.XtraEditors.DateEdit date_Time;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_Name;
    }
}
