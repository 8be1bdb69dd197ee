/*
 * Collects a deposit amount for the logged-in site, checks it, records the request on the main
 * server and then opens an external payment page in the browser. On load, the form fills the
 * receiving center from the current user's type and caches the local site table. The recharge
 * button then runs a fixed sequence: it resolves the settling site, confirms the site has exactly
 * one open advance-payment account, checks the amount against the receiving account's min/max
 * limits and asks the user to confirm. It then builds one to three balance-detail rows plus one
 * recharge row and saves them in a single server call. Only after that save succeeds does it build
 * the payment URL and open it. The two static HTTP helpers stand apart from this flow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// Form for an online advance-payment recharge; the receiving center and remark boxes are
    /// disabled, so the amount is the only value the user types.
    /// </summary>
    public class FrmRechargeCyberBank : BaseFrm
    {
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit txt_REMARK;
        private DevExpress.XtraEditors.SimpleButton btn_Recharge;
        private DevExpress.XtraEditors.SimpleButton btn_Quit;
        private DevExpress.XtraEditors.TextEdit txt_CENTER_NAME;
        private DevExpress.XtraEditors.TextEdit txt_BALANCE_CUR_MONEY;
        /// <summary>
        /// Local SQLite access, used both for the cached site table and for the configuration
        /// lookups in GetParam.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Loaded once in the Load handler; the recharge handler searches it to resolve a
        /// second-level site's upstream finance center.
        /// </summary>
        DataTable dtSite = new DataTable();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; user-dependent values are filled in the Load handler.
        /// </summary>
        public FrmRechargeCyberBank()
        {
            InitializeComponent();
        }

        //加载
        private void FrmRechargeCyberBank_Load(object sender, EventArgs e)
        {
            //默认客户中心是当前网点所属的客户中心
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
            {
                // Users whose type is the finance center always deposit to the head office; every
                // other type deposits to its own superior finance center.
                txt_CENTER_NAME.Text = "总部";
            }
            else
            {
                txt_CENTER_NAME.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            }

            // Cached here so the click handler can search sites by name without another database
            // read.
            dtSite = sqlitehelper.GetSqliteData("TAB_SITE", "");
            // The remark box is disabled in the designer, so this default text is what gets sent
            // as REMARK unless code changes it.
            txt_REMARK.Text = BaseInfoCommon.CurrentUser.OWNER_SITE + "充值";
        }

        private void btn_Recharge_Click(object sender, EventArgs e)
        {
            try
            {
                // Stays empty when a second-level site's superior cannot be found in the cached
                // table; later rows then carry an empty site name.
                string balanceSite = string.Empty;
                //充值对象为财务、二级网点
                if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
                {
                    //收款对象为财务中心
                    balanceSite = "总部";
                }
                else
                {
                    // For a second-level site the settling site is one step further up: the
                    // superior's own superior finance center, taken from the cached site row.
                    if (BaseInfoCommon.CurrentUser.TYPE.Equals("二级网点"))
                    {
                        if (Utility.GetRowCount(dtSite) > 0)
                        {

                            // Single quotes are doubled so a site name containing an apostrophe
                            // still matches literally inside the filter expression; a null
                            // superior becomes an empty name.
                            DataRow[] drs = dtSite.Select(" SITE_NAME ='" + (BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER ?? "").Replace("'", "''") + "'");
                            if (drs != null && drs.Length > 0)
                            {
                                balanceSite = drs[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                            }
                        }

                    }
                    else
                    {
                        //收款对象为当前网点对应客户中心
                        balanceSite = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                    }
                }

                //判断当前充值网点是否有预付款账户
                Dictionary<string, string> diccheckDic = new Dictionary<string, string>();
                // Query for an open account of this site under the chosen center whose START_DATE
                // has already arrived; qrySql carries an extra raw condition.
                diccheckDic.Add("CENTER_NAME", txt_CENTER_NAME.Text.Trim());
                diccheckDic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                diccheckDic.Add("BL_OPEN", "1");
                diccheckDic.Add("qrySql", " START_DATE<=sysdate");
                string dicCheckJson = JsonConvertHelper.DicToTableJson(diccheckDic, "TAB_BALANCE_ACCOUNT_QRY");
                DataSet dsBeforeBalance = HttpHelper.TransData(ServerName.MainServer, MethodName.qryTAB_BALANCE_ACCOUNT, dicCheckJson);
                if (Utility.IsTranOK(dsBeforeBalance))
                {
                    if (dsBeforeBalance.Tables.Contains("TAB_BALANCE_ACCOUNT"))
                    {
                        // Passes only when exactly one account row comes back and it matches both
                        // the center and the site; zero rows or several rows are both treated as
                        // no account.
                        if (dsBeforeBalance.Tables["TAB_BALANCE_ACCOUNT"].Rows.Count != 1
                            || !dsBeforeBalance.Tables["TAB_BALANCE_ACCOUNT"].Rows[0]["CENTER_NAME"].ToString().Equals(txt_CENTER_NAME.Text.Trim())
                            || !dsBeforeBalance.Tables["TAB_BALANCE_ACCOUNT"].Rows[0]["SITE_NAME"].ToString().Equals(BaseInfoCommon.CurrentUser.OWNER_SITE))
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



                // This check comes after the account query, so a blank center is first reported as
                // a missing account rather than here.
                if (string.IsNullOrWhiteSpace(txt_CENTER_NAME.Text))
                {
                    XtraMessageBox.Show("收款中心不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                //判断金额
                double depositCount = 0.0;
                // An empty or non-numeric amount fails here; the Validating handler clears bad
                // input, so it lands on this message.
                if (double.TryParse(txt_BALANCE_CUR_MONEY.Text, out depositCount))
                {
                    //回款限额检查
                    Dictionary<string, string> dicQry = new Dictionary<string, string>();
                    dicQry.Add("SITE_NAME", balanceSite);
                    dicQry.Add("ACCOUNT_TYPE", "收款账户");
                    string json = JsonConvertHelper.DicToTableJson(dicQry, "TAB_CFT_ACCOUNT_QRY");
                    // Limits come from the receiving account of the settling site, not of the
                    // center shown on screen.
                    DataSet dsAccount = HttpHelper.TransData(ServerName.MainServer, MethodName.qryTAB_CFT_ACCOUNT, json);
                    if (Utility.IsTranOK(dsAccount))
                    {
                        // When the query fails or returns no rows, the amount goes on with no
                        // range check.
                        if (Utility.GetRowCount(dsAccount.Tables[0]) > 0)
                        {
                            // Only the first returned account row supplies the limits; a limit
                            // value that does not parse throws and ends in the outer catch.
                            double MIN_MONEY = double.Parse(dsAccount.Tables[0].Rows[0]["MIN_MONEY"].ToString());
                            double MAX_MONEY = double.Parse(dsAccount.Tables[0].Rows[0]["MAX_MONEY"].ToString());
                            if (depositCount < MIN_MONEY)
                            {
                                XtraMessageBox.Show("输入金额在" + MIN_MONEY + "～" + MAX_MONEY + "之间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_BALANCE_CUR_MONEY.Focus();
                                return;
                            }
                            else if (depositCount > MAX_MONEY)
                            {
                                XtraMessageBox.Show("输入金额在" + MIN_MONEY + "～" + MAX_MONEY + "之间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_BALANCE_CUR_MONEY.Focus();
                                return;
                            }
                        }

                    }

                }
                else
                {
                    XtraMessageBox.Show("请输入正确的金额！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_BALANCE_CUR_MONEY.Focus();
                    return;
                }


                // Cancel leaves before anything is generated or saved, so nothing is recorded on
                // the server.
                if (DialogResult.Cancel == XtraMessageBox.Show("您确定要往[" + txt_CENTER_NAME.Text + "]存入[" + depositCount + "]吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    return;
                }

                string MinUrl = string.Empty;
                string CftUrl = string.Empty;
                string jsonBalance = string.Empty;
                // Each GUID is the 32 hex characters of a new Guid, dashes removed and
                // upper-cased; the main row and the site-back row get theirs up front.
                string GUIDNow = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                string SiteGUIDNow = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                // Stays empty unless a finance-center row is added below; its emptiness later
                // decides whether its GUID joins the recharge row.
                string FCGUIDNow = "";
                string SiteGUID = string.Empty;
                string FCtargetSite = string.Empty;


                //获取主数据地址，财付通数据地址
                MinUrl = GetParam("MainDataAddress");
                CftUrl = GetParam("CFTPayAddress");
                int failNum = 0;

                //手续费计算
                double handMomey = 0;
                // Ledger rows record the amount minus a 0.6% fee from 10 upward: 100 gives 100 -
                // 0.6 = 99.4, while 5 stays 5. The recharge row and payment URL still use the full
                // amount.
                if (depositCount >= 10)
                {
                    handMomey = depositCount - depositCount * double.Parse("0.006");
                }
                else
                {
                    handMomey = depositCount;
                }

                List<Dictionary<string, string>> balanceList = new List<Dictionary<string, string>>();
                // Main ledger row: the user's own site credited under the on-screen center, with
                // pre-, back- and confirm-related zero fields and BL_CONFIRM set to 0.
                Dictionary<string, string> balance = new Dictionary<string, string>();
                balance.Add("GUID", GUIDNow);
                balance.Add("BALANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                balance.Add("BALANCE_TYPE", "支付宝充值");
                balance.Add("SITEBK_NAME", "支付宝充值");

                balance.Add("BALANCE_PRE_CUR_MONEY", "0");
                balance.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
                if (!string.IsNullOrWhiteSpace(txt_REMARK.Text))
                {
                    // The key is the control's Tag, set to REMARK in the designer; a blank remark
                    // omits the key entirely.
                    balance.Add(txt_REMARK.Tag.ToString(), txt_REMARK.Text.Trim());
                }
                balance.Add("BALANCE_CUR_MONEY", handMomey.ToString());//金额变动要生成银行余额额变动单
                balance.Add("BALANCE_CONFIRM_MONEY", handMomey.ToString());
                balance.Add("FINANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                balance.Add("SOURCE_TYPE", "系统");
                balance.Add("CENTER_NAME", txt_CENTER_NAME.Text.Trim());
                balance.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                balance.Add("BALANCE_BACK_CUR_MONEY", "0");
                balance.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
                balance.Add("BALANCE_ORDER", "1");
                balance.Add("BL_CONFIRM", "0");
                balance.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);//交款人登录账号
                balance.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                balance.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                balanceList.Add(balance);

                // A first-level site whose superior is not literally the finance center gets a
                // second row crediting that superior at the head office.
                if (BaseInfoCommon.CurrentUser.TYPE.Equals("一级网点") && !BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER.Equals("财务中心"))
                {

                    FCGUIDNow = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();

                    Dictionary<string, string> Fcbalance = new Dictionary<string, string>();
                    Fcbalance.Add("GUID", FCGUIDNow);
                    Fcbalance.Add("BALANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    Fcbalance.Add("BALANCE_TYPE", "支付宝充值");
                    Fcbalance.Add("SITEBK_NAME", "支付宝充值");
                    Fcbalance.Add("BALANCE_PRE_CUR_MONEY", "0");
                    Fcbalance.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
                    if (!string.IsNullOrWhiteSpace(txt_REMARK.Text))
                    {
                        Fcbalance.Add(txt_REMARK.Tag.ToString(), txt_REMARK.Text.Trim());
                    }
                    Fcbalance.Add("BALANCE_CUR_MONEY", handMomey.ToString());//金额变动要生成银行余额额变动单
                    Fcbalance.Add("BALANCE_CONFIRM_MONEY", handMomey.ToString());
                    Fcbalance.Add("FINANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    Fcbalance.Add("SOURCE_TYPE", "系统");
                    Fcbalance.Add("CENTER_NAME", "总部");
                    Fcbalance.Add("SITE_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                    Fcbalance.Add("BALANCE_BACK_CUR_MONEY", "0");
                    Fcbalance.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
                    Fcbalance.Add("BALANCE_ORDER", "1");
                    Fcbalance.Add("BL_CONFIRM", "0");
                    Fcbalance.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    Fcbalance.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                    Fcbalance.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    balanceList.Add(Fcbalance);
                }
                else if (BaseInfoCommon.CurrentUser.TYPE.Equals("二级网点") && !balanceSite.Equals("财务中心"))
                {
                    FCGUIDNow = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();

                    Dictionary<string, string> Fcbalance = new Dictionary<string, string>();
                    Fcbalance.Add("GUID", FCGUIDNow);
                    Fcbalance.Add("BALANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    Fcbalance.Add("BALANCE_TYPE", "支付宝充值");
                    Fcbalance.Add("SITEBK_NAME", "支付宝充值");
                    Fcbalance.Add("BALANCE_PRE_CUR_MONEY", "0");
                    Fcbalance.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
                    if (!string.IsNullOrWhiteSpace(txt_REMARK.Text))
                    {
                        Fcbalance.Add(txt_REMARK.Tag.ToString(), txt_REMARK.Text.Trim());
                    }
                    Fcbalance.Add("BALANCE_CUR_MONEY", handMomey.ToString());//金额变动要生成银行余额额变动单
                    Fcbalance.Add("BALANCE_CONFIRM_MONEY", handMomey.ToString());
                    Fcbalance.Add("FINANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    Fcbalance.Add("SOURCE_TYPE", "系统");
                    Fcbalance.Add("CENTER_NAME", "总部");
                    Fcbalance.Add("SITE_NAME", balanceSite);
                    Fcbalance.Add("BALANCE_BACK_CUR_MONEY", "0");
                    Fcbalance.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
                    Fcbalance.Add("BALANCE_ORDER", "1");
                    Fcbalance.Add("BL_CONFIRM", "0");
                    Fcbalance.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    Fcbalance.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                    Fcbalance.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    balanceList.Add(Fcbalance);
                }
                // Site-back row: the superior credited under the settling site. For the plain
                // center type, the settling site equals the superior, so both fields hold the same
                // name.
                if (BaseInfoCommon.CurrentUser.TYPE.Equals("二级网点") || BaseInfoCommon.CurrentUser.TYPE.Equals("中心"))
                {
                    Dictionary<string, string> SiteBackbalance = new Dictionary<string, string>();
                    SiteBackbalance.Add("GUID", SiteGUIDNow);
                    SiteBackbalance.Add("BALANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    SiteBackbalance.Add("BALANCE_TYPE", "支付宝充值");
                    SiteBackbalance.Add("SITEBK_NAME", "支付宝充值");
                    SiteBackbalance.Add("BALANCE_PRE_CUR_MONEY", "0");
                    SiteBackbalance.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
                    if (!string.IsNullOrWhiteSpace(txt_REMARK.Text))
                    {
                        SiteBackbalance.Add(txt_REMARK.Tag.ToString(), txt_REMARK.Text.Trim());
                    }
                    SiteBackbalance.Add("BALANCE_CUR_MONEY", handMomey.ToString());//金额变动要生成银行余额额变动单
                    SiteBackbalance.Add("BALANCE_CONFIRM_MONEY", handMomey.ToString());
                    SiteBackbalance.Add("FINANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    SiteBackbalance.Add("SOURCE_TYPE", "系统");
                    SiteBackbalance.Add("CENTER_NAME", balanceSite);
                    SiteBackbalance.Add("SITE_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                    SiteBackbalance.Add("BALANCE_BACK_CUR_MONEY", "0");
                    SiteBackbalance.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
                    SiteBackbalance.Add("BALANCE_ORDER", "1");
                    SiteBackbalance.Add("BL_CONFIRM", "0");
                    SiteBackbalance.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    SiteBackbalance.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                    SiteBackbalance.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    balanceList.Add(SiteBackbalance);
                }


                List<Dictionary<string, string>> cftPayList = new List<Dictionary<string, string>>();
                Dictionary<string, string> dicCftPay = new Dictionary<string, string>();
                // Joins the GUIDs of all ledger rows in a fixed order (main, then site-back, then
                // finance-center), which differs from their order in balanceList.
                string GUID = GUIDNow;
                if (BaseInfoCommon.CurrentUser.TYPE.Equals("二级网点") || BaseInfoCommon.CurrentUser.TYPE.Equals("中心"))
                {
                    GUID = GUID + "," + SiteGUIDNow;
                }
                if (!string.IsNullOrWhiteSpace(FCGUIDNow))
                {
                    GUID = GUID + "," + FCGUIDNow;
                }
                dicCftPay.Add("GUID", GUID);
                dicCftPay.Add("BALANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                dicCftPay.Add("BALANCE_TYPE", "预付款充值");
                dicCftPay.Add("CENTER_NAME", txt_CENTER_NAME.Text.Trim());
                dicCftPay.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                // Full amount before the fee, matching the total_fee sent to the payment page.
                dicCftPay.Add("BALANCE_CUR_MONEY", depositCount.ToString());//金额变动要生成银行余额额变动单
                if (!string.IsNullOrWhiteSpace(txt_REMARK.Text))
                {
                    dicCftPay.Add(txt_REMARK.Tag.ToString(), txt_REMARK.Text.Trim());
                }

                Random ran = new Random();
                // Trade number is the 15-character timestamp plus a two-digit random value from 10
                // to 98, e.g. 250101123045123 followed by 57; the same value goes into the URL.
                string outTradeNo = DateTime.Now.ToString("yyMMddHHmmssfff") + ran.Next(10, 99).ToString();
                dicCftPay.Add("BILL_CODE", outTradeNo);//交易号
                dicCftPay.Add("OPERATA_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                dicCftPay.Add("STATUS", "待处理");
                cftPayList.Add(dicCftPay);

                DataSet dsImigration = new DataSet();
                string BillType = string.Empty;
                BillType = "1";
                // Both lists are sent in one request, so the ledger rows and the pending recharge
                // row are submitted together.
                jsonBalance = JsonConvertHelper.DicToTableJson(balanceList, "TAB_BALANCE_DETAIL_ADD", cftPayList, "TAB_CFT_RECHARGE_ADD");
                dsImigration = HttpHelper.TransData(ServerName.MainServer, MethodName.saveTAB_BALANCE_DETAILAndTAB_CFT_RECHARGE, jsonBalance);


                // On failure the form stays open and no payment page is opened.
                if (!Utility.IsTranOK(dsImigration))
                {
                    XtraMessageBox.Show("充值失败【数据保存失败】！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    XtraMessageBox.Show("申请提交成功,请完成余下在线充值步骤！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // Placeholder template for the query string; each bracketed token is replaced
                    // once below.
                    string pay_for_anotherparam = "out_trade_no=[out_trade_no]&subject=[subject]&total_fee=[存款金额]&body=[body]";
                    // Only the remark is URL-escaped; subject and amount are inserted as they are,
                    // and the trade number has only digits.
                    pay_for_anotherparam = pay_for_anotherparam.Replace("[subject]", "预付款充值")
                                                    .Replace("[out_trade_no]", outTradeNo)
                                                    .Replace("[body]", Uri.EscapeDataString(txt_REMARK.Text.Trim()))
                                                    .Replace("[存款金额]", depositCount.ToString());

                    // The configured address is used verbatim as a prefix, so it must already end
                    // with the separator that starts the query string.
                    string pay_for_anotherurl = CftUrl + pay_for_anotherparam;

                    // The saved rows stay on the server with STATUS still pending, even when the
                    // browser cannot be opened.
                    if (!OpenBrowser(pay_for_anotherurl))
                    {
                        XtraMessageBox.Show("打开浏览器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The form closes only after the browser launch call returns without an
                    // exception.
                    this.Close();

                }

            }
            catch (Exception ex)
            {
                // Any exception, including failed number parsing or a failed request, ends here;
                // it is logged and shown, and nothing is retried.
                BaseFrm.Istool = false;
                LogHelper.Error("财付通充值失败：" + ex.Message);
                XtraMessageBox.Show("充值失败：" + ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }

        /// <summary>
        /// Returns SHARE_VALUE from the first TAB_SHARE_SET row whose SHARE_NAME equals the key, or
        /// an empty string when no row matches.
        /// </summary>
        public string GetParam(string key)
        {
            string strValue = string.Empty;
            // Doubles single quotes in the key so it stays one literal inside the quoted
            // condition; a null key becomes an empty name.
            DataTable sharesetDt = sqlitehelper.GetSqliteData("TAB_SHARE_SET", " and SHARE_NAME='" + (key ?? "").Replace("'", "''") + "'");

            if (sharesetDt != null && sharesetDt.Rows.Count > 0)
            {
                DataRow dr = sharesetDt.Rows[0];
                if (dr != null)
                {
                    strValue = dr["SHARE_VALUE"].ToString();
                }
            }

            return strValue;
        }

        //打开浏览器
        private bool OpenBrowser(string url)
        {
            try
            {
                System.Diagnostics.Process.Start(url);
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error("财付通充值打开浏览器失败！", e);
            }
            return false;
        }
        //发送请求
        private static string PostWebRequest(string postUrl, string paramData, Encoding dataEncode)
        {
            string ret = string.Empty;
            try
            {
                byte[] byteArray = dataEncode.GetBytes(paramData); //转化
                HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(new Uri(postUrl));
                webReq.Method = "POST";
                webReq.ContentType = "application/x-www-form-urlencoded";

                // ContentLength must be set before GetRequestStream is called, because the request
                // headers are fixed once the body stream is opened.
                webReq.ContentLength = byteArray.Length;
                Stream newStream = webReq.GetRequestStream();
                newStream.Write(byteArray, 0, byteArray.Length);//写入参数
                newStream.Close();
                HttpWebResponse response = (HttpWebResponse)webReq.GetResponse();
                // The reply is decoded with the system's default ANSI code page, not with
                // dataEncode.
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

        //请求QR连接
        public static string TransData(string url)
        {
            HttpWebRequest req = null;
            string retStr = string.Empty;
            try
            {
                Uri uri = new Uri(url);
                UTF8Encoding encoding = new UTF8Encoding();
                req = (HttpWebRequest)WebRequest.Create(uri);
                req.Timeout = 600000;

                //数据发送类型和格式
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";

                using (HttpWebResponse res = (HttpWebResponse)req.GetResponse())
                {
                    if (res.StatusCode == HttpStatusCode.OK)
                    {
                        using (Stream stream = res.GetResponseStream())
                        {
                            StreamReader reader = new StreamReader(stream, System.Text.Encoding.UTF8);
                            retStr = reader.ReadToEnd();
                        }
                    }
                }


            }
            catch (WebException ex)
            {
                // Rethrows with only the original message, so the caller gets neither the inner
                // exception nor the web response.
                throw new WebException(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return retStr;

        }

        /// <summary>
        /// Closes the form without saving anything.
        /// </summary>
        private void btn_Quit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Applies the same center-selection rule as the Load handler: head office for the
        /// finance-center type, otherwise the user's superior finance center.
        /// </summary>
        private void rg_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
            {
                txt_CENTER_NAME.Text = "总部";
            }
            else
            {
                txt_CENTER_NAME.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            }
        }

        /// <summary>
        /// Normalizes the amount when focus leaves: a positive decimal is written back in parsed
        /// form, e.g. " 12.50 " becomes "12.50"; zero, negative or unparsable text is cleared.
        /// </summary>
        private void txt_BALANCE_CUR_MONEY_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Blank text is left alone here; the recharge handler rejects it.
            if (!string.IsNullOrWhiteSpace(txt_BALANCE_CUR_MONEY.Text))
            {
                decimal resultValue = 0;

                if (decimal.TryParse(txt_BALANCE_CUR_MONEY.Text.Trim(), out resultValue))
                {
                    if (resultValue > 0)
                    {
                        txt_BALANCE_CUR_MONEY.Text = resultValue.ToString();
                    }
                    else
                    {
                        // e.Cancel is not set, so focus can still leave; the cleared field is then
                        // rejected in the recharge handler.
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

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The Tag values double as data keys; REMARK is used as the remark key
        /// in every row. Center and remark are disabled, so only the amount is editable.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.btn_Recharge = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Quit = new DevExpress.XtraEditors.SimpleButton();
            this.txt_CENTER_NAME = new DevExpress.XtraEditors.TextEdit();
            this.txt_BALANCE_CUR_MONEY = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_CUR_MONEY.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(67, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "收款中心";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(67, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "充值金额";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(91, 88);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "备注";
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Enabled = false;
            this.txt_REMARK.Location = new System.Drawing.Point(121, 86);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(223, 73);
            this.txt_REMARK.TabIndex = 1;
            this.txt_REMARK.Tag = "REMARK";
            this.txt_REMARK.UseOptimizedRendering = true;
            // 
            // btn_Recharge
            // 
            this.btn_Recharge.Location = new System.Drawing.Point(91, 175);
            this.btn_Recharge.Name = "btn_Recharge";
            this.btn_Recharge.Size = new System.Drawing.Size(70, 29);
            this.btn_Recharge.TabIndex = 7;
            this.btn_Recharge.Text = "充\u3000值";
            this.btn_Recharge.Click += new System.EventHandler(this.btn_Recharge_Click);
            // 
            // btn_Quit
            // 
            this.btn_Quit.Location = new System.Drawing.Point(202, 176);
            this.btn_Quit.Name = "btn_Quit";
            this.btn_Quit.Size = new System.Drawing.Size(76, 28);
            this.btn_Quit.TabIndex = 8;
            this.btn_Quit.Text = "退\u3000出";
            this.btn_Quit.Click += new System.EventHandler(this.btn_Quit_Click);
            // 
            // txt_CENTER_NAME
            // 
            this.txt_CENTER_NAME.Enabled = false;
            this.txt_CENTER_NAME.Location = new System.Drawing.Point(121, 29);
            this.txt_CENTER_NAME.Name = "txt_CENTER_NAME";
            this.txt_CENTER_NAME.Size = new System.Drawing.Size(145, 20);
            this.txt_CENTER_NAME.TabIndex = 9;
            this.txt_CENTER_NAME.Tag = "CENTER_NAME";
            // 
            // txt_BALANCE_CUR_MONEY
            // 
            this.txt_BALANCE_CUR_MONEY.EditValue = "";
            this.txt_BALANCE_CUR_MONEY.EnterMoveNextControl = true;
            this.txt_BALANCE_CUR_MONEY.Location = new System.Drawing.Point(121, 60);
            this.txt_BALANCE_CUR_MONEY.Name = "txt_BALANCE_CUR_MONEY";
            this.txt_BALANCE_CUR_MONEY.Size = new System.Drawing.Size(145, 20);
            this.txt_BALANCE_CUR_MONEY.TabIndex = 0;
            this.txt_BALANCE_CUR_MONEY.Tag = "BALANCE_CUR_MONEY";
            this.txt_BALANCE_CUR_MONEY.Validating += new System.ComponentModel.CancelEventHandler(this.txt_BALANCE_CUR_MONEY_Validating);
            // 
            // FrmRechargeCyberBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 231);
            this.Controls.Add(this.txt_CENTER_NAME);
            this.Controls.Add(this.btn_Quit);
            this.Controls.Add(this.btn_Recharge);
            this.Controls.Add(this.txt_REMARK);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txt_BALANCE_CUR_MONEY);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRechargeCyberBank";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "支付宝充值";
            this.Load += new System.EventHandler(this.FrmRechargeCyberBank_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_CUR_MONEY.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
