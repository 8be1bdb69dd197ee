namespace TALTARIA
{
    partial class FrmAddSendSite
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
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtSendSite = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendSite.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton2
            // 
            this.simpleButton2.CausesValidation = false;
            this.simpleButton2.Location = new System.Drawing.Point(204, 54);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(87, 27);
            this.simpleButton2.TabIndex = 11;
            this.simpleButton2.Text = "取消";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(53, 54);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(87, 27);
            this.simpleButton1.TabIndex = 10;
            this.simpleButton1.Text = "确定";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // txtSendSite
            // 
            this.txtSendSite.Location = new System.Drawing.Point(23, 28);
            this.txtSendSite.Name = "txtSendSite";
            this.txtSendSite.Size = new System.Drawing.Size(373, 20);
            this.txtSendSite.TabIndex = 9;
            this.txtSendSite.Validating += new System.ComponentModel.CancelEventHandler(this.txtSendSite_Validating);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(212, 14);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "请输入需要追加(去除)的寄(派)件网点：";
            // 
            // FrmAddSendSite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 85);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.txtSendSite);
            this.Controls.Add(this.labelControl1);
            this.Name = "FrmAddSendSite";
            this.Text = "追加区域";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmAddSendSite_FormClosed);
            this.Load += new System.EventHandler(this.FrmAddSendSite_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtSendSite.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txtSendSite;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
