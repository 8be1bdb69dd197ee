namespace TALTARIA
{
    partial class FrmRechargeCyberBankEmp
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
            this.txt_CENTER_NAME = new DevExpress.XtraEditors.TextEdit();
            this.btn_Quit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Recharge = new DevExpress.XtraEditors.SimpleButton();
            this.txt_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BALANCE_CUR_MONEY = new DevExpress.XtraEditors.SpinEdit();
            this.rg_Type = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_CUR_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Type.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_CENTER_NAME
            // 
            this.txt_CENTER_NAME.Enabled = false;
            this.txt_CENTER_NAME.Location = new System.Drawing.Point(106, 42);
            this.txt_CENTER_NAME.Name = "txt_CENTER_NAME";
            this.txt_CENTER_NAME.Size = new System.Drawing.Size(120, 20);
            this.txt_CENTER_NAME.TabIndex = 17;
            this.txt_CENTER_NAME.Tag = "CENTER_NAME";
            // 
            // btn_Quit
            // 
            this.btn_Quit.Location = new System.Drawing.Point(170, 183);
            this.btn_Quit.Name = "btn_Quit";
            this.btn_Quit.Size = new System.Drawing.Size(76, 28);
            this.btn_Quit.TabIndex = 16;
            this.btn_Quit.Text = "退　出";
            this.btn_Quit.Click += new System.EventHandler(this.btn_Quit_Click);
            // 
            // btn_Recharge
            // 
            this.btn_Recharge.Location = new System.Drawing.Point(76, 183);
            this.btn_Recharge.Name = "btn_Recharge";
            this.btn_Recharge.Size = new System.Drawing.Size(70, 29);
            this.btn_Recharge.TabIndex = 15;
            this.btn_Recharge.Text = "充　值";
            this.btn_Recharge.Click += new System.EventHandler(this.btn_Recharge_Click);
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(106, 101);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(223, 73);
            this.txt_REMARK.TabIndex = 14;
            this.txt_REMARK.Tag = "REMARK";
            this.txt_REMARK.UseOptimizedRendering = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(76, 103);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "备注";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(52, 73);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "充值金额";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(52, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "收款中心";
            // 
            // txt_BALANCE_CUR_MONEY
            // 
            this.txt_BALANCE_CUR_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_BALANCE_CUR_MONEY.Location = new System.Drawing.Point(106, 71);
            this.txt_BALANCE_CUR_MONEY.Name = "txt_BALANCE_CUR_MONEY";
            this.txt_BALANCE_CUR_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_BALANCE_CUR_MONEY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_BALANCE_CUR_MONEY.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txt_BALANCE_CUR_MONEY.Size = new System.Drawing.Size(120, 20);
            this.txt_BALANCE_CUR_MONEY.TabIndex = 12;
            this.txt_BALANCE_CUR_MONEY.Tag = "BALANCE_CUR_MONEY";
            // 
            // rg_Type
            // 
            this.rg_Type.Location = new System.Drawing.Point(55, 9);
            this.rg_Type.Name = "rg_Type";
            this.rg_Type.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rg_Type.Properties.Appearance.Options.UseBackColor = true;
            this.rg_Type.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_Type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("承包区预付款充值", "承包区预付款充值"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("承包区代收充值", "承包区代收充值")});
            this.rg_Type.Size = new System.Drawing.Size(244, 23);
            this.rg_Type.TabIndex = 18;
            // 
            // FrmRechargeCyberBankEmp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 231);
            this.Controls.Add(this.rg_Type);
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
            this.Name = "FrmRechargeCyberBankEmp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "承包区预付款财付通充值";
            this.Load += new System.EventHandler(this.FrmFrmRechargeCyberBankEmp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_CUR_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Type.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txt_CENTER_NAME;
        private DevExpress.XtraEditors.SimpleButton btn_Quit;
        private DevExpress.XtraEditors.SimpleButton btn_Recharge;
        private DevExpress.XtraEditors.MemoEdit txt_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit txt_BALANCE_CUR_MONEY;
        private DevExpress.XtraEditors.RadioGroup rg_Type;
    }
}
