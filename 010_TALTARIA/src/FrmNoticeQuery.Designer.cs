namespace TALTARIA
{
    partial class FrmNoticeQuery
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
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.txt_UploadMan = new DevExpress.XtraEditors.TextEdit();
            this.txt_UploadDate = new DevExpress.XtraEditors.TextEdit();
            this.txt_UploadSite = new DevExpress.XtraEditors.TextEdit();
            this.mem_Content = new DevExpress.XtraEditors.MemoEdit();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "标题：";
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(90, 15);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Properties.ReadOnly = true;
            this.txt_Name.Size = new System.Drawing.Size(420, 21);
            this.txt_Name.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "上传人：";
            // 
            // txt_UploadMan
            // 
            this.txt_UploadMan.Location = new System.Drawing.Point(90, 45);
            this.txt_UploadMan.Name = "txt_UploadMan";
            this.txt_UploadMan.Properties.ReadOnly = true;
            this.txt_UploadMan.Size = new System.Drawing.Size(150, 21);
            this.txt_UploadMan.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(290, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "上传日期：";
            // 
            // txt_UploadDate
            // 
            this.txt_UploadDate.Location = new System.Drawing.Point(360, 45);
            this.txt_UploadDate.Name = "txt_UploadDate";
            this.txt_UploadDate.Properties.ReadOnly = true;
            this.txt_UploadDate.Size = new System.Drawing.Size(150, 21);
            this.txt_UploadDate.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 78);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "上传网点：";
            // 
            // txt_UploadSite
            // 
            this.txt_UploadSite.Location = new System.Drawing.Point(90, 75);
            this.txt_UploadSite.Name = "txt_UploadSite";
            this.txt_UploadSite.Properties.ReadOnly = true;
            this.txt_UploadSite.Size = new System.Drawing.Size(150, 21);
            this.txt_UploadSite.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 108);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "内容：";
            // 
            // mem_Content
            // 
            this.mem_Content.Location = new System.Drawing.Point(90, 105);
            this.mem_Content.Name = "mem_Content";
            this.mem_Content.Properties.ReadOnly = true;
            this.mem_Content.Size = new System.Drawing.Size(420, 200);
            this.mem_Content.TabIndex = 4;
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(435, 318);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.TabIndex = 5;
            this.btn_Close.Text = "关闭";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // FrmNoticeQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(530, 355);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.mem_Content);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txt_UploadSite);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txt_UploadDate);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txt_UploadMan);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_Name);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNoticeQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "公告查看";
            this.Load += new System.EventHandler(this.FrmNoticeQuery_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.TextEdit txt_UploadMan;
        private DevExpress.XtraEditors.TextEdit txt_UploadDate;
        private DevExpress.XtraEditors.TextEdit txt_UploadSite;
        private DevExpress.XtraEditors.MemoEdit mem_Content;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
    }
}
