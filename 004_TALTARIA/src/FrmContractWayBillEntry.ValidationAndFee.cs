/*
 * Checks the single waybill entry form before it is saved, and works out fees through the static
 * fee routine of the batch entry form. ValiDateBox runs its checks in a fixed order: required
 * fields; the bill code's format and duplicates (in the local set ds_first, on the server when
 * online, and against the local issued-range table); the return bill; weight and pieces; extra
 * fields for Hong Kong; the sub-bill count; the send date window; payment rules; the collection
 * limit; and insurance fields. It stops at the first failure. QryTopayLimite fills ToPaymentLimite
 * from the current form values, and ValiDateBox reads that field straight after calling it. The
 * remaining handlers reset editors, advance a clock into the send date field, and submit the bill
 * on Enter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using TALTARIA;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;

namespace TALTARIA
{
    /// <summary>
    /// 标准合约运单录入
    /// </summary>
    public partial class FrmContractWayBillEntry : BaseFrm
    {
        /// <summary>
        /// Returns true only when every check passes. Each failure shows a message box, focuses the
        /// offending control and returns false at once, so only the first problem is reported. Some
        /// checks also write to the form: blank payment fields become "0" and the currency may be
        /// set to cash.
        /// </summary>
        public bool ValiDateBox()
        {
            if (string.IsNullOrWhiteSpace(txt_BL_CODE.Text))
            {
                XtraMessageBox.Show("运单编号不能为空，请重新输入！", "系统提示", MessageBoxButtons.OK);
                this.txt_BL_CODE.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(date_BL_SENDDATE.Text))
            {
                XtraMessageBox.Show("寄件日期不能为空，请重新输入！", "系统提示", MessageBoxButtons.OK);
                this.date_BL_SENDDATE.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(ube_BL_SENDSITENAME.Text))
            {
                XtraMessageBox.Show("寄件网点不能为空，请重新输入！", "系统提示", MessageBoxButtons.OK);
                this.ube_BL_SENDSITENAME.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.txt_SEND_ADDRESS.Text))
            {
                XtraMessageBox.Show("原寄地不能为空，请重新输入！", "系统提示", MessageBoxButtons.OK);
                this.txt_SEND_ADDRESS.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(lue_GOODS_TYPE.Text))
            {
                XtraMessageBox.Show("物品类别不能为空，请重新输入！", "系统提示", MessageBoxButtons.OK);
                this.lue_GOODS_TYPE.Focus();
                return false;
            }
            // A count that parses to zero, such as "0" or "0.00", is rejected here as if it were
            // empty.
            if (string.IsNullOrWhiteSpace(txt_PIECE_NUMBER.Text) || decimal.Parse(txt_PIECE_NUMBER.Text) == 0)
            {
                XtraMessageBox.Show("件数不能为空，请重新输入！", "系统提示", MessageBoxButtons.OK);
                this.txt_PIECE_NUMBER.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_SETTLEMENT_WEIGHT.Text))
            {
                XtraMessageBox.Show("实际重量不能为空，请重新输入！", "系统提示", MessageBoxButtons.OK);
                this.txt_SETTLEMENT_WEIGHT.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(lue_DISPATCH_MODE.Text))
            {
                XtraMessageBox.Show("服务方式不能为空，请重新输入！", "系统提示", MessageBoxButtons.OK);
                this.lue_DISPATCH_MODE.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(lue_SOON_PIECE_TYPE.Text))
            {
                XtraMessageBox.Show("快件类型不能为空，请重新输入！", "系统提示", MessageBoxButtons.OK);
                this.lue_SOON_PIECE_TYPE.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(luo_PAYMENT_TYPE.Text))
            {
                XtraMessageBox.Show("付款方式不能为空，请重新输入！", "系统提示", MessageBoxButtons.OK);
                this.luo_PAYMENT_TYPE.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(ube_TAKE_PIECE_EMPLOYEE.Text))
            {
                XtraMessageBox.Show("取件员不能为空，请重新输入！", "系统提示", MessageBoxButtons.OK);
                this.ube_TAKE_PIECE_EMPLOYEE.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(ube_BL_DESTINATION.Text))
            {
                XtraMessageBox.Show("目的地不能为空，请重新输入！", "系统提示", MessageBoxButtons.OK);
                this.ube_BL_DESTINATION.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(cur_DISPATCH_SITE.Text))
            {
                XtraMessageBox.Show("目的网点不能为空，请重新输入！", "系统提示", MessageBoxButtons.OK);
                this.cur_DISPATCH_SITE.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_FREIGHT.Text))
            {
                XtraMessageBox.Show("运费不能为空，请重新输入！", "系统提示", MessageBoxButtons.OK);
                this.txt_FREIGHT.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(cb_FREIGHT_CURRENCY.Text))
            {
                XtraMessageBox.Show("币别不能为空，请重新输入！", "系统提示", MessageBoxButtons.OK);
                this.cb_FREIGHT_CURRENCY.Focus();
                return false;
            }
            // Bill code checks run in this order: pattern, local duplicate, server duplicate, then
            // issued range. The server lookup is skipped when GlobalSystem.OffLine is set.
            if (!string.IsNullOrWhiteSpace(this.txt_BL_CODE.Text))
            {
                // The pattern comes from Utility.GetMainBillRules and is matched against the
                // trimmed text, so surrounding spaces don't cause a mismatch.
                string mainPattern = Utility.GetMainBillRules();
                if (!Regex.IsMatch(this.txt_BL_CODE.Text.Trim(), mainPattern))
                {
                    XtraMessageBox.Show("运单编号规则错误！", "系统提示", MessageBoxButtons.OK);
                    this.txt_BL_CODE.Focus();
                    return false;
                }
                //电子运单号库重复判断
                if (Utility.GetRowCount(ds_first) > 0)
                {
                    // The lookup uses the trimmed, upper-cased code, so typing "ab123" matches a
                    // stored "AB123".
                    DataRow[] rows = ds_first.Tables[0].Select("BILL_CODE='" + txt_BL_CODE.Text.Trim().ToUpper() + "'");
                    // When flag is 1, any local match blocks the code. When flag is 2, a match
                    // blocks only if the text differs from billcode, so keeping billcode unchanged
                    // passes this check.
                    if (flag == 1)
                    {
                        if (rows.Length > 0)
                        {
                            XtraMessageBox.Show("运单编号已存在本地！", "系统提示", MessageBoxButtons.OK);
                            this.txt_BL_CODE.Focus();
                            return false;
                        }
                    }
                    if (flag == 2)
                    {
                        if (!billcode.Equals(this.txt_BL_CODE.Text))
                        {
                            if (rows.Length > 0)
                            {
                                XtraMessageBox.Show("运单编号已存在本地！", "系统提示", MessageBoxButtons.OK);
                                this.txt_BL_CODE.Focus();
                                return false;
                            }
                        }
                    }
                }
                //大网判断
                if (!GlobalVariable.GlobalSystem.OffLine)
                {
                    // The code is wrapped in TAB_BILL_QRY JSON and sent to qryTAB_BILL. A
                    // successful transfer that returns any row means the bill is already recorded.
                    // If the transfer itself fails, this check lets the bill through.
                    Dictionary<string, string> dic2 = new Dictionary<string, string>();
                    dic2.Add("BILL_CODE", this.txt_BL_CODE.Text.Trim());
                    string jsonstr = JsonConvertHelper.DicToTableJson(dic2, "TAB_BILL_QRY");
                    DataSet dsTab_Bill_Orig = HttpHelper.TransData(ServerName.BASE, MethodName.qryTAB_BILL, jsonstr);
                    if (Utility.IsTranOK(dsTab_Bill_Orig) && Utility.GetRowCount(dsTab_Bill_Orig) > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("运单编号：" + this.txt_BL_CODE.Text + "已录入数据库！", "系统提示", MessageBoxButtons.OK);
                        this.txt_BL_CODE.Focus();
                        return false;
                    }
                }
                //判断网点发出的空白运单是否使用了
                if (Utility.GetRowCount(ds_siteall) > 0)
                {
                    // Quotes in the site name are doubled so it is a valid filter literal. The
                    // issued-range check applies only when the sending site's BL_PROVIDE is "1".
                    DataRow[] row = ds_siteall.Tables[0].Select("SITE_NAME='" + ube_BL_SENDSITENAME.Text.Replace("'", "''") + "'");
                    if (row.Length > 0)
                    {
                        string str = row[0]["BL_PROVIDE"].ToString();
                        if (str == "1")
                        {
                            string billCodeSql = txt_BL_CODE.Text.Trim().Replace("'", "''");
                            string sendSiteSql = ube_BL_SENDSITENAME.Text.Replace("'", "''");
                            // Range bounds are compared as strings, so the lengths are required to
                            // match. Without that, "9" would lie between "10000" and "99999",
                            // since "9" sorts after "1" and before "99999". Matches are also
                            // limited to ranges used by this sending site whose START_BOX_NO is 网点
                            // (site).
                            DataSet data = sqlitehelper.GetSqliteDataSet("TAB_BILL_PROVIDE"," and START_NO <= '" + billCodeSql + "' and  END_NO >= '" + billCodeSql + "' and USE_SITE = '" + sendSiteSql + "' and START_BOX_NO = '网点' AND LENGTH(START_NO)= LENGTH('" + billCodeSql + "') AND LENGTH(END_NO)= LENGTH('" + billCodeSql + "')");
                            if (Utility.GetRowCount(data)<=0)
                            {
                                XtraMessageBox.Show("该单号没有发放，请重新输入！", "系统提示", MessageBoxButtons.OK);
                                this.txt_BL_CODE.Focus();
                                this.txt_BL_CODE.SelectAll();
                                return false;
                            }
                        }
                    }
                }
               
            }           
            else
            {
                XtraMessageBox.Show("运单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                this.txt_BL_CODE.Focus();
                return false;
            }
            // The return bill number is looked up on the server through qryTAB_GOODSBILL even when
            // offline mode is set. Its format check comes later, after the date checks.
            if (!string.IsNullOrWhiteSpace(txt_R_BILLCODE.Text))
            {               
                //回单号库重复判断
                Dictionary<string, string> dic4 = new Dictionary<string, string>();
                dic4.Add("GOODS_CODE", this.txt_R_BILLCODE.Text);
                string jsonstr1 = JsonConvertHelper.DicToTableJson(dic4, "TAB_GOODSBILL_QRY");
                DataSet dsTab_GOODS_Bill_Orig = HttpHelper.TransData(ServerName.BASE, MethodName.qryTAB_GOODSBILL, jsonstr1);
                if (Utility.IsTranOK(dsTab_GOODS_Bill_Orig) && Utility.GetRowCount(dsTab_GOODS_Bill_Orig) > 0)
                {
                    XtraMessageBox.Show("该回单已存在数据库，请重新输入！", "系统提示", MessageBoxButtons.OK);
                    this.txt_R_BILLCODE.SelectAll();
                    this.txt_R_BILLCODE.Focus();
                    return false;
                }
            }
            // TryParse leaves 0 for unparsable text, so a weight such as "abc" is rejected here as
            // zero rather than throwing.
            decimal setweight = 0;
            decimal.TryParse(txt_SETTLEMENT_WEIGHT.Text, out setweight);
            if (string.IsNullOrWhiteSpace(txt_SETTLEMENT_WEIGHT.Text) || setweight ==0)
            {
                XtraMessageBox.Show("结算重量不能为空或0！", "系统提示", MessageBoxButtons.OK);
                this.txt_SETTLEMENT_WEIGHT.Focus();
                this.txt_SETTLEMENT_WEIGHT.SelectAll();
                return false;
            }
            // piecenum is reused below for the whole-number check and the sub-bill count.
            decimal piecenum = 0;
            decimal.TryParse(txt_PIECE_NUMBER.Text, out piecenum);
            if (string.IsNullOrWhiteSpace(txt_PIECE_NUMBER.Text) || piecenum == 0)
            {
                XtraMessageBox.Show("件数不能为空或者0！", "系统提示", MessageBoxButtons.OK);
                this.txt_PIECE_NUMBER.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(ube_BL_DESTINATION.Text))
            {
                XtraMessageBox.Show("请输入目的网点！", "系统提示", MessageBoxButtons.OK);
                this.ube_BL_DESTINATION.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.ube_TAKE_PIECE_EMPLOYEE.Text))
            {
                XtraMessageBox.Show("取件员不能为空！", "系统提示", MessageBoxButtons.OK);
                this.ube_TAKE_PIECE_EMPLOYEE.Focus();
                return false;
            }
            // This is an exact match on the trimmed destination 香港 (Hong Kong). It makes the
            // addresses, goods name and bar code required.
            if (ube_BL_DESTINATION.Text.Trim() == "香港")
            {
                if (string.IsNullOrWhiteSpace(memo_BL_SENDADDRESS.Text))
                {
                    XtraMessageBox.Show("目的地为香港，寄件地址不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.memo_BL_SENDADDRESS.Focus();
                    return false;
                }
                if (string.IsNullOrWhiteSpace(memo_ACCEPT_MAN_ADDRESS.Text))
                {
                    XtraMessageBox.Show("目的地为香港，收件地址不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.memo_ACCEPT_MAN_ADDRESS.Focus();
                    return false;
                }
                if (string.IsNullOrWhiteSpace(txt_GOODS_NAME.Text))
                {
                    XtraMessageBox.Show("目的地为香港，物品名称地址不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.txt_GOODS_NAME.Focus();
                    return false;
                }
                if (string.IsNullOrWhiteSpace(txt_BAR_CODE.Text))
                {
                    XtraMessageBox.Show("目的地为香港，物品编码不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.txt_BAR_CODE.Focus();
                    return false;
                }
                // The clearance unit price and the clearance value share one variable. Each must
                // be above 0 only when its text parses, so blank or non-numeric text passes both
                // checks.
                decimal clearprice = 0;
                if (decimal.TryParse(txt_ClearFee.Text.Trim(), out clearprice))
                {
                    if (clearprice <= 0)
                    {
                        XtraMessageBox.Show("目的地为香港，清关单价必须大于0！", "系统提示", MessageBoxButtons.OK);
                        this.txt_ClearFee.Focus();
                        return false;
                    }
                }
                if (decimal.TryParse(txt_ClearMoney.Text.Trim(), out clearprice))
                {
                    if (clearprice <= 0)
                    {
                        XtraMessageBox.Show("目的地为香港，清关价值必须大于0！", "系统提示", MessageBoxButtons.OK);
                        this.txt_ClearMoney.Focus();
                        return false;
                    }
                }
            }
            // Each line of the sub-bill memo counts as one sub bill. Lines holds every line, blank
            // ones included, so a trailing empty line adds to the count.
            string[] strval = this.memo_BL_BILLCODESUB.Lines;
            int alllen = strval.Length;

            // A fractional count fails this check: 2.5 truncates to 2, which differs from 2.5, so
            // it is rejected.
            if (piecenum != decimal.Truncate(piecenum))
            {
                XtraMessageBox.Show("件数必须为整数，请重新输入！", "系统提示", MessageBoxButtons.OK);
                this.txt_PIECE_NUMBER.Focus();
                return false;
            }
            int intpiecenum = (int)piecenum;
            int thanpiecenum = intpiecenum - 1;

            // The main bill covers one piece, so N pieces need exactly N-1 sub-bill lines. With 3
            // pieces the memo must have 2 lines. A single piece needs no sub bills, and the memo
            // isn't checked.
            if (intpiecenum > 1)
            {
                if (!string.IsNullOrWhiteSpace(this.memo_BL_BILLCODESUB.Text))
                {
                    if (alllen != thanpiecenum)
                    {
                        XtraMessageBox.Show("录入子单数量不对！", "系统提示", MessageBoxButtons.OK);
                        this.txt_PIECE_NUMBER.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("件数大于1,必须录入子单号！", "系统提示", MessageBoxButtons.OK);
                    this.txt_PIECE_NUMBER.Focus();
                    return false;
                }
            }
            //判断寄件日期录的是否过早和过晚
            if (!string.IsNullOrWhiteSpace(this.date_BL_SENDDATE.Text))
            {
                // The send date must lie no more than one hour after the local clock and no more
                // than 30 days before it. If it is 10:00 now, 10:59 today passes and 11:30 fails.
                DateTime sendTime = Convert.ToDateTime(date_BL_SENDDATE.Text.ToString());
                DateTime chaotimes = System.DateTime.Now.AddHours(1);
                DateTime mintimes = DateTime.Now.AddDays(-30);
                if (sendTime > chaotimes)
                {
                    XtraMessageBox.Show("不能录大于今天的单！", "系统提示", MessageBoxButtons.OK);
                    this.date_BL_SENDDATE.Focus();
                    return false;
                }
                if (sendTime < mintimes)
                {
                    XtraMessageBox.Show("不能录一个月前的单", "系统提示", MessageBoxButtons.OK);
                    this.date_BL_SENDDATE.Focus();
                    return false;
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("寄件日期不能为空！", "系统提示", MessageBoxButtons.OK);
                return false;
            }
            if (!string.IsNullOrWhiteSpace(this.txt_R_BILLCODE.Text))
            {
                // The return bill pattern comes from Utility.GetReturnBillRules and is tested only
                // when a return bill number was entered.
                string billSubPattern = Utility.GetReturnBillRules();
                if (!Regex.IsMatch(txt_R_BILLCODE.Text.Trim(), billSubPattern))
                {
                    XtraMessageBox.Show("货单规则错误！", "系统提示", MessageBoxButtons.OK);
                    this.txt_R_BILLCODE.Focus();
                    return false;
                }
            }
            // A declared goods value is checked only when it is present and positive; then it must
            // be at least 1000. So 500 is rejected, while 0 or blank skips the check.
            if (!string.IsNullOrWhiteSpace(this.txt_REAL_VALUE.Text) && (Convert.ToDouble(this.txt_REAL_VALUE.Text) > 0))
            {
                if ((decimal.Parse(this.txt_REAL_VALUE.Text) < 1000))
                {
                    XtraMessageBox.Show("物品价值不能小于1000，请重新输入！", "系统提示", MessageBoxButtons.OK);
                    this.txt_REAL_VALUE.Focus();
                    return false;
                }
            }
            // The sender phone is checked only when it is filled in and ck_message is ticked. It
            // must be exactly 11 digits, and its first three digits must be one of the listed
            // prefixes.
            if (!string.IsNullOrWhiteSpace(this.txt_BL_SENDTEL.Text))
            {
                bool bl = ck_message.Checked;
                if (bl == true)
                {
                    if (!Regex.IsMatch(this.txt_BL_SENDTEL.Text, @"^((130|131|132|133|134|135|136|137|138|139|150|151|152|153|154|155|156|157|158|159|180|181|182|183|184|185|186|187|188|189|147|177)[0-9]{8})$"))
                    {
                        XtraMessageBox.Show("寄件电话不符合规则，请重新输入！", "系统提示", MessageBoxButtons.OK);
                        this.txt_BL_SENDTEL.Focus();
                        return false;
                    }
                }
            }
            // A 月结 (monthly settlement) payment needs a customer name.
            if ("月结".Equals(luo_PAYMENT_TYPE.Text) && string.IsNullOrWhiteSpace(this.cur_CUSTOMER_NAME.Text))
            {
                XtraMessageBox.Show("支付方式为月结，必须输入客户！", "系统提示", MessageBoxButtons.OK);
                this.cur_CUSTOMER_NAME.Focus();
                return false;
            }
            // A blank cash-on-delivery amount is written back as "0" so the Parse below succeeds.
            // For 到付 (pay on delivery) with a zero amount, the field is prefilled from
            // txt_FEE_WEIGHT and false is returned, so the user must save again to accept the
            // value.
            decimal topayment = 0;
            if (string.IsNullOrWhiteSpace(this.txt_TOPAYMENT.Text))
            {
                this.txt_TOPAYMENT.Text = "0";
            }
            topayment = decimal.Parse(this.txt_TOPAYMENT.Text);
            if ("到付".Equals(this.luo_PAYMENT_TYPE.Text) && topayment == 0)
            {
                XtraMessageBox.Show("支付方式为到付，必须输入到付款！", "系统提示", MessageBoxButtons.OK);
                this.txt_TOPAYMENT.Text = this.txt_FEE_WEIGHT.Text;
                this.txt_TOPAYMENT.Focus();
                return false;
            }

            // For a positive amount, QryTopayLimite must run first. It recomputes ToPaymentLimite
            // from the current weight, sites, type and mode before the comparison.
            if (topayment > 0)
            {
                QryTopayLimite();
                if ((Convert.ToDouble(this.txt_TOPAYMENT.Text) > ToPaymentLimite))
                {
                    XtraMessageBox.Show("到付款限制不能超过【" + ToPaymentLimite.ToString() + "】", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_TOPAYMENT.Focus();
                    return false;
                }
            }
            // A blank collection amount is written back as "0". A zero amount forces the
            // collection currency to 现金 (cash).
            decimal goodspayment = 0;
            if (string.IsNullOrWhiteSpace(this.txt_GOODS_PAYMENT.Text))
            {
                this.txt_GOODS_PAYMENT.Text = "0";
            }
            goodspayment = decimal.Parse(this.txt_GOODS_PAYMENT.Text);
            if (goodspayment == 0)
            {
                this.cb_GOODS_PAYMENT_CURRENCY.Text = "现金";
            }
            if ("到付".Equals(this.luo_PAYMENT_TYPE.Text) && topayment == 0)
            {
                XtraMessageBox.Show("支付方式为到付，必须输入到付款！", "系统提示", MessageBoxButtons.OK);
                this.txt_TOPAYMENT.Focus();
                this.txt_TOPAYMENT.SelectAll();
                return false;
            }
            // The collection limit is skipped when the currency is 支票 (cheque). It applies only
            // when the destination site's BL_ALLOW_AGENT_MONEY is "1", the amount is above 0, and
            // local TAB_GOODS_LIMIT has a row for this destination site and destination.
            if (!"支票".Equals(cb_GOODS_PAYMENT_CURRENCY.Text))
            {
                if (Utility.GetRowCount(ds_siteall) > 0)
                {
                    DataRow[] row = ds_siteall.Tables[0].Select("SITE_NAME='" + cur_DISPATCH_SITE.Text + "'");
                    if (row != null && row.Length > 0)
                    {
                        string XJ = row[0]["BL_ALLOW_AGENT_MONEY"].ToString();
                        if (XJ.Equals("1"))
                        {
                            if (goodspayment > 0)
                            {
                                DataSet dsGoods = sqlitehelper.GetSqliteDataSet("TAB_GOODS_LIMIT", " and SITE_NAME='" + cur_DISPATCH_SITE.Text.Replace("'", "''") + "' and DESTINATION_NAME='"+ube_BL_DESTINATION.Text.Replace("'", "''")+"'");
                                if (Utility.GetRowCount(dsGoods) > 0)
                                {
                                    string thissiteteam = string.Empty;
                                    string destsiteteam = string.Empty;
                                    if (Utility.GetRowCount(ds_siteall) > 0)
                                    {
                                        DataRow[] rowss = ds_siteall.Tables[0].Select("SITE_NAME='" + ube_BL_SENDSITENAME.Text.Replace("'", "''") + "'");
                                        if (rowss.Length > 0)
                                        {
                                            thissiteteam = rowss[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                                        }
                                        DataRow[] rowss1 = ds_siteall.Tables[0].Select("SITE_NAME='" + cur_DISPATCH_SITE.Text + "'");
                                        if (rowss1.Length > 0)
                                        {
                                            destsiteteam = rowss1[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                                        }
                                    }
                                    // The two sites' SUPERIOR_FINANCE_CENTER values decide the
                                    // limit. If they are equal, GOODSPAYMENT_LIMIT applies;
                                    // otherwise VIPGOODSPAYMENT_LIMIT does. If neither site is
                                    // found, both values stay empty and therefore equal, so
                                    // GOODSPAYMENT_LIMIT applies. With a limit of 5000, an amount
                                    // of 6000 is rejected.
                                    decimal GOODS_LIMIT = 0;
                                    if (thissiteteam == destsiteteam)
                                    {
                                        GOODS_LIMIT = Convert.ToDecimal(dsGoods.Tables[0].Rows[0]["GOODSPAYMENT_LIMIT"].ToString());
                                    }
                                    else
                                    {
                                        GOODS_LIMIT = Convert.ToDecimal(dsGoods.Tables[0].Rows[0]["VIPGOODSPAYMENT_LIMIT"].ToString());
                                    }
                                    if (goodspayment > GOODS_LIMIT)
                                    {
                                        XtraMessageBox.Show("目的网点【" + cur_DISPATCH_SITE.Text + "】的代收货款不能超过【" + GOODS_LIMIT + "】，请重新输入！", "系统提示", MessageBoxButtons.OK);
                                        this.txt_GOODS_PAYMENT.Focus();
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }              
            }
            // Insurance needs goods name, packing, quantity, transport and remark filled in. These
            // checks run last, after every payment rule has passed.
            if (this.ck_Insurance.Checked)
            {
                if (string.IsNullOrWhiteSpace(this.txt_GOODS_NAME2.Text))
                {
                    XtraMessageBox.Show("货物名称不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.txt_GOODS_NAME2.Focus();
                    return false;
                }
                if (string.IsNullOrWhiteSpace(this.luo_PACK_TYPE.Text))
                {
                    XtraMessageBox.Show("包装不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.luo_PACK_TYPE.Focus();
                    return false;
                }
                if (string.IsNullOrWhiteSpace(this.txt_GOODS_COUNT.Text))
                {
                    XtraMessageBox.Show("包装及数量不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.txt_GOODS_COUNT.Focus();
                    return false;
                }
                if (string.IsNullOrWhiteSpace(this.txt_CLASS_NAME.Text))
                {
                    XtraMessageBox.Show("运输工具不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.txt_CLASS_NAME.Focus();
                    return false;
                }
                if (string.IsNullOrWhiteSpace(this.txt_INSURE_REMARK.Text))
                {
                    XtraMessageBox.Show("投保备注不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.txt_INSURE_REMARK.Focus();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Only the direct children in pc are reset; controls nested inside containers are not
        /// visited. Branch order matters because the first matching type wins. A LookUpEdit is also
        /// a TextEdit, so it is tested first and is reset to an item instead of being blanked.
        /// </summary>
        public void Clear(Control.ControlCollection pc)
        {
            foreach (Control c in pc)
            {
                if (c is CurButtonEdit)
                {
                    CurButtonEdit textbox = (CurButtonEdit)c;
                    textbox.Text = string.Empty;
                }
                else if (c is LookUpEdit)
                {
                    LookUpEdit comboBox = (LookUpEdit)c;
                    // ItemIndex 0 selects the first row of the lookup's data source, so after a
                    // reset the lookup shows that default rather than an empty value.
                    comboBox.ItemIndex = 0;
                }
                else if (c is TextEdit)
                {
                    TextEdit text = ((TextEdit)c);
                    text.Text = "";
                }
                else if (c is CheckEdit)
                {
                    CheckEdit ch = ((CheckEdit)c);
                    ch.Checked = false;
                }
                else if (c is ComboBoxEdit)
                {
                    ComboBoxEdit cmb = ((ComboBoxEdit)c);
                    cmb.Text = "";
                    cmb.EditValue = "";
                }
            }
        }
        /// <summary>
        /// Each tick moves dtServerDate on by one second, whatever the timer interval is. It then
        /// overwrites the send date field, so any manual edit there is replaced on the next tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            dtServerDate = dtServerDate.AddSeconds(1);
            this.date_BL_SENDDATE.Text = dtServerDate.ToString("yyyy-MM-dd HH:mm:ss");
        }
        /// <summary>
        /// Enter in the remarks box submits through AddBill. e.Handled is set for every key, not
        /// only Enter.
        /// </summary>
        private void memo_BL_REMARK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                AddBill();
            }
            e.Handled = true;
        }

        /// <summary>
        /// 计算费用（与批量录入同一算法）
        /// </summary>
        private void GetFee(DataRow row, string type)
        {
            FrmContractWayBillBatchEntry.GetFee(row, type);
        }

        /// <summary>
        /// 查询到付款限额
        /// </summary>
        private void QryTopayLimite()
        {
            DataRow row = dt_add.NewRow();
            row["BILL_CODE"] = txt_BL_CODE.Text.Trim();
            row["SETTLEMENT_WEIGHT"] = Convert.ToDouble(txt_SETTLEMENT_WEIGHT.Text);
            row["SEND_SITE"] = ube_BL_SENDSITENAME.Text;
            row["DESTINATION"] = ube_BL_DESTINATION.Text;
            row["CLASS"] = lue_SOON_PIECE_TYPE.Text;
            row["DISPATCH_MODE"] = lue_DISPATCH_MODE.Text;
            row["REGISTER_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            ToPaymentLimite = FrmContractWayBillBatchEntry.GetFee(row, "到付款限额");
        }
    }
}
