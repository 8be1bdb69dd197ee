/*
 * Handles the checkbox and submit logic of the headquarters arbitration complaint form. Paired
 * checkboxes act as mutually exclusive yes/no choices and fill in the current user's name, and for
 * the not-checked box also the time and site. Submitting validates the form and posts its data to
 * the common web service. Only after that save succeeds are the site messages queued in notices
 * sent, one notice record each. Notice decides what gets queued, and fs sends each message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
namespace TALTARIA
{
    /// <summary>
    /// 总部裁决申诉界面
    /// </summary>
    public partial class FrmHeadquartersArbitrationComplaint : BaseFrm
    {
        #region ck_CheckedChanged
        /// <summary>
        /// 未核查
        /// </summary>
        private void ckBL_NO_CHECK_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the opposite box keeps at most one of the pair checked.
            if (ckBL_NO_CHECK.Checked && ckBL_CHECK.Checked)
            {
                ckBL_CHECK.Checked = false;
            }
            // Checking fills in the current time, user and site. Unchecking blanks them, so a
            // withdrawn check carries no stale values.
            if (ckBL_NO_CHECK.Checked)
            {
                txtCENTER_CHECK_Date.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                txtCENTER_CHECK_MAN.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                txtCENTER_CHECK_SITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            }
            else
            {
                txtCENTER_CHECK_Date.Text = string.Empty;
                txtCENTER_CHECK_MAN.Text = string.Empty;
                txtCENTER_CHECK_SITE.Text = string.Empty;
            }
        }

        /// <summary>
        /// 客户同意
        /// </summary>
        private void ckBL_AGREE2_CheckedChanged_1(object sender, EventArgs e)
        {
            if (ckBL_AGREE2.Checked && ckBL_NO_AGREE2.Checked)
            {
                ckBL_NO_AGREE2.Checked = false;
            }
            // The name is filled in on every toggle, whether the box was checked or unchecked, so
            // the last person to touch the pair is recorded.
            txtCENTER_MAN_2.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
        }

        /// <summary>
        /// 客户不同意
        /// </summary>
        private void ckBL_NO_AGREE2_CheckedChanged_1(object sender, EventArgs e)
        {
            if (ckBL_NO_AGREE2.Checked && ckBL_AGREE2.Checked)
            {
                ckBL_AGREE2.Checked = false;
            }
            txtCENTER_MAN_2.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
        }

        /// <summary>
        /// 网点同意
        /// </summary>
        private void ckBL_AGREE1_CheckedChanged_1(object sender, EventArgs e)
        {
            if (ckBL_AGREE1.Checked && ckBL_NO_AGREE1.Checked)
            {
                ckBL_NO_AGREE1.Checked = false;
            }
            txtCENTER_MAN_1.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
        }

        /// <summary>
        /// 网点不同意
        /// </summary>
        private void ckBL_NO_AGREE1_CheckedChanged_1(object sender, EventArgs e)
        {
            if (ckBL_NO_AGREE1.Checked && ckBL_AGREE1.Checked)
            {
                ckBL_AGREE1.Checked = false;
            }
            txtCENTER_MAN_1.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
        }

        #endregion

        //提交
        private void but_tj_Click_1(object sender, EventArgs e)
        {
            //控件合法性判断
            if (!ValidateSubmit()) return;
            
            // The form's field values are wrapped as a TAB_EXCEPTION1_UPT table in JSON and sent
            // to saveTAB_EXCEPTION1. Nothing further happens unless Utility.IsTranOK accepts the
            // returned DataSet.
            Dictionary<string, string> pram = GetSubmitData();
            string TabInfoJson = JsonConvertHelper.DicToTableJson(pram, "TAB_EXCEPTION1_UPT");//数据提交
            DataSet ds = HttpHelper.TransData(ServerName.CommonWebService, MethodName.saveTAB_EXCEPTION1, TabInfoJson);
            if (Utility.IsTranOK(ds))
            {
                // Queued messages are sent only after the save succeeds. Each entry's three
                // strings become the title, the receiving site and the content in fs.
                foreach (string[] n in notices) fs(n[0], n[1], n[2]);
                // 数据更新成功后作相应操作
                DevExpress.XtraEditors.XtraMessageBox.Show("提交成功！", "系统提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Switches back to the first tab and calls Serach to reload it after the save.
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                Serach();
            }
        }


        #region 发送网点消息
        /// <summary>
        /// 提交成功后才发送的网点消息
        /// </summary>
        private List<string[]> notices = new List<string[]>();

        /// <summary>
        /// 记下勾选环节的网点消息；该环节已保存为同一结论时不再发送
        /// </summary>
        private void Notice(CheckEdit ck, string mg, string content, string contents)
        {
            // ck.Tag holds a column name in row. A saved value of "1" means this step already has
            // that conclusion, so nothing is queued. A null or DBNull value converts to an empty
            // string, which is not "1", so the message is queued.
            if (Convert.ToString(row[ck.Tag.ToString()]) != "1")
            {
                notices.Add(new string[] { mg, content, contents });
            }
        }

        /// <summary>
        /// Builds one notice record from the current user and the given title, site and content,
        /// and sends it through saveTAB_NOTICE.
        /// </summary>
        private void fs(string mg, string content, string contents)
        {
            string strJson = "";
            Dictionary<string, string> changeColumnValuePram = new Dictionary<string, string>();
            changeColumnValuePram.Add("SEND_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            changeColumnValuePram.Add("PERSON", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            changeColumnValuePram.Add("TITLE", mg);
            changeColumnValuePram.Add("NOTICE_DATETIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // The receiving site is wrapped in semicolons. For example, content "A01" becomes
            // ";A01;".
            changeColumnValuePram.Add("REC_SITE", ";" + content + ";");
            changeColumnValuePram.Add("ALLOW_RESTORE", "1");
            changeColumnValuePram.Add("CONTENT", contents);
            changeColumnValuePram.Add("BL_MUST_SEE", "0");
            changeColumnValuePram.Add("BL_MUST_REPLY", "0");
            // The notice is also addressed to whatever is in the exception-site field.
            changeColumnValuePram.Add("SPECIFY_PERSON", txtEXCEPTIONSITE_SIDE.Text);
            changeColumnValuePram.Add("NOTICE_NAME", "公告");
            strJson = JsonConvertHelper.DicToTableJson(changeColumnValuePram, "TAB_NOTICE_ADD");
            DataSet ds = HttpHelper.TransData(ServerName.CommonWebService, MethodName.saveTAB_NOTICE, strJson);
            // A failed send only shows a message box. The button the user clicks is ignored, and
            // control returns to the caller's loop for the next notice.
            if (!Utility.IsTranOK(ds))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("网点消息发送失败！", ShowMessage.SystemTips,
                    MessageBoxButtons.OKCancel);
            }
        }

        #endregion


        /// <summary>
        /// 清除反馈
        /// </summary>
        private void btnClear_Click_1(object sender, EventArgs e)
        {
            memoBLL_CODE.Text = string.Empty;
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose. The base form is always disposed
            // afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
