namespace TALTARIA
{
    partial class FrmRechargeCyberBankNew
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
            this.txt_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.btn_Recharge = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Quit = new DevExpress.XtraEditors.SimpleButton();
            this.txt_CENTER_NAME = new DevExpress.XtraEditors.TextEdit();
            this.txt_BALANCE_CUR_MONEY = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_CUR_MONEY.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(67, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "收款中心";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(67, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "充值金额";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(91, 88);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "备注";
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Enabled = false;
            this.txt_REMARK.Location = new System.Drawing.Point(121, 86);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(223, 73);
            this.txt_REMARK.TabIndex = 1;
            this.txt_REMARK.Tag = "REMARK";
            this.txt_REMARK.UseOptimizedRendering = true;
            // 
            // btn_Recharge
            // 
            this.btn_Recharge.Location = new System.Drawing.Point(91, 175);
            this.btn_Recharge.Name = "btn_Recharge";
            this.btn_Recharge.Size = new System.Drawing.Size(70, 29);
            this.btn_Recharge.TabIndex = 7;
            this.btn_Recharge.Text = "充\u3000值";
            this.btn_Recharge.Click += new System.EventHandler(this.btn_Recharge_Click);
            // 
            // btn_Quit
            // 
            this.btn_Quit.Location = new System.Drawing.Point(202, 176);
            this.btn_Quit.Name = "btn_Quit";
            this.btn_Quit.Size = new System.Drawing.Size(76, 28);
            this.btn_Quit.TabIndex = 8;
            this.btn_Quit.Text = "退\u3000出";
            this.btn_Quit.Click += new System.EventHandler(this.btn_Quit_Click);
            // 
            // txt_CENTER_NAME
            // 
            this.txt_CENTER_NAME.Enabled = false;
            this.txt_CENTER_NAME.Location = new System.Drawing.Point(121, 29);
            this.txt_CENTER_NAME.Name = "txt_CENTER_NAME";
            this.txt_CENTER_NAME.Size = new System.Drawing.Size(145, 20);
            this.txt_CENTER_NAME.TabIndex = 9;
            this.txt_CENTER_NAME.Tag = "CENTER_NAME";
            // 
            // txt_BALANCE_CUR_MONEY
            // 
            this.txt_BALANCE_CUR_MONEY.EditValue = "";
            this.txt_BALANCE_CUR_MONEY.EnterMoveNextControl = true;
            this.txt_BALANCE_CUR_MONEY.Location = new System.Drawing.Point(121, 60);
            this.txt_BALANCE_CUR_MONEY.Name = "txt_BALANCE_CUR_MONEY";
            this.txt_BALANCE_CUR_MONEY.Size = new System.Drawing.Size(145, 20);
            this.txt_BALANCE_CUR_MONEY.TabIndex = 0;
            this.txt_BALANCE_CUR_MONEY.Tag = "BALANCE_CUR_MONEY";
            this.txt_BALANCE_CUR_MONEY.Validating += new System.ComponentModel.CancelEventHandler(this.txt_BALANCE_CUR_MONEY_Validating);
            // 
            // FrmRechargeCyberBankNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 231);
            this.Controls.Add(this.txt_CENTER_NAME);
            this.Controls.Add(this.btn_Quit);
            this.Controls.Add(this.btn_Recharge);
            this.Controls.Add(this.txt_REMARK);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txt_BALANCE_CUR_MONEY);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRechargeCyberBank";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "支付宝充值";
            this.Load += new System.EventHandler(this.FrmRechargeCyberBankNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_CUR_MONEY.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit txt_REMARK;
        private DevExpress.XtraEditors.SimpleButton btn_Recharge;
        private DevExpress.XtraEditors.SimpleButton btn_Quit;
        private DevExpress.XtraEditors.TextEdit txt_CENTER_NAME;
        private DevExpress.XtraEditors.TextEdit txt_BALANCE_CUR_MONEY;
    }
}
