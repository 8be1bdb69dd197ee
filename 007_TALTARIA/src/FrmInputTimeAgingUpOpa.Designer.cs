namespace TALTARIA
{
    partial class FrmInputTimeAgingUpOpa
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
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SIGN_TIME_NAME = new DevExpress.XtraEditors.TextEdit();
            this.txt_USER_SITE = new DevExpress.XtraEditors.TextEdit();
            this.txt_GROUP_NAME = new DevExpress.XtraEditors.TextEdit();
            this.txt_PENALTY = new DevExpress.XtraEditors.TextEdit();
            this.mme_TRANSFER_CENTER = new DevExpress.XtraEditors.MemoEdit();
            this.ck_BL_SHOW = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_CONTAIN = new DevExpress.XtraEditors.CheckEdit();
            this.txt_START_TIME = new DevExpress.XtraEditors.TimeEdit();
            this.cbe_END_DATE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_END_TIME = new DevExpress.XtraEditors.TimeEdit();
            this.txt_NOSINGLE_START = new DevExpress.XtraEditors.TimeEdit();
            this.cbe_NOSINGLE_DATE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_NOSINGLE_END = new DevExpress.XtraEditors.TimeEdit();
            this.txt_RECORDED_OVERTIME_START = new DevExpress.XtraEditors.TimeEdit();
            this.cbe_RECORDED_OVERTIME_DATE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_SIGN_END_TIME = new DevExpress.XtraEditors.TimeEdit();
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
            this.labelControl3.Text = "分组名称";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(380, 53);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "超时罚款";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 83);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "转运中心";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 178);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "录单开始时间";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 208);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "录单结束日期";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(380, 208);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "录单结束时间";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(20, 238);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "不允许录单开始";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(20, 268);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "不允许录单结束日期";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(380, 268);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "不允许录单结束时间";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(20, 298);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "超时录单开始时间";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(20, 328);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Text = "超时录单结束日期";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(380, 328);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Text = "超时录单结束时间";
            // 
            // txt_SIGN_TIME_NAME
            // 
            this.txt_SIGN_TIME_NAME.Location = new System.Drawing.Point(130, 20);
            this.txt_SIGN_TIME_NAME.Name = "txt_SIGN_TIME_NAME";
            this.txt_SIGN_TIME_NAME.Size = new System.Drawing.Size(200, 20);
            this.txt_SIGN_TIME_NAME.TabIndex = 0;
            // 
            // txt_USER_SITE
            // 
            this.txt_USER_SITE.Location = new System.Drawing.Point(490, 20);
            this.txt_USER_SITE.Name = "txt_USER_SITE";
            this.txt_USER_SITE.Size = new System.Drawing.Size(200, 20);
            this.txt_USER_SITE.TabIndex = 1;
            // 
            // txt_GROUP_NAME
            // 
            this.txt_GROUP_NAME.Location = new System.Drawing.Point(130, 50);
            this.txt_GROUP_NAME.Name = "txt_GROUP_NAME";
            this.txt_GROUP_NAME.Size = new System.Drawing.Size(200, 20);
            this.txt_GROUP_NAME.TabIndex = 2;
            // 
            // txt_PENALTY
            // 
            this.txt_PENALTY.Location = new System.Drawing.Point(490, 50);
            this.txt_PENALTY.Name = "txt_PENALTY";
            this.txt_PENALTY.Size = new System.Drawing.Size(200, 20);
            this.txt_PENALTY.TabIndex = 3;
            // 
            // mme_TRANSFER_CENTER
            // 
            this.mme_TRANSFER_CENTER.Location = new System.Drawing.Point(130, 80);
            this.mme_TRANSFER_CENTER.Name = "mme_TRANSFER_CENTER";
            this.mme_TRANSFER_CENTER.Size = new System.Drawing.Size(550, 50);
            this.mme_TRANSFER_CENTER.TabIndex = 4;
            // 
            // ck_BL_SHOW
            // 
            this.ck_BL_SHOW.Location = new System.Drawing.Point(130, 140);
            this.ck_BL_SHOW.Name = "ck_BL_SHOW";
            this.ck_BL_SHOW.Properties.Caption = "启用";
            this.ck_BL_SHOW.Size = new System.Drawing.Size(80, 20);
            this.ck_BL_SHOW.TabIndex = 5;
            // 
            // ck_BL_CONTAIN
            // 
            this.ck_BL_CONTAIN.Location = new System.Drawing.Point(230, 140);
            this.ck_BL_CONTAIN.Name = "ck_BL_CONTAIN";
            this.ck_BL_CONTAIN.Properties.Caption = "包含";
            this.ck_BL_CONTAIN.Size = new System.Drawing.Size(80, 20);
            this.ck_BL_CONTAIN.TabIndex = 6;
            // 
            // txt_START_TIME
            // 
            this.txt_START_TIME.Location = new System.Drawing.Point(130, 175);
            this.txt_START_TIME.Name = "txt_START_TIME";
            this.txt_START_TIME.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.txt_START_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_START_TIME.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.txt_START_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_START_TIME.Size = new System.Drawing.Size(200, 20);
            this.txt_START_TIME.TabIndex = 7;
            // 
            // cbe_END_DATE
            // 
            this.cbe_END_DATE.Location = new System.Drawing.Point(130, 205);
            this.cbe_END_DATE.Name = "cbe_END_DATE";
            this.cbe_END_DATE.Properties.Items.AddRange(new object[] {
            "2012-01-01",
            "2012-01-02",
            "2012-01-03",
            "2012-01-04",
            "2012-01-05",
            "2012-01-06",
            "2012-01-07"});
            this.cbe_END_DATE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_END_DATE.Size = new System.Drawing.Size(200, 20);
            this.cbe_END_DATE.TabIndex = 8;
            // 
            // txt_END_TIME
            // 
            this.txt_END_TIME.Location = new System.Drawing.Point(490, 205);
            this.txt_END_TIME.Name = "txt_END_TIME";
            this.txt_END_TIME.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.txt_END_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_END_TIME.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.txt_END_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_END_TIME.Size = new System.Drawing.Size(200, 20);
            this.txt_END_TIME.TabIndex = 9;
            // 
            // txt_NOSINGLE_START
            // 
            this.txt_NOSINGLE_START.Location = new System.Drawing.Point(130, 235);
            this.txt_NOSINGLE_START.Name = "txt_NOSINGLE_START";
            this.txt_NOSINGLE_START.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.txt_NOSINGLE_START.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_NOSINGLE_START.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.txt_NOSINGLE_START.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_NOSINGLE_START.Size = new System.Drawing.Size(200, 20);
            this.txt_NOSINGLE_START.TabIndex = 10;
            // 
            // cbe_NOSINGLE_DATE
            // 
            this.cbe_NOSINGLE_DATE.Location = new System.Drawing.Point(130, 265);
            this.cbe_NOSINGLE_DATE.Name = "cbe_NOSINGLE_DATE";
            this.cbe_NOSINGLE_DATE.Properties.Items.AddRange(new object[] {
            "2012-01-01",
            "2012-01-02",
            "2012-01-03",
            "2012-01-04",
            "2012-01-05",
            "2012-01-06",
            "2012-01-07"});
            this.cbe_NOSINGLE_DATE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_NOSINGLE_DATE.Size = new System.Drawing.Size(200, 20);
            this.cbe_NOSINGLE_DATE.TabIndex = 11;
            // 
            // txt_NOSINGLE_END
            // 
            this.txt_NOSINGLE_END.Location = new System.Drawing.Point(490, 265);
            this.txt_NOSINGLE_END.Name = "txt_NOSINGLE_END";
            this.txt_NOSINGLE_END.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.txt_NOSINGLE_END.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_NOSINGLE_END.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.txt_NOSINGLE_END.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_NOSINGLE_END.Size = new System.Drawing.Size(200, 20);
            this.txt_NOSINGLE_END.TabIndex = 12;
            // 
            // txt_RECORDED_OVERTIME_START
            // 
            this.txt_RECORDED_OVERTIME_START.Location = new System.Drawing.Point(130, 295);
            this.txt_RECORDED_OVERTIME_START.Name = "txt_RECORDED_OVERTIME_START";
            this.txt_RECORDED_OVERTIME_START.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.txt_RECORDED_OVERTIME_START.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_RECORDED_OVERTIME_START.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.txt_RECORDED_OVERTIME_START.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_RECORDED_OVERTIME_START.Size = new System.Drawing.Size(200, 20);
            this.txt_RECORDED_OVERTIME_START.TabIndex = 13;
            // 
            // cbe_RECORDED_OVERTIME_DATE
            // 
            this.cbe_RECORDED_OVERTIME_DATE.Location = new System.Drawing.Point(130, 325);
            this.cbe_RECORDED_OVERTIME_DATE.Name = "cbe_RECORDED_OVERTIME_DATE";
            this.cbe_RECORDED_OVERTIME_DATE.Properties.Items.AddRange(new object[] {
            "2012-01-01",
            "2012-01-02",
            "2012-01-03",
            "2012-01-04",
            "2012-01-05",
            "2012-01-06",
            "2012-01-07"});
            this.cbe_RECORDED_OVERTIME_DATE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_RECORDED_OVERTIME_DATE.Size = new System.Drawing.Size(200, 20);
            this.cbe_RECORDED_OVERTIME_DATE.TabIndex = 14;
            // 
            // txt_SIGN_END_TIME
            // 
            this.txt_SIGN_END_TIME.Location = new System.Drawing.Point(490, 325);
            this.txt_SIGN_END_TIME.Name = "txt_SIGN_END_TIME";
            this.txt_SIGN_END_TIME.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.txt_SIGN_END_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SIGN_END_TIME.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.txt_SIGN_END_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SIGN_END_TIME.Size = new System.Drawing.Size(200, 20);
            this.txt_SIGN_END_TIME.TabIndex = 15;
            // 
            // sb_Save
            // 
            this.sb_Save.Location = new System.Drawing.Point(260, 370);
            this.sb_Save.Name = "sb_Save";
            this.sb_Save.Size = new System.Drawing.Size(80, 25);
            this.sb_Save.TabIndex = 16;
            this.sb_Save.Text = "确定";
            this.sb_Save.Click += new System.EventHandler(this.sb_Save_Click);
            // 
            // sb_Clear
            // 
            this.sb_Clear.Location = new System.Drawing.Point(360, 370);
            this.sb_Clear.Name = "sb_Clear";
            this.sb_Clear.Size = new System.Drawing.Size(80, 25);
            this.sb_Clear.TabIndex = 17;
            this.sb_Clear.Text = "取消";
            this.sb_Clear.Click += new System.EventHandler(this.sb_Clear_Click);
            // 
            // FrmInputTimeAgingUpOpa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 415);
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
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.txt_SIGN_TIME_NAME);
            this.Controls.Add(this.txt_USER_SITE);
            this.Controls.Add(this.txt_GROUP_NAME);
            this.Controls.Add(this.txt_PENALTY);
            this.Controls.Add(this.mme_TRANSFER_CENTER);
            this.Controls.Add(this.ck_BL_SHOW);
            this.Controls.Add(this.ck_BL_CONTAIN);
            this.Controls.Add(this.txt_START_TIME);
            this.Controls.Add(this.cbe_END_DATE);
            this.Controls.Add(this.txt_END_TIME);
            this.Controls.Add(this.txt_NOSINGLE_START);
            this.Controls.Add(this.cbe_NOSINGLE_DATE);
            this.Controls.Add(this.txt_NOSINGLE_END);
            this.Controls.Add(this.txt_RECORDED_OVERTIME_START);
            this.Controls.Add(this.cbe_RECORDED_OVERTIME_DATE);
            this.Controls.Add(this.txt_SIGN_END_TIME);
            this.Controls.Add(this.sb_Save);
            this.Controls.Add(this.sb_Clear);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInputTimeAgingUpOpa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "录单率时效设置明细";
            this.Load += new System.EventHandler(this.FrmInputTimeAgingUpOpa_Load);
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
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txt_SIGN_TIME_NAME;
        private DevExpress.XtraEditors.TextEdit txt_USER_SITE;
        private DevExpress.XtraEditors.TextEdit txt_GROUP_NAME;
        private DevExpress.XtraEditors.TextEdit txt_PENALTY;
        private DevExpress.XtraEditors.MemoEdit mme_TRANSFER_CENTER;
        private DevExpress.XtraEditors.CheckEdit ck_BL_SHOW;
        private DevExpress.XtraEditors.CheckEdit ck_BL_CONTAIN;
        private DevExpress.XtraEditors.TimeEdit txt_START_TIME;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_END_DATE;
        private DevExpress.XtraEditors.TimeEdit txt_END_TIME;
        private DevExpress.XtraEditors.TimeEdit txt_NOSINGLE_START;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_NOSINGLE_DATE;
        private DevExpress.XtraEditors.TimeEdit txt_NOSINGLE_END;
        private DevExpress.XtraEditors.TimeEdit txt_RECORDED_OVERTIME_START;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_RECORDED_OVERTIME_DATE;
        private DevExpress.XtraEditors.TimeEdit txt_SIGN_END_TIME;
        private DevExpress.XtraEditors.SimpleButton sb_Save;
        private DevExpress.XtraEditors.SimpleButton sb_Clear;
    }
}
