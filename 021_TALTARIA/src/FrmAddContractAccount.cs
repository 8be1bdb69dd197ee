/*
 * Adds a balance account for a contract area after checking the server that none exists for that
 * name. On load the form fills the start time and owning site, and loads the contract-area list
 * from the local SQLite store for lookup in txt_site. Save validates the fields, queries
 * TAB_BALANCE_ACCOUNT_EMP for the chosen name, then posts the field values keyed by each control's
 * Tag. After a successful save it sets flag and closes, so the opener can test flag to see whether
 * a record was added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmAddContractAccount : BaseFrm
    {
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private DataTable dt_feeCenter = new DataTable();
        private DataTable dt_site = new DataTable();
        /// <summary>
        /// Set to 1 only after the server accepts the save; stays 0 if the form is closed any other
        /// way.
        /// </summary>
        public int flag = 0;
        public int accountFlag = 0;
        public FrmAddContractAccount()
        {
            InitializeComponent();
        }

        private void FrmAddContractAccount_Load(object sender, EventArgs e)
        {
            txt_site.Focus();
            // The balance cannot be typed, so a new account is saved with the designer default of
            // 0.
            txt_CUR_MONEY.Properties.ReadOnly = true;
            // This value is sent as START_DATE on save.
            txt_time.Text = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Taken from the logged-in user; the box is disabled in the designer, so the user
            // cannot change it.
            cbe_SE_BLFENAME.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            //承包区
            dt_site = sqlitehelper.GetSqliteData("ownerEmployee", "  and EMPLOYEE_TYPE='承包区'");
            // Only employees whose type is 承包区 are loaded; with no rows the lookup is not
            // configured and txt_site behaves as a plain text box.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                txt_site.SetButtonEditConfig(dt_site, LocalDataType.TAB_EMPLOYEE);
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> array = new Dictionary<string, string>();
            if (ValidateRow())
            {
                //检查开户信息
                Dictionary<string, string> deviceObj = new Dictionary<string, string>();
                StringBuilder strSql1 = new StringBuilder();
                string tab_name1 = "TAB_BALANCE_ACCOUNT_EMP";
                // Single quotes are doubled so a name such as A'B becomes 'A''B' inside the SQL
                // literal.
                strSql1.Append(string.Format(@"SELECT 1
                              FROM {0} t
                             WHERE 1=1 and SITE_NAME='{1}' ",
                  tab_name1, txt_site.Text.Replace("'", "''")));

                // Line breaks and tabs from the verbatim string are stripped before the SQL is
                // wrapped in JSON.
                deviceObj.Add("SQL", strSql1.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
                string sendData = JsonConvertHelper.DicToTableJson(deviceObj, "BALANCE_QRY");
                DataSet ds1 = HttpHelper.TransData(ServerName.NWAPI, MethodName.qryBALANCE_INTERFACE, sendData);
                // A failed query ends the save here without showing a message of its own.
                if (!Utility.IsTranOK(ds1))
                {
                    return;
                }
                // Any returned row means this contract area already has an account, which blocks a
                // duplicate.
                if ((Utility.IsTranOK(ds1) && (ds1.Tables[0].Rows.Count > 0)))
                {
                    XtraMessageBox.Show("承包区已开户", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_site.Focus();
                    return;
                }
                // Keys are the controls' Tag values set in the designer, so renaming a Tag changes
                // the field name sent; Dictionary.Add throws if two Tags are equal.
                array.Add(txt_site.Tag.ToString(), txt_site.Text);
                array.Add(cbe_SE_BLFENAME.Tag.ToString(), cbe_SE_BLFENAME.Text);
                array.Add(txt_time.Tag.ToString(), txt_time.Text);
                array.Add(txt_CUR_MONEY.Tag.ToString(), txt_CUR_MONEY.Text);
                array.Add(txt_CLOSE_MONEY.Tag.ToString(), txt_CLOSE_MONEY.Text);
                array.Add(txt_WATCH_MONEY.Tag.ToString(), txt_WATCH_MONEY.Text);
                array.Add(txt_remark.Tag.ToString(), txt_remark.Text);
                // Confirmed money always starts at 0 for a new account.
                array.Add("CONFIRM_MONEY", "0");
                // Check boxes are sent as "1" or "0".
                array.Add(ck_BL_OPEN.Tag.ToString(), ck_BL_OPEN.Checked ? "1" : "0");
                array.Add(ck_BL_LOCK.Tag.ToString(), ck_BL_LOCK.Checked ? "1" : "0");
                string tabName = "TAB_BALANCE_ACCOUNT_EMP_ADD";
                string Method = MethodName.saveTAB_BALANCE_ACCOUNT_EMP;
                string sendContent = JsonConvertHelper.DicToTableJson(array, tabName);
                DataSet ds = HttpHelper.TransData(ServerName.NWAPI, Method, sendContent);
                // On failure the form stays open with the entered values kept.
                if (Utility.IsTranOK(ds))
                {
                    flag = 1;
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Close();
                }
            }
        }

        /// <summary>
        ///数据验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateRow()
        {
            // Fields are checked in this order; the first blank one gets a warning and focus, and
            // the method returns false.
            if (string.IsNullOrWhiteSpace(txt_site.Text))
            {
                XtraMessageBox.Show("承包区名称不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_site.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(cbe_SE_BLFENAME.Text))
            {
                XtraMessageBox.Show("所属网点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbe_SE_BLFENAME.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_CLOSE_MONEY.Text))
            {
                XtraMessageBox.Show("锁机金额不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txt_CLOSE_MONEY.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_WATCH_MONEY.Text))
            {
                XtraMessageBox.Show("警戒余额不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txt_WATCH_MONEY.Focus();
                return false;
            }
            return true;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
