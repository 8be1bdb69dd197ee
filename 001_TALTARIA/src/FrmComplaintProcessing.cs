using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 中心投诉处理：填写责任方、理赔与罚款及处理结果并保存，回写打开它的列表行
    /// </summary>
    public partial class FrmComplaintProcessing : XtraForm
    {
        /// <summary>
        /// 打开界面：1 中心投诉处理，2 中心投诉处理(总部)，总部的处理结果、处理人、处理时间、处理标识列带后缀“1”
        /// </summary>
        public int type;

        private DataRow dr_exception = null;//处理的投诉单

        public FrmComplaintProcessing()
        {
            InitializeComponent();
        }

        private void FrmComplaintProcessing_Load(object sender, EventArgs e)
        {
            try
            {
                dr_exception = type == 1 ? ((FrmComplaintReply)this.Owner).GetGridRow() : ((FrmComplaintReplyHQ)this.Owner).GetGridRow();
                foreach (Control ctl in panelControl1.Controls)
                {
                    if (!(ctl is TextEdit) || ctl.Tag == null) continue;
                    string column = ctl.Tag.ToString() == "CENTER_RESULT" && type == 2 ? "CENTER_RESULT1" : ctl.Tag.ToString();
                    if (dr_exception.Table.Columns.Contains(column))
                    {
                        ctl.Text = dr_exception[column].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("中心投诉处理报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 保存处理结果
        /// </summary>
        private void sb_Save_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(mem_CENTER_RESULT.Text))
            {
                XtraMessageBox.Show("处理结果不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mem_CENTER_RESULT.Focus();
                return;
            }
            TextEdit[] fees = { txt_FEE1, txt_FEE2, txt_FEE3, txt_FORFEIT_FEE1, txt_FORFEIT_FEE2, txt_FORFEIT_FEE3 };
            foreach (TextEdit fee in fees)
            {
                double value;
                if (!string.IsNullOrWhiteSpace(fee.Text) && !double.TryParse(fee.Text.Trim(), out value))
                {
                    XtraMessageBox.Show("金额必须为数字！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    fee.Focus();
                    return;
                }
            }
            try
            {
                string man = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                string suffix = type == 2 ? "1" : "";
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("EXCEPTIONID", dr_exception["EXCEPTIONID"].ToString());
                dic.Add("DUTY_MAN", txt_DUTY_MAN.Text.Trim());
                dic.Add("DUTY_MAN1", txt_DUTY_MAN1.Text.Trim());
                dic.Add("DUTY_MAN2", txt_DUTY_MAN2.Text.Trim());
                dic.Add("CENTER_RESULT" + suffix, mem_CENTER_RESULT.Text.Trim());
                dic.Add("CENTER_DATE" + suffix, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                dic.Add(type == 2 ? "CENTER_MAN1" : "CENTER_MAN", man);
                dic.Add("CENTER_MAN2", string.IsNullOrWhiteSpace(txt_DUTY_MAN1.Text) ? "" : man);
                dic.Add("CENTER_MAN3", string.IsNullOrWhiteSpace(txt_DUTY_MAN2.Text) ? "" : man);
                dic.Add("CENTER_DEAL_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dic.Add("FEE_SITE1", txt_FEE_SITE1.Text.Trim());
                dic.Add("FEE_SITE2", txt_FEE_SITE2.Text.Trim());
                dic.Add("FEE_SITE3", txt_FEE_SITE3.Text.Trim());
                dic.Add("FORFEIT_SITE1", txt_FORFEIT_SITE1.Text.Trim());
                dic.Add("FORFEIT_SITE2", txt_FORFEIT_SITE2.Text.Trim());
                dic.Add("FORFEIT_SITE3", txt_FORFEIT_SITE3.Text.Trim());
                foreach (TextEdit fee in fees)
                {
                    dic.Add(fee.Tag.ToString(), string.IsNullOrWhiteSpace(fee.Text) ? "0" : fee.Text.Trim());
                }
                dic.Add("STATUS", "3");//已处理
                dic.Add("BL_AGREE" + suffix, "1");
                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_EXCEPTION_UPT");
                DataSet ds = HttpHelper.TransData(ServerName.ARBITRATION, MethodName.saveTAB_EXCEPTION, strJson);
                if (Utility.IsTranOK(ds))
                {
                    if (type == 1)
                    {
                        FrmComplaintReply frm = (FrmComplaintReply)this.Owner;
                        frm.dicData = dic;
                        frm.dateTableChange();
                    }
                    else
                    {
                        FrmComplaintReplyHQ frm = (FrmComplaintReplyHQ)this.Owner;
                        frm.dicData = dic;
                        frm.dateTableChange();
                    }
                    XtraMessageBox.Show("处理成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    XtraMessageBox.Show("处理失败：" + Utility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("中心投诉处理保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void sb_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
