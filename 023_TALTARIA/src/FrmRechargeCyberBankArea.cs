/*
 * Lets the signed-in site pay money into its prepaid balance through an online payment page. On
 * load the form fills the receiving center, site and remark from the current user and caches the
 * local site table. The recharge button asks the server whether the site's and the employee's
 * prepaid accounts are open, then checks the amount against the limits of the collecting center's
 * receiving account. It builds balance-detail rows and one pending recharge record, saves them all
 * in a single server call, and only after that opens the payment URL in the browser. GetParam
 * reads that URL from locally stored shared settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Security;
using System.Security.Cryptography;
using System.Net;
using System.Web;
using System.Web.Security;
using System.IO;
using System.Drawing.Imaging;

namespace TALTARIA
{
    public partial class FrmRechargeCyberBankArea : BaseFrm
    {
        /// <summary>
        /// Local SQLite access, used by Load to read the site table and by GetParam to read shared
        /// settings.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Site table cached on load. The recharge handler searches it to find a secondary site's
        /// upper finance center, so it stays empty until Load has run.
        /// </summary>
        DataTable dtSite = new DataTable();
        /// <summary>
        /// Set to the user's employee name when the form loads.
        /// </summary>
        string site_name_emp = string.Empty;
        /// <summary>
        /// InitializeComponent creates the controls and attaches the Load, both button Click and
        /// the amount Validating handlers, so all behaviour starts from Load.
        /// </summary>
        public FrmRechargeCyberBankArea()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmRechargeCyberBankArea_Load(object sender, EventArgs e)
        {
            // Finance-center users receive into headquarters, and every other user type receives
            // into its superior finance center. The recharge handler makes the same split when it
            // picks the collecting center.
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
            {
                txt_CENTER_NAME.Text = "总部";
            }
            else
            {
                txt_CENTER_NAME.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            }
            // The center, site and remark boxes are disabled in the layout, so the values set here
            // are the ones the recharge sends.
            txt_site_name.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            site_name_emp = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            // An empty filter loads the whole site table.
            dtSite = sqlitehelper.GetSqliteData("TAB_SITE", "");  
            // Default remark: for site "A" it becomes "A充值". The recharge record later appends
            // "(承包区)" to it.
            txt_REMARK.Text = BaseInfoCommon.CurrentUser.OWNER_SITE + "充值";
        }

        /// <summary>
        /// 充值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Recharge_Click(object sender, EventArgs e)
        {
            // Every exception in the handler ends in the catch below, including network errors and
            // unparsable limit values.
            try
            {

                #region 验证预付款账户是否生成
                // Collecting center whose receiving account supplies the amount limits, and which
                // the finance-level ledger rows point at. It stays empty if a secondary site's
                // lookup finds no row.
                string SITE_NAME = string.Empty;
                if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))//财务中心
                {
                    SITE_NAME = "总部";
                }
                else if (BaseInfoCommon.CurrentUser.TYPE.Equals("二级网点"))//二级网点
                {
                    // For a secondary site, SUPERIOR_FINANCE_CENTER holds the parent site's name.
                    // Looking that name up in the cached site table yields the parent's own
                    // finance center, one level further up.
                    if (Utility.GetRowCount(dtSite) > 0)
                    {
                        // Single quotes are doubled so a name stays inside the filter literal;
                        // O'Hara becomes 'O''Hara'. Only the first matching row is used.
                        DataRow[] foundrows = dtSite.Select(" SITE_NAME ='" + (BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER ?? string.Empty).Replace("'", "''") + "'");
                        if (foundrows != null && foundrows.Length > 0)
                        {
                            SITE_NAME = foundrows[0]["SUPERIOR_FINANCE_CENTER"].ToString();//一级上级财务中心
                        }
                    }
                }
                else
                {
                    // First-level sites and all other types collect through their own superior
                    // finance center.
                    SITE_NAME = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                }
                // First check: the site's account under the receiving center. It must be open
                // (flag 1), and the raw SQL fragment requires a start date that is not in the
                // future.
                Dictionary<string, string> dic21 = new Dictionary<string, string>();//收款中心查询条件 CENTER_NAME
                dic21.Add("CENTER_NAME", txt_CENTER_NAME.Text.Trim());
                dic21.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dic21.Add("BL_OPEN", "1");
                dic21.Add("qrySql", " START_DATE<=sysdate");
                string LSResultJson22 = JsonConvertHelper.DicToTableJson(dic21, "TAB_BALANCE_ACCOUNT_QRY");

                //提交JSON数据查询预付款账户
                DataSet dsback22 = HttpHelper.TransData(ServerName.DefaultConn, MethodName.qryTAB_BALANCE_ACCOUNT, LSResultJson22);
                // Three outcomes. A failed transfer or a missing result table reports a query
                // failure. A present table without exactly one matching row reports that the
                // account is not opened.
                if (Utility.IsTranOK(dsback22))
                {
                    if (dsback22.Tables.Contains("TAB_BALANCE_ACCOUNT"))
                    {
                        // Exactly one row is required, and it must echo both names. Zero rows and
                        // duplicate rows are both refused.
                        if (!(dsback22.Tables["TAB_BALANCE_ACCOUNT"].Rows.Count == 1 &&
                            dsback22.Tables["TAB_BALANCE_ACCOUNT"].Rows[0]["CENTER_NAME"].ToString().Equals(txt_CENTER_NAME.Text.Trim()) &&
                            dsback22.Tables["TAB_BALANCE_ACCOUNT"].Rows[0]["SITE_NAME"].ToString().Equals(BaseInfoCommon.CurrentUser.OWNER_SITE)))
                        {
                            XtraMessageBox.Show("该网点没有开通预付款账户！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("查询预付款账户失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("查询预付款账户失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                #region 承包区
                // Second check: the employee's own prepaid account, keyed with the site as center
                // and the employee name as site. The employee ledger row below uses the same key
                // pair.
                Dictionary<string, string> dicEmp21 = new Dictionary<string, string>();//收款中心查询条件 CENTER_NAME
                dicEmp21.Add("CENTER_NAME", txt_site_name.Text);
                dicEmp21.Add("SITE_NAME", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                dicEmp21.Add("BL_OPEN", "1");
                dicEmp21.Add("qrySql", " START_DATE<=sysdate");
                string LSResultJsonEmp22 = JsonConvertHelper.DicToTableJson(dicEmp21, "TAB_BALANCE_ACCOUNT_EMP_QRY");

                //提交JSON数据查询承包区预付款账户
                DataSet dsbackEmp22 = HttpHelper.TransData(ServerName.DefaultConn, MethodName.qryTAB_BALANCE_ACCOUNT_EMP, LSResultJsonEmp22);
                // The same three outcomes as the site account check, against the employee account
                // table.
                if (Utility.IsTranOK(dsbackEmp22))
                {
                    if (dsbackEmp22.Tables.Contains("TAB_BALANCE_ACCOUNT_EMP"))
                    {
                        if (!(dsbackEmp22.Tables["TAB_BALANCE_ACCOUNT_EMP"].Rows.Count == 1 &&
                            dsbackEmp22.Tables["TAB_BALANCE_ACCOUNT_EMP"].Rows[0]["CENTER_NAME"].ToString().Equals(txt_site_name.Text.Trim()) &&
                            dsbackEmp22.Tables["TAB_BALANCE_ACCOUNT_EMP"].Rows[0]["SITE_NAME"].ToString().Equals(BaseInfoCommon.CurrentUser.EMPLOYEE_NAME)))
                        {
                            XtraMessageBox.Show("该网点没有开通预付款账户！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("查询预付款账户失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("查询预付款账户失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                #endregion

                #endregion

                // Reached only after both account checks pass. It guards the center name that is
                // written into the site ledger row and the recharge record.
                if (string.IsNullOrWhiteSpace(txt_CENTER_NAME.Text))
                {
                    XtraMessageBox.Show("收款中心不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The Validating handler has already reduced the text to a positive number or
                // cleared it. Cleared text fails TryParse and ends at the "enter a correct amount"
                // message.
                double balance_cur_money = 0;
                if (double.TryParse(txt_BALANCE_CUR_MONEY.Text, out balance_cur_money))
                {
                    #region 验证充值额度

                    // Limits come from the collecting center's receiving account, looked up by
                    // SITE_NAME.
                    Dictionary<string, string> dicqc = new Dictionary<string, string>();
                    dicqc.Add("SITE_NAME", SITE_NAME);
                    dicqc.Add("ACCOUNT_TYPE", "收款账户");
                    string LSResultJsonqc1 = JsonConvertHelper.DicToTableJson(dicqc, "TAB_CFT_ACCOUNT_QRY");
                    //提交JSON数据
                    DataSet dsbackqc = HttpHelper.TransData(ServerName.DefaultConn, MethodName.qryTAB_CFT_ACCOUNT, LSResultJsonqc1);
                    // If this query fails or returns no rows, no limits apply and the flow goes
                    // straight to confirmation.
                    if (Utility.IsTranOK(dsbackqc))
                    {
                        if (Utility.GetRowCount(dsbackqc.Tables[0]) > 0)
                        {
                            // Only the first row is read. A non-numeric limit throws and lands in
                            // the outer catch.
                            double MIN_MONEY = double.Parse(dsbackqc.Tables[0].Rows[0]["MIN_MONEY"].ToString());
                            double MAX_MONEY = double.Parse(dsbackqc.Tables[0].Rows[0]["MAX_MONEY"].ToString());
                            // Both bounds are inclusive. With min 100 and max 5000, amounts of
                            // 99.99 and 5000.01 are refused, while 100 and 5000 pass. Both
                            // branches show the same range message.
                            if (balance_cur_money < MIN_MONEY)
                            { 
                                XtraMessageBox.Show("输入金额在" + MIN_MONEY + "～" + MAX_MONEY + "之间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_BALANCE_CUR_MONEY.Focus();
                                return;
                            }
                            if (balance_cur_money > MAX_MONEY)
                            {
                                XtraMessageBox.Show("输入金额在" + MIN_MONEY + "～" + MAX_MONEY + "之间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_BALANCE_CUR_MONEY.Focus();
                                return;
                            }
                        }

                    }
                    #endregion
                }
                else
                {
                    XtraMessageBox.Show("请输入正确的金额！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_BALANCE_CUR_MONEY.Focus();
                    return;
                }
                // The confirmation shows the full entered amount, before any fee. Cancel leaves
                // without saving anything.
                if (XtraMessageBox.Show("您确定要往[" + txt_site_name.Text + "]存入[" + balance_cur_money + "]吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    string MainDataAddress = string.Empty;
                    string CFTPayAddress = string.Empty;
                    string GUID = string.Empty;
                    string GUID_EMP = string.Empty;
                    string GUID_FINAANCE = string.Empty;
                    string queryString = string.Empty;
                    string url = string.Empty;
                    // Both settings come from the local shared-settings table. A missing setting
                    // yields an empty string.
                    MainDataAddress = this.GetParam("MainDataAddress");
                    CFTPayAddress = this.GetParam("CFTPayAddressEMP");

                    // NewGuid formats as 36 characters with four hyphens. Removing the hyphens
                    // leaves 32 uppercase hex characters.
                    GUID = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                    // Written into a ledger row and the recharge GUID list only when the user is a
                    // secondary site.
                    GUID_EMP = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                    // Stays empty unless a finance-level row is added below. Its emptiness decides
                    // whether it joins the recharge record's GUID list.
                    GUID_FINAANCE = "";

                    queryString = string.Empty;

                    double BALANCE_CUR_MONEY = 0;
                    // Worked values: 100 is credited as 100 - 0.6 = 99.4, exactly 10 becomes 9.94,
                    // and 9.99 stays 9.99. Only the ledger rows take the reduced value; the
                    // recharge record and the payment URL carry the full amount.
                    if (balance_cur_money >= 10)
                    {
                        //大于10的时候每笔充值收取0.6%
                        BALANCE_CUR_MONEY = balance_cur_money - balance_cur_money * double.Parse("0.006");
                    }
                    else
                    {
                        BALANCE_CUR_MONEY = balance_cur_money;
                    }
                    #region 余额明细日志表
                    // Collects every row sent as TAB_BALANCE_DETAIL_ADD. The site row is always
                    // included, then the optional finance-level and secondary-site rows.
                    List<Dictionary<string, string>> BalanceListAdd = new List<Dictionary<string, string>>();
                    // Site row: the receiving center credits the user's own site. Previous and
                    // back amounts are zero, and the row starts unconfirmed. Each DateTime.Now
                    // call is formatted separately, so the timestamps can differ slightly across
                    // rows.
                    Dictionary<string, string> BalanceDicAdd = new Dictionary<string, string>();
                    BalanceDicAdd.Add("GUID", GUID);
                    BalanceDicAdd.Add("BALANCE_DATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    BalanceDicAdd.Add("BALANCE_TYPE", "支付宝充值");
                    BalanceDicAdd.Add("SITEBK_NAME", "支付宝充值");
                    BalanceDicAdd.Add("BALANCE_PRE_CUR_MONEY", "0");
                    BalanceDicAdd.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
                    // The remark is stored under the control's Tag, REMARK, as its column name. It
                    // is left out when blank.
                    if (!string.IsNullOrWhiteSpace(txt_REMARK.Text)) { BalanceDicAdd.Add(txt_REMARK.Tag.ToString(), txt_REMARK.Text.Trim()); }
                    BalanceDicAdd.Add("BALANCE_CUR_MONEY", BALANCE_CUR_MONEY.ToString());
                    BalanceDicAdd.Add("BALANCE_CONFIRM_MONEY", BALANCE_CUR_MONEY.ToString());
                    BalanceDicAdd.Add("FINANCE_DATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    BalanceDicAdd.Add("SOURCE_TYPE", "用户");
                    BalanceDicAdd.Add("CENTER_NAME", txt_CENTER_NAME.Text.Trim());
                    BalanceDicAdd.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    BalanceDicAdd.Add("BALANCE_BACK_CUR_MONEY", "0");
                    BalanceDicAdd.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
                    BalanceDicAdd.Add("BALANCE_ORDER", "1");
                    BalanceDicAdd.Add("BL_CONFIRM", "0");
                    BalanceDicAdd.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    BalanceDicAdd.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                    BalanceDicAdd.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    BalanceListAdd.Add(BalanceDicAdd);
                    #endregion

                    #region 承包区余额明细日志表
                    // The employee ledger goes to the server as its own table,
                    // TAB_BALANCE_DETAIL_EMP_ADD.
                    List<Dictionary<string, string>> BalancelistEmp = new List<Dictionary<string, string>>();
                    Dictionary<string, string> BalancedicEmp = new Dictionary<string, string>();
                    // Reuses the site row's GUID, so the site and employee rows share one
                    // identifier, and it appears only once in the recharge GUID list.
                    BalancedicEmp.Add("GUID", GUID);
                    BalancedicEmp.Add("BALANCE_DATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    BalancedicEmp.Add("BALANCE_TYPE", "支付宝充值");
                    BalancedicEmp.Add("SITEBK_NAME", "支付宝充值");
                    BalancedicEmp.Add("BALANCE_PRE_CUR_MONEY", "0");
                    BalancedicEmp.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
                    if (!string.IsNullOrWhiteSpace(txt_REMARK.Text)) { BalancedicEmp.Add(txt_REMARK.Tag.ToString(), txt_REMARK.Text.Trim()); }
                    BalancedicEmp.Add("BALANCE_CUR_MONEY", BALANCE_CUR_MONEY.ToString());
                    BalancedicEmp.Add("BALANCE_CONFIRM_MONEY", BALANCE_CUR_MONEY.ToString());
                    BalancedicEmp.Add("FINANCE_DATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    BalancedicEmp.Add("SOURCE_TYPE", "用户");
                    // Center is the site and site is the employee name, matching the key of the
                    // second account check.
                    BalancedicEmp.Add("CENTER_NAME", txt_site_name.Text.Trim());
                    BalancedicEmp.Add("SITE_NAME", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    BalancedicEmp.Add("BALANCE_BACK_CUR_MONEY", "0");
                    BalancedicEmp.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
                    BalancedicEmp.Add("BALANCE_ORDER", "1");
                    BalancedicEmp.Add("BL_CONFIRM", "0");
                    BalancedicEmp.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    BalancedicEmp.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                    BalancedicEmp.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    BalancelistEmp.Add(BalancedicEmp);
                    #endregion

                    #region 财务中心余额明细日志表
                    // A first-level site whose superior is neither of the two named finance
                    // centers gets an extra row: headquarters receiving from that superior center.
                    if (BaseInfoCommon.CurrentUser.TYPE.Equals("一级网点") && (!BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER.Equals("财务中心")) && (!BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER.Equals("测试财务中心")))
                    {
                        GUID_FINAANCE = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();

                        Dictionary<string, string> BalanceDic_jz = new Dictionary<string, string>();
                        BalanceDic_jz.Add("GUID", GUID_FINAANCE);
                        BalanceDic_jz.Add("BALANCE_DATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        BalanceDic_jz.Add("BALANCE_TYPE", "支付宝充值");
                        BalanceDic_jz.Add("SITEBK_NAME", "支付宝充值");
                        BalanceDic_jz.Add("BALANCE_PRE_CUR_MONEY", "0");
                        BalanceDic_jz.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
                        if (!string.IsNullOrWhiteSpace(txt_REMARK.Text)) { BalanceDic_jz.Add(txt_REMARK.Tag.ToString(), txt_REMARK.Text.Trim()); }
                        BalanceDic_jz.Add("BALANCE_CUR_MONEY", BALANCE_CUR_MONEY.ToString());
                        BalanceDic_jz.Add("BALANCE_CONFIRM_MONEY", BALANCE_CUR_MONEY.ToString());
                        BalanceDic_jz.Add("FINANCE_DATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        BalanceDic_jz.Add("SOURCE_TYPE", "用户");
                        BalanceDic_jz.Add("CENTER_NAME", "总部");
                        BalanceDic_jz.Add("SITE_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                        BalanceDic_jz.Add("BALANCE_BACK_CUR_MONEY", "0");
                        BalanceDic_jz.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
                        BalanceDic_jz.Add("BALANCE_ORDER", "1");
                        BalanceDic_jz.Add("BL_CONFIRM", "0");
                        BalanceDic_jz.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        BalanceDic_jz.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                        BalanceDic_jz.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        BalanceListAdd.Add(BalanceDic_jz);
                    }
                    else if (BaseInfoCommon.CurrentUser.TYPE.Equals("二级网点") && (!SITE_NAME.Equals("财务中心")))
                    {
                        GUID_FINAANCE = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();

                        Dictionary<string, string> BalanceDic_jz = new Dictionary<string, string>();
                        BalanceDic_jz.Add("GUID", GUID_FINAANCE);
                        BalanceDic_jz.Add("BALANCE_DATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        BalanceDic_jz.Add("BALANCE_TYPE", "支付宝充值");
                        BalanceDic_jz.Add("SITEBK_NAME", "支付宝充值");
                        BalanceDic_jz.Add("BALANCE_PRE_CUR_MONEY", "0");
                        BalanceDic_jz.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
                        if (!string.IsNullOrWhiteSpace(txt_REMARK.Text)) { BalanceDic_jz.Add(txt_REMARK.Tag.ToString(), txt_REMARK.Text.Trim()); }
                        BalanceDic_jz.Add("BALANCE_CUR_MONEY", BALANCE_CUR_MONEY.ToString());
                        BalanceDic_jz.Add("BALANCE_CONFIRM_MONEY", BALANCE_CUR_MONEY.ToString());
                        BalanceDic_jz.Add("FINANCE_DATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        BalanceDic_jz.Add("SOURCE_TYPE", "用户");
                        BalanceDic_jz.Add("CENTER_NAME", "总部");
                        BalanceDic_jz.Add("SITE_NAME", SITE_NAME);
                        BalanceDic_jz.Add("BALANCE_BACK_CUR_MONEY", "0");
                        BalanceDic_jz.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
                        BalanceDic_jz.Add("BALANCE_ORDER", "1");
                        BalanceDic_jz.Add("BL_CONFIRM", "0");
                        BalanceDic_jz.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        BalanceDic_jz.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                        BalanceDic_jz.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        BalanceListAdd.Add(BalanceDic_jz);
                    }
                    #endregion

                    #region 二级网点
                    // Secondary-site row: the parent site is credited under the upper center,
                    // using the separate GUID_EMP.
                    if (BaseInfoCommon.CurrentUser.TYPE.Equals("二级网点"))
                    {
                        Dictionary<string, string> BalanceDic_er = new Dictionary<string, string>();
                        BalanceDic_er.Add("GUID", GUID_EMP);
                        BalanceDic_er.Add("BALANCE_DATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        BalanceDic_er.Add("BALANCE_TYPE", "支付宝充值");
                        BalanceDic_er.Add("SITEBK_NAME", "支付宝充值");
                        BalanceDic_er.Add("BALANCE_PRE_CUR_MONEY", "0");
                        BalanceDic_er.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
                        if (!string.IsNullOrWhiteSpace(txt_REMARK.Text)) { BalanceDic_er.Add(txt_REMARK.Tag.ToString(), txt_REMARK.Text.Trim()); }
                        BalanceDic_er.Add("BALANCE_CUR_MONEY", BALANCE_CUR_MONEY.ToString());
                        BalanceDic_er.Add("BALANCE_CONFIRM_MONEY", BALANCE_CUR_MONEY.ToString());
                        BalanceDic_er.Add("FINANCE_DATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        BalanceDic_er.Add("SOURCE_TYPE", "用户");
                        BalanceDic_er.Add("CENTER_NAME", SITE_NAME);
                        BalanceDic_er.Add("SITE_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                        BalanceDic_er.Add("BALANCE_BACK_CUR_MONEY", "0");
                        BalanceDic_er.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
                        BalanceDic_er.Add("BALANCE_ORDER", "1");
                        BalanceDic_er.Add("BL_CONFIRM", "0");
                        BalanceDic_er.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        BalanceDic_er.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                        BalanceDic_er.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        BalanceListAdd.Add(BalanceDic_er);
                    }
                    #endregion

                    // The recharge record is sent as TAB_CFT_RECHARGE_ADD: one row, status
                    // pending.
                    List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
                    Dictionary<string, string> BalanceDic = new Dictionary<string, string>();
                    string GUID1 = GUID;
                    // GUID list examples: a secondary site with a finance row gives "G,E,F", a
                    // first-level site with a finance row gives "G,F", and a finance-center user
                    // gives just "G".
                    if (BaseInfoCommon.CurrentUser.TYPE.Equals("二级网点")) { GUID1 = GUID1 + "," + GUID_EMP; }
                    if (!string.IsNullOrWhiteSpace(GUID_FINAANCE)) { GUID1 = GUID1 + "," + GUID_FINAANCE; }
                    BalanceDic.Add("GUID", GUID1);
                    BalanceDic.Add("BALANCE_DATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    BalanceDic.Add("BALANCE_TYPE", "预付款充值");
                    BalanceDic.Add("CENTER_NAME", txt_CENTER_NAME.Text.Trim());
                    BalanceDic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    // Full entered amount, before the fee.
                    BalanceDic.Add("BALANCE_CUR_MONEY", balance_cur_money.ToString());
                    // The remark gets a suffix here, so "A充值" is stored as "A充值(承包区)".
                    if (!string.IsNullOrWhiteSpace(txt_REMARK.Text)) { BalanceDic.Add(txt_REMARK.Tag.ToString(), txt_REMARK.Text.Trim() + "(承包区)"); }
                    // Bill code is 15 timestamp digits (two-digit year down to milliseconds) plus
                    // Next(10, 99), which returns 10 to 98, for 17 characters. It becomes
                    // out_trade_no on the payment page, linking the payment to this record.
                    Random rd = new Random();
                    string billcode = System.DateTime.Now.ToString("yyMMddHHmmssfff") + rd.Next(10, 99).ToString();
                    BalanceDic.Add("BILL_CODE", billcode);
                    BalanceDic.Add("OPERATA_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    BalanceDic.Add("STATUS", "待处理");
                    BalanceDic.Add("FILE_NAME", "1");
                    list.Add(BalanceDic);

                    DataSet ds = new DataSet();


                    //提交
                    string LSResultJson = JsonConvertHelper.DicToTableJson(BalanceListAdd, "TAB_BALANCE_DETAIL_ADD", list, "TAB_CFT_RECHARGE_ADD", BalancelistEmp, "TAB_BALANCE_DETAIL_EMP_ADD");
                    // One call saves all three tables. On failure the browser is never opened.
                    ds = HttpHelper.TransData(ServerName.DefaultConn, MethodName.saveTAB_BALANCE_DETAILAndTAB_CFT_RECHARGE_EMP, LSResultJson);
                    if (!Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("充值失败【数据保存失败】！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Everything is saved before payment. The ledger rows stay unconfirmed and the
                    // record pending at this point.
                    XtraMessageBox.Show("申请提交成功,请完成余下在线充值步骤！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    #region 提交到中间页充值

                    // Placeholders are replaced one by one, and only the remark is URL-escaped. An
                    // amount of 100.5 gives total_fee=100.5.
                    queryString = "out_trade_no=[out_trade_no]&subject=[subject]&total_fee=[存款金额]&body=[body]";
                    queryString = queryString.Replace("[subject]", "预付款充值").Replace("[out_trade_no]", billcode).Replace("[body]", Uri.EscapeDataString(txt_REMARK.Text.Trim())).Replace("[存款金额]", balance_cur_money.ToString());

                    #region 财付通
                    // The stored address is prefixed as-is, so any '?' separator must already be
                    // part of the setting value.
                    url = CFTPayAddress + queryString;
                    bool blurl = OpenBrowser(url);
                    if (!blurl)
                    {
                        XtraMessageBox.Show("打开浏览器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    #endregion

                    // The form closes only after the browser starts. If the launch fails the form
                    // stays open, though the records are already saved.
                    this.Close();
                    #endregion

                }
            }
            catch (Exception ex)
            {
                // Resets the shared static flag on BaseFrm, then logs the message and shows it to
                // the user.
                BaseFrm.Istool = false;
                LogHelper.Error("财付通充值失败：" + ex.Message);
                XtraMessageBox.Show("充值失败：" + ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Returns SHARE_VALUE from the first shared-settings row with the given name, or an empty
        /// string if there is none. A null key is treated as an empty name.
        /// </summary>
        public string GetParam(string key)
        {
            string result = string.Empty;
            // Quotes in the key are doubled so it stays inside the filter literal.
            DataTable dtShareSet = sqlitehelper.GetSqliteData("TAB_SHARE_SET", " and SHARE_NAME='" + (key ?? string.Empty).Replace("'", "''") + "'");
            if (dtShareSet != null && dtShareSet.Rows.Count > 0)
            {
                DataRow row = dtShareSet.Rows[0];
                if (row != null)
                {
                    result = row["SHARE_VALUE"].ToString();
                }
            }
            return result;
        }

        /// <summary>
        /// 打开浏览器
        /// </summary>
        /// <param name="url"></param>
        private bool OpenBrowser(string url)
        {
            try
            {
                // Process.Start with a URL string hands it to the shell's default handler,
                // normally the browser.
                Process.Start(url);//开启一个新进程  
                return true;
            }
            catch (Exception ex)
            {
                // Logs the exception and reports failure; the caller shows the message.
                LogHelper.Error("财付通充值打开浏览器失败！", ex);
            }
            return false;
        }

        #region 通用方法

        /// <summary>
        /// 请求与应答
        /// </summary>
        /// <param name="postUrl">地址</param>
        /// <param name="paramData">需要提交的参数值</param>
        /// <param name="dataEncode">编码</param>
        /// <returns>返回页面</returns>
        private static string PostWebRequest(string postUrl, string paramData, Encoding dataEncode)
        {
            // Posts paramData as a form body encoded with dataEncode. On any error it shows a
            // message box and returns an empty string.
            string ret = string.Empty;
            try
            {
                byte[] byteArray = dataEncode.GetBytes(paramData);

                HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(new Uri(postUrl));
                webReq.Method = "POST";
                webReq.ContentType = "application/x-www-form-urlencoded";

                // Length counts encoded bytes, not characters; "a=1&b=2" in UTF-8 is 7 bytes.
                webReq.ContentLength = byteArray.Length;
                Stream newStream = webReq.GetRequestStream();
                // Send the data.
                newStream.Write(byteArray, 0, byteArray.Length);
                newStream.Close();

                HttpWebResponse response = (HttpWebResponse)webReq.GetResponse();
                // The response is read with the system default encoding, not dataEncode.
                StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.Default);
                ret = sr.ReadToEnd();
                sr.Close();
                response.Close();
                newStream.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// 请求与应答
        /// </summary>
        /// <param name="url">地址</param>
        /// <returns>返回页面</returns>
        public static string TransData(string url)
        {
            // Sends a bodyless POST and returns the response body as UTF-8 text. Any status other
            // than 200 yields an empty string.
            HttpWebRequest wRequest = null;
            string result = string.Empty;
            try
            {
                Uri requestUri = new Uri(url);

                //初始化HttpWebRequest对象
                wRequest = (HttpWebRequest)WebRequest.Create(requestUri);
                //在Http标头中设置超时、方式、内容类型等属性
                wRequest.Timeout = 600000;
                // The timeout set above is 600000 ms, which is ten minutes.
                wRequest.Method = "POST";
                wRequest.ContentType = "application/x-www-form-urlencoded";
                //从网络服务器获得响应
                using (HttpWebResponse webResponse = (HttpWebResponse)wRequest.GetResponse())
                {
                    if (webResponse.StatusCode == HttpStatusCode.OK)
                    {
                        using (Stream stream = webResponse.GetResponseStream())
                        {
                            StreamReader streamReader = new StreamReader(stream, Encoding.UTF8);
                            result = streamReader.ReadToEnd();
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                // Rethrows a new exception carrying only the message; the original stack and
                // response are not passed on.
                throw new WebException(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return result;

        }

        #endregion

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Quit_Click(object sender, EventArgs e)
        {
            // Closes without saving anything.
            this.Close();
        }

        /// <summary>
        /// 金额验证 只能输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_BALANCE_CUR_MONEY_Validating(object sender, CancelEventArgs e)
        {
            // Blank text is left alone. Otherwise the trimmed text is parsed as a decimal: "1,000"
            // becomes "1000", while "1e3", zero and negative values are cleared and refocused. The
            // event is never cancelled, so focus can still leave the box.
            if (!string.IsNullOrWhiteSpace(txt_BALANCE_CUR_MONEY.Text))
            {
                decimal inCome = 0;
                if (decimal.TryParse(txt_BALANCE_CUR_MONEY.Text.Trim(), out inCome))
                {
                    if (inCome > 0)
                    {
                        txt_BALANCE_CUR_MONEY.Text = inCome.ToString();
                    }
                    else
                    {
                        txt_BALANCE_CUR_MONEY.Text = "";
                        txt_BALANCE_CUR_MONEY.Focus();
                    }
                }
                else
                {
                    txt_BALANCE_CUR_MONEY.Text = "";
                    txt_BALANCE_CUR_MONEY.Focus();
                }
            }
        }







    }
}
