using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 录单时效设置明细：新增或修改一条录单时效并保存到服务器
    /// </summary>
    public partial class FrmInputBillAgingOpa : BaseFrm
    {
        DataRow editRow = null;//修改的行，新增时为null

        public FrmInputBillAgingOpa()
        {
            InitializeComponent();
        }

        public FrmInputBillAgingOpa(DataRow row)
        {
            InitializeComponent();
            editRow = row;
        }

        private void FrmInputBillAgingOpa_Load(object sender, EventArgs e)
        {
            if (editRow != null)
            {
                txt_AGING_NAME.Text = editRow["AGING_NAME"].ToString();
                ck_BL_SHOW.Checked = editRow["BL_SHOW"].ToString() == "1";
                txt_USER_SITE.Text = editRow["USER_SITE"].ToString();
                mme_TRANSFER_CENTER.Text = editRow["TRANSFER_CENTER"].ToString();
                txt_PENALTY.Text = editRow["PENALTY"].ToString();
                mme_INPUT_SITE.Text = editRow["INPUT_SITE"].ToString();
                SetTime(txt_COME_START_TIME, null, editRow["COME_START_TIME"].ToString());
                SetTime(txt_COME_END_TIME, cbe_COME_END_DATE, editRow["COME_END_TIME"].ToString());
                SetTime(txt_INPUT_START_TIME, null, editRow["INPUT_START_TIME"].ToString());
                SetTime(txt_INPUT_END_TIME, cbe_INPUT_END_DATE, editRow["INPUT_END_TIME"].ToString());
            }
            else
            {
                ck_BL_SHOW.Checked = true;
                txt_USER_SITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                txt_PENALTY.Text = "0";
            }
        }

        /// <summary>
        /// 时间（以2012-01-01为基准的日期时间）显示到日期框和时间框
        /// </summary>
        private void SetTime(TimeEdit time, ComboBoxEdit date, string value)
        {
            DateTime t;
            if (!DateTime.TryParse(value, out t))
            {
                return;
            }
            time.EditValue = t;
            if (date != null)
            {
                date.Text = t.ToString("yyyy-MM-dd");
            }
        }

        private string GetTime(TimeEdit time, ComboBoxEdit date)
        {
            if (time.EditValue == null || string.IsNullOrWhiteSpace(time.Text) || (date != null && string.IsNullOrWhiteSpace(date.Text)))
            {
                return string.Empty;
            }
            return (date == null ? "2012-01-01" : date.Text) + " " + Convert.ToDateTime(time.EditValue).ToString("HH:mm:ss");
        }

        private void sb_Save_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValitDataBox())
                {
                    return;
                }
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("AGING_NAME", txt_AGING_NAME.Text.Trim());
                dic.Add("BL_SHOW", ck_BL_SHOW.Checked ? "1" : "0");
                dic.Add("USER_SITE", txt_USER_SITE.Text.Trim());
                dic.Add("TRANSFER_CENTER", mme_TRANSFER_CENTER.Text.Trim());
                dic.Add("COME_START_TIME", GetTime(txt_COME_START_TIME, null));
                dic.Add("COME_END_TIME", GetTime(txt_COME_END_TIME, cbe_COME_END_DATE));
                dic.Add("INPUT_START_TIME", GetTime(txt_INPUT_START_TIME, null));
                dic.Add("INPUT_END_TIME", GetTime(txt_INPUT_END_TIME, cbe_INPUT_END_DATE));
                dic.Add("PENALTY", txt_PENALTY.Text.Trim());
                dic.Add("INPUT_SITE", mme_INPUT_SITE.Text.Trim());
                if (editRow != null)
                {
                    dic.Add("AGING_NAME_OLD", editRow["AGING_NAME"].ToString());
                }
                string json = JsonConvertHelper.DicToTableJson(dic, editRow == null ? "TAB_INPUT_BILL_AGING_ADD" : "TAB_INPUT_BILL_AGING_UPT");
                DataSet ds = HttpHelper.TransData(ServerName.JavaServer, "saveTAB_INPUT_BILL_AGING", json);
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
                else if (Utility.IsBreachUnique(ds))
                {
                    XtraMessageBox.Show("时效名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_AGING_NAME.Focus();
                }
                else
                {
                    XtraMessageBox.Show("保存失败！" + Utility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("录单时效保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 数据检查
        /// </summary>
        private bool ValitDataBox()
        {
            string msg = string.Empty;
            Control box = null;
            if (string.IsNullOrWhiteSpace(txt_AGING_NAME.Text)) { msg = "请输入时效名称！"; box = txt_AGING_NAME; }
            else if (string.IsNullOrWhiteSpace(txt_USER_SITE.Text)) { msg = "请输入使用站点！"; box = txt_USER_SITE; }
            else if (string.IsNullOrWhiteSpace(mme_TRANSFER_CENTER.Text)) { msg = "请输入转运中心！"; box = mme_TRANSFER_CENTER; }
            else if (GetTime(txt_COME_START_TIME, null) == "") { msg = "请输入中心到件开始时间！"; box = txt_COME_START_TIME; }
            else if (GetTime(txt_COME_END_TIME, cbe_COME_END_DATE) == "") { msg = "请输入中心到件结束日期和时间！"; box = txt_COME_END_TIME; }
            else if (GetTime(txt_INPUT_START_TIME, null) == "") { msg = "请输入规定录单开始时间！"; box = txt_INPUT_START_TIME; }
            else if (GetTime(txt_INPUT_END_TIME, cbe_INPUT_END_DATE) == "") { msg = "请输入规定录单结束日期和时间！"; box = txt_INPUT_END_TIME; }
            decimal dec = 0;
            if (msg == "" && !decimal.TryParse(txt_PENALTY.Text.Trim(), out dec))
            {
                txt_PENALTY.Text = "0";
            }
            else if (msg == "" && dec < 0)
            {
                msg = "罚款金额不能为负数！";
                box = txt_PENALTY;
            }
            if (msg != "")
            {
                XtraMessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                box.Focus();
                return false;
            }
            return true;
        }

        private void sb_Clear_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
