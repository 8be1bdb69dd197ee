/*
 * Runs a small WinForms dialog where the logged-in user tops up a contract area's balance through
 * an online payment page. The recharge button drives the whole flow in order. It checks through
 * the server that both the site account and the contract-area account are open for the chosen
 * type, and checks the amount against the finance center's limits. It then reads payment settings,
 * saves three records linked by one generated GUID, and builds a payment URL, fetches its encoded
 * form over HTTP and opens the result in a browser. Each failed check shows a message and returns
 * before later steps; the radio and amount handlers prepare the fields the button reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Net;

namespace TALTARIA
{
    /// <summary>
    /// Dialog form; all server traffic goes through HttpHelper.TransData with dictionaries turned
    /// into table JSON, and identity values come from BaseInfoCommon.CurrentUser.
    /// </summary>
    public class FrmContractRechargeCyberBank : BaseFrm
    {
        /// <summary>
        /// Disabled in the designer, so its text is set only by rg_Type_SelectedIndexChanged; the
        /// contract-area account check later compares against this text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_CENTER_NAME;
        private DevExpress.XtraEditors.SimpleButton btn_Quit;
        private DevExpress.XtraEditors.SimpleButton btn_Recharge;
        /// <summary>
        /// Its Tag ("REMARK") is used as the dictionary key when the remark is saved, so the Tag
        /// must not collide with any other key in those dictionaries.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txt_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Its two item values are the exact strings the click handler compares against to choose
        /// queries, table names, save methods and cftType.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_Type;
        /// <summary>
        /// Cleaned by the Validating handler and parsed again by the click handler before any money
        /// value is used.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_BALANCE_CUR_MONEY;
        private System.ComponentModel.IContainer components = null;

        public FrmContractRechargeCyberBank()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Used only by GetParam to read the local share-setting table.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// Left empty; the form opens with the designer defaults and with no recharge type chosen.
        /// </summary>
        private void FrmContractRechargeCyberBank_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Performs every check before writing anything, so a rejected recharge leaves no saved
        /// rows; exceptions from any step land in the catch at the end, which logs and shows the
        /// message.
        /// </summary>
        private void btn_Recharge_Click(object sender, EventArgs e)
        {
            try
            {
                // The first radio value selects the prepayment account tables; the second branch
                // mirrors this with the "1"-suffixed tables and methods.
                if (rg_Type.Text.Equals("预付款充值"))
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // Site-level lookup: CENTER_NAME is the user's superior finance center and
                    // SITE_NAME is the user's own site; BL_OPEN "1" and the START_DATE filter pass
                    // to the server query.
                    dic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                    dic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("BL_OPEN", "1");
                    dic.Add("qrySql", " START_DATE<=sysdate");
                    string json = JsonConvertHelper.DicToTableJson(dic, "TAB_BALANCE_ACCOUNT_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.baseData, MethodName.qryTAB_BALANCE_ACCOUNT, json);
                    // A failed transaction and a reply without the expected table both end in the
                    // same error message and return.
                    if (Utility.IsTranOK(ds))
                    {
                        if (ds.Tables.Contains("TAB_BALANCE_ACCOUNT"))
                        {
                            // Exactly one row whose names match the user's finance center and site
                            // is required; zero rows, several rows or a mismatched row all count
                            // as not opened.
                            if (ds.Tables["TAB_BALANCE_ACCOUNT"].Rows.Count != 1
                                || (!ds.Tables["TAB_BALANCE_ACCOUNT"].Rows[0]["CENTER_NAME"].ToString().Equals(BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER))
                                || (!ds.Tables["TAB_BALANCE_ACCOUNT"].Rows[0]["SITE_NAME"].ToString().Equals(BaseInfoCommon.CurrentUser.OWNER_SITE)))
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
                    // Contract-area lookup shifts the keys down one level: CENTER_NAME becomes the
                    // user's site and SITE_NAME the employee name.
                    Dictionary<string, string> dicEmp = new Dictionary<string, string>();
                    dicEmp.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicEmp.Add("SITE_NAME", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    dicEmp.Add("BL_OPEN", "1");
                    dicEmp.Add("qrySql", " START_DATE<=sysdate");
                    string jsonEmp = JsonConvertHelper.DicToTableJson(dicEmp, "TAB_BALANCE_ACCOUNT_EMP_QRY");
                    DataSet dsEmp = HttpHelper.TransData(ServerName.baseData, MethodName.qryTAB_BALANCE_ACCOUNT_EMP, jsonEmp);
                    if (Utility.IsTranOK(dsEmp))
                    {
                        if (dsEmp.Tables.Contains("TAB_BALANCE_ACCOUNT_EMP"))
                        {
                            // The CENTER_NAME is compared to the trimmed txt_CENTER_NAME text
                            // rather than CurrentUser, so it passes only when the radio handler
                            // has filled that box with the owner site.
                            if (dsEmp.Tables["TAB_BALANCE_ACCOUNT_EMP"].Rows.Count != 1
                                || (!dsEmp.Tables["TAB_BALANCE_ACCOUNT_EMP"].Rows[0]["CENTER_NAME"].ToString().Equals(txt_CENTER_NAME.Text.Trim()))
                                || (!dsEmp.Tables["TAB_BALANCE_ACCOUNT_EMP"].Rows[0]["SITE_NAME"].ToString().Equals(BaseInfoCommon.CurrentUser.EMPLOYEE_NAME)))
                            {
                                XtraMessageBox.Show("该承包区没有开通预付款账户！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("查询承包区预付款账户失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("查询承包区预付款账户失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else if (rg_Type.Text.Equals("普货代收款"))
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                    dic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("BL_OPEN", "1");
                    dic.Add("qrySql", " START_DATE<=sysdate");
                    string json = JsonConvertHelper.DicToTableJson(dic, "TAB_BALANCE_ACCOUNT1_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.baseData, MethodName.qryTAB_BALANCE_ACCOUNT1, json);
                    if (Utility.IsTranOK(ds))
                    {
                        if (ds.Tables.Contains("TAB_BALANCE_ACCOUNT1"))
                        {
                            if (ds.Tables["TAB_BALANCE_ACCOUNT1"].Rows.Count != 1
                                || (!ds.Tables["TAB_BALANCE_ACCOUNT1"].Rows[0]["CENTER_NAME"].ToString().Equals(BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER))
                                || (!ds.Tables["TAB_BALANCE_ACCOUNT1"].Rows[0]["SITE_NAME"].ToString().Equals(BaseInfoCommon.CurrentUser.OWNER_SITE)))
                            {
                                XtraMessageBox.Show("该网点没有开通货款账户！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("查询货款账户失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("查询货款账户失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Dictionary<string, string> dicEmp = new Dictionary<string, string>();
                    dicEmp.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicEmp.Add("SITE_NAME", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    dicEmp.Add("BL_OPEN", "1");
                    dicEmp.Add("qrySql", " START_DATE<=sysdate");
                    string jsonEmp = JsonConvertHelper.DicToTableJson(dicEmp, "TAB_BALANCE_ACCOUNT_EMP1_QRY");
                    DataSet dsEmp = HttpHelper.TransData(ServerName.baseData, MethodName.qryTAB_BALANCE_ACCOUNT_EMP1, jsonEmp);
                    if (Utility.IsTranOK(dsEmp))
                    {
                        if (dsEmp.Tables.Contains("TAB_BALANCE_ACCOUNT_EMP1"))
                        {
                            if (dsEmp.Tables["TAB_BALANCE_ACCOUNT_EMP1"].Rows.Count != 1
                                || (!dsEmp.Tables["TAB_BALANCE_ACCOUNT_EMP1"].Rows[0]["CENTER_NAME"].ToString().Equals(txt_CENTER_NAME.Text.Trim()))
                                || (!dsEmp.Tables["TAB_BALANCE_ACCOUNT_EMP1"].Rows[0]["SITE_NAME"].ToString().Equals(BaseInfoCommon.CurrentUser.EMPLOYEE_NAME)))
                            {
                                XtraMessageBox.Show("该承包区没有开通货款账户！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("查询承包区货款账户失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("查询承包区货款账户失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    // Reached when neither radio item is selected; nothing is queried beyond this
                    // point.
                    XtraMessageBox.Show("请选择充值类型！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                
                // Runs after the account queries, so an empty receiving site still costs the two
                // server round trips before being rejected.
                if (string.IsNullOrWhiteSpace(txt_CENTER_NAME.Text))
                {
                    XtraMessageBox.Show("收款网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                decimal balanceCurMoney = 0;
                // Parses the raw text; an empty box (which Validating leaves untouched) fails here
                // and shows the invalid-amount message.
                if (Decimal.TryParse(txt_BALANCE_CUR_MONEY.Text, out balanceCurMoney) == true)
                {
                    Dictionary<string, string> dicValidate = new Dictionary<string, string>();
                    // Amount limits come from the finance center's receiving-account row; the
                    // first returned row is used.
                    dicValidate.Add("SITE_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                    dicValidate.Add("ACCOUNT_TYPE", "收款账户");
                    string json1 = JsonConvertHelper.DicToTableJson(dicValidate, "TAB_CFT_ACCOUNT_QRY");
                    DataSet ds2 = HttpHelper.TransData(ServerName.baseData, MethodName.qryTAB_CFT_ACCOUNT, json1);
                    if (Utility.IsTranOK(ds2))
                    {
                        // When the query fails or returns no rows, no range check is applied and
                        // the flow continues.
                        if (Utility.GetRowCount(ds2.Tables[0]) > 0)
                        {
                            // Decimal.Parse throws on an empty or non-numeric MIN_MONEY or
                            // MAX_MONEY, which the outer catch reports as a recharge failure.
                            decimal min = Decimal.Parse(ds2.Tables[0].Rows[0]["MIN_MONEY"].ToString());
                            decimal max = Decimal.Parse(ds2.Tables[0].Rows[0]["MAX_MONEY"].ToString());
                            // Both bounds are inclusive: with min 1 and max 5000, an input of 0.5
                            // or 5000.01 shows "1～5000" and refocuses the amount box, while 1 and
                            // 5000 pass.
                            if (balanceCurMoney < min)
                            {
                                XtraMessageBox.Show("输入金额在" + min + "～" + max + "之间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_BALANCE_CUR_MONEY.Focus();
                                return;
                            }
                            else if (balanceCurMoney > max)
                            {
                                XtraMessageBox.Show("输入金额在" + min + "～" + max + "之间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_BALANCE_CUR_MONEY.Focus();
                                return;
                            }
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("请输入正确的金额！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Only Cancel aborts; closing the box any other way counts as OK.
                if (XtraMessageBox.Show("您确定要往[" + txt_CENTER_NAME.Text + "]存入[" + balanceCurMoney.ToString() + "]吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return;
                //财付通缴款参数
                string FPayURL = string.Empty;
                string spbill_create_ip = string.Empty;
                string CFTPayAddress = string.Empty;
                // A 32-character uppercase hex GUID; the same value is the GUID of all three saved
                // rows, linking them.
                string out_trade_no = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                string collection_title = string.Empty;
                string Key = string.Empty;
                //查询系统参数
                spbill_create_ip = GetParam("SPBillCreateIp");
                FPayURL = GetParam("MainDataAddress");
                CFTPayAddress = GetParam("CFTPayAddress");
                Dictionary<string, string> dicAccount = new Dictionary<string, string>();
                dicAccount.Add("SITE_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                dicAccount.Add("PAYMENT_TYPE", "财付通");
                string json2 = JsonConvertHelper.DicToTableJson(dicAccount, "TAB_SITE_ACCOUNT_QRY");
                DataSet ds3 = HttpHelper.TransData(ServerName.baseData, MethodName.qryTAB_SITE_ACCOUNT, json2);
                if (Utility.IsTranOK(ds3))
                {
                    // Requires exactly one row whose SITE_NAME and PAYMENT_TYPE match the request;
                    // ACCOUNT_NAME becomes the collection title and VALIDATE_CODE the Key sent in
                    // the payment URL.
                    if (ds3.Tables.Contains("TAB_SITE_ACCOUNT") && ds3.Tables["TAB_SITE_ACCOUNT"].Rows.Count == 1 && ds3.Tables[0].Rows[0]["SITE_NAME"].ToString().Equals(BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER) && ds3.Tables[0].Rows[0]["PAYMENT_TYPE"].ToString().Equals("财付通"))
                    {
                        collection_title = ds3.Tables[0].Rows[0]["ACCOUNT_NAME"].ToString();
                        Key = ds3.Tables[0].Rows[0]["VALIDATE_CODE"].ToString();
                    }
                    else
                    {
                        XtraMessageBox.Show("当前网点所属财务中心的收款账户没有开通！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("财付通账号查询出错！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // All five values must be non-blank; an empty ACCOUNT_NAME or VALIDATE_CODE from
                // the server is caught here too.
                if (string.IsNullOrWhiteSpace(FPayURL) || string.IsNullOrWhiteSpace(CFTPayAddress) ||
                    string.IsNullOrWhiteSpace(spbill_create_ip) || string.IsNullOrWhiteSpace(collection_title) ||
                    string.IsNullOrWhiteSpace(Key))
                {
                    XtraMessageBox.Show("查询系统参数出错！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Site-level balance detail row: current and confirmed amounts both equal the
                // entered amount, previous and back amounts are zero, and BL_CONFIRM starts at
                // "0".
                List<Dictionary<string, string>> TAB_BALANCE_DETAILList = new List<Dictionary<string, string>>();
                Dictionary<string, string> TAB_BALANCE_DETAILDic = new Dictionary<string, string>();
                TAB_BALANCE_DETAILDic.Add("GUID", out_trade_no);
                TAB_BALANCE_DETAILDic.Add("BALANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // The type labels differ per branch; the second branch adds no SITEBK_NAME key.
                if (rg_Type.Text.Equals("预付款充值"))
                {
                    TAB_BALANCE_DETAILDic.Add("BALANCE_TYPE", "充值");
                    TAB_BALANCE_DETAILDic.Add("SITEBK_NAME", "财付通充值");
                }
                else if (rg_Type.Text.Equals("普货代收款"))
                {
                    TAB_BALANCE_DETAILDic.Add("BALANCE_TYPE", "货款财付通充值");
                }
                TAB_BALANCE_DETAILDic.Add("BALANCE_PRE_CUR_MONEY", "0");
                TAB_BALANCE_DETAILDic.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
                if (!string.IsNullOrWhiteSpace(txt_REMARK.Text))
                {
                    // Dictionary.Add throws on a duplicate key, so a Tag equal to any key already
                    // added would abort through the catch.
                    TAB_BALANCE_DETAILDic.Add(txt_REMARK.Tag.ToString(), txt_REMARK.Text.Trim());
                }
                TAB_BALANCE_DETAILDic.Add("BALANCE_CUR_MONEY", balanceCurMoney.ToString());
                TAB_BALANCE_DETAILDic.Add("BALANCE_CONFIRM_MONEY", balanceCurMoney.ToString());
                TAB_BALANCE_DETAILDic.Add("FINANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                TAB_BALANCE_DETAILDic.Add("SOURCE_TYPE", "用户");
                // Site level: CENTER_NAME is the finance center and SITE_NAME the user's site,
                // matching the first account check.
                TAB_BALANCE_DETAILDic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                TAB_BALANCE_DETAILDic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                TAB_BALANCE_DETAILDic.Add("BALANCE_BACK_CUR_MONEY", "0");
                TAB_BALANCE_DETAILDic.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
                TAB_BALANCE_DETAILDic.Add("BALANCE_ORDER", "1");
                TAB_BALANCE_DETAILDic.Add("BL_CONFIRM", "0");
                TAB_BALANCE_DETAILDic.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                TAB_BALANCE_DETAILDic.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                TAB_BALANCE_DETAILDic.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                TAB_BALANCE_DETAILList.Add(TAB_BALANCE_DETAILDic);

                // Contract-area detail row, built the same way as the site row but one level down.
                List<Dictionary<string, string>> TAB_BALANCE_DETAIL_EMPList = new List<Dictionary<string, string>>();
                Dictionary<string, string> TAB_BALANCE_DETAIL_EMPDic = new Dictionary<string, string>();
                TAB_BALANCE_DETAIL_EMPDic.Add("GUID", out_trade_no);
                TAB_BALANCE_DETAIL_EMPDic.Add("BALANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                if (rg_Type.Text.Equals("预付款充值"))
                {
                    TAB_BALANCE_DETAIL_EMPDic.Add("BALANCE_TYPE", "充值");
                    TAB_BALANCE_DETAIL_EMPDic.Add("SITEBK_NAME", "财付通充值");
                }
                else if (rg_Type.Text.Equals("普货代收款"))
                {
                    TAB_BALANCE_DETAIL_EMPDic.Add("BALANCE_TYPE", "货款财付通充值");
                }
                TAB_BALANCE_DETAIL_EMPDic.Add("BALANCE_PRE_CUR_MONEY", "0");
                TAB_BALANCE_DETAIL_EMPDic.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
                if (!string.IsNullOrWhiteSpace(txt_REMARK.Text))
                {
                    TAB_BALANCE_DETAIL_EMPDic.Add(txt_REMARK.Tag.ToString(), txt_REMARK.Text.Trim());
                }
                TAB_BALANCE_DETAIL_EMPDic.Add("BALANCE_CUR_MONEY", balanceCurMoney.ToString());
                TAB_BALANCE_DETAIL_EMPDic.Add("BALANCE_CONFIRM_MONEY", balanceCurMoney.ToString());
                TAB_BALANCE_DETAIL_EMPDic.Add("FINANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                TAB_BALANCE_DETAIL_EMPDic.Add("SOURCE_TYPE", "用户");
                // CENTER_NAME is the user's site and SITE_NAME the employee name, matching the
                // second account check; BALANCE_SITE stays the user's site.
                TAB_BALANCE_DETAIL_EMPDic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                TAB_BALANCE_DETAIL_EMPDic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                TAB_BALANCE_DETAIL_EMPDic.Add("BALANCE_BACK_CUR_MONEY", "0");
                TAB_BALANCE_DETAIL_EMPDic.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
                TAB_BALANCE_DETAIL_EMPDic.Add("BALANCE_ORDER", "1");
                TAB_BALANCE_DETAIL_EMPDic.Add("BL_CONFIRM", "0");
                TAB_BALANCE_DETAIL_EMPDic.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                TAB_BALANCE_DETAIL_EMPDic.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                TAB_BALANCE_DETAIL_EMPDic.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                TAB_BALANCE_DETAIL_EMPList.Add(TAB_BALANCE_DETAIL_EMPDic);

                // Recharge request row, stored with status "待处理" and keyed to the same GUID as the
                // two detail rows.
                List<Dictionary<string, string>> TAB_CFT_RECHARGEList = new List<Dictionary<string, string>>();
                Dictionary<string, string> TAB_CFT_RECHARGEDic = new Dictionary<string, string>();
                TAB_CFT_RECHARGEDic.Add("GUID", out_trade_no);
                TAB_CFT_RECHARGEDic.Add("BALANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // Stores the radio text itself, unlike the detail rows, which store mapped labels.
                TAB_CFT_RECHARGEDic.Add("BALANCE_TYPE", rg_Type.Text.Trim());
                TAB_CFT_RECHARGEDic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                TAB_CFT_RECHARGEDic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                TAB_CFT_RECHARGEDic.Add("BALANCE_CUR_MONEY", balanceCurMoney.ToString());
                if (!string.IsNullOrWhiteSpace(txt_REMARK.Text))
                {
                    TAB_CFT_RECHARGEDic.Add(txt_REMARK.Tag.ToString(), txt_REMARK.Text.Trim());
                }
                Random ro = new Random();
                // Fifteen timestamp digits plus a two-digit value from 10 to 98 (Next excludes 99)
                // give a 17-digit code; this code, not the GUID, is sent as out_trade_no.
                string BILL_CODE = DateTime.Now.ToString("yyMMddHHmmssfff") + ro.Next(10, 99).ToString();
                TAB_CFT_RECHARGEDic.Add("BILL_CODE", BILL_CODE);
                TAB_CFT_RECHARGEDic.Add("OPERATA_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                TAB_CFT_RECHARGEDic.Add("STATUS", "待处理");
                TAB_CFT_RECHARGEDic.Add("FILE_NAME", "1");
                TAB_CFT_RECHARGEList.Add(TAB_CFT_RECHARGEDic);

                //保存预收款与承包区预收款
                DataSet ds1 = new DataSet();
                string cftType = string.Empty;
                // Both branches send the three row lists in one call; only the table names and
                // save method differ, and cftType "1" or "2" tells the payment page which account
                // type was chosen.
                if (rg_Type.Text.Equals("预付款充值"))
                {
                    cftType = "1";
                    string jsonSave = JsonConvertHelper.DicToTableJson(TAB_BALANCE_DETAILList, "TAB_BALANCE_DETAIL_ADD",
                        TAB_BALANCE_DETAIL_EMPList, "TAB_BALANCE_DETAIL_EMP_ADD", TAB_CFT_RECHARGEList, "TAB_CFT_RECHARGE_ADD");
                    ds1 = HttpHelper.TransData(ServerName.baseData, MethodName.saveTAB_BALANCE_DETAILAndTAB_BALANCE_DETAIL_EMPAndTAB_CFT_RECHARGE, jsonSave);
                }
                else if (rg_Type.Text.Equals("普货代收款"))
                {
                    cftType = "2";
                    string jsonSave = JsonConvertHelper.DicToTableJson(TAB_BALANCE_DETAILList, "TAB_BALANCE_DETAIL1_ADD",
                        TAB_BALANCE_DETAIL_EMPList, "TAB_BALANCE_DETAIL_EMP1_ADD", TAB_CFT_RECHARGEList, "TAB_CFT_RECHARGE_ADD");
                    ds1 = HttpHelper.TransData(ServerName.baseData, MethodName.saveTAB_BALANCE_DETAIL1AndTAB_BALANCE_DETAIL_EMP1AndTAB_CFT_RECHARGE, jsonSave);
                }
                // An empty DataSet from a branch that did not run also fails this check.
                if (!Utility.IsTranOK(ds1))
                {
                    XtraMessageBox.Show("充值失败【数据保存失败】！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Rows are saved before the payment page opens, so they exist even if the later
                // HTTP call or browser launch fails.
                XtraMessageBox.Show("申请提交成功,请完成余下在线充值步骤！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // FPayURL is joined straight to the first key with no separator added here, so the
                // stored address must already end where the query string begins.
                string Pay = "[FPayURL]spbill_create_ip=[spbill_create_ip]&out_trade_no=[out_trade_no]&body=[备注]&" +
               "product_fee=[存款金额]&ACCOUNT_NAME=[ACCOUNT_NAME]&Key=[Key]" +
               "&siteCode=[登录网点编号]&cftType=[cftType]";
                // Remark, account name and Key are escaped with Uri.EscapeDataString; the IP,
                // amount, site code and cftType are inserted as they are.
                Pay = Pay.Replace("[FPayURL]", FPayURL).
                        Replace("[spbill_create_ip]", spbill_create_ip).
                        Replace("[out_trade_no]", BILL_CODE).
                        Replace("[备注]", Uri.EscapeDataString(txt_REMARK.Text.Trim())).
                        Replace("[存款金额]", balanceCurMoney.ToString()).
                        Replace("[ACCOUNT_NAME]", Uri.EscapeDataString(collection_title)).
                        Replace("[Key]", Uri.EscapeDataString(Key)).Replace("[登录网点编号]", BaseInfoCommon.CurrentUser.SITE_CODE).Replace("[cftType]", cftType);

                // Sends the built URL with GET and takes the whole response body as text.
                string Encode = TransData(Pay);
                // The response body is appended unchanged to the payment address, so it must
                // already be in URL form.
                string FundPayURL = CFTPayAddress + Encode;

                // On failure the form stays open, although the rows are already saved.
                bool blResult = OpenBrowser(FundPayURL);

                if (!blResult)
                {
                    XtraMessageBox.Show("打开浏览器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Closes only after the browser launch returned true.
                this.Close();
            }
            catch (Exception ex)
            {
                // Only the message is logged here, and the same message is shown to the user.
                LogHelper.Error("财付通充值失败：" + ex.Message);
                XtraMessageBox.Show("充值失败：" + ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Closes the form without saving anything.
        /// </summary>
        private void btn_Quit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fires on every type change and resets the receiving site to the user's own site, which
        /// the contract-area account check needs.
        /// </summary>
        private void rg_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_CENTER_NAME.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
        }
        /// <summary>
        /// Normalizes the amount when focus leaves the box; e.Cancel is never set, so focus is not
        /// held by this handler.
        /// </summary>
        private void txt_BALANCE_CUR_MONEY_Validating(object sender, CancelEventArgs e)
        {
            // Blank text is left as is and later fails the click handler's parse.
            if (!string.IsNullOrWhiteSpace(txt_BALANCE_CUR_MONEY.Text))
            {
                decimal temp = 0;
                if (decimal.TryParse(txt_BALANCE_CUR_MONEY.Text.Trim(), out temp))
                {
                    // A positive value is rewritten with decimal.ToString, e.g. " 12.50 " becomes
                    // "12.50"; zero, negatives and unparsable text clear the box and refocus it.
                    if (temp > 0)
                    {
                        txt_BALANCE_CUR_MONEY.Text = temp.ToString();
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
        /// <summary>
        /// Returns SHARE_VALUE from the first TAB_SHARE_SET row whose SHARE_NAME equals key, or an
        /// empty string when no row is found.
        /// </summary>
        public string GetParam(string key)
        {
            string param = string.Empty;
            // Single quotes are doubled because the key is placed inside a quoted SQL literal; a
            // null key becomes an empty name.
            string safeKey = (key ?? string.Empty).Replace("'", "''");
            DataTable dt = sqlitehelper.GetSqliteData("TAB_SHARE_SET", " and SHARE_NAME='" + safeKey + "'");
            // A null table or zero rows leave the result empty, which the click handler treats as
            // a parameter error.
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                if (row != null)
                {
                    param = row["SHARE_VALUE"].ToString();
                }
            }
            return param;
        }
        /// <summary>
        /// 打开浏览器
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private bool OpenBrowser(string url)
        {
            bool blResult ;
            try
            {
                // Hands the URL to Process.Start; any exception is logged and reported as false
                // instead of propagating.
                System.Diagnostics.Process.Start(url);
                blResult = true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("财付通充值打开浏览器失败！", ex);
                blResult = false;
            }
            return blResult;
        }

        /// <summary>
        /// Performs a GET on url and returns the body read as UTF-8; a malformed url throws from
        /// the Uri constructor before any request.
        /// </summary>
        public static string TransData(string url)
        {
            HttpWebRequest request = null;
            string result = string.Empty;
            try
            {
                Uri httpUrl = new Uri(url);
                UTF8Encoding encoding = new UTF8Encoding();
                request = (HttpWebRequest)WebRequest.Create(httpUrl);
                // Timeout is in milliseconds, so 600000 waits up to ten minutes.
                request.Timeout = 600000;
                request.Method = "GET";
                request.ContentType = "application/x-www-form-urlencoded";


                using (HttpWebResponse Response = (HttpWebResponse)request.GetResponse())
                {
                    // A non-OK status that does not throw returns an empty string, which then adds
                    // nothing to the payment address.
                    if (Response.StatusCode == HttpStatusCode.OK)
                    {
                        using (var stream = Response.GetResponseStream())
                        {
                            StreamReader sr = new StreamReader(stream, System.Text.Encoding.UTF8);
                            result = sr.ReadToEnd();
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                // Both catches rethrow new exceptions of the same kind carrying only the original
                // message, which the click handler's catch then shows.
                throw new WebException(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Disposes the designer component container when disposing from code, then lets the base
        /// form release its own resources.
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
        /// Designer layout: Tag values on the edit boxes match column names, txt_CENTER_NAME is
        /// disabled, and the handlers above are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_CENTER_NAME = new DevExpress.XtraEditors.TextEdit();
            this.btn_Quit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Recharge = new DevExpress.XtraEditors.SimpleButton();
            this.txt_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rg_Type = new DevExpress.XtraEditors.RadioGroup();
            this.txt_BALANCE_CUR_MONEY = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_CUR_MONEY.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_CENTER_NAME
            // 
            this.txt_CENTER_NAME.Enabled = false;
            this.txt_CENTER_NAME.Location = new System.Drawing.Point(106, 51);
            this.txt_CENTER_NAME.Name = "txt_CENTER_NAME";
            this.txt_CENTER_NAME.Size = new System.Drawing.Size(120, 20);
            this.txt_CENTER_NAME.TabIndex = 18;
            this.txt_CENTER_NAME.Tag = "CENTER_NAME";
            // 
            // btn_Quit
            // 
            this.btn_Quit.Location = new System.Drawing.Point(199, 193);
            this.btn_Quit.Name = "btn_Quit";
            this.btn_Quit.Size = new System.Drawing.Size(76, 28);
            this.btn_Quit.TabIndex = 17;
            this.btn_Quit.Text = "退　出";
            this.btn_Quit.Click += new System.EventHandler(this.btn_Quit_Click);
            // 
            // btn_Recharge
            // 
            this.btn_Recharge.Location = new System.Drawing.Point(87, 192);
            this.btn_Recharge.Name = "btn_Recharge";
            this.btn_Recharge.Size = new System.Drawing.Size(70, 29);
            this.btn_Recharge.TabIndex = 16;
            this.btn_Recharge.Text = "充　值";
            this.btn_Recharge.Click += new System.EventHandler(this.btn_Recharge_Click);
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(106, 114);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(223, 73);
            this.txt_REMARK.TabIndex = 1;
            this.txt_REMARK.Tag = "REMARK";
            this.txt_REMARK.UseOptimizedRendering = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(76, 116);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "备注";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(52, 85);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "充值金额";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(52, 53);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "收款网点";
            // 
            // rg_Type
            // 
            this.rg_Type.Location = new System.Drawing.Point(42, 13);
            this.rg_Type.Name = "rg_Type";
            this.rg_Type.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rg_Type.Properties.Appearance.Options.UseBackColor = true;
            this.rg_Type.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_Type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("预付款充值", "预付款充值"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("普货代收款", "普货代收款")});
            this.rg_Type.Size = new System.Drawing.Size(256, 23);
            this.rg_Type.TabIndex = 10;
            this.rg_Type.SelectedIndexChanged += new System.EventHandler(this.rg_Type_SelectedIndexChanged);
            // 
            // txt_BALANCE_CUR_MONEY
            // 
            this.txt_BALANCE_CUR_MONEY.EditValue = "";
            this.txt_BALANCE_CUR_MONEY.EnterMoveNextControl = true;
            this.txt_BALANCE_CUR_MONEY.Location = new System.Drawing.Point(106, 82);
            this.txt_BALANCE_CUR_MONEY.Name = "txt_BALANCE_CUR_MONEY";
            this.txt_BALANCE_CUR_MONEY.Size = new System.Drawing.Size(120, 20);
            this.txt_BALANCE_CUR_MONEY.TabIndex = 0;
            this.txt_BALANCE_CUR_MONEY.Tag = "BALANCE_CUR_MONEY";
            this.txt_BALANCE_CUR_MONEY.Validating += new System.ComponentModel.CancelEventHandler(this.txt_BALANCE_CUR_MONEY_Validating);
            // 
            // FrmContractRechargeCyberBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 242);
            this.Controls.Add(this.txt_CENTER_NAME);
            this.Controls.Add(this.btn_Quit);
            this.Controls.Add(this.btn_Recharge);
            this.Controls.Add(this.txt_REMARK);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.rg_Type);
            this.Controls.Add(this.txt_BALANCE_CUR_MONEY);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmContractRechargeCyberBank";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "承包区充值（网银）";
            this.Load += new System.EventHandler(this.FrmContractRechargeCyberBank_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_CUR_MONEY.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
