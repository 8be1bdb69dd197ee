/*
 * Checks a recharge request from the logged-in contracted-area employee, records it through the
 * remote finance service, and then opens an online payment page in the default browser. On load
 * the receiving center box is filled from the current user. The Recharge click checks the employee
 * against the local SQLite data and validates the type, center and amount, then asks for
 * confirmation. It reads addresses and the client IP through GetParam and fetches the center's
 * receiving account and key. It then saves three linked rows in one service call, builds a URL,
 * fetches a string from it with TransData, and opens that string appended to the payment address.
 * Each failing step shows a message and stops before later steps run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using System.Net;
using System.IO;

namespace TALTARIA
{
    /// <summary>
    /// 账户充值
    /// </summary>
    public partial class FrmRechargeCyberBankEmp : BaseFrm
    {
        /// <summary>
        /// Local SQLite access used both by the employee check and by GetParam.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        public FrmRechargeCyberBankEmp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The center shown here is read-only in the designer, and the recharge flow uses its text
        /// both as the lookup key for the receiving account and as the saved CENTER_NAME.
        /// </summary>
        private void FrmFrmRechargeCyberBankEmp_Load(object sender, EventArgs e)
        {
            this.txt_CENTER_NAME.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            CloseWait();
        }
 
        /// <summary>
        /// Every check below returns early with a message, so nothing is sent to the service until
        /// all checks and the confirmation pass.
        /// </summary>
        private void btn_Recharge_Click(object sender, EventArgs e)
        {
            try
            {
                // Recharge is allowed only when the local ownerEmployee table has a row with the
                // user's code and name and type 承包区. EscapeSql doubles quotes in the code and name
                // before they are placed in the filter.
                DataTable dtEmp = sqlitehelper.GetSqliteData("ownerEmployee", " and EMPLOYEE_CODE='" + EscapeSql(BaseInfoCommon.CurrentUser.EMPLOYEE_CODE) + "' and EMPLOYEE_NAME='" + EscapeSql(BaseInfoCommon.CurrentUser.EMPLOYEE_NAME) + "' and EMPLOYEE_TYPE='承包区'");
                if (Utility.GetRowCount(dtEmp) <= 0)
                {
                    XtraMessageBox.Show("当前登录员工不是承包区业务员，不允许充值！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The check relies on Text being blank while neither of the two radio items is
                // picked.
                if (string.IsNullOrWhiteSpace(this.rg_Type.Text))
                {
                    XtraMessageBox.Show("请选择充值类型！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (string.IsNullOrWhiteSpace(this.txt_CENTER_NAME.Text))
                {
                    XtraMessageBox.Show("收款中心不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The parsed amount must be greater than zero. For example, "0" or "-5" is
                // rejected as not above zero, "150.5" passes, and non-numeric text gets the
                // invalid-amount message.
                decimal dt = 0;
                if (decimal.TryParse(this.txt_BALANCE_CUR_MONEY.Text, out dt))
                {
                    if (dt <= 0)
                    {
                        XtraMessageBox.Show("充值金额应大于0！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("请输入正确的金额！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Only OK continues; Cancel or closing the box ends the flow without saving.
                if (DialogResult.OK != XtraMessageBox.Show("您确定要往[" + this.txt_CENTER_NAME.Text + "]存入[" + dt.ToString() + "]吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    return;
                }

                string spbill_create_ip = string.Empty;
                string url = string.Empty;
                string cftpayURL = string.Empty;
                // A GUID with its dashes removed and upper-cased gives 32 characters. It becomes
                // the GUID of both the balance detail row and the recharge request row, and it is
                // the order number sent in the payment URL, which ties the three together.
                string out_trade_no = Guid.NewGuid().ToString().Replace("-", "").ToUpper();//订单编号

                string account_name = string.Empty;//收款账户
                string sKey = string.Empty;
                
                // A missing parameter comes back as an empty string. It is only caught at the
                // parameter check below, after the account query has already run.
                spbill_create_ip = GetParam("SPBillCreateIp");
                url = GetParam("MainDataAddress");
                cftpayURL = GetParam("CFTPayAddress");

                #region 取得收款账户和私钥
                // The filter asks for the receiving account of this center with both the open flag
                // and the checked flag set to "1".
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("SITE_NAME", this.txt_CENTER_NAME.Text.Trim());
                dic.Add("ACCOUNT_TYPE", "收款账户");
                dic.Add("BL_OPEN", "1");
                dic.Add("BL_CHECKOK", "1");
                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_CFT_ACCOUNT_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.K9CartoonAndFinanceService, MethodName.qryTAB_CFT_ACCOUNT, json);
                if (Utility.IsTranOK(ds))
                {
                    // The account is accepted only when exactly one row comes back and its
                    // SITE_NAME equals the trimmed center name. Zero or several rows count as "not
                    // opened".
                    if (ds.Tables.Contains("TAB_CFT_ACCOUNT") && ds.Tables["TAB_CFT_ACCOUNT"].Rows.Count == 1 && ds.Tables[0].Rows[0]["SITE_NAME"].ToString().Equals(this.txt_CENTER_NAME.Text.Trim()))
                    {
                        account_name = ds.Tables[0].Rows[0]["CFT_ACCOUNT"].ToString();
                        sKey = ds.Tables[0].Rows[0]["CFT_KEY"].ToString();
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
                #endregion

                #region 参数判定
                // Any empty address, IP, account or key stops the flow here, before anything is
                // saved.
                if (string.IsNullOrWhiteSpace(url) || string.IsNullOrWhiteSpace(cftpayURL)
                    || string.IsNullOrWhiteSpace(spbill_create_ip)
                    || string.IsNullOrWhiteSpace(account_name)
                    || string.IsNullOrWhiteSpace(sKey)
                    )
                {
                    XtraMessageBox.Show("查询系统参数出错！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                #endregion
               
                #region 保存余额明显TAB_BALANCE_DETAIL
                // In the balance detail row, the previous and back-out amounts are zero and the
                // current and confirmed amounts both equal the entered amount, with BL_CONFIRM
                // "0". The remark is stored under the key held in txt_REMARK.Tag ("REMARK") and
                // only when it is not blank.
                List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
                Dictionary<string, string> row = new Dictionary<string, string>();
                row.Add("GUID", out_trade_no);
                row.Add("BALANCE_DATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                row.Add("BALANCE_TYPE", this.rg_Type.Text.Trim());
                row.Add("BALANCE_PRE_CUR_MONEY", "0");
                row.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
                if (!string.IsNullOrWhiteSpace(this.txt_REMARK.Text))
                {
                    row.Add(this.txt_REMARK.Tag.ToString(), this.txt_REMARK.Text.Trim());
                }
                row.Add("BALANCE_CUR_MONEY", dt.ToString());
                row.Add("BALANCE_CONFIRM_MONEY", dt.ToString());
                row.Add("FINANCE_DATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                row.Add("SOURCE_TYPE", "用户");

                row.Add("CENTER_NAME", this.txt_CENTER_NAME.Text.Trim());
                row.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                row.Add("BALANCE_BACK_CUR_MONEY", "0");
                row.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
                row.Add("BALANCE_ORDER", "1");
                row.Add("BL_CONFIRM", "0");
                row.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                row.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                row.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                list.Add(row);
                #endregion

                #region  财付通充值申请表                
                // The recharge request row reuses the order number and starts with STATUS 待处理.
                // BILL_CODE is a 15-digit time stamp running from a two-digit year down to
                // milliseconds.
                List<Dictionary<string, string>> list2 = new List<Dictionary<string, string>>();
                Dictionary<string, string> row2 = new Dictionary<string, string>();
                row2.Add("GUID", out_trade_no);
                row2.Add("BALANCE_DATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                row2.Add("BALANCE_TYPE", this.rg_Type.Text.Trim());
                row2.Add("CENTER_NAME", this.txt_CENTER_NAME.Text.Trim());
                row2.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                row2.Add("BALANCE_CUR_MONEY", dt.ToString());
                if (!string.IsNullOrWhiteSpace(this.txt_REMARK.Text))
                {
                    row2.Add(this.txt_REMARK.Tag.ToString(), this.txt_REMARK.Text.Trim());
                }
                row2.Add("BILL_CODE", System.DateTime.Now.ToString("yyMMddHHmmssfff"));
                row2.Add("OPERATA_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                row2.Add("STATUS", "待处理");
                list2.Add(row2);
                #endregion 
                
                #region  保存承包区余额明细 TAB_BALANCE_DETAIL_EMP
                // This row gets its own new GUID. It stores the user's site as CENTER_NAME and the
                // employee's name as SITE_NAME, and it has BL_CONFIRM "1". Its dates use the
                // default DateTime format of the current culture, and REMARK is always added, even
                // when empty.
                List<Dictionary<string, string>> listOwnerEmployee = new List<Dictionary<string, string>>();
                Dictionary<string, string> rowOwnerEmployee = new Dictionary<string, string>();

                rowOwnerEmployee.Add("GUID", Guid.NewGuid().ToString().Replace("-", "").ToUpper());
                rowOwnerEmployee.Add("BALANCE_DATE", System.DateTime.Now.ToString());//单据建立时间  
                rowOwnerEmployee.Add("BALANCE_MAN",BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);//建立人
                rowOwnerEmployee.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                rowOwnerEmployee.Add("BALANCE_PRE_CUR_MONEY","0");
                rowOwnerEmployee.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
                rowOwnerEmployee.Add("FINANCE_DATE", System.DateTime.Now.ToString());
                rowOwnerEmployee.Add("BALANCE_BACK_CUR_MONEY", "0");
                rowOwnerEmployee.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
                rowOwnerEmployee.Add("BALANCE_ORDER", "0");
                rowOwnerEmployee.Add("BL_CONFIRM", "1");
                rowOwnerEmployee.Add("SOURCE_TYPE", "用户");
                rowOwnerEmployee.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);//所属网点 
                rowOwnerEmployee.Add("BALANCE_MAN_CODE",BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                rowOwnerEmployee.Add("SITE_NAME",  BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);//承包区人员名称
                rowOwnerEmployee.Add("BALANCE_TYPE", this.rg_Type.Text);//存款类型
                rowOwnerEmployee.Add("BALANCE_CUR_MONEY", dt.ToString());//本次存款
                rowOwnerEmployee.Add("BALANCE_CONFIRM_MONEY", dt.ToString());
                rowOwnerEmployee.Add("REMARK", this.txt_REMARK.Text);
                listOwnerEmployee.Add(rowOwnerEmployee);
                #endregion

                DataSet ds2 = new DataSet();
                // All three lists go into one JSON payload, each under its own table name, and a
                // single service method saves them. If IsTranOK reports failure, the flow stops
                // before any payment step.
                string json2 = JsonConvertHelper.DicToTableJson(list, "TAB_BALANCE_DETAIL_ADD",
                    list2, "TAB_CFT_RECHARGE_ADD", listOwnerEmployee, "TAB_BALANCE_DETAIL_EMP_ADD");
                ds2 = HttpHelper.TransData(ServerName.K9CartoonAndFinanceService, MethodName.saveTAB_BALANCE_DETAILAndTAB_CFT_RECHARGEAndTAB_BALANCE_DETAIL_EMP, json2);
                if (!Utility.IsTranOK(ds2))
                {
                    XtraMessageBox.Show("充值失败【数据保存失败】！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The success message appears before the URL fetch and the browser launch, so if
                // either of those fails afterwards, the saved rows stay in place.
                XtraMessageBox.Show("申请提交成功,请完成余下在线充值步骤！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);

                #region 组合打开浏览器的字符串
                // Each bracketed placeholder is replaced in turn. The remark, account and key are
                // URL-escaped, while the IP, order number, amount and site code go in unchanged.
                // For example, an amount of 150.5 gives product_fee=150.5 after the
                // MainDataAddress prefix.
                String urlFPay = "[FPayURL]spbill_create_ip=[spbill_create_ip]&out_trade_no=[out_trade_no]&body=[备注]&product_fee=[存款金额]&ACCOUNT_NAME=[ACCOUNT_NAME]&Key=[Key]&siteCode=[登录网点编号]";
                urlFPay = urlFPay.Replace("[FPayURL]", url)
                        .Replace("[spbill_create_ip]",spbill_create_ip)
                        .Replace("[out_trade_no]", out_trade_no)
                        .Replace("[备注]",Uri.EscapeDataString(this.txt_REMARK.Text.Trim()))                       
                        .Replace("[存款金额]",dt.ToString())
                        .Replace("[ACCOUNT_NAME]", Uri.EscapeDataString(account_name))
                        .Replace("[Key]", Uri.EscapeDataString(sKey))
                        .Replace("[登录网点编号]", BaseInfoCommon.CurrentUser.SITE_CODE);

                // The body returned by a GET on the built URL is appended to CFTPayAddress to form
                // the address that gets opened. An empty body leaves just the payment address.
                string spt = TransData(urlFPay);
                string ur = cftpayURL + spt;
                #endregion

                // OpenBrowser reports failure by returning false instead of throwing, so that
                // failure is shown here rather than in the catch below.
                if (!OpenBrowser(ur))
                {
                    XtraMessageBox.Show("打开浏览器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step, including those rethrown by TransData, are logged and
                // shown with their message only.
                LogHelper.Error("财付通充值失败：" + ex.Message);
                XtraMessageBox.Show("充值失败：" + ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 系统参数
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetParam(string key)
        {
            // The value is the SHARE_VALUE of the first row whose SHARE_NAME matches. It is an
            // empty string when the table is null or has no matching row.
            string result = string.Empty;

            DataTable dt = sqlitehelper.GetSqliteData("TAB_SHARE_SET", " and SHARE_NAME='" + EscapeSql(key) + "'");
            if (dt != null && dt.Rows.Count > 0)
            {
                System.Data.DataRow dr = dt.Rows[0];
                if (dr != null)
                {
                    result = dr["SHARE_VALUE"].ToString();
                }
            }

            return result;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling each single quote keeps the value inside its quoted filter; for example
            // O'Neil becomes O''Neil. Null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 打开浏览器
        /// </summary>
        /// <param name="url"></param>
        private bool OpenBrowser(string url)
        {
            try
            {
                // Starting a URL as a process hands it to the shell to open with its associated
                // program. Any exception is logged and turned into a false result.
                System.Diagnostics.Process.Start(url);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("财付通充值打开浏览器失败！", ex);
            }
            return false;
        }

        /// <summary>
        /// 调用WebService
        /// </summary>
        public static string TransData(string url)
        {
            HttpWebRequest request = null;
            string resData = string.Empty;
            try
            {
                //创建HttpWebRequest对象
                Uri httpURL = new Uri(url);
                UTF8Encoding encoding = new UTF8Encoding();
                request = (HttpWebRequest)WebRequest.Create(httpURL);
                // The timeout is 600000 milliseconds, which is ten minutes.
                request.Timeout = 600000;
                request.Method = "GET";
                request.ContentType = "application/x-www-form-urlencoded";
                //获取HttpWebResponse
                using (HttpWebResponse webResponse = (HttpWebResponse)request.GetResponse())
                {
                    // Only a 200 response is read. GetResponse throws a WebException for error
                    // statuses, and any other success status leaves the result as an empty string.
                    if (webResponse.StatusCode == HttpStatusCode.OK)
                    {
                        using (Stream resStream = webResponse.GetResponseStream())
                        {
                            // The response body is decoded as UTF-8 and read to the end.
                            StreamReader resSR = new StreamReader(resStream, Encoding.UTF8);
                            resData = resSR.ReadToEnd();
                        }
                    }
                }
            }
            catch (WebException wex)
            {
                // Both catches throw new exceptions that carry only the original message, which
                // the caller's catch then displays.
                throw new WebException(wex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return resData;
        }

        /// <summary>
        /// Closes the form without saving anything.
        /// </summary>
        private void btn_Quit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
