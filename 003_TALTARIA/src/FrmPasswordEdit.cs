using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 修改收款密码
    /// </summary>
    public partial class FrmPasswordEdit : BaseFrm
    {
        /// <summary>
        /// 收款密码：传入原密码，确定后为新密码
        /// </summary>
        public string pwd = string.Empty;
        /// <summary>
        /// 网点名称
        /// </summary>
        public string seName = string.Empty;

        public FrmPasswordEdit()
        {
            InitializeComponent();
        }

        private void FrmPasswordEdit_Load(object sender, EventArgs e)
        {
            txt_SITE_NAME.Text = seName;
            txt_OLD_PWD.Focus();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(pwd) && txt_OLD_PWD.Text != pwd)
            {
                XtraMessageBox.Show("原密码错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_OLD_PWD.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(txt_NEW_PWD.Text))
            {
                XtraMessageBox.Show("新密码不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_NEW_PWD.Focus();
                return;
            }
            if (txt_NEW_PWD.Text != txt_NEW_PWD2.Text)
            {
                XtraMessageBox.Show("两次输入的新密码不一致！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_NEW_PWD2.Focus();
                return;
            }
            pwd = txt_NEW_PWD.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
