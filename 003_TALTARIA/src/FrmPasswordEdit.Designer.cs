namespace TALTARIA
{
    partial class FrmPasswordEdit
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
            this.txt_SITE_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_OLD_PWD = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_NEW_PWD = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_NEW_PWD2 = new DevExpress.XtraEditors.TextEdit();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "网点名称";
            this.txt_SITE_NAME.Location = new System.Drawing.Point(100, 20);
            this.txt_SITE_NAME.Name = "txt_SITE_NAME";
            this.txt_SITE_NAME.Properties.ReadOnly = true;
            this.txt_SITE_NAME.Size = new System.Drawing.Size(160, 20);
            this.labelControl2.Location = new System.Drawing.Point(20, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "原密码";
            this.txt_OLD_PWD.Location = new System.Drawing.Point(100, 50);
            this.txt_OLD_PWD.Name = "txt_OLD_PWD";
            this.txt_OLD_PWD.Properties.PasswordChar = '*';
            this.txt_OLD_PWD.Size = new System.Drawing.Size(160, 20);
            this.labelControl3.Location = new System.Drawing.Point(20, 83);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "新密码";
            this.txt_NEW_PWD.Location = new System.Drawing.Point(100, 80);
            this.txt_NEW_PWD.Name = "txt_NEW_PWD";
            this.txt_NEW_PWD.Properties.PasswordChar = '*';
            this.txt_NEW_PWD.Size = new System.Drawing.Size(160, 20);
            this.labelControl4.Location = new System.Drawing.Point(20, 113);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "确认新密码";
            this.txt_NEW_PWD2.Location = new System.Drawing.Point(100, 110);
            this.txt_NEW_PWD2.Name = "txt_NEW_PWD2";
            this.txt_NEW_PWD2.Properties.PasswordChar = '*';
            this.txt_NEW_PWD2.Size = new System.Drawing.Size(160, 20);
            this.btn_OK.Location = new System.Drawing.Point(60, 150);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            this.btn_Cancel.Location = new System.Drawing.Point(160, 150);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            this.ClientSize = new System.Drawing.Size(290, 195);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txt_SITE_NAME);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_OLD_PWD);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txt_NEW_PWD);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txt_NEW_PWD2);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPasswordEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改收款密码";
            this.Load += new System.EventHandler(this.FrmPasswordEdit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_SITE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_OLD_PWD;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_NEW_PWD;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_NEW_PWD2;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
    }
}
