namespace TALTARIA
{
    partial class FrmDownLoad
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DATA_NAME = new DevExpress.XtraEditors.TextEdit();
            this.mme_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.txt_SavePath = new DevExpress.XtraEditors.TextEdit();
            this.sb_Browse = new DevExpress.XtraEditors.SimpleButton();
            this.sb_DownLoad = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Close = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "资料名称：";
            // 
            // txt_DATA_NAME
            // 
            this.txt_DATA_NAME.Location = new System.Drawing.Point(95, 15);
            this.txt_DATA_NAME.Name = "txt_DATA_NAME";
            this.txt_DATA_NAME.Properties.ReadOnly = true;
            this.txt_DATA_NAME.Size = new System.Drawing.Size(360, 21);
            this.txt_DATA_NAME.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "内容说明：";
            // 
            // mme_REMARK
            // 
            this.mme_REMARK.Location = new System.Drawing.Point(95, 45);
            this.mme_REMARK.Name = "mme_REMARK";
            this.mme_REMARK.Properties.ReadOnly = true;
            this.mme_REMARK.Size = new System.Drawing.Size(360, 80);
            this.mme_REMARK.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 138);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "保存位置：";
            // 
            // txt_SavePath
            // 
            this.txt_SavePath.Location = new System.Drawing.Point(95, 135);
            this.txt_SavePath.Name = "txt_SavePath";
            this.txt_SavePath.Size = new System.Drawing.Size(290, 21);
            this.txt_SavePath.TabIndex = 2;
            // 
            // sb_Browse
            // 
            this.sb_Browse.Location = new System.Drawing.Point(390, 134);
            this.sb_Browse.Name = "sb_Browse";
            this.sb_Browse.Size = new System.Drawing.Size(65, 23);
            this.sb_Browse.TabIndex = 3;
            this.sb_Browse.Text = "浏览";
            this.sb_Browse.Click += new System.EventHandler(this.sb_Browse_Click);
            // 
            // sb_DownLoad
            // 
            this.sb_DownLoad.Location = new System.Drawing.Point(290, 175);
            this.sb_DownLoad.Name = "sb_DownLoad";
            this.sb_DownLoad.TabIndex = 4;
            this.sb_DownLoad.Text = "下载";
            this.sb_DownLoad.Click += new System.EventHandler(this.sb_DownLoad_Click);
            // 
            // sb_Close
            // 
            this.sb_Close.Location = new System.Drawing.Point(380, 175);
            this.sb_Close.Name = "sb_Close";
            this.sb_Close.TabIndex = 5;
            this.sb_Close.Text = "关闭";
            this.sb_Close.Click += new System.EventHandler(this.sb_Close_Click);
            // 
            // FrmDownLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sb_Close;
            this.ClientSize = new System.Drawing.Size(475, 215);
            this.Controls.Add(this.sb_Close);
            this.Controls.Add(this.sb_DownLoad);
            this.Controls.Add(this.sb_Browse);
            this.Controls.Add(this.txt_SavePath);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mme_REMARK);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_DATA_NAME);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDownLoad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "资料下载";
            this.Load += new System.EventHandler(this.FrmDownLoad_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_DATA_NAME;
        private DevExpress.XtraEditors.MemoEdit mme_REMARK;
        private DevExpress.XtraEditors.TextEdit txt_SavePath;
        private DevExpress.XtraEditors.SimpleButton sb_Browse;
        private DevExpress.XtraEditors.SimpleButton sb_DownLoad;
        private DevExpress.XtraEditors.SimpleButton sb_Close;
    }
}
