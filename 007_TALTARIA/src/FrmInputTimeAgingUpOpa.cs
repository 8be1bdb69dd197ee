using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 录单率时效设置明细：新增(1)或修改(2)录单率时效设置的一行
    /// </summary>
    public partial class FrmInputTimeAgingUpOpa : BaseFrm
    {
        int flag = 0;//1新增 2修改
        DataTable dt_data = null;
        DataRow editRow = null;

        public FrmInputTimeAgingUpOpa(DataTable dt, DataRow row, int flagMain)
        {
            InitializeComponent();
            dt_data = dt;
            editRow = row;
            flag = flagMain;
        }

        private void FrmInputTimeAgingUpOpa_Load(object sender, EventArgs e)
        {
            if (flag == 2 && editRow != null)
            {
                txt_SIGN_TIME_NAME.Text = editRow["SIGN_TIME_NAME"].ToString();
                ck_BL_SHOW.Checked = editRow["BL_SHOW"].ToString() == "1";
                ck_BL_CONTAIN.Checked = editRow["BL_CONTAIN"].ToString() == "1";
                mme_TRANSFER_CENTER.Text = editRow["TRANSFER_CENTER"].ToString();
                txt_USER_SITE.Text = editRow["USER_SITE"].ToString();
                txt_GROUP_NAME.Text = editRow["GROUP_NAME"].ToString();
                txt_PENALTY.Text = editRow["PENALTY"].ToString();
                SetTime(txt_START_TIME, null, editRow["START_TIME"].ToString());
                SetTime(txt_END_TIME, cbe_END_DATE, editRow["END_TIME"].ToString());
                SetTime(txt_NOSINGLE_START, null, editRow["NOSINGLE_START"].ToString());
                SetTime(txt_NOSINGLE_END, cbe_NOSINGLE_DATE, editRow["NOSINGLE_END"].ToString());
                SetTime(txt_RECORDED_OVERTIME_START, null, editRow["RECORDED_OVERTIME_START"].ToString());
                SetTime(txt_SIGN_END_TIME, cbe_RECORDED_OVERTIME_DATE, editRow["SIGN_END_TIME"].ToString());
            }
            else
            {
                ck_BL_SHOW.Checked = true;
                ck_BL_CONTAIN.Checked = true;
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
            if (!ValitDataBox())
            {
                return;
            }
            editRow["SIGN_TIME_NAME"] = txt_SIGN_TIME_NAME.Text.Trim();
            editRow["BL_SHOW"] = ck_BL_SHOW.Checked ? "1" : "0";
            editRow["BL_CONTAIN"] = ck_BL_CONTAIN.Checked ? "1" : "0";
            editRow["TRANSFER_CENTER"] = mme_TRANSFER_CENTER.Text.Trim();
            editRow["USER_SITE"] = txt_USER_SITE.Text.Trim();
            editRow["GROUP_NAME"] = txt_GROUP_NAME.Text.Trim();
            editRow["PENALTY"] = txt_PENALTY.Text.Trim();
            editRow["START_TIME"] = GetTime(txt_START_TIME, null);
            editRow["END_DATE"] = cbe_END_DATE.Text;
            editRow["END_TIME"] = GetTime(txt_END_TIME, cbe_END_DATE);
            editRow["NOSINGLE_START"] = GetTime(txt_NOSINGLE_START, null);
            editRow["NOSINGLE_DATE"] = cbe_NOSINGLE_DATE.Text;
            editRow["NOSINGLE_END"] = GetTime(txt_NOSINGLE_END, cbe_NOSINGLE_DATE);
            editRow["RECORDED_OVERTIME_START"] = GetTime(txt_RECORDED_OVERTIME_START, null);
            editRow["RECORDED_OVERTIME_DATE"] = cbe_RECORDED_OVERTIME_DATE.Text;
            editRow["SIGN_END_TIME"] = GetTime(txt_SIGN_END_TIME, cbe_RECORDED_OVERTIME_DATE);
            editRow["SIGN_TYPE"] = "录单";
            if (Owner is FrmInputTimeAgingUp)
            {
                ((FrmInputTimeAgingUp)Owner).isSaveTure = true;
            }
            Close();
        }

        /// <summary>
        /// 数据检查
        /// </summary>
        private bool ValitDataBox()
        {
            string msg = string.Empty;
            Control box = null;
            if (string.IsNullOrWhiteSpace(txt_SIGN_TIME_NAME.Text)) { msg = "请输入时效名称！"; box = txt_SIGN_TIME_NAME; }
            else if (string.IsNullOrWhiteSpace(txt_USER_SITE.Text)) { msg = "请输入使用站点！"; box = txt_USER_SITE; }
            else if (string.IsNullOrWhiteSpace(txt_GROUP_NAME.Text)) { msg = "请输入分组名称！"; box = txt_GROUP_NAME; }
            else if (string.IsNullOrWhiteSpace(mme_TRANSFER_CENTER.Text)) { msg = "请输入转运中心！"; box = mme_TRANSFER_CENTER; }
            else if (GetTime(txt_START_TIME, null) == "") { msg = "请输入录单开始时间！"; box = txt_START_TIME; }
            else if (string.IsNullOrWhiteSpace(cbe_END_DATE.Text)) { msg = "请选择录单结束日期！"; box = cbe_END_DATE; }
            else if (GetTime(txt_END_TIME, cbe_END_DATE) == "") { msg = "请输入录单结束时间！"; box = txt_END_TIME; }
            else if (Convert.ToDateTime(GetTime(txt_END_TIME, cbe_END_DATE)) < Convert.ToDateTime(GetTime(txt_START_TIME, null)))
            { msg = "录单结束时间不能小于开始时间！"; box = txt_END_TIME; }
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
