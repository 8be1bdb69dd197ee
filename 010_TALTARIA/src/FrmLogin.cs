using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 登录：员工编号和密码由服务器验证，返回的员工和网点信息写入 BaseInfoCommon.CurrentUser
    /// </summary>
    public partial class FrmLogin : XtraForm
    {
        public FrmLogin()
        {
            InitializeComponent();
        }

        private void sb_Login_Click(object sender, EventArgs e)
        {
            string code = txt_EMPLOYEE_CODE.Text.Trim();
            if (string.IsNullOrEmpty(code))
            {
                XtraMessageBox.Show("请输入员工编号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_EMPLOYEE_CODE.Focus();
                return;
            }
            string msg = Login(code, txt_E_PWD.Text);
            if (msg != null)
            {
                XtraMessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_E_PWD.Text = string.Empty;
                txt_E_PWD.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 服务器验证员工编号和密码，成功时填写当前用户并返回 null，失败时返回提示信息
        /// </summary>
        public static string Login(string code, string password)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("EMPLOYEE_CODE", code);
            dic.Add("E_PWD", Utility.Encrypt(password));
            DataSet ds = HttpHelper.TransData(ServerName.Loginservices, MethodName.Get_Login, JsonConvertHelper.DicToTableJson(dic, "TAB_EMPLOYEE_QRY"));
            if (!Utility.IsTranOK(ds) || Utility.GetRowCount(ds, "TAB_EMPLOYEE") <= 0)
            {
                return Utility.GetErrorMsg(ds);
            }
            DataRow emp = ds.Tables["TAB_EMPLOYEE"].Rows[0];
            BaseInfoModel user = BaseInfoCommon.CurrentUser;
            user.EMPLOYEE_CODE = emp["EMPLOYEE_CODE"].ToString();
            user.EMPLOYEE_NAME = emp["EMPLOYEE_NAME"].ToString();
            user.OWNER_SITE = emp["OWNER_SITE"].ToString();
            user.BOOTSITE = user.OWNER_SITE;
            if (Utility.GetRowCount(ds, "TAB_SITE") > 0)
            {
                DataRow site = ds.Tables["TAB_SITE"].Rows[0];
                user.SITE_CODE = site["SITE_CODE"].ToString();
                user.TYPE = site["TYPE"].ToString();
                user.SUPERIOR_SITE = site["SUPERIOR_SITE"].ToString();
                user.SUPERIOR_FINANCE_CENTER = site["SUPERIOR_FINANCE_CENTER"].ToString();
            }
            user.DTSERVERDATE = DateTime.Parse(ds.Tables["time"].Rows[0][0].ToString());
            GlobalVariable.GlobalSystem.OffLine = false;
            return null;
        }

        private void sb_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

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
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_EMPLOYEE_CODE = new DevExpress.XtraEditors.TextEdit();
            this.txt_E_PWD = new DevExpress.XtraEditors.TextEdit();
            this.sb_Login = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(40, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "员工编号：";
            // 
            // txt_EMPLOYEE_CODE
            // 
            this.txt_EMPLOYEE_CODE.Location = new System.Drawing.Point(110, 31);
            this.txt_EMPLOYEE_CODE.Name = "txt_EMPLOYEE_CODE";
            this.txt_EMPLOYEE_CODE.Size = new System.Drawing.Size(160, 20);
            this.txt_EMPLOYEE_CODE.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(40, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "密    码：";
            // 
            // txt_E_PWD
            // 
            this.txt_E_PWD.Location = new System.Drawing.Point(110, 67);
            this.txt_E_PWD.Name = "txt_E_PWD";
            this.txt_E_PWD.Properties.PasswordChar = '*';
            this.txt_E_PWD.Size = new System.Drawing.Size(160, 20);
            this.txt_E_PWD.TabIndex = 3;
            // 
            // sb_Login
            // 
            this.sb_Login.Location = new System.Drawing.Point(80, 112);
            this.sb_Login.Name = "sb_Login";
            this.sb_Login.Size = new System.Drawing.Size(75, 25);
            this.sb_Login.TabIndex = 4;
            this.sb_Login.Text = "登录";
            this.sb_Login.Click += new System.EventHandler(this.sb_Login_Click);
            // 
            // sb_Cancel
            // 
            this.sb_Cancel.Location = new System.Drawing.Point(180, 112);
            this.sb_Cancel.Name = "sb_Cancel";
            this.sb_Cancel.Size = new System.Drawing.Size(75, 25);
            this.sb_Cancel.TabIndex = 5;
            this.sb_Cancel.Text = "取消";
            this.sb_Cancel.Click += new System.EventHandler(this.sb_Cancel_Click);
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.sb_Login;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 165);
            this.Controls.Add(this.sb_Cancel);
            this.Controls.Add(this.sb_Login);
            this.Controls.Add(this.txt_E_PWD);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_EMPLOYEE_CODE);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_EMPLOYEE_CODE;
        private DevExpress.XtraEditors.TextEdit txt_E_PWD;
        private DevExpress.XtraEditors.SimpleButton sb_Login;
        private DevExpress.XtraEditors.SimpleButton sb_Cancel;
    }
}
