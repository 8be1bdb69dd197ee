using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 被投诉网点回复：填写调查结果并保存，回写打开它的列表行
    /// </summary>
    public partial class FrmComplaintReplyOperation : XtraForm
    {
        private DataRow dr_exception = null;//回复的投诉单

        public FrmComplaintReplyOperation()
        {
            InitializeComponent();
        }

        private void FrmComplaintReplyOperation_Load(object sender, EventArgs e)
        {
            try
            {
                dr_exception = ((FrmCenterComplaintHandle)this.Owner).GetGridRow();
                txt_BILL_CODE.Text = dr_exception["BILL_CODE"].ToString();
                txt_EXCEPTIONSITE.Text = dr_exception["EXCEPTIONSITE"].ToString();
                txt_EXCEPTION_TYPE.Text = dr_exception["EXCEPTION_TYPE"].ToString();
                mem_QUESTION.Text = dr_exception["QUESTION"].ToString();
                mem_BEANTI_RESULT.Text = dr_exception["BEANTI_RESULT"].ToString();
            }
            catch (Exception ex)
            {
                LogHelper.Error("被投诉网点回复报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 回复
        /// </summary>
        private void sb_Save_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(mem_BEANTI_RESULT.Text))
            {
                XtraMessageBox.Show("调查结果不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mem_BEANTI_RESULT.Focus();
                return;
            }
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("EXCEPTIONID", dr_exception["EXCEPTIONID"].ToString());
                dic.Add("BEANTI_RESULT", mem_BEANTI_RESULT.Text.Trim());
                dic.Add("BEANTI_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                dic.Add("BEANTI_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                dic.Add("CENTER_REPLY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dic.Add("STATUS", "2");//已回复
                dic.Add("RELY_FLAG", "1");
                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_EXCEPTION_UPT");
                DataSet ds = HttpHelper.TransData(ServerName.ARBITRATION, MethodName.saveTAB_EXCEPTION, strJson);
                if (Utility.IsTranOK(ds))
                {
                    FrmCenterComplaintHandle frm = (FrmCenterComplaintHandle)this.Owner;
                    frm.dicData = dic;
                    frm.dateTableChange();
                    XtraMessageBox.Show("回复成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    XtraMessageBox.Show("回复失败：" + Utility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("被投诉网点回复保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void sb_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
