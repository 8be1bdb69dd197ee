namespace TALTARIA
{
    partial class FrmInputBillAgingOpa
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txt_AGING_NAME = new DevExpress.XtraEditors.TextEdit();
            this.txt_USER_SITE = new DevExpress.XtraEditors.TextEdit();
            this.mme_TRANSFER_CENTER = new DevExpress.XtraEditors.MemoEdit();
            this.ck_BL_SHOW = new DevExpress.XtraEditors.CheckEdit();
            this.txt_PENALTY = new DevExpress.XtraEditors.TextEdit();
            this.txt_COME_START_TIME = new DevExpress.XtraEditors.TimeEdit();
            this.cbe_COME_END_DATE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_COME_END_TIME = new DevExpress.XtraEditors.TimeEdit();
            this.txt_INPUT_START_TIME = new DevExpress.XtraEditors.TimeEdit();
            this.cbe_INPUT_END_DATE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_INPUT_END_TIME = new DevExpress.XtraEditors.TimeEdit();
            this.mme_INPUT_SITE = new DevExpress.XtraEditors.MemoEdit();
            this.sb_Save = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "时效名称";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(380, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "使用站点";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 53);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "转运中心";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(380, 113);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "每票罚款金额";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 148);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "中心到件开始时间";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 178);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "中心到件结束日期";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(380, 178);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "中心到件结束时间";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 208);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "规定录单开始时间";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(20, 238);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "规定录单结束日期";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(380, 238);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "规定录单结束时间";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(20, 268);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "录入网点";
            // 
            // txt_AGING_NAME
            // 
            this.txt_AGING_NAME.Location = new System.Drawing.Point(130, 20);
            this.txt_AGING_NAME.Name = "txt_AGING_NAME";
            this.txt_AGING_NAME.Size = new System.Drawing.Size(200, 20);
            this.txt_AGING_NAME.TabIndex = 0;
            // 
            // txt_USER_SITE
            // 
            this.txt_USER_SITE.Location = new System.Drawing.Point(490, 20);
            this.txt_USER_SITE.Name = "txt_USER_SITE";
            this.txt_USER_SITE.Size = new System.Drawing.Size(200, 20);
            this.txt_USER_SITE.TabIndex = 1;
            // 
            // mme_TRANSFER_CENTER
            // 
            this.mme_TRANSFER_CENTER.Location = new System.Drawing.Point(130, 50);
            this.mme_TRANSFER_CENTER.Name = "mme_TRANSFER_CENTER";
            this.mme_TRANSFER_CENTER.Size = new System.Drawing.Size(550, 50);
            this.mme_TRANSFER_CENTER.TabIndex = 2;
            // 
            // ck_BL_SHOW
            // 
            this.ck_BL_SHOW.Location = new System.Drawing.Point(130, 110);
            this.ck_BL_SHOW.Name = "ck_BL_SHOW";
            this.ck_BL_SHOW.Properties.Caption = "启用";
            this.ck_BL_SHOW.Size = new System.Drawing.Size(80, 20);
            this.ck_BL_SHOW.TabIndex = 3;
            // 
            // txt_PENALTY
            // 
            this.txt_PENALTY.Location = new System.Drawing.Point(490, 110);
            this.txt_PENALTY.Name = "txt_PENALTY";
            this.txt_PENALTY.Size = new System.Drawing.Size(200, 20);
            this.txt_PENALTY.TabIndex = 4;
            // 
            // txt_COME_START_TIME
            // 
            this.txt_COME_START_TIME.Location = new System.Drawing.Point(130, 145);
            this.txt_COME_START_TIME.Name = "txt_COME_START_TIME";
            this.txt_COME_START_TIME.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.txt_COME_START_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_COME_START_TIME.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.txt_COME_START_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_COME_START_TIME.Size = new System.Drawing.Size(200, 20);
            this.txt_COME_START_TIME.TabIndex = 5;
            // 
            // cbe_COME_END_DATE
            // 
            this.cbe_COME_END_DATE.Location = new System.Drawing.Point(130, 175);
            this.cbe_COME_END_DATE.Name = "cbe_COME_END_DATE";
            this.cbe_COME_END_DATE.Properties.Items.AddRange(new object[] {
            "2012-01-01",
            "2012-01-02",
            "2012-01-03",
            "2012-01-04",
            "2012-01-05",
            "2012-01-06",
            "2012-01-07"});
            this.cbe_COME_END_DATE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_COME_END_DATE.Size = new System.Drawing.Size(200, 20);
            this.cbe_COME_END_DATE.TabIndex = 6;
            // 
            // txt_COME_END_TIME
            // 
            this.txt_COME_END_TIME.Location = new System.Drawing.Point(490, 175);
            this.txt_COME_END_TIME.Name = "txt_COME_END_TIME";
            this.txt_COME_END_TIME.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.txt_COME_END_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_COME_END_TIME.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.txt_COME_END_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_COME_END_TIME.Size = new System.Drawing.Size(200, 20);
            this.txt_COME_END_TIME.TabIndex = 7;
            // 
            // txt_INPUT_START_TIME
            // 
            this.txt_INPUT_START_TIME.Location = new System.Drawing.Point(130, 205);
            this.txt_INPUT_START_TIME.Name = "txt_INPUT_START_TIME";
            this.txt_INPUT_START_TIME.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.txt_INPUT_START_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_INPUT_START_TIME.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.txt_INPUT_START_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_INPUT_START_TIME.Size = new System.Drawing.Size(200, 20);
            this.txt_INPUT_START_TIME.TabIndex = 8;
            // 
            // cbe_INPUT_END_DATE
            // 
            this.cbe_INPUT_END_DATE.Location = new System.Drawing.Point(130, 235);
            this.cbe_INPUT_END_DATE.Name = "cbe_INPUT_END_DATE";
            this.cbe_INPUT_END_DATE.Properties.Items.AddRange(new object[] {
            "2012-01-01",
            "2012-01-02",
            "2012-01-03",
            "2012-01-04",
            "2012-01-05",
            "2012-01-06",
            "2012-01-07"});
            this.cbe_INPUT_END_DATE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_INPUT_END_DATE.Size = new System.Drawing.Size(200, 20);
            this.cbe_INPUT_END_DATE.TabIndex = 9;
            // 
            // txt_INPUT_END_TIME
            // 
            this.txt_INPUT_END_TIME.Location = new System.Drawing.Point(490, 235);
            this.txt_INPUT_END_TIME.Name = "txt_INPUT_END_TIME";
            this.txt_INPUT_END_TIME.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.txt_INPUT_END_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_INPUT_END_TIME.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.txt_INPUT_END_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_INPUT_END_TIME.Size = new System.Drawing.Size(200, 20);
            this.txt_INPUT_END_TIME.TabIndex = 10;
            // 
            // mme_INPUT_SITE
            // 
            this.mme_INPUT_SITE.Location = new System.Drawing.Point(130, 265);
            this.mme_INPUT_SITE.Name = "mme_INPUT_SITE";
            this.mme_INPUT_SITE.Size = new System.Drawing.Size(550, 50);
            this.mme_INPUT_SITE.TabIndex = 11;
            // 
            // sb_Save
            // 
            this.sb_Save.Location = new System.Drawing.Point(260, 330);
            this.sb_Save.Name = "sb_Save";
            this.sb_Save.Size = new System.Drawing.Size(80, 25);
            this.sb_Save.TabIndex = 12;
            this.sb_Save.Text = "保存";
            this.sb_Save.Click += new System.EventHandler(this.sb_Save_Click);
            // 
            // sb_Clear
            // 
            this.sb_Clear.Location = new System.Drawing.Point(360, 330);
            this.sb_Clear.Name = "sb_Clear";
            this.sb_Clear.Size = new System.Drawing.Size(80, 25);
            this.sb_Clear.TabIndex = 13;
            this.sb_Clear.Text = "取消";
            this.sb_Clear.Click += new System.EventHandler(this.sb_Clear_Click);
            // 
            // FrmInputBillAgingOpa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 375);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.txt_AGING_NAME);
            this.Controls.Add(this.txt_USER_SITE);
            this.Controls.Add(this.mme_TRANSFER_CENTER);
            this.Controls.Add(this.ck_BL_SHOW);
            this.Controls.Add(this.txt_PENALTY);
            this.Controls.Add(this.txt_COME_START_TIME);
            this.Controls.Add(this.cbe_COME_END_DATE);
            this.Controls.Add(this.txt_COME_END_TIME);
            this.Controls.Add(this.txt_INPUT_START_TIME);
            this.Controls.Add(this.cbe_INPUT_END_DATE);
            this.Controls.Add(this.txt_INPUT_END_TIME);
            this.Controls.Add(this.mme_INPUT_SITE);
            this.Controls.Add(this.sb_Save);
            this.Controls.Add(this.sb_Clear);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInputBillAgingOpa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "录单时效设置明细";
            this.Load += new System.EventHandler(this.FrmInputBillAgingOpa_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txt_AGING_NAME;
        private DevExpress.XtraEditors.TextEdit txt_USER_SITE;
        private DevExpress.XtraEditors.MemoEdit mme_TRANSFER_CENTER;
        private DevExpress.XtraEditors.CheckEdit ck_BL_SHOW;
        private DevExpress.XtraEditors.TextEdit txt_PENALTY;
        private DevExpress.XtraEditors.TimeEdit txt_COME_START_TIME;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_COME_END_DATE;
        private DevExpress.XtraEditors.TimeEdit txt_COME_END_TIME;
        private DevExpress.XtraEditors.TimeEdit txt_INPUT_START_TIME;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_INPUT_END_DATE;
        private DevExpress.XtraEditors.TimeEdit txt_INPUT_END_TIME;
        private DevExpress.XtraEditors.MemoEdit mme_INPUT_SITE;
        private DevExpress.XtraEditors.SimpleButton sb_Save;
        private DevExpress.XtraEditors.SimpleButton sb_Clear;
    }
}
