/*
 * Opens a balance account for a site. On load it fills the site picker from local SQLite data and
 * fills the finance-center picker from either that same list or a separate TAB_SITE query,
 * depending on the current user's type. Leaving the site box looks the site up in the loaded table
 * and fills in its finance center. Saving validates the required fields and asks the query server
 * whether the site already has an account in the table chosen by accountFlag. Only if that query
 * succeeds with no rows does it send the field values, keyed by each control's Tag, to the
 * matching save method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Text;

namespace TALTARIA
{
    public partial class FrmAddAccountManages : BaseFrm
    {
        public FrmAddAccountManages()
        {
            InitializeComponent();
        }

        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        //存放财务中心
        DataTable dt_feeCenter = new DataTable();
        //存放网点
        DataTable dt_site = new DataTable();
        /// <summary>
        /// Stays 0 unless a save succeeds, when it becomes 1 just before the form closes, so the
        /// caller can read it afterwards.
        /// </summary>
        public int flag = 0;
        /// <summary>
        /// 0 网点明细账 1 代付账户明细账
        /// </summary>
        public int accountFlag = 0;

        private void FrmAddAccountManages_Load(object sender, EventArgs e)
        {
            txt_site.Focus();
            // The current balance cannot be edited here, so the saved CUR_MONEY is the spin edit's
            // starting value.
            txt_CUR_MONEY.Properties.ReadOnly = true;
            // The opening time is fixed as text when the form loads and is sent as START_DATE, not
            // the moment of saving.
            txt_time.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // dt_site is also used by txt_site_Leave. If it has no rows, the site picker is left
            // unconfigured and the lookup on leave does nothing.
            dt_site = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(dt_site) > 0)
            {
                //网点
                this.txt_site.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            // Users whose type matches here pick their finance center from the same site list; all
            // others get the filtered TAB_SITE query below.
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("一级网点"))
            {
           
                if (Utility.GetRowCount(dt_site) > 0)
                {
                    //财务中心
                    this.cbe_SE_BLFENAME.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
                }
            }
            else
            {
                dt_feeCenter = sqlitehelper.GetSqliteData("TAB_SITE", "and TYPE='财务中心' or TYPE='一级网点' or TYPE=='总部'");
                if (Utility.GetRowCount(dt_feeCenter) > 0)
                {
                    //财务中心
                    this.cbe_SE_BLFENAME.SetButtonEditConfig(dt_feeCenter, LocalDataType.TAB_SITE);
                }
            }
           
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // ValidateRow shows its own message and moves focus, so a failed check just ends the
            // click.
            if (ValidateRow())
            {
                #region 开户网点查重
                Dictionary<string, string> dic_cur = new Dictionary<string, string>();
                StringBuilder strSql = new StringBuilder();
                string tableaccount = "TAB_BALANCE_ACCOUNT";
                // accountFlag 1 switches both the duplicate check here and the save below to the
                // DF tables.
                if (accountFlag == 1)
                {
                    tableaccount = "TAB_BALANCE_ACCOUNT_DF";
                }
                //网点查重
                strSql.Append(string.Format(@"SELECT 1
                              FROM {0} t
                             WHERE 1=1 and SITE_NAME='{1}' ", tableaccount, txt_site.Text.Replace("'", "''")));
                // Single quotes in the site name were doubled above; line breaks and tabs are
                // stripped so the SQL travels as one line.
                dic_cur.Add("SQL", strSql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
                string dicData = JsonConvertHelper.DicToTableJson(dic_cur, "BALANCE_QRY");
                DataSet dsCurOperator = HttpHelper.TransData(ServerName.QRYSERVER, MethodName.qryBALANCE_INTERFACE, dicData);
                // If the query itself fails, saving stops with no message of its own here. Any
                // returned row means the site already has an account.
                if (Utility.IsTranOK(dsCurOperator))
                {
                    if (dsCurOperator.Tables[0].Rows.Count > 0)
                    {
                        XtraMessageBox.Show("网点已开户", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txt_site.Focus();
                        return;
                    }
                }
                else
                {
                    return;
                }
                #endregion
                // Keys come from each control's Tag, e.g. txt_site gives SITE_NAME. Money values
                // are sent as their displayed text.
                dic.Add(txt_site.Tag.ToString(), txt_site.Text);
                dic.Add(cbe_SE_BLFENAME.Tag.ToString(), cbe_SE_BLFENAME.Text);
                dic.Add(txt_time.Tag.ToString(), txt_time.Text);
                dic.Add(txt_CUR_MONEY.Tag.ToString(), txt_CUR_MONEY.Text);
                dic.Add(txt_CLOSE_MONEY.Tag.ToString(), txt_CLOSE_MONEY.Text);
                dic.Add(txt_WATCH_MONEY.Tag.ToString(), txt_WATCH_MONEY.Text);
                dic.Add(txt_remark.Tag.ToString(), txt_remark.Text);
                // A new account always starts with CONFIRM_MONEY "0".
                dic.Add("CONFIRM_MONEY", "0");

                // Checkbox states are sent as "1" or "0".
                dic.Add(ck_BL_OPEN.Tag.ToString(), ck_BL_OPEN.Checked ? "1" : "0");
                dic.Add(ck_BL_LOCK.Tag.ToString(), ck_BL_LOCK.Checked ? "1" : "0");

                string tableadd = "TAB_BALANCE_ACCOUNT_ADD";
                string methodName = MethodName.saveTAB_BALANCE_ACCOUNT;
                if (accountFlag == 1)
                {
                    tableadd = "TAB_BALANCE_ACCOUNT_DF_ADD";
                    methodName = MethodName.saveTAB_BALANCE_ACCOUNT_DF;
                }

                string dicAdd = JsonConvertHelper.DicToTableJson(dic, tableadd);

                DataSet ds = HttpHelper.TransData(ServerName.QRYSERVER, methodName, dicAdd);
                // On failure the form stays open and flag keeps its value.
                if (Utility.IsTranOK(ds))
                {
                    flag = 1;
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Checks run in this order and stop at the first empty field, which receives focus; the
        /// current balance and remark are not checked.
        /// </summary>
        private bool ValidateRow()
        {
            if (string.IsNullOrWhiteSpace(txt_site.Text))
            {
                XtraMessageBox.Show("网点名称不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_site.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(cbe_SE_BLFENAME.Text))
            {
                XtraMessageBox.Show("所属财务中心不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbe_SE_BLFENAME.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_CLOSE_MONEY.Text))
            {
                XtraMessageBox.Show("锁机金额不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_CLOSE_MONEY.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_WATCH_MONEY.Text))
            {
                XtraMessageBox.Show("警戒余额不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_WATCH_MONEY.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txt_site_Leave(object sender, EventArgs e)
        {
            if (Utility.GetRowCount(dt_site) > 0)
            {
                // Matches the trimmed name exactly; quotes are doubled because DataTable.Select
                // uses the same quoting.
                DataRow[] dr = dt_site.Select(" SITE_NAME = '" + txt_site.Text.Trim().Replace("'", "''") + "'");
                if (dr.Length > 0)
                {
                    // A site whose TYPE is the finance-center value gets the fixed head-office
                    // name; any other match takes SUPERIOR_FINANCE_CENTER, and no match clears the
                    // box.
                    if (dr[0]["TYPE"].ToString().Equals("财务中心"))
                    {
                        this.cbe_SE_BLFENAME.Text = "总部";
                    }
                    else
                    {
                        this.cbe_SE_BLFENAME.Text = Utility.GetCellValue(dr[0], "SUPERIOR_FINANCE_CENTER");
                    }

                }
                else
                {
                    this.cbe_SE_BLFENAME.Text = string.Empty;
                }
            }
        
        }
    }
}
