namespace TALTARIA
{
    partial class FrmPrePaymentDetailRegister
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

        private void InitializeComponent()
        {
            this.cur_SITE_NAME = new CurButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ddlAccountType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BALANCE_MAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BILL_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BALANCE_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_BALANCE_CUR_MONEY = new DevExpress.XtraEditors.TextEdit();
            this.txt_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.cur_CENTER_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlAccountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BALANCE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_CUR_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER_NAME.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cur_SITE_NAME
            // 
            this.cur_SITE_NAME.Config = null;
            this.cur_SITE_NAME.ConnectTxt = null;
            this.cur_SITE_NAME.EnterMoveNextControl = true;
            this.cur_SITE_NAME.Location = new System.Drawing.Point(77, 42);
            this.cur_SITE_NAME.Name = "cur_SITE_NAME";
            this.cur_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITE_NAME.Result = null;
            this.cur_SITE_NAME.Searchcolumn = null;
            this.cur_SITE_NAME.Showtextcolumn = null;
            this.cur_SITE_NAME.Size = new System.Drawing.Size(124, 20);
            this.cur_SITE_NAME.SourceData = null;
            this.cur_SITE_NAME.TabIndex = 1;
            this.cur_SITE_NAME.Tag = "SITE_NAME";
            this.cur_SITE_NAME.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cur_SITE_NAME_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "网点名称";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.ddlAccountType);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txt_BALANCE_MAN);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txt_BILL_CODE);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cur_SITE_NAME);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cb_BALANCE_TYPE);
            this.panelControl1.Controls.Add(this.txt_BALANCE_CUR_MONEY);
            this.panelControl1.Controls.Add(this.txt_REMARK);
            this.panelControl1.Controls.Add(this.cur_CENTER_NAME);
            this.panelControl1.Location = new System.Drawing.Point(19, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(461, 217);
            this.panelControl1.TabIndex = 2;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(23, 16);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "账户类型";
            // 
            // ddlAccountType
            // 
            this.ddlAccountType.EditValue = "预付款账户";
            this.ddlAccountType.EnterMoveNextControl = true;
            this.ddlAccountType.Location = new System.Drawing.Point(77, 13);
            this.ddlAccountType.Name = "ddlAccountType";
            this.ddlAccountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlAccountType.Properties.Items.AddRange(new object[] {
            "预付款账户",
            "到付款账户"});
            this.ddlAccountType.Size = new System.Drawing.Size(124, 20);
            this.ddlAccountType.TabIndex = 0;
            this.ddlAccountType.Tag = "BALANCE_TYPE";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(23, 138);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "备      注";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(260, 107);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(44, 14);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "操 作 员";
            // 
            // txt_BALANCE_MAN
            // 
            this.txt_BALANCE_MAN.Enabled = false;
            this.txt_BALANCE_MAN.EnterMoveNextControl = true;
            this.txt_BALANCE_MAN.Location = new System.Drawing.Point(314, 104);
            this.txt_BALANCE_MAN.Name = "txt_BALANCE_MAN";
            this.txt_BALANCE_MAN.Size = new System.Drawing.Size(124, 20);
            this.txt_BALANCE_MAN.TabIndex = 5;
            this.txt_BALANCE_MAN.Tag = "BALANCE_MAN";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(23, 107);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "运单编号";
            // 
            // txt_BILL_CODE
            // 
            this.txt_BILL_CODE.EnterMoveNextControl = true;
            this.txt_BILL_CODE.Location = new System.Drawing.Point(77, 104);
            this.txt_BILL_CODE.Name = "txt_BILL_CODE";
            this.txt_BILL_CODE.Size = new System.Drawing.Size(124, 20);
            this.txt_BILL_CODE.TabIndex = 4;
            this.txt_BILL_CODE.Tag = "BILL_CODE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(260, 77);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "金      额";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(23, 77);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "结算类型";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(260, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "财务中心";
            // 
            // cb_BALANCE_TYPE
            // 
            this.cb_BALANCE_TYPE.EnterMoveNextControl = true;
            this.cb_BALANCE_TYPE.Location = new System.Drawing.Point(77, 74);
            this.cb_BALANCE_TYPE.Name = "cb_BALANCE_TYPE";
            this.cb_BALANCE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BALANCE_TYPE.Size = new System.Drawing.Size(124, 20);
            this.cb_BALANCE_TYPE.TabIndex = 2;
            this.cb_BALANCE_TYPE.Tag = "BALANCE_TYPE";
            this.cb_BALANCE_TYPE.SelectedIndexChanged += new System.EventHandler(this.cb_BALANCE_TYPE_SelectedIndexChanged);
            this.cb_BALANCE_TYPE.Validating += new System.ComponentModel.CancelEventHandler(this.cb_BALANCE_TYPE_Validating);
            // 
            // txt_BALANCE_CUR_MONEY
            // 
            this.txt_BALANCE_CUR_MONEY.EditValue = "";
            this.txt_BALANCE_CUR_MONEY.EnterMoveNextControl = true;
            this.txt_BALANCE_CUR_MONEY.Location = new System.Drawing.Point(314, 74);
            this.txt_BALANCE_CUR_MONEY.Name = "txt_BALANCE_CUR_MONEY";
            this.txt_BALANCE_CUR_MONEY.Size = new System.Drawing.Size(124, 20);
            this.txt_BALANCE_CUR_MONEY.TabIndex = 3;
            this.txt_BALANCE_CUR_MONEY.Tag = "BALANCE_CUR_MONEY";
            this.txt_BALANCE_CUR_MONEY.Validating += new System.ComponentModel.CancelEventHandler(this.txt_BALANCE_CUR_MONEY_Validating);
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(77, 135);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(361, 66);
            this.txt_REMARK.TabIndex = 6;
            this.txt_REMARK.Tag = "REMARK";
            this.txt_REMARK.UseOptimizedRendering = true;
            // 
            // cur_CENTER_NAME
            // 
            this.cur_CENTER_NAME.Enabled = false;
            this.cur_CENTER_NAME.Location = new System.Drawing.Point(314, 42);
            this.cur_CENTER_NAME.Name = "cur_CENTER_NAME";
            this.cur_CENTER_NAME.Size = new System.Drawing.Size(124, 20);
            this.cur_CENTER_NAME.TabIndex = 4;
            this.cur_CENTER_NAME.Tag = "CENTER_NAME";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Location = new System.Drawing.Point(19, 253);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(180, 28);
            this.labelControl8.TabIndex = 3;
            this.labelControl8.Text = "提示：金额为正时表示网点收入，\r\n         金额为付时表示网点支出。";
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(305, 244);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 37);
            this.btn_Save.TabIndex = 4;
            this.btn_Save.Text = "保存";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(405, 244);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(75, 37);
            this.btn_Close.TabIndex = 5;
            this.btn_Close.Text = "关闭";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // FrmPrePaymentDetailRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 299);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrePaymentDetailRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "结算明细录入";
            this.Load += new System.EventHandler(this.FrmPrePaymentDetailRegister_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlAccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BALANCE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_CUR_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER_NAME.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CurButtonEdit cur_SITE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_BALANCE_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_BILL_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BALANCE_TYPE;
        private DevExpress.XtraEditors.TextEdit txt_BALANCE_CUR_MONEY;
        private DevExpress.XtraEditors.MemoEdit txt_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private DevExpress.XtraEditors.TextEdit cur_CENTER_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit ddlAccountType;
    }
}
