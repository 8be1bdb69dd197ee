/*
 * Checks a batch of hand-entered waybill rows before upload and splits them into accepted and
 * rejected sets. Valite first asks the ERP service over HTTP whether the logged-in site is in
 * arrears, and for a contract-area employee whether that area is, and stops the whole batch if
 * either is locked. It then walks the rows. Rows flagged for validation go through ordered bill,
 * stock, destination, payment and sub-bill checks, while other rows only get per-site arrears
 * checks for center users. Rejected rows land in dtErrorIndo with a line added to Message. The
 * rest get weight text and fees filled in and are copied into dtWinIndo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmContractWayBillBatchEntry : BaseFrm
    {

        /// <summary>
        /// Relies on form fields dt_emp, dt_Site, dt_AllSite, dt_Destination and BillGridDt as
        /// lookup tables, sqlitehelper for local stock and limit tables, and gv_BillBatch for the
        /// grid. Every failure path imports the row into dtErrorIndo and continues to the next row,
        /// usually after appending one line to Message. So a row gets at most one message, the
        /// first failing check in source order decides it, and a rejected row never reaches
        /// dtWinIndo.
        /// </summary>
        public void Valite(DataTable dt)
        {
            // Cleared first so messages from an earlier call are not mixed into this batch's list.
            Message = string.Empty;
            // Holds the logged-in employee's matching rows from dt_emp. It stays null when dt_emp
            // is empty, and the contract-area branch inside the loop tests it before reading
            // EMPLOYEE_TYPE.
            DataRow[] dr = null;
            string strMessage = string.Empty;
            // Both lists are only consulted in the branch for rows not flagged for validation;
            // OkSitelist collects the sites found locked there.
            List<String> sitelist=new List<string>();
            List<String> OkSitelist = new List<string>();

            #region 此处录入仅物品欠费校验 与 电子货单
            // Only users whose TYPE contains the site marker (网点) are checked here. A locked
            // account ends the method before any row is touched, leaving dtWinIndo and dtErrorIndo
            // unchanged and Message empty.
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))//欠费校验
            {
                Dictionary<string, string> paraDic = new Dictionary<string, string>();
                paraDic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                paraDic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                paraDic.Add("BL_OPEN", "1");
                // The parameters are wrapped as a JSON table named for the query and sent to the
                // ERP service; only the first returned row is read below.
                string strPara = JsonConvertHelper.DicToTableJson(paraDic, "TAB_BALANCE_ACCOUNT_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.ERP, MethodName.qryTAB_BALANCE_ACCOUNT, strPara);
                // When the call fails or returns no rows, no arrears test is made and the batch
                // goes on.
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    decimal CLOSE_MONEY = 0;
                    decimal CUR_MONEY = 0;
                    decimal.TryParse(ds.Tables[0].Rows[0]["CLOSE_MONEY"].ToString(), out CLOSE_MONEY);
                    decimal.TryParse(ds.Tables[0].Rows[0]["CUR_MONEY"].ToString(), out CUR_MONEY);

                    // The account counts as locked only when CLOSE_MONEY is at or above CUR_MONEY
                    // and BL_LOCK is "1". Example: CLOSE_MONEY 500 and CUR_MONEY 300 with BL_LOCK
                    // "1" blocks, and the same amounts with BL_LOCK "0" pass. Values that fail to
                    // parse stay 0, so 0 >= 0 blocks whenever BL_LOCK is "1".
                    if (CLOSE_MONEY >= CUR_MONEY && ds.Tables[0].Rows[0]["BL_LOCK"].ToString() == "1")
                    {
                        // Istool is set to false on each of the arrears stops before the loop,
                        // together with the dialog and the return.
                        Istool = false;
                        XtraMessageBox.Show("网点【" + BaseInfoCommon.CurrentUser.OWNER_SITE + "】处于欠费状态，如想上传数据，请先充值！", "系统提示", MessageBoxButtons.OK);
                        return;
                    }

                    OkSitelist = new List<string>();
                    sitelist = new List<String>();
                    Dictionary<string, string> paraDic1 = new Dictionary<string, string>();
                    paraDic1.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    paraDic1.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                    paraDic1.Add("BL_OPEN", "1");
                    string strPara1 = JsonConvertHelper.DicToTableJson(paraDic1, "TAB_BALANCE_ACCOUNT1_QRY");
                    // This second account query runs only when the first returned a row. It
                    // compares CLOSE_MONEY with CONFIRM_MONEY using a strict greater-than, so
                    // equal amounts such as 200 and 200 pass here, while the same equality would
                    // block in the first check.
                    DataSet ds1 = HttpHelper.TransData(ServerName.ERP, MethodName.qryTAB_BALANCE_ACCOUNT1, strPara1);
                    if (Utility.IsTranOK(ds1) && Utility.GetRowCount(ds1) > 0)
                    {
                        decimal CLOSE_MONEY1 = 0;
                        decimal CUR_MONEY1 = 0;
                        decimal.TryParse(ds1.Tables[0].Rows[0]["CLOSE_MONEY"].ToString(), out CLOSE_MONEY1);
                        decimal.TryParse(ds1.Tables[0].Rows[0]["CONFIRM_MONEY"].ToString(), out CUR_MONEY1);

                        if (CLOSE_MONEY1 > CUR_MONEY1 && ds1.Tables[0].Rows[0]["BL_LOCK"].ToString() == "1")
                        {
                            Istool = false;
                            XtraMessageBox.Show("网点【" + BaseInfoCommon.CurrentUser.OWNER_SITE + "】的代收货款处于欠费状态，如想上传数据，请先充值！", "系统提示", MessageBoxButtons.OK);
                            return;
                        }
                    }
                }
            }
            #endregion

            // Looks up the logged-in employee by site and name, so that a contract-area employee
            // can be checked against that area's own balance.
            if (Utility.GetRowCount(dt_emp) > 0)
            {
                dr = dt_emp.Select(" OWNER_SITE = '" + BaseInfoCommon.CurrentUser.OWNER_SITE + "' and EMPLOYEE_NAME = '" + BaseInfoCommon.CurrentUser.EMPLOYEE_NAME + "'");

                OkSitelist = new List<string>();
                sitelist = new List<string>();
                if (dr.Length > 0)
                {
                    // Only the first matching dt_emp row decides the employee type. In this query
                    // the roles shift: SITE_NAME carries the employee name and CENTER_NAME carries
                    // the owner site. The result is judged by the same locked rule as the site
                    // check, CLOSE_MONEY at or above CUR_MONEY with BL_LOCK "1".
                    if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点") && dr != null && dr[0]["EMPLOYEE_TYPE"].ToString() == "承包区")
                    {
                        Dictionary<string, string> paraDic = new Dictionary<string, string>();
                        paraDic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        paraDic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        paraDic.Add("BL_OPEN", "1");
                        string strPara = JsonConvertHelper.DicToTableJson(paraDic, "TAB_BALANCE_ACCOUNT_EMP_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.ERP, MethodName.qryTAB_BALANCE_ACCOUNT_EMP, strPara);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            decimal CLOSE_MONEY = 0;
                            decimal CUR_MONEY = 0;
                            decimal.TryParse(ds.Tables[0].Rows[0]["CLOSE_MONEY"].ToString(), out CLOSE_MONEY);
                            decimal.TryParse(ds.Tables[0].Rows[0]["CUR_MONEY"].ToString(), out CUR_MONEY);

                            if (CLOSE_MONEY >= CUR_MONEY && ds.Tables[0].Rows[0]["BL_LOCK"].ToString() == "1")
                            {
                                Istool = false;
                                XtraMessageBox.Show("承包区【" + BaseInfoCommon.CurrentUser.EMPLOYEE_NAME + "】处于欠费状态，如想上传数据，请先充值！", "系统提示", MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }
                }
            }

            // Each row of dt is handled on its own. The body writes derived values back into dt's
            // rows before copying them into dtWinIndo.
            foreach (DataRow dr1 in dt.Rows)
            {
                // Rows whose Valite column is "1" get the full field validation below. Every other
                // row skips it and goes to the else branch, and both then share the
                // post-processing after it.
                if (dr1["Valite"].ToString() == "1")
                {
                    #region 单号校验
                    // The format, grid-duplicate and stock checks apply only to a non-blank
                    // BILL_CODE. A blank one is rejected by the else branch with a message whose
                    // code prefix is empty.
                    if (!string.IsNullOrWhiteSpace(dr1["BILL_CODE"].ToString()))
                    {
                        // The pattern is fetched from Utility for each row. Regex.IsMatch succeeds
                        // when the pattern matches anywhere in the code unless the pattern itself
                        // is anchored.
                        string strBillCode = Utility.GetMainBillRules();
                        if (!Regex.IsMatch(dr1["BILL_CODE"].ToString(), strBillCode))
                        {
                            SMG = "运单编号规则错误！";
                            this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                            // ImportRow copies the failing row as it stands, so the error table
                            // also carries any values this method has already written into it,
                            // such as a cleared BILL_CODE_SUB or a filled DISPATCH_SITE.
                            this.dtErrorIndo.ImportRow(dr1);
                            continue;
                        }
                        if (BillGridDt != null && BillGridDt.Rows.Count > 0)
                        {
                            // Posts the grid's pending row edit before BillGridDt is searched, so
                            // the duplicate count does not run against a value still held in the
                            // editor.
                            gv_BillBatch.UpdateCurrentRow();
                            DataRow[] rows = BillGridDt.Select("BILL_CODE='" + dr1["BILL_CODE"].ToString() + "'");
                            // A single match is tolerated. Two or more mean the code was entered
                            // more than once, and each such row that gets validated is rejected.
                            if (rows.Length > 1)
                            {
                                SMG = "运单编号已存在本地！";
                                this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                                this.dtErrorIndo.ImportRow(dr1);
                                continue;
                            }
                        }

                        #region  单号库存校验
                        // The issued-stock check runs only when SEND_SITE is found in dt_AllSite
                        // with BL_PROVIDE "1"; an unknown site or any other flag skips it.
                        string SEND_SITE = dr1["SEND_SITE"].ToString();

                        if (Utility.GetRowCount(dt_AllSite) > 0)
                        {
                            DataRow[] drSites = dt_AllSite.Select("SITE_NAME='" + SEND_SITE + "'");

                            if (drSites.Length > 0)
                            {
                                if (drSites[0]["BL_PROVIDE"].ToString() == "1")
                                {

                                    // Matches the code against issued ranges in the local SQLite
                                    // table by text comparison, so the LENGTH conditions matter.
                                    // With a range of 1000 to 2000, the code "123" sorts between
                                    // the bounds as text, and only the length test keeps it from
                                    // counting as issued. Single quotes are doubled so the values
                                    // stay inside their SQL literals.
                                    DataSet ds = sqlitehelper.GetSqliteDataSet("TAB_BILL_PROVIDE", " and START_NO <= '" + dr1["BILL_CODE"].ToString().Replace("'", "''") + "' " +
                                                                                                  " and  END_NO >= '" + dr1["BILL_CODE"].ToString().Replace("'", "''") + "' " +
                                                                                                 " and USE_SITE = '" + SEND_SITE.Replace("'", "''") + "' and START_BOX_NO = '网点' AND LENGTH(START_NO)= LENGTH('" + dr1["BILL_CODE"].ToString().Replace("'", "''") + "') AND LENGTH(END_NO)= LENGTH('" + dr1["BILL_CODE"].ToString().Replace("'", "''") + "')");
                                    if (Utility.GetRowCount(ds) < 1)
                                    {
                                        SMG = "该单号没有发放，禁止录入！";
                                        this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                                        this.dtErrorIndo.ImportRow(dr1);
                                        continue;
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        SMG = "运单编号不能为空！";
                        this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                        this.dtErrorIndo.ImportRow(dr1);
                        continue;
                    }
                    #endregion

                    #region 校验重量是否为空
                    // A weight that fails to parse stays 0, so blank, non-numeric, zero and
                    // negative weights all get the same message.
                    decimal gzzl = 0;

                    decimal.TryParse(dr1["SETTLEMENT_WEIGHT"].ToString(), out gzzl);

                    if (gzzl <= 0)
                    {
                        SMG = "结算重量不能为空或者0！";
                        this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                        this.dtErrorIndo.ImportRow(dr1);
                        continue;
                    }

                    // A blank SEND_SITE has already passed through the stock check above and is
                    // rejected only here.
                    if (string.IsNullOrWhiteSpace(dr1["SEND_SITE"].ToString()))
                    {
                        SMG = "寄件网点不能为空！";
                        this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                        this.dtErrorIndo.ImportRow(dr1);
                        continue;
                    }

                    // Site users may only enter bills for their own site. Other users need the
                    // sending site listed in dt_Site, and when dt_Site is empty that test is
                    // skipped.
                    if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
                    {
                        if (dr1["SEND_SITE"].ToString() != BaseInfoCommon.CurrentUser.OWNER_SITE)
                        {
                            SMG = "寄件网点不是登陆网点！";
                            this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                            this.dtErrorIndo.ImportRow(dr1);
                            continue;
                        }

                    }
                    else
                    {
                        if (Utility.GetRowCount(dt_Site) > 0)
                        {
                            DataRow[] drSite = dt_Site.Select("SITE_NAME='" + dr1["SEND_SITE"].ToString() + "'");
                            if (drSite == null || drSite.Length == 0)
                            {
                                SMG = "寄件网点不属于本中心！";
                                this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                                this.dtErrorIndo.ImportRow(dr1);
                                continue;
                            }
                        }

                    }


                    #endregion

                    #region 货单单号、件数
                    // The goods-bill code is optional. When it is given, it is checked in this
                    // order: repeated in BillGridDt, already on the server (skipped in offline
                    // mode), then the format pattern.
                    if (!string.IsNullOrWhiteSpace(dr1["R_BILLCODE"].ToString()))
                    {
                        // As with BILL_CODE, two or more matches in BillGridDt are needed to
                        // reject.
                        DataRow[] drReturn = BillGridDt.Select("R_BILLCODE='" + dr1["R_BILLCODE"].ToString() + "'");
                        if (drReturn.Length > 1)
                        {
                            SMG = "货单编号重复！";
                            this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                            this.dtErrorIndo.ImportRow(dr1);
                            continue;
                        }
                        // In offline mode no server call is made, so only the local duplicate and
                        // format checks apply.
                        if (!GlobalVariable.GlobalSystem.OffLine)
                        {
                            Dictionary<string, string> paraDic = new Dictionary<string, string>();
                            paraDic.Add("R_BILLCODE", dr1["R_BILLCODE"].ToString());
                            string strPara = JsonConvertHelper.DicToTableJson(paraDic, "TAB_RETURNBILL_QRY");
                            DataSet ds_return = HttpHelper.TransData(ServerName.ERP, MethodName.qryTAB_RETURNBILL, strPara);
                            if (Utility.IsTranOK(ds_return) && Utility.GetRowCount(ds_return) > 0)
                            {
                                SMG = "该回单已存在数据库，请重新输入！";
                                this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                                this.dtErrorIndo.ImportRow(dr1);
                                continue;
                            }
                        }

                        string strBillCode = Utility.GetReturnBillRules();
                        if (!Regex.IsMatch(dr1["R_BILLCODE"].ToString(), strBillCode))
                        {
                            SMG = "货单编号不符合规则！";
                            this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                            this.dtErrorIndo.ImportRow(dr1);
                            continue;
                        }
                    }
                    // A blank PIECE_NUMBER skips these checks and is treated as one piece by the
                    // sub-bill check further down.
                    if (!string.IsNullOrWhiteSpace(dr1["PIECE_NUMBER"].ToString()))
                    {
                        int PIECE_NUMBER = 1;
                        //判断该数据是否为整数
                        if (!int.TryParse(dr1["PIECE_NUMBER"].ToString(), out PIECE_NUMBER))
                        {
                            SMG = "件数输入格式不对！";
                            this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                            this.dtErrorIndo.ImportRow(dr1);
                            continue;
                        }

                        // BILL_CODE_SUB is cleared for a single piece before the sub-bill check
                        // runs. Any sub codes typed for a one-piece bill are therefore dropped
                        // from the row instead of failing that check.
                        if (PIECE_NUMBER == 1)
                        {
                            dr1["BILL_CODE_SUB"] = "";
                        }

                        // Only a positive whole number survives: "2.5" already failed the parse
                        // above, while "-1" and "0" fail here, each with its own message.
                        if (PIECE_NUMBER < 0)
                        {
                            SMG = "件数不能小于0！";
                            this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                            this.dtErrorIndo.ImportRow(dr1);
                            continue;
                        }
                        if (PIECE_NUMBER == 0)
                        {
                            SMG = "件数不能为0！";
                            this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                            this.dtErrorIndo.ImportRow(dr1);
                            continue;
                        }
                    }

                    #endregion

                    #region 体检录入验证目的地校验
                    if (string.IsNullOrWhiteSpace(dr1["DESTINATION"].ToString()))
                    {
                        SMG = "目的地不能为空！";
                        this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                        this.dtErrorIndo.ImportRow(dr1);
                        continue;
                    }
                    // A destination missing from dt_Destination is not rejected here; it is
                    // blanked along with DISPATCH_SITE. Unless an earlier check rejects the row
                    // first, it then fails the blank-destination test in the payment section.
                    DataRow[] drDesination = dt_Destination.Select("DESTINATION_NAME='" + dr1["DESTINATION"].ToString() + "'");
                    if (drDesination.Length < 1)
                    {
                        dr1["DESTINATION"] = ""; dr1["DISPATCH_SITE"] = "";
                    }
                    else
                    {
                        // The destination's SITE_NAME is looked up in dt_AllSite. That site must
                        // have BL_SEND "1", and it then supplies DISPATCH_SITE and
                        // DISPATCH_FINANCE_CENTER. When the site is missing from dt_AllSite,
                        // neither field is set and the row continues.
                        DataRow[] dr_site = dt_AllSite.Select("SITE_NAME='" + drDesination[0]["SITE_NAME"].ToString() + "'");
                        if (dr_site.Length > 0)
                        {
                            if (!"1".Equals(dr_site[0]["BL_SEND"].ToString()))
                            {
                                SMG = "该目的网点不允许派送，请重新输入！";
                                this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                                this.dtErrorIndo.ImportRow(dr1);
                                continue;
                            }

                            dr1["DISPATCH_SITE"] = dr_site[0]["SITE_NAME"].ToString();
                            dr1["DISPATCH_FINANCE_CENTER"] = dr_site[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                        }
                    }
                    #endregion

                    #region 香港件商检

                    // Read after the destination lookup, so an unknown destination that was
                    // blanked never triggers the Hong Kong rules.
                    string DESTINATION = dr1["DESTINATION"].ToString();

                    // For Hong Kong (香港), all four text fields must be filled and both customs
                    // amounts must parse to a value above zero. The else-if chain reports only the
                    // first missing field.
                    if (DESTINATION == "香港")
                    {
                        if (string.IsNullOrWhiteSpace(dr1["BL_SENDADDRESS"].ToString()))
                        {
                            SMG = "目的地为香港，寄件地址不能为空！";
                            this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                            this.dtErrorIndo.ImportRow(dr1);
                            continue;
                        }
                        else if (string.IsNullOrWhiteSpace(dr1["ACCEPT_MAN_ADDRESS"].ToString()))
                        {
                            SMG = "目的地为香港，收件地址不能为空！";
                            this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                            this.dtErrorIndo.ImportRow(dr1);
                            continue;
                        }
                        else if (string.IsNullOrWhiteSpace(dr1["GOODS_NAME"].ToString()))
                        {
                            SMG = "目的地为香港，物品名称不能为空！";
                            this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                            this.dtErrorIndo.ImportRow(dr1);
                            continue;
                        }
                        else if (string.IsNullOrWhiteSpace(dr1["BAR_CODE"].ToString()))
                        {
                            SMG = "目的地为香港，物品编码不能为空！";
                            this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                            this.dtErrorIndo.ImportRow(dr1);
                            continue;
                        }
                        else
                        {
                            // CUSTOMS_PRICE is reused as the parse target for CUSTOMS_VALUE below.
                            // A value that does not parse gets the same message as one at or below
                            // zero.
                            decimal CUSTOMS_PRICE = 0;
                            if (decimal.TryParse(dr1["CUSTOMS_PRICE"].ToString(), out CUSTOMS_PRICE))
                            {
                                if (CUSTOMS_PRICE <= 0)
                                {
                                    SMG = "目的地为香港，清关单价必须大于0！";
                                    this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                                    this.dtErrorIndo.ImportRow(dr1);
                                    continue;
                                }
                            }
                            else
                            {
                                SMG = "目的地为香港，清关单价必须大于0！";
                                this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                                this.dtErrorIndo.ImportRow(dr1);
                                continue;
                            }
                            if (decimal.TryParse(dr1["CUSTOMS_VALUE"].ToString(), out CUSTOMS_PRICE))
                            {
                                if (CUSTOMS_PRICE <= 0)
                                {
                                    SMG = "目的地为香港，清关价值必须大于0！";
                                    this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                                    this.dtErrorIndo.ImportRow(dr1);
                                    continue;
                                }
                            }
                            else
                            {
                                SMG = "目的地为香港，清关价值必须大于0！";
                                this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                                this.dtErrorIndo.ImportRow(dr1);
                                continue;
                            }
                        }
                    }

                    #endregion

                    #region 支付方式、付款类型校验
                    // PAYMENT_TYPE must be non-blank and exactly one of the three listed values,
                    // with no trimming. For example, " 现金" with a leading space passes the blank
                    // test but fails the list test.
                    if (string.IsNullOrWhiteSpace(dr1["PAYMENT_TYPE"].ToString()))
                    {
                        SMG = "支付方式不能为空！";
                        this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                        this.dtErrorIndo.ImportRow(dr1);
                        continue;
                    }
                    List<string> lstPaymentType = new List<string>();
                    lstPaymentType.Add("现金"); lstPaymentType.Add("到付"); lstPaymentType.Add("月结");
                    if (!lstPaymentType.Contains(dr1["PAYMENT_TYPE"].ToString()))
                    {
                        SMG = "支付方式输入格式不正确！";
                        this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                        this.dtErrorIndo.ImportRow(dr1);
                        continue;
                    }
                    // SEND_OWNER_RANGE is required here and is later copied into
                    // TAKE_PIECE_EMPLOYEE for every row that reaches the post-processing.
                    if (string.IsNullOrWhiteSpace(dr1["SEND_OWNER_RANGE"].ToString()))
                    {
                        SMG = "寄件承包区不能为空！";
                        this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                        this.dtErrorIndo.ImportRow(dr1);
                        continue;
                    }
                    #endregion

                    #region 支付方式  到付
                    string payment = dr1["PAYMENT_TYPE"].ToString();
                    if (string.IsNullOrWhiteSpace(payment))
                    {
                        dr1["PAYMENT_TYPE"] = "现金";
                        payment = "现金";
                    }


                    decimal topayment = 0;

                    // A blank TOPAYMENT is stored back as "0", so the parse below succeeds and the
                    // later FREIGHT and fee steps read a number.
                    if (string.IsNullOrWhiteSpace(dr1["TOPAYMENT"].ToString()))
                    {
                        dr1["TOPAYMENT"] = "0";
                    }

                    if (!decimal.TryParse(dr1["TOPAYMENT"].ToString(), out topayment))
                    {
                        SMG = "到付款输入格式错误！";
                        this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                        this.dtErrorIndo.ImportRow(dr1);
                        continue;
                    }


                    string strsite = dr1["DISPATCH_SITE"].ToString();
                    string dest = dr1["DESTINATION"].ToString();
                    // Rejects every row whose destination is blank at this point, including one
                    // blanked by the destination lookup above, whether or not a collect amount was
                    // entered.
                    if (string.IsNullOrWhiteSpace(dest))
                    {
                        SMG = "目的地为空不能输入到付款！";
                        this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                        this.dtErrorIndo.ImportRow(dr1);
                        continue;
                    }

                    // A collect payment (到付) needs a nonzero amount, and a monthly payment (月结)
                    // needs CUSTOMER_NAME.
                    if (topayment == 0 && "到付".Equals(payment))
                    {
                        SMG = "支付方式选择到付，到付款不能为空！";
                        this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                        this.dtErrorIndo.ImportRow(dr1);
                        continue;
                    }

                    if (string.IsNullOrWhiteSpace(dr1["CUSTOMER_NAME"].ToString()) && "月结".Equals(payment))
                    {
                        SMG = "支付方式选择月结，寄件客户不能为空！";
                        this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                        this.dtErrorIndo.ImportRow(dr1);
                        continue;
                    }


                    // A positive amount is capped by the limit GetFee returns for the
                    // collect-limit fee name, with the grid's focused row passed in; the result is
                    // kept in ToPaymentLimite. A passing amount switches PAYMENT_TYPE to 到付 and
                    // sets FREIGHT. Example: PAYMENT_TYPE 现金, TOPAYMENT 50 and a limit of 100 give
                    // a 到付 row with FREIGHT 50, while TOPAYMENT 150 is rejected with the limit in
                    // the message.
                    if (topayment > 0)
                    {
                        ToPaymentLimite = GetFee(gv_BillBatch.GetFocusedDataRow(), "到付款限额");
                        if (Convert.ToDouble(topayment) > ToPaymentLimite)
                        {
                            SMG = "到付款限制不能超过【" + ToPaymentLimite.ToString() + "】！";
                            this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                            this.dtErrorIndo.ImportRow(dr1);
                            continue;
                        }
                        dr1["PAYMENT_TYPE"] = "到付";
                        dr1["FREIGHT"] = topayment;
                    }
                    #endregion

                    #region 物品类别、派送方式不能为空

                    if (string.IsNullOrWhiteSpace(dr1["GOODS_TYPE"].ToString()))
                    {
                        SMG = "物品类别不能为空！";
                        this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                        this.dtErrorIndo.ImportRow(dr1);
                        continue;
                    }
                    if (string.IsNullOrWhiteSpace(dr1["CLASS"].ToString()))
                    {
                        SMG = "派送方式不能为空！";
                        this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                        this.dtErrorIndo.ImportRow(dr1);
                        continue;
                    }

                    #endregion

                    #region 代收货款、货款币种
                    // A blank GOODS_PAYMENT skips this section, and a non-blank one must parse.
                    // The limit is skipped for cheque currency (支票). It is also skipped when
                    // DISPATCH_SITE is blank, missing from dt_AllSite or lacks
                    // BL_ALLOW_AGENT_MONEY "1", or when the site and destination have no row in
                    // the local limit table.
                    if (!string.IsNullOrWhiteSpace(dr1["GOODS_PAYMENT"].ToString()))
                    {
                        strsite = dr1["DISPATCH_SITE"].ToString();
                        dest = dr1["DESTINATION"].ToString();
                        string Currency = dr1["GOODS_PAYMENT_CURRENCY"].ToString();
                        decimal Payment = 0;
                        if (!decimal.TryParse(dr1["GOODS_PAYMENT"].ToString(), out Payment))
                        {
                            SMG = "代收货款输入格式错误！";
                            this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                            this.dtErrorIndo.ImportRow(dr1);
                            continue;
                        }
                        if (!"支票".Equals(Currency))
                        {
                            if (Utility.GetRowCount(dt_AllSite) > 0)
                            {
                                if (!string.IsNullOrWhiteSpace(strsite))
                                {
                                    DataRow[] rows = dt_AllSite.Select("SITE_NAME='" + strsite + "'");
                                    if (rows != null && rows.Length > 0)
                                    {
                                        if (rows[0]["BL_ALLOW_AGENT_MONEY"].ToString().Equals("1"))
                                        {
                                            DataSet ds = sqlitehelper.GetSqliteDataSet("TAB_GOODS_LIMIT", " and SITE_NAME='" + strsite.Replace("'", "''") + "' and DESTINATION_NAME='" + dest.Replace("'", "''") + "'");
                                            if (Utility.GetRowCount(ds) > 0)
                                            {
                                                string orgcode = dr1["SEND_FINANCE_CENTER"].ToString();
                                                string orgcodeto = dr1["DISPATCH_FINANCE_CENTER"].ToString();
                                                decimal agentMoney = 0;
                                                // The plain limit applies when the sending and
                                                // dispatch finance centers match, and the VIP limit
                                                // applies otherwise. Example: both centers equal,
                                                // GOODSPAYMENT_LIMIT 3000 and GOODS_PAYMENT 3500
                                                // reject the row. A payment of exactly 3000 passes,
                                                // because the test is strictly greater.
                                                if (orgcode == orgcodeto)
                                                {
                                                    agentMoney = Convert.ToDecimal(ds.Tables[0].Rows[0]["GOODSPAYMENT_LIMIT"].ToString());
                                                }
                                                else
                                                {
                                                    agentMoney = Convert.ToDecimal(ds.Tables[0].Rows[0]["VIPGOODSPAYMENT_LIMIT"].ToString());
                                                }
                                                if (Payment > agentMoney)
                                                {
                                                    // Moves the grid's focused column to GOODS_PAYMENT
                                                    // before recording the error.
                                                    gv_BillBatch.FocusedColumn = GOODS_PAYMENT;
                                                    SMG = "目的网点【" + strsite + "】的代收货款不能超过【" + agentMoney + "】，请重新输入！";
                                                    this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                                                    this.dtErrorIndo.ImportRow(dr1);
                                                    continue;

                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    #region 录入子单数据验证
                    // Sub codes are comma-separated in BILL_CODE_SUB and must number exactly one
                    // less than PIECE_NUMBER. Example: 3 pieces with "A,B" passes, while "A" or a
                    // blank field fails. A single piece had its sub codes cleared earlier, so it
                    // passes.
                    string OldSubNumber = dr1["PIECE_NUMBER"].ToString();
                    string[] subs = dr1["BILL_CODE_SUB"].ToString().Split(',');
                    int subnums = 0;
                    // Splitting an empty string still yields one element, so the count is taken
                    // only when the field is non-blank.
                    if (!string.IsNullOrWhiteSpace(dr1["BILL_CODE_SUB"].ToString()))
                    {
                        subnums = subs.Length;
                    }
                    // A non-blank PIECE_NUMBER reaching this point has already passed int.TryParse
                    // above, so Convert.ToInt32 gets a valid integer, and a blank one counts as 1.
                    int number = string.IsNullOrWhiteSpace(OldSubNumber) ? 1 : Convert.ToInt32(OldSubNumber);
                    int j = number - 1;
                    if (number > 1)
                    {
                        if (!string.IsNullOrWhiteSpace(dr1["BILL_CODE_SUB"].ToString()))
                        {
                            if (!(subnums == j))
                            {
                                SMG = "录入子单数量不对！";
                                this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                                this.dtErrorIndo.ImportRow(dr1);
                                continue;
                            }
                        }
                        else
                        {
                            SMG = "件数大于1,必须录入子单号！";
                            this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                            this.dtErrorIndo.ImportRow(dr1);
                            continue;
                        }
                    } 
                    #endregion



                }
                else
                {
                    #region 欠费拦截
                    #region 欠费校验
                    string strSite = dr1["SEND_SITE"].ToString();
                    string str_Center = dr1["SEND_FINANCE_CENTER"].ToString();
                    if (BaseInfoCommon.CurrentUser.TYPE.Contains("中心"))
                    {
                        // The site's balance is queried with the row's own SEND_SITE and
                        // SEND_FINANCE_CENTER and judged by the same locked rule as at the top. A
                        // locked site is added to OkSitelist and the row is rejected. When the
                        // site is already in sitelist, no query is made, and the row is rejected
                        // silently only if OkSitelist holds that site.
                        if (!sitelist.Contains(strSite))
                        {
                            Dictionary<string, string> paraDic = new Dictionary<string, string>();
                            paraDic.Add("SITE_NAME", strSite);
                            paraDic.Add("CENTER_NAME", str_Center);
                            paraDic.Add("BL_OPEN", "1");
                            string strPara = JsonConvertHelper.DicToTableJson(paraDic, "TAB_BALANCE_ACCOUNT_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.ERP, MethodName.qryTAB_BALANCE_ACCOUNT, strPara);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                decimal CLOSE_MONEY = 0;
                                decimal CUR_MONEY = 0;
                                decimal.TryParse(ds.Tables[0].Rows[0]["CLOSE_MONEY"].ToString(), out CLOSE_MONEY);
                                decimal.TryParse(ds.Tables[0].Rows[0]["CUR_MONEY"].ToString(), out CUR_MONEY);

                                if (CLOSE_MONEY >= CUR_MONEY && ds.Tables[0].Rows[0]["BL_LOCK"].ToString() == "1")
                                {
                                    SMG = "网点【" + BaseInfoCommon.CurrentUser.OWNER_SITE + "】处于欠费状态，如想上传数据，请先充值！\n";
                                    this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                                    OkSitelist.Add(strSite);
                                    this.dtErrorIndo.ImportRow(dr1);
                                    continue;
                                }
                            }
                        }
                        else
                        {
                            if (OkSitelist.Contains(strSite))
                            {
                                this.dtErrorIndo.ImportRow(dr1);
                                continue;
                            }
                        }

                        // Whether this check runs depends on dr from the employee lookup before
                        // the loop, that is, on the logged-in user's employee type and not on the
                        // row. The EMP account is then queried with the row's site and center.
                        if (dr != null && dr.Length > 0 && dr[0]["EMPLOYEE_TYPE"].ToString() == "承包区")
                        {
                            if (!sitelist.Contains(strSite))
                            {
                                Dictionary<string, string> paraDic = new Dictionary<string, string>();
                                paraDic.Add("SITE_NAME", strSite);
                                paraDic.Add("CENTER_NAME", str_Center);
                                paraDic.Add("BL_OPEN", "1");
                                string strPara = JsonConvertHelper.DicToTableJson(paraDic, "TAB_BALANCE_ACCOUNT_EMP_QRY");
                                DataSet ds = HttpHelper.TransData(ServerName.ERP, MethodName.qryTAB_BALANCE_ACCOUNT_EMP, strPara);
                                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                {
                                    decimal CLOSE_MONEY = 0;
                                    decimal CUR_MONEY = 0;
                                    decimal.TryParse(ds.Tables[0].Rows[0]["CLOSE_MONEY"].ToString(), out CLOSE_MONEY);
                                    decimal.TryParse(ds.Tables[0].Rows[0]["CUR_MONEY"].ToString(), out CUR_MONEY);

                                    if (CLOSE_MONEY >= CUR_MONEY && ds.Tables[0].Rows[0]["BL_LOCK"].ToString() == "1")
                                    {
                                        SMG = "承包区【" + BaseInfoCommon.CurrentUser.EMPLOYEE_NAME + "】处于欠费状态，如想上传数据，请先充值！\n";
                                        this.Message += dr1["BILL_CODE"].ToString() + ":" + SMG + "\r\n";
                                        OkSitelist.Add(strSite);
                                        this.dtErrorIndo.ImportRow(dr1);
                                        continue;
                                    }
                                }
                            }
                            else
                            {
                                if (OkSitelist.Contains(strSite))
                                {
                                    this.dtErrorIndo.ImportRow(dr1);
                                    continue;
                                }
                            }
                        }
                    }
                    #endregion
                    #endregion
                }
                // From here on, every row not yet rejected is processed, whichever branch it took.
                // So unvalidated 到付 rows also get FREIGHT copied from TOPAYMENT.
                if ("到付".Equals(dr1["PAYMENT_TYPE"].ToString()))
                {
                    dr1["FREIGHT"] = dr1["TOPAYMENT"].ToString();
                }

                dr1["BILL_WEIGHT"] = dr1["SETTLEMENT_WEIGHT"].ToString();  //抛出帐单重量值

                if (string.IsNullOrWhiteSpace(dr1["FEE_WEIGHT"].ToString())) //如果调整重量为空则置为0；
                {
                    dr1["FEE_WEIGHT"] = "0";
                }
                dr1["TAKE_PIECE_EMPLOYEE"] = dr1["SEND_OWNER_RANGE"].ToString();

                #region  update gzzl format
                // Validated rows already carry a weight above zero. This default matters for rows
                // from the unvalidated branch, so that the parses below see a number.
                if (string.IsNullOrWhiteSpace(dr1["SETTLEMENT_WEIGHT"].ToString()))
                {
                    dr1["SETTLEMENT_WEIGHT"] = "0";
                }

                // WEIGHT_INFO records the entered weight, and also the adjusted weight when
                // FEE_WEIGHT is above zero and differs. Example: SEND_SITE S, SETTLEMENT_WEIGHT 5
                // and FEE_WEIGHT 6 give "S录入重量：5;重量调整确认：6;", while FEE_WEIGHT 0 or 5 gives just
                // "S录入重量：5;". The numeric comparison treats "5" and "5.0" as equal.
                if (decimal.Parse(dr1["SETTLEMENT_WEIGHT"].ToString()) != decimal.Parse(dr1["FEE_WEIGHT"].ToString()) && decimal.Parse(dr1["FEE_WEIGHT"].ToString()) > 0)
                {
                    dr1["WEIGHT_INFO"] = dr1["SEND_SITE"].ToString() + "录入重量：" + dr1["SETTLEMENT_WEIGHT"].ToString() + ";重量调整确认：" + dr1["FEE_WEIGHT"].ToString() + ";";
                }
                else
                {
                    dr1["WEIGHT_INFO"] = dr1["SEND_SITE"].ToString() + "录入重量：" + dr1["SETTLEMENT_WEIGHT"].ToString() + ";";
                }

                #endregion

                #region 计算相关费用
                // Each call passes the row and a fee name, and the return values are not kept
                // here. The five base fees are requested for every row reaching this point. The
                // two goods-payment handling fees are requested only when GOODS_PAYMENT parses
                // above zero, and the two collect handling fees only when TOPAYMENT does.
                GetFee(dr1, "派件费");
                GetFee(dr1, "网管费");
                GetFee(dr1, "中转费");
                GetFee(dr1, "扫描费");
                GetFee(dr1, "发展基金");
                decimal goodPayMent = 0;
                decimal topayMent = 0;
                if (!string.IsNullOrWhiteSpace(dr1["GOODS_PAYMENT"].ToString()))
                {
                    if (decimal.TryParse(dr1["GOODS_PAYMENT"].ToString(), out goodPayMent) && goodPayMent > 0)
                    {
                        GetFee(dr1, "收货款手续费");
                        GetFee(dr1, "付货款手续费");
                    }
                }
                if (!string.IsNullOrWhiteSpace(dr1["TOPAYMENT"].ToString()))
                {
                    if (decimal.TryParse(dr1["TOPAYMENT"].ToString(), out topayMent) && topayMent > 0)
                    {
                        GetFee(dr1, "收到付款手续费");
                        GetFee(dr1, "付到付款手续费");
                    }
                }
                #endregion

                // ImportRow copies the row, with its values and state, into dtWinIndo. The row in
                // dt stays where it is, keeping the values written above.
                dtWinIndo.ImportRow(dr1);
            }
        }
    }
}
