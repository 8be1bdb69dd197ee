namespace TALTARIA
{
    partial class FrmNoHeadRegister
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pb_ture = new System.Windows.Forms.PictureBox();
            this.lblMess = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ImageUrl = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.sb_AddPicture = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Upload = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Code = new DevExpress.XtraEditors.TextEdit();
            this.txt_DeclareTime = new DevExpress.XtraEditors.TextEdit();
            this.txt_DeclarePeople = new DevExpress.XtraEditors.TextEdit();
            this.txt_DeclareSite = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.text_PHONE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.text_DECLARER_MAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pb_ture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ImageUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DeclareTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DeclarePeople.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DeclareSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.text_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_DECLARER_MAN.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pb_ture
            // 
            this.pb_ture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pb_ture.Location = new System.Drawing.Point(0, 232);
            this.pb_ture.Name = "pb_ture";
            this.pb_ture.Size = new System.Drawing.Size(1097, 342);
            this.pb_ture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_ture.TabIndex = 2;
            this.pb_ture.TabStop = false;
            this.pb_ture.Tag = "";
            // 
            // lblMess
            // 
            this.lblMess.Appearance.BackColor = System.Drawing.Color.White;
            this.lblMess.Appearance.Font = new System.Drawing.Font("Tahoma", 33F, System.Drawing.FontStyle.Bold);
            this.lblMess.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMess.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMess.Location = new System.Drawing.Point(426, 354);
            this.lblMess.Name = "lblMess";
            this.lblMess.Size = new System.Drawing.Size(239, 53);
            this.lblMess.TabIndex = 3;
            this.lblMess.Text = "请添加图片";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "照片路径";
            // 
            // txt_ImageUrl
            // 
            this.txt_ImageUrl.Enabled = false;
            this.txt_ImageUrl.Location = new System.Drawing.Point(89, 14);
            this.txt_ImageUrl.Name = "txt_ImageUrl";
            this.txt_ImageUrl.Size = new System.Drawing.Size(820, 20);
            this.txt_ImageUrl.TabIndex = 1;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(51, 188);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 14);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "说明";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(89, 184);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.Appearance.Options.UseBackColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(820, 20);
            this.txt_Remark.TabIndex = 15;
            // 
            // sb_AddPicture
            // 
            this.sb_AddPicture.Location = new System.Drawing.Point(808, 76);
            this.sb_AddPicture.Name = "sb_AddPicture";
            this.sb_AddPicture.Size = new System.Drawing.Size(101, 31);
            this.sb_AddPicture.TabIndex = 16;
            this.sb_AddPicture.Text = "添加照片";
            this.sb_AddPicture.Click += new System.EventHandler(this.sb_AddPicture_Click);
            // 
            // sb_Upload
            // 
            this.sb_Upload.Location = new System.Drawing.Point(808, 136);
            this.sb_Upload.Name = "sb_Upload";
            this.sb_Upload.Size = new System.Drawing.Size(101, 31);
            this.sb_Upload.TabIndex = 17;
            this.sb_Upload.Text = "上传";
            this.sb_Upload.Click += new System.EventHandler(this.sb_Upload_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(51, 76);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(24, 14);
            this.labelControl15.TabIndex = 30;
            this.labelControl15.Text = "编号";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(340, 80);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 31;
            this.labelControl14.Text = "登记时间";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(39, 111);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 33;
            this.labelControl5.Text = "登记人";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(340, 112);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 34;
            this.labelControl6.Text = "登记网点";
            // 
            // txt_Code
            // 
            this.txt_Code.Enabled = false;
            this.txt_Code.Location = new System.Drawing.Point(89, 76);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Size = new System.Drawing.Size(196, 20);
            this.txt_Code.TabIndex = 36;
            // 
            // txt_DeclareTime
            // 
            this.txt_DeclareTime.Enabled = false;
            this.txt_DeclareTime.Location = new System.Drawing.Point(403, 76);
            this.txt_DeclareTime.Name = "txt_DeclareTime";
            this.txt_DeclareTime.Size = new System.Drawing.Size(196, 20);
            this.txt_DeclareTime.TabIndex = 37;
            // 
            // txt_DeclarePeople
            // 
            this.txt_DeclarePeople.Enabled = false;
            this.txt_DeclarePeople.Location = new System.Drawing.Point(89, 108);
            this.txt_DeclarePeople.Name = "txt_DeclarePeople";
            this.txt_DeclarePeople.Size = new System.Drawing.Size(196, 20);
            this.txt_DeclarePeople.TabIndex = 39;
            // 
            // txt_DeclareSite
            // 
            this.txt_DeclareSite.Enabled = false;
            this.txt_DeclareSite.Location = new System.Drawing.Point(403, 108);
            this.txt_DeclareSite.Name = "txt_DeclareSite";
            this.txt_DeclareSite.Size = new System.Drawing.Size(196, 20);
            this.txt_DeclareSite.TabIndex = 40;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.text_PHONE);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.text_DECLARER_MAN);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_DeclareSite);
            this.panelControl1.Controls.Add(this.txt_DeclarePeople);
            this.panelControl1.Controls.Add(this.txt_DeclareTime);
            this.panelControl1.Controls.Add(this.txt_Code);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.sb_Upload);
            this.panelControl1.Controls.Add(this.sb_AddPicture);
            this.panelControl1.Controls.Add(this.txt_Remark);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.txt_ImageUrl);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1097, 232);
            this.panelControl1.TabIndex = 1;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(605, 150);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(7, 14);
            this.labelControl7.TabIndex = 46;
            this.labelControl7.Text = "*";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(291, 150);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(7, 14);
            this.labelControl4.TabIndex = 45;
            this.labelControl4.Text = "*";
            // 
            // text_PHONE
            // 
            this.text_PHONE.Location = new System.Drawing.Point(403, 147);
            this.text_PHONE.Name = "text_PHONE";
            this.text_PHONE.Size = new System.Drawing.Size(196, 20);
            this.text_PHONE.TabIndex = 44;
            this.text_PHONE.Tag = "PHONE";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(328, 147);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 43;
            this.labelControl3.Text = "联系人电话";
            // 
            // text_DECLARER_MAN
            // 
            this.text_DECLARER_MAN.Location = new System.Drawing.Point(89, 144);
            this.text_DECLARER_MAN.Name = "text_DECLARER_MAN";
            this.text_DECLARER_MAN.Size = new System.Drawing.Size(196, 20);
            this.text_DECLARER_MAN.TabIndex = 42;
            this.text_DECLARER_MAN.Tag = "DECLARER_MAN";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(39, 147);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Text = "联系人";
            // 
            // FrmNoHeadRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1097, 574);
            this.Controls.Add(this.lblMess);
            this.Controls.Add(this.pb_ture);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmNoHeadRegister";
            this.Text = "无头件登记";
            this.Load += new System.EventHandler(this.FrmNoHeadRegister_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pb_ture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ImageUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DeclareTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DeclarePeople.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DeclareSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.text_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_DECLARER_MAN.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pb_ture;
        private DevExpress.XtraEditors.LabelControl lblMess;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_ImageUrl;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.SimpleButton sb_AddPicture;
        private DevExpress.XtraEditors.SimpleButton sb_Upload;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_Code;
        private DevExpress.XtraEditors.TextEdit txt_DeclareTime;
        private DevExpress.XtraEditors.TextEdit txt_DeclarePeople;
        private DevExpress.XtraEditors.TextEdit txt_DeclareSite;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit text_DECLARER_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit text_PHONE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl4;

        
    }
}
