using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 批量付款提交前输入支付密码；确定后 StrPwd 为输入的密码
    /// </summary>
    public partial class FrmVerificationPwd : XtraForm
    {
        /// <summary>
        /// 输入的密码
        /// </summary>
        public string StrPwd = string.Empty;

        public FrmVerificationPwd()
        {
            InitializeComponent();
        }

        //确定
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_PWD.Text))
            {
                XtraMessageBox.Show("请输入密码！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_PWD.Focus();
                return;
            }
            StrPwd = txt_PWD.Text;
            this.DialogResult = DialogResult.OK;
        }

        //取消
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
