/*
 * Drives a recharge form: the user enters an amount and the code checks it, records pending
 * balance rows and a recharge request on the data center, then opens a payment page in the
 * browser. Load fills the receiving center and remark from the current user and caches the local
 * site table. The recharge click reads that cached table to resolve the center that receives the
 * money. It then checks that the site's prepaid account is open and that the amount is inside the
 * receiving account's range. After the user confirms, it saves balance detail rows and the
 * recharge request in one call, and only then launches the payment URL. A few helpers read shared
 * settings from local SQLite and send HTTP POST requests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Net;
using System.Text;
using System.Web;
using System.Security.Cryptography;


namespace TALTARIA
{
    public partial class FrmRechargeCyberBankNew : BaseFrm
    {
        /// <summary>
        /// Local SQLite access, used by Load for TAB_SITE and by GetParam for TAB_SHARE_SET.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Filled in Load and read on each recharge click, so second-level sites can look up their
        /// superior center's own row without a new query.
        /// </summary>
        private DataTable dtSite = new DataTable();

        /// <summary>
        /// Only builds the controls; user-dependent values are filled later in the Load handler.
        /// </summary>
        public FrmRechargeCyberBankNew()
        {
            InitializeComponent();

        } 

        /// <summary>
        /// Sets the text that the recharge click uses as the receiving center in the account check,
        /// the balance rows and the confirmation prompt.
        /// </summary>
        private void FrmRechargeCyberBankNew_Load(object sender, EventArgs e)
        {
            // A finance-center user pays into the headquarters ("总部"); every other user type shows
            // its own superior finance center.
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
            {
                txt_CENTER_NAME.Text = "总部";
            }
            else
            {
                txt_CENTER_NAME.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            }

            // Cached here so the click handler can resolve a second-level site's center from local
            // data.
            dtSite = sqlitehelper.GetSqliteData("TAB_SITE", "");
            // The remark box is disabled in the designer, so this default (owner site plus "充值")
            // is the remark saved with each row and sent as the payment body.
            txt_REMARK.Text = BaseInfoCommon.CurrentUser.OWNER_SITE + "充值";
        }
     
        /// <summary>
        /// Runs in a fixed order: resolve center_name, check the prepaid account, validate the
        /// amount against the receiving account's limits, confirm, save the records, open the
        /// payment page, then close. Any failing step returns early, and exceptions from any step
        /// fall to the catch at the end.
        /// </summary>
        private void btn_Recharge_Click(object sender, EventArgs e)
        {
            try
            {
                // center_name is the center one level above the user's superior. It differs from
                // the displayed txt_CENTER_NAME and is used for the receiving-account query and
                // the extra balance rows.
                string center_name = string.Empty;
                if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
                {
                    center_name = "总部";

                }
                else
                {
                    // For a second-level site, the superior center's own TAB_SITE row gives its
                    // SUPERIOR_FINANCE_CENTER. If no row matches, center_name stays empty.
                    if ((BaseInfoCommon.CurrentUser.TYPE.Equals("二级网点")))
                    {
                        if (Utility.GetRowCount(dtSite) > 0)
                        {
                           // Single quotes are doubled so the name stays one literal in the
                           // DataTable.Select filter, e.g. a'b becomes a''b. A null superior
                           // becomes an empty string.
                           string superiorCenter = (BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER ?? string.Empty).Replace("'", "''");
                           DataRow[] dr = dtSite.Select(" SITE_NAME ='" + superiorCenter + "'");
                            if (dr != null && dr.Length > 0)
                            {
                                center_name =dr[0]["SUPERIOR_FINANCE_CENTER"]. ToString();
                            }
                        }
                    }
                    else
                    {
                        // First-level sites and centers use their direct superior finance center.
                        center_name = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;


                    }
                }
                // 判断网点当前转入中心的充值账户是否可用
                Dictionary<string, string> m_rechargeDic = new Dictionary<string, string>();
                // The account check uses the displayed center name and the user's owner site, and
                // asks only for open accounts (BL_OPEN "1").
                m_rechargeDic.Add("CENTER_NAME", txt_CENTER_NAME.Text.Trim());
                m_rechargeDic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                m_rechargeDic.Add("BL_OPEN", "1");
                // A condition fragment passed to the server so that only accounts whose START_DATE
                // has already been reached are returned.
                m_rechargeDic.Add("qrySql", " START_DATE<=sysdate");
                string m_rechargeJson = JsonConvertHelper.DicToTableJson(m_rechargeDic, "TAB_BALANCE_ACCOUNT_QRY");
                DataSet m_rechargeResDataSet = HttpHelper.TransData(ServerName.DataCenterNew, MethodName.qryTAB_BALANCE_ACCOUNT, m_rechargeJson);
                if (Utility.IsTranOK(m_rechargeResDataSet))
                {
                    if (m_rechargeResDataSet.Tables.Contains("TAB_BALANCE_ACCOUNT"))
                    {
                        // The check passes only when exactly one row comes back and its
                        // CENTER_NAME and SITE_NAME equal the requested values exactly. Zero rows,
                        // two rows, or one row with different names all show the not-opened
                        // warning.
                        if (m_rechargeResDataSet.Tables["TAB_BALANCE_ACCOUNT"].Rows.Count != 1 || (!m_rechargeResDataSet.Tables["TAB_BALANCE_ACCOUNT"].Rows[0]["CENTER_NAME"].ToString().Equals(txt_CENTER_NAME.Text.Trim()) || !m_rechargeResDataSet.Tables["TAB_BALANCE_ACCOUNT"].Rows[0]["SITE_NAME"].ToString().Equals(BaseInfoCommon.CurrentUser.OWNER_SITE)))
                        {
                            XtraMessageBox.Show("该网点没有开通预付款账户！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else
                    {
                        // A successful reply that lacks the expected table counts as a query
                        // failure, not as a missing account.
                        XtraMessageBox.Show("查询预付款账户失败！" , ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("查询预付款账户失败！" , ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //查询收款账户
                if (string.IsNullOrWhiteSpace(txt_CENTER_NAME.Text))
                {
                    XtraMessageBox.Show("收款中心不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;

                }
                double sCashMoney = 0;
                // Parsing with double is separate from the Validating handler. Text the handler
                // left, or text typed without leaving the box, is parsed again here.
                if (double.TryParse(txt_BALANCE_CUR_MONEY.Text, out sCashMoney))
                {
                    Dictionary<string, string> qry_dic = new Dictionary<string, string>();
                    // The receiving account is looked up by center_name, the resolved center above
                    // the superior, not by the displayed center.
                    qry_dic.Add("SITE_NAME",center_name);
                    qry_dic.Add("ACCOUNT_TYPE", "收款账户");
                    string json = JsonConvertHelper.DicToTableJson(qry_dic, "TAB_CFT_ACCOUNT_QRY");
                    DataSet res_qry = HttpHelper.TransData(ServerName.DataCenterNew, MethodName.qryTAB_CFT_ACCOUNT, json);
                    if (Utility.IsTranOK(res_qry))
                    {
                        // The range check runs only when the query succeeds and returns rows.
                        // Otherwise the amount goes on unchecked.
                        if (Utility.GetRowCount(res_qry.Tables[0]) > 0)
                        {
                            // Limits come from the first returned row. A blank or non-numeric
                            // MIN_MONEY or MAX_MONEY throws here and ends in the catch block.
                            double s_min_money = double.Parse(res_qry.Tables[0].Rows[0]["MIN_MONEY"].ToString());
                            double s_max_money = double.Parse(res_qry.Tables[0].Rows[0]["MAX_MONEY"].ToString());
                            // Both bounds are inclusive. With a range of 10 to 5000, 10 and 5000
                            // pass, while 9.99 and 5000.01 are rejected with the same range
                            // message.
                            if (sCashMoney < s_min_money)
                            {
                                XtraMessageBox.Show("输入金额在"+s_min_money + "～"+s_max_money+"之间！" , ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_BALANCE_CUR_MONEY.Focus();
                                return;
                            }
                            else
                            {
                                if (sCashMoney > s_max_money)
                                {
                                    XtraMessageBox.Show("输入金额在" + s_min_money + "～" + s_max_money + "之间！" , ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_BALANCE_CUR_MONEY.Focus();
                                    return;
                                     
                                }
                            }
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("请输入正确的金额！" , ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_BALANCE_CUR_MONEY.Focus();
                    return;

                }

                // Cancel aborts before anything is saved, so no GUIDs or records are created.
                if (DialogResult.Cancel == XtraMessageBox.Show("您确定要往[" + txt_CENTER_NAME.Text + "]存入[" + sCashMoney.ToString() + "]吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    return;
                }
                
                string params2=string.Empty;
                string domain = string.Empty;
                // Each GUID becomes 32 upper-case hex characters without hyphens. This one keys
                // the base balance row, which is always saved.
                string balance_detail_guid = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                // Stays empty unless a second-level or first-level branch below adds a
                // headquarters row. The empty value decides whether it joins the GUID list.
                string balance_detail_guid1 = "";
                // Used only when the user type is second-level site or center, for the row that
                // credits the superior center.
                string balance_detail_guid_site = Guid.NewGuid().ToString().Replace("-", "").ToUpper();

                // Read from shared settings but not used in the rest of this method.
                string  mainDataAddress = GetParam("MainDataAddress");
                string TenpayNewAddress = GetParam("CFTPayNewAddress");
                double m_Money = 0.0;
                // Amounts of 10 or more are stored net of 0.6%. For example, 100 becomes 100 - 100
                // * 0.006 = 99.4, while 9 stays 9. The request and payment URL still carry the
                // gross amount.
                if (sCashMoney >= 10)
                {
                    m_Money = sCashMoney - sCashMoney * double.Parse("0.006");
                }
                else
                {
                    m_Money = sCashMoney;

                }
                List<Dictionary<string, string>> balanceDetailData = new List<Dictionary<string, string>>();
                // Base row: the receiving center shown on screen credits the user's own site with
                // the net amount.
                Dictionary<string, string> balanceDetaildic = new Dictionary<string, string>();
                balanceDetaildic.Add("GUID", balance_detail_guid);
                balanceDetaildic.Add("BALANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // 预付款充值
                balanceDetaildic.Add("BALANCE_TYPE", "支付宝充值");
                balanceDetaildic.Add("SITEBK_NAME", "支付宝充值");
                // Every row saves pre- and back-amounts as 0, order 1 and BL_CONFIRM 0, so the new
                // rows start unconfirmed.
                balanceDetaildic.Add("BALANCE_PRE_CUR_MONEY", "0");
                balanceDetaildic.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
                if (!string.IsNullOrWhiteSpace(txt_REMARK.Text))
                {
                    // The key is the remark box's Tag, "REMARK" from the designer. When the remark
                    // is blank the field is left out of the row instead of being sent empty.
                    balanceDetaildic.Add(txt_REMARK.Tag.ToString(), txt_REMARK.Text.Trim());
                }
                // The net amount fills both the current and the confirmed fields.
                balanceDetaildic.Add("BALANCE_CUR_MONEY", m_Money.ToString());
                balanceDetaildic.Add("BALANCE_CONFIRM_MONEY", m_Money.ToString());
                balanceDetaildic.Add("FINANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                balanceDetaildic.Add("SOURCE_TYPE", "系统");
                balanceDetaildic.Add("CENTER_NAME", txt_CENTER_NAME.Text.Trim());
                balanceDetaildic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                balanceDetaildic.Add("BALANCE_BACK_CUR_MONEY", "0");
                balanceDetaildic.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
                balanceDetaildic.Add("BALANCE_ORDER", "1");
                balanceDetaildic.Add("BL_CONFIRM", "0");
                balanceDetaildic.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                balanceDetaildic.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                balanceDetaildic.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                balanceDetailData.Add(balanceDetaildic);
                // A first-level site whose superior is not the finance center also gets a
                // headquarters row, which credits that superior with the same net amount.
                if (BaseInfoCommon.CurrentUser.TYPE.Equals("一级网点") && !BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER.Equals("财务中心"))
                {
                    balance_detail_guid1 = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                    Dictionary<string, string> balanceDetaildic1 = new Dictionary<string, string>();
                    balanceDetaildic1.Add("GUID", balance_detail_guid1);
                    balanceDetaildic1.Add("BALANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    //预付款充值
                    balanceDetaildic1.Add("BALANCE_TYPE", "支付宝充值");
                    balanceDetaildic1.Add("SITEBK_NAME", "支付宝充值");
                    balanceDetaildic1.Add("BALANCE_PRE_CUR_MONEY", "0");
                    balanceDetaildic1.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
                    if (!string.IsNullOrWhiteSpace(txt_REMARK.Text))
                    {
                        balanceDetaildic1.Add(txt_REMARK.Tag.ToString(), txt_REMARK.Text.Trim());
                    }
                    balanceDetaildic1.Add("BALANCE_CUR_MONEY", m_Money.ToString());
                    balanceDetaildic1.Add("BALANCE_CONFIRM_MONEY", m_Money.ToString());
                    balanceDetaildic1.Add("FINANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    balanceDetaildic1.Add("SOURCE_TYPE", "系统");
                    balanceDetaildic1.Add("CENTER_NAME","总部");
                    balanceDetaildic1.Add("SITE_NAME",BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                    balanceDetaildic1.Add("BALANCE_BACK_CUR_MONEY", "0");
                    balanceDetaildic1.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
                    balanceDetaildic1.Add("BALANCE_ORDER", "1");
                    balanceDetaildic1.Add("BL_CONFIRM", "0");
                    balanceDetaildic1.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    balanceDetaildic1.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                    balanceDetaildic1.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    balanceDetailData.Add(balanceDetaildic1);
                }
                else if(BaseInfoCommon.CurrentUser.TYPE.Equals("二级网点") && !center_name.Equals("财务中心"))
                {
                    balance_detail_guid1 = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                    Dictionary<string, string> balanceDetaildic1 = new Dictionary<string, string>();
                    balanceDetaildic1.Add("GUID", balance_detail_guid1);
                    balanceDetaildic1.Add("BALANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    //预付款充值
                    balanceDetaildic1.Add("BALANCE_TYPE", "支付宝充值");
                    balanceDetaildic1.Add("SITEBK_NAME", "支付宝充值");
                    balanceDetaildic1.Add("BALANCE_PRE_CUR_MONEY", "0");
                    balanceDetaildic1.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
                    if (!string.IsNullOrWhiteSpace(txt_REMARK.Text))
                    {
                        balanceDetaildic1.Add(txt_REMARK.Tag.ToString(), txt_REMARK.Text.Trim());
                    }
                    balanceDetaildic1.Add("BALANCE_CUR_MONEY", m_Money.ToString());
                    balanceDetaildic1.Add("BALANCE_CONFIRM_MONEY", m_Money.ToString());
                    balanceDetaildic1.Add("FINANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    balanceDetaildic1.Add("SOURCE_TYPE", "系统");
                    balanceDetaildic1.Add("CENTER_NAME","总部");
                    balanceDetaildic1.Add("SITE_NAME", center_name);
                    balanceDetaildic1.Add("BALANCE_BACK_CUR_MONEY", "0");
                    balanceDetaildic1.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
                    balanceDetaildic1.Add("BALANCE_ORDER", "1");
                    balanceDetaildic1.Add("BL_CONFIRM", "0");
                    balanceDetaildic1.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    balanceDetaildic1.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                    balanceDetaildic1.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    balanceDetailData.Add(balanceDetaildic1);
                     

                }
                // Second-level sites and centers get one more row, in which center_name credits
                // the user's superior finance center. A second-level site can therefore save three
                // rows.
                if (BaseInfoCommon.CurrentUser.TYPE.Equals("二级网点") || BaseInfoCommon.CurrentUser.TYPE.Equals("中心"))
                {
                    Dictionary<string, string> balanceDetaildic1 = new Dictionary<string, string>();
                    balanceDetaildic1.Add("GUID", balance_detail_guid_site);
                    balanceDetaildic1.Add("BALANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    // 预付款充值
                    balanceDetaildic1.Add("BALANCE_TYPE", "支付宝充值");
                    balanceDetaildic1.Add("SITEBK_NAME", "支付宝充值");
                    balanceDetaildic1.Add("BALANCE_PRE_CUR_MONEY", "0");
                    balanceDetaildic1.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
                    if (!string.IsNullOrWhiteSpace(txt_REMARK.Text))
                    {
                        balanceDetaildic1.Add(txt_REMARK.Tag.ToString(), txt_REMARK.Text.Trim());
                    }
                    balanceDetaildic1.Add("BALANCE_CUR_MONEY", m_Money.ToString());
                    balanceDetaildic1.Add("BALANCE_CONFIRM_MONEY", m_Money.ToString());
                    balanceDetaildic1.Add("FINANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    balanceDetaildic1.Add("SOURCE_TYPE", "系统");
                    balanceDetaildic1.Add("CENTER_NAME", center_name);
                    balanceDetaildic1.Add("SITE_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                    balanceDetaildic1.Add("BALANCE_BACK_CUR_MONEY", "0");
                    balanceDetaildic1.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
                    balanceDetaildic1.Add("BALANCE_ORDER", "1");
                    balanceDetaildic1.Add("BL_CONFIRM", "0");
                    balanceDetaildic1.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    balanceDetaildic1.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                    balanceDetaildic1.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    balanceDetailData.Add(balanceDetaildic1);
                }



                List<Dictionary<string, string>> tenpayRechargeData = new List<Dictionary<string, string>>();
                Dictionary<string, string> tenpayRechargeDic = new Dictionary<string, string>();
                // The recharge record's GUID is a comma list of every balance row it covers, in
                // this order: base, then superior row, then headquarters row. For example, a
                // second-level site yields "A,C,B".
                string STOP_Type = balance_detail_guid;
                if (BaseInfoCommon.CurrentUser.TYPE.Equals("二级网点") || BaseInfoCommon.CurrentUser.TYPE.Equals("中心"))
                {
                    STOP_Type =STOP_Type + "," + balance_detail_guid_site;
                }
                if (!string.IsNullOrWhiteSpace(balance_detail_guid1))
                {
                    STOP_Type =STOP_Type + "," + balance_detail_guid1;
                }

                tenpayRechargeDic.Add("GUID", STOP_Type);
                tenpayRechargeDic.Add("BALANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                tenpayRechargeDic.Add("BALANCE_TYPE", "预付款充值");
                tenpayRechargeDic.Add("CENTER_NAME", txt_CENTER_NAME.Text.Trim());
                tenpayRechargeDic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                // The gross amount is stored here, unlike the net amount in the balance rows.
                tenpayRechargeDic.Add("BALANCE_CUR_MONEY", sCashMoney.ToString());
                if (!string.IsNullOrWhiteSpace(txt_REMARK.Text))
                {
                    tenpayRechargeDic.Add(txt_REMARK.Tag.ToString(), txt_REMARK.Text.Trim());
                }
                Random random = new Random();
                // The bill code is 15 timestamp digits (yyMMddHHmmssfff) plus a two-digit number
                // from 10 to 98, so it is 17 characters long. It is also the payment page's
                // out_trade_no.
                string bill_code = DateTime.Now.ToString("yyMMddHHmmssfff") + random.Next(10, 99).ToString();
                tenpayRechargeDic.Add("BILL_CODE", bill_code);
                tenpayRechargeDic.Add("OPERATA_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                // The request starts as pending. This method never updates it after the browser
                // opens.
                tenpayRechargeDic.Add("STATUS", "待处理");
                tenpayRechargeData.Add(tenpayRechargeDic);
                DataSet resDataSet = new DataSet();
                string jsonQuery = string.Empty;
                // Both lists go in one payload to a single save call, so the balance rows and the
                // recharge record are submitted together.
                jsonQuery = JsonConvertHelper.DicToTableJson(balanceDetailData, "TAB_BALANCE_DETAIL_ADD", tenpayRechargeData, "TAB_CFT_RECHARGE_ADD");
                resDataSet = HttpHelper.TransData(ServerName.DataCenterNew, MethodName.saveTAB_BALANCE_DETAILAndTAB_CFT_RECHARGE, jsonQuery);
                // When the save fails, the method returns before any payment page opens.
                if (!Utility.IsTranOK(resDataSet))
                {
                    XtraMessageBox.Show("充值失败【数据保存失败】！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                XtraMessageBox.Show("申请提交成功,请完成余下在线充值步骤！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The placeholders are swapped in turn. Only the remark is URL-escaped. The bill
                // code and amount are inserted as they are, and total_fee is the gross amount.
                params2 = "out_trade_no=[out_trade_no]&subject=[subject]&total_fee=[存款金额]&body=[body]";
                params2 = params2.Replace("[subject]", "预付款充值").Replace("[out_trade_no]", bill_code)
                    .Replace("[body]", Uri.EscapeDataString(txt_REMARK.Text.Trim())).Replace("[存款金额]", sCashMoney.ToString());

                // The query string is appended straight to the configured CFTPayNewAddress value,
                // so that setting must end where parameters can start (for example with "?").
                domain = TenpayNewAddress +params2;
                // By now the records are already saved as pending. A browser failure only shows a
                // message and leaves the form open.
                if (!OpenBrowser(domain))
                {
                    XtraMessageBox.Show("打开浏览器失败！" , ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;

                }





                // Closes only after the browser launch returns true.
                this.Close();


            }
            catch (Exception ex)
            {
                // Clears the inherited Istool flag before logging and showing the error. This also
                // covers parse errors on the account limits.
                Istool = false;
                LogHelper.Error("财付通充值失败：" + ex.Message);
                XtraMessageBox.Show("充值失败：" + ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
          
        #region  函数
        /// <summary>
        /// 读取共享参数配置
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetParam(string key)
        {
            string o_value = string.Empty;
            // Quotes in the key are doubled before it goes into the filter fragment, and a null
            // key is treated as empty.
            DataTable o_dt = sqlitehelper.GetSqliteData("TAB_SHARE_SET", " and SHARE_NAME='" + (key ?? string.Empty).Replace("'", "''") + "'");
            if (o_dt != null && o_dt.Rows.Count > 0)
            {
                // Only the first matching row is read. No row, or a missing table, gives an empty
                // string.
                DataRow drParam = o_dt.Rows[0];
                if (drParam != null)
                {
                    o_value = drParam["SHARE_VALUE"].ToString();
                }
            }
            return o_value;
        }

        /// <summary>
        /// 打开浏览器
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private bool OpenBrowser(string url)
        {
            try
            {
                // Passing a URL to Process.Start lets the shell open it with the default handler.
                // Success only means the call did not throw.
                System.Diagnostics.Process.Start(url);
                return true;
            }
            catch (Exception ex)
            {
                // The exception is logged and turned into a false result for the caller.
                LogHelper.Error("财付通充值打开浏览器失败！" , ex);
            }
            return false;

        }
       

        /// <summary>
        /// Encodes paramData with the given encoding, posts it as a form body, and reads the reply
        /// with the system default encoding.
        /// </summary>
        private static string PostWebRequest(string postUrl, string paramData, Encoding dataEncode)
        {
            string ret = string.Empty;
            try
            {
                byte[] byteArray = dataEncode.GetBytes(paramData); //转化

                HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(new Uri(postUrl));
                webReq.Method = "POST";
                webReq.ContentType = "application/x-www-form-urlencoded";

                webReq.ContentLength = byteArray.Length;
                Stream newStream = webReq.GetRequestStream();
                newStream.Write(byteArray, 0, byteArray.Length);//写入参数
                newStream.Close();
                HttpWebResponse response = (HttpWebResponse)webReq.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.Default);
                ret = sr.ReadToEnd();
                sr.Close();
                response.Close();
                newStream.Close();
            }
            catch (Exception ex)
            {
                // Any failure shows the message and returns an empty string, so callers cannot
                // tell an error from an empty reply.
                MessageBox.Show(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Sends a POST with no body. The 600000 ms timeout is ten minutes.
        /// </summary>
        public static string TransData(string url)
        {
            HttpWebRequest httpWebRequest = null;
            string reader = string.Empty;
            try
            {
                Uri httpUrl = new Uri(url);
                UTF8Encoding encoding = new UTF8Encoding();
                httpWebRequest = (HttpWebRequest)HttpWebRequest.Create(httpUrl);
                httpWebRequest.Timeout = 600000;
                httpWebRequest.Method = "POST";
                httpWebRequest.ContentType = "application/x-www-form-urlencoded";
                using (HttpWebResponse rsp = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    // Only a 200 status returns the body. Other statuses that do not throw leave
                    // the result empty.
                    if (rsp.StatusCode == HttpStatusCode.OK)
                    {
                        using (Stream resStream = rsp.GetResponseStream())
                        {
                            StreamReader responseStream = new StreamReader(resStream, Encoding.UTF8);
                            reader = responseStream.ReadToEnd();
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                // The new exception carries only the original message, not the inner exception or
                // its stack.
                throw new WebException(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return reader;//这段xml是post方法返回的结果，具体根据需求来解析
        }
        #endregion
        /// <summary>
        /// Closes without saving anything.
        /// </summary>
        private void btn_Quit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Resets the center name with the same rule that Load uses.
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
        /// Normalizes the amount when focus leaves the box. A blank entry is left alone. A positive
        /// decimal is rewritten, e.g. " 0012.5 " becomes "12.5". Zero, negative or non-numeric text
        /// is cleared and focus goes back to the box.
        /// </summary>
        private void txt_BALANCE_CUR_MONEY_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txt_BALANCE_CUR_MONEY.Text))
            {
                decimal Money = 0;
                if (decimal.TryParse(txt_BALANCE_CUR_MONEY.Text.Trim(), out Money))
                {
                    // Zero is treated as invalid, so the click handler later reports the cleared
                    // text as a wrong amount.
                    if (Money > 0)
                    {
                        txt_BALANCE_CUR_MONEY.Text = Money.ToString();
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
