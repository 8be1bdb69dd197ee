/*
 * Validates one cell of the batch waybill grid gv_BillBatch, chosen by column name, and returns an
 * error message, or an empty string when the value passes. Each branch checks the value in one of
 * several ways: against a rule regex, against the other rows in BillGridDt, against the site and
 * destination tables dt_AllSite and dt_Destination, against local SQLite tables through
 * sqlitehelper, or against a remote web service. When a check fails, the branch moves
 * FocusedColumn to the column the user should correct. Some branches also write derived values
 * back into the row, such as customs value, dispatch site, payment type or freight. A separate
 * handler flags the focused row as edited whenever a cell value is changing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data;
using System.Text.RegularExpressions;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using System.Linq;
using System.Security.Cryptography;
namespace TALTARIA
{
    public partial class FrmContractWayBillBatchEntry : BaseFrm
    {
        #region  Grid验证事件
        /// <summary>
        /// clmName picks the branch, and any other column name falls through to the empty result.
        /// index is the row handle for GetRowCellValue and SetRowCellValue, but several branches
        /// read or write the focused row instead, so index is expected to be the focused row.
        /// </summary>
        public string ValidateRowValue(string clmName, string val, int index)
        {
            // Focuses the grid first, so that the FocusedColumn assignments in failing branches
            // move the cursor inside the grid.
            gv_BillBatch.Focus();
            switch (clmName)
            {
                case "BILL_CODE":
                    if (!string.IsNullOrWhiteSpace(val))
                    {

                        String regex = Utility.GetMainBillRules();
                        //运单格式验证
                        if (!Regex.IsMatch(val, regex))
                        {
                            gv_BillBatch.FocusedColumn = BILL_CODE;
                            return "运单编号规则错误！";
                        }
                        // UpdateCurrentRow commits the pending edit into BillGridDt, so the row
                        // being validated holds val and matches itself; only a second match, which
                        // makes Length greater than 1, means another row already uses this bill
                        // code.
                        if (BillGridDt !=null && BillGridDt.Rows.Count > 0)
                        {
                            gv_BillBatch.UpdateCurrentRow();
                            DataRow[] rows2 = BillGridDt.Select("BILL_CODE='" + val + "'");
                            if (rows2.Length > 1)
                            {
                                gv_BillBatch.FocusedColumn = BILL_CODE;
                                return "运单编号已存在本地！";
                            }
                        }
                        // The issued-range check below applies only when the row's send site is
                        // found in dt_AllSite with BL_PROVIDE equal to "1"; otherwise any
                        // well-formed, locally unique code passes.
                        Object siteObj = gv_BillBatch.GetRowCellValue(index, "SEND_SITE");
                        if (Utility.GetRowCount(dt_AllSite) > 0)
                        {
                            DataRow[] rows = dt_AllSite.Select("SITE_NAME='" + siteObj + "'");
                            if (rows.Length > 0)
                            {
                                if (rows[0]["BL_PROVIDE"].ToString() == "1")
                                {
                                    // Quotes are doubled for the text comparisons, and the
                                    // condition is passed as a fragment starting with "and".
                                    string safeVal = val.Replace("'", "''");
                                    // START_NO and END_NO are compared as text, so the LENGTH
                                    // conditions keep text order equal to numeric order: with
                                    // range "1000" to "1999", "1500" matches, while "15" lies
                                    // inside the text range but fails the length test.
                                    DataSet provideDs = sqlitehelper.GetSqliteDataSet("TAB_BILL_PROVIDE", "and START_NO <= '"
                                        + safeVal
                                        + "' and  END_NO >='"
                                        + safeVal
                                        + "' AND LENGTH(START_NO)= LENGTH("
                                        + val
                                        + ") AND LENGTH(END_NO)= LENGTH("
                                        + val
                                        + ")");
                                    // No issued range that contains the code means it was never
                                    // handed out, so entry is refused.
                                    if (Utility.GetRowCount(provideDs) < 1)
                                    {
                                        gv_BillBatch.FocusedColumn = BILL_CODE;
                                        return "该单号没有发放，禁止录入！";
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        gv_BillBatch.FocusedColumn = BILL_CODE;
                        return "运单编号不能为空！";
                    }
                    break;
                case "SETTLEMENT_WEIGHT":
                    if (!string.IsNullOrWhiteSpace(val))
                    {
                        // Decimal.Parse throws on non-numeric text instead of returning a message;
                        // zero and negative weights are rejected after the cell is reset to "0".
                        decimal dd = Decimal.Parse(val);
                        if (dd <= 0)
                        {
                            gv_BillBatch.SetRowCellValue(index, SETTLEMENT_WEIGHT, "0");
                            gv_BillBatch.FocusedColumn = SETTLEMENT_WEIGHT;
                            return "结算重量必须大于0！";
                        }
                    }
                    else
                    {
                        gv_BillBatch.SetRowCellValue(index, SETTLEMENT_WEIGHT, "0");
                        gv_BillBatch.FocusedColumn = SETTLEMENT_WEIGHT;
                        return "结算重量不能为空！";
                    }
                    // A blank customs price is first set to "0" so the multiplication below can
                    // convert it.
                    if (string.IsNullOrWhiteSpace(gv_BillBatch.GetRowCellValue(index, CUSTOMS_PRICE).ToString()))
                    {
                        gv_BillBatch.SetRowCellValue(index, CUSTOMS_PRICE, "0");
                    }
                    // Customs value is recomputed as weight times customs price in double
                    // precision, e.g. weight 2.5 and price 4 give 10.
                    gv_BillBatch.SetRowCellValue(index, CUSTOMS_VALUE, Convert.ToDouble(val) * Convert.ToDouble(gv_BillBatch.GetRowCellValue(index, CUSTOMS_PRICE).ToString()));
                    break;
                case "SEND_SITE":
                    if (string.IsNullOrWhiteSpace(val))
                    {
                        gv_BillBatch.FocusedColumn = SEND_SITE;
                        return "寄件网点不能为空！";
                    }
                    break;
                case "R_BILLCODE":
                    if (!string.IsNullOrWhiteSpace(val))
                    {
                        // Quotes are doubled for DataTable.Select, and a duplicate is reported
                        // when BillGridDt holds more than one row with this code.
                        DataRow[] dtr = BillGridDt.Select("R_BILLCODE='" + val.Replace("'", "''") + "'");
                        if (dtr.Length > 1)
                        {
                            gv_BillBatch.FocusedColumn = R_BILLCODE;
                            return "货单编号重复！";
                        }
                        //验证编码是否存在
                        Dictionary<string, string> dicCond = new Dictionary<string, string>();
                        dicCond.Add("GOODS_CODE", val);
                        // The code is sent as GOODS_CODE to the qryTAB_GOODSBILL service, and an
                        // OK reply with any rows means it is already stored on the server. This
                        // remote query runs before the format regex, so malformed codes still cost
                        // a server call.
                        string qryConJson = JsonConvertHelper.DicToTableJson(dicCond, "TAB_GOODSBILL_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.K9PlatWebService,
                            MethodName.qryTAB_GOODSBILL, qryConJson);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            gv_BillBatch.FocusedColumn = R_BILLCODE;
                            return "该回单已存在数据库，请重新输入！";
                        }

                        //货单编号规则验证
                        String regex = Utility.GetReturnBillRules();
                        if (!Regex.IsMatch(val, regex))
                        {
                            gv_BillBatch.FocusedColumn = R_BILLCODE;
                            return "货单编号不符合规则！";
                        }
                    }
                    break;
                case "PIECE_NUMBER":
                    if (!string.IsNullOrWhiteSpace(val))
                    {
                        // int.Parse throws on non-numeric text. A single piece has no sub-bill
                        // codes, so they are cleared before the negative and zero checks reject
                        // the count.
                        int tt = int.Parse(val);
                        if (tt == 1)
                        {
                            gv_BillBatch.SetRowCellValue(index, BILL_CODE_SUB, "");
                        }
                        if (tt < 0)
                        {
                            gv_BillBatch.FocusedColumn = PIECE_NUMBER;
                            return "件数不能小于0！";
                        }
                        if (tt == 0)
                        {
                            gv_BillBatch.FocusedColumn = PIECE_NUMBER;
                            return "件数不能为0！";
                        }
                    }
                    break;
                case "DESTINATION":
                    if (!string.IsNullOrWhiteSpace(val))
                    {
                        //验证目的地,目的地城市暂时到目的地验证
                        DataRow[] rs = dt_Destination.Select("DESTINATION_NAME='" + val.Replace("'", "''") + "'");
                        // An unknown destination clears DESTINATION and DISPATCH_SITE and moves
                        // focus, but returns no message, so execution continues to the 香港 checks
                        // with the original val.
                        if (rs.Length < 1)
                        {
                            gv_BillBatch.SetRowCellValue(index, DESTINATION, "");
                            gv_BillBatch.SetRowCellValue(index, DISPATCH_SITE, "");
                            gv_BillBatch.FocusedColumn = DESTINATION;
                        }
                        else
                        {
                            // The destination's SITE_NAME is looked up in dt_AllSite. A site whose
                            // BL_SEND is not "1" is rejected; otherwise the site becomes the
                            // dispatch site. If the site is missing from dt_AllSite, nothing is
                            // set and nothing is rejected.
                            DataRow[] dsw = dt_AllSite.Select("SITE_NAME='" + rs[0]["SITE_NAME"].ToString() + "'");
                            if (dsw.Length > 0)
                            {
                                if (!"1".Equals(dsw[0]["BL_SEND"].ToString()))
                                {
                                    gv_BillBatch.FocusedColumn = DESTINATION;
                                    return "该目的网点不允许派送，请重新输入！";
                                }
                                gv_BillBatch.SetRowCellValue(index, DISPATCH_SITE, dsw[0]["SITE_NAME"].ToString());
                                gv_BillBatch.SetRowCellValue(index, DESTINATION, val);
                            }
                        }
                        // For the destination 香港, goods name, bar code, sender address and
                        // receiver address must all be filled, and the first blank one in that
                        // order is reported.
                        if ("香港".Equals(val))
                        {
                            if (string.IsNullOrWhiteSpace(gv_BillBatch.GetRowCellValue(index, GOODS_NAME).ToString()))
                            {
                                gv_BillBatch.FocusedColumn = GOODS_NAME;
                                return "目的地为香港，物品名称不能为空！";
                            }
                            if (string.IsNullOrWhiteSpace(gv_BillBatch.GetRowCellValue(index, BAR_CODE).ToString()))
                            {
                                gv_BillBatch.FocusedColumn = BAR_CODE;
                                return "目的地为香港，物品编码不能为空！";
                            }
                            if (string.IsNullOrWhiteSpace(gv_BillBatch.GetRowCellValue(index, SEND_MAN_ADDRESS).ToString()))
                            {
                                gv_BillBatch.FocusedColumn = SEND_MAN_ADDRESS;
                                return "目的地为香港，寄件地址不能为空！";
                            }
                            if (string.IsNullOrWhiteSpace(gv_BillBatch.GetRowCellValue(index, ACCEPT_MAN_ADDRESS).ToString()))
                            {
                                gv_BillBatch.FocusedColumn = ACCEPT_MAN_ADDRESS;
                                return "目的地为香港，收件地址不能为空！";
                            }
                        }
                    }
                    else
                    {
                        gv_BillBatch.FocusedColumn = DESTINATION;
                        return "目的地不能为空！";
                    }
                    break;
                case "CUSTOMS_PRICE":
                    // Validation here reads the stored cell, not val, and applies only when the
                    // row's destination is 香港; non-numeric text and values of zero or less get the
                    // same message.
                    if ("香港".Equals(gv_BillBatch.GetRowCellValue(index, DESTINATION).ToString()))
                    {
                        decimal val1 = 0;
                        if (decimal.TryParse(gv_BillBatch.GetRowCellValue(index, CUSTOMS_PRICE).ToString(), out val1))
                        {
                            if (val1 <= 0)
                            {
                                gv_BillBatch.FocusedColumn = CUSTOMS_PRICE;
                                return "目的地为香港，清关单价必须大于0！";
                            }
                        }
                        else
                        {
                            gv_BillBatch.FocusedColumn = CUSTOMS_PRICE;
                            return "目的地为香港，清关单价必须大于0！";
                        }

                    }
                    break;
                case "CUSTOMS_VALUE":
                    // Same rule as the customs price branch, applied to the stored CUSTOMS_VALUE
                    // cell.
                    if ("香港".Equals(gv_BillBatch.GetRowCellValue(index, DESTINATION).ToString()))
                    {
                        decimal val2 = 0;
                        if (decimal.TryParse(gv_BillBatch.GetRowCellValue(index, CUSTOMS_VALUE).ToString(), out val2))
                        {
                            if (val2 <= 0)
                            {
                                gv_BillBatch.FocusedColumn = CUSTOMS_VALUE;
                                return "目的地为香港，清关价值必须大于0！";
                            }
                        }
                        else
                        {
                            gv_BillBatch.FocusedColumn = CUSTOMS_VALUE;
                            return "目的地为香港，清关价值必须大于0！";
                        }
                    }
                    break;
                case "PAYMENT_TYPE":
                    if (string.IsNullOrWhiteSpace(val))
                    {
                        gv_BillBatch.FocusedColumn = PAYMENT_TYPE;
                        return "支付方式不能为空！";
                    }
                    else
                    {
                        // Every payment type other than 到付 zeroes TOPAYMENT on the focused row, so
                        // a cash-on-delivery amount cannot remain on a non-到付 waybill.
                        if (!val.Equals("到付"))
                        {
                            gv_BillBatch.SetFocusedRowCellValue(TOPAYMENT, "0");
                        }

                        // A 月结 payment type needs a sender customer, and the check reads
                        // CUSTOMER_NAME from row index.
                        if (val.Equals("月结"))
                        {
                            if (string.IsNullOrWhiteSpace(gv_BillBatch.GetRowCellValue(index, CUSTOMER_NAME).ToString()))
                            {
                                gv_BillBatch.FocusedColumn = CUSTOMER_NAME;
                                return "支付方式为月结，寄件客户不能为空！";
                            }
                        }
                    }
                    break;
                case "SEND_OWNER_RANGE":
                    if (string.IsNullOrWhiteSpace(val))
                    {
                        gv_BillBatch.FocusedColumn = SEND_OWNER_RANGE;
                        return "取件员不能为空！";
                    }
                    break;
                case "TOPAYMENT":
                    if (!string.IsNullOrWhiteSpace(val))
                    {
                        String pType = gv_BillBatch.GetRowCellValue(index, PAYMENT_TYPE).ToString();
                        String disSite = gv_BillBatch.GetRowCellValue(index, DISPATCH_SITE).ToString();
                        decimal tt = 0;
                        // Decimal.Parse throws on non-numeric text. A zero amount is only rejected
                        // when the payment type is already 到付.
                        tt = Decimal.Parse(val);
                        if (tt == 0)
                        {
                            if ("到付".Equals(pType))
                            {
                                gv_BillBatch.FocusedColumn = TOPAYMENT;
                                return "支付方式选择到付，到付款不能为空！";
                            }
                        }
                        if (tt > 0)
                        {
                            //调接口返回到付款的限制值
                            ToPaymentLimite = GetFee(gv_BillBatch.GetFocusedDataRow(), "到付款限额");
                            if (Convert.ToDouble(val) > ToPaymentLimite)
                            {
                                gv_BillBatch.FocusedColumn = TOPAYMENT;
                                return "到付款限制不能超过【" + ToPaymentLimite.ToString() + "】";
                            }

                            // A positive accepted amount forces the payment type to 到付 and copies
                            // the amount into FREIGHT.
                            gv_BillBatch.SetFocusedRowCellValue("PAYMENT_TYPE", "到付");
                            gv_BillBatch.SetFocusedRowCellValue(FREIGHT, tt);
                        }
                        else
                        {
                            // Zero or negative amounts reach this branch when not rejected above,
                            // and the collection currency is set to 现金.
                            gv_BillBatch.SetRowCellValue(index, GOODS_PAYMENT_CURRENCY, "现金");
                        }
                    }
                    break;
                case "GOODS_PAYMENT":
                    if (!string.IsNullOrWhiteSpace(val))
                    {
                        string disSite = gv_BillBatch.GetRowCellValue(index, DISPATCH_SITE).ToString();
                        String desSite = gv_BillBatch.GetRowCellValue(index, DESTINATION).ToString();
                        String bType = gv_BillBatch.GetRowCellValue(index, GOODS_PAYMENT_CURRENCY).ToString();
                        decimal tt = 0;
                        tt = Decimal.Parse(val);
                        //代收方式为非支票才有代收限制
                        if (!"支票".Equals(bType))
                        {
                            if (Utility.GetRowCount(dt_AllSite) > 0)
                            {
                                if (!string.IsNullOrWhiteSpace(disSite))
                                {
                                    DataRow[] dr = dt_AllSite.Select("SITE_NAME='" + disSite + "'");
                                    if (dr != null && dr.Length > 0)
                                    {
                                        if (dr[0]["BL_ALLOW_AGENT_MONEY"].ToString().Equals("1"))
                                        {
                                            DataSet ds1 = sqlitehelper.GetSqliteDataSet("TAB_GOODS_LIMIT", " and SITE_NAME='" + disSite.Replace("'", "''") + "' and DESTINATION_NAME='"
                                                + desSite.Replace("'", "''") + "'");
                                            if (Utility.GetRowCount(ds1) > 0)
                                            {
                                                string sendSite = gv_BillBatch.GetRowCellValue(index, SEND_FINANCE_CENTER).ToString();
                                                string dispatchSite = gv_BillBatch.GetRowCellValue(index, DISPATCH_FINANCE_CENTER).ToString();
                                                decimal val3 = 0;
                                                // Only the first limit row is used. When the send
                                                // and dispatch finance centers are equal,
                                                // GOODSPAYMENT_LIMIT applies; otherwise
                                                // VIPGOODSPAYMENT_LIMIT applies.
                                                if (sendSite == dispatchSite)
                                                {
                                                    val3 = Convert.ToDecimal(ds1.Tables[0].Rows[0]["GOODSPAYMENT_LIMIT"].ToString());
                                                }
                                                else
                                                {
                                                    val3 = Convert.ToDecimal(ds1.Tables[0].Rows[0]["VIPGOODSPAYMENT_LIMIT"].ToString());
                                                }

                                                // For example, with a limit of 5000, 5000 passes and
                                                // 5000.01 is rejected.
                                                if (tt > val3)
                                                {
                                                    gv_BillBatch.FocusedColumn = GOODS_PAYMENT;
                                                    return "目的网点【" + disSite + "】的代收货款不能超过【" + val3 + "】，请重新输入！";
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                case "BILL_CODE_SUB":
                    if (!string.IsNullOrWhiteSpace(val))
                    {
                        // The piece count comes from the focused row, and Convert.ToInt32 throws
                        // if it is not a number.
                        String piece = gv_BillBatch.GetFocusedRowCellValue(PIECE_NUMBER).ToString();
                        // Sub-bill codes are comma separated, and their count must be one less
                        // than the piece count: with 3 pieces, "A,B" passes and "A" or "A,B,C"
                        // fail. Empty entries such as a trailing comma still count.
                        String[] eachVal = val.Split(',');
                        int count = 0;
                        if (!string.IsNullOrWhiteSpace(val))
                        {
                            count = eachVal.Length;
                        }
                        int pp = Convert.ToInt32(piece);
                        int ppSub = pp - 1;
                        // The count check applies only when there is more than one piece, and the
                        // error moves focus to PIECE_NUMBER rather than to the sub-bill column.
                        if (pp > 1)
                        {
                            if (!string.IsNullOrWhiteSpace(val))
                            {
                                if (count != ppSub)
                                {
                                    gv_BillBatch.FocusedColumn = PIECE_NUMBER;
                                    return "录入子单数量不对！";
                                }
                            }
                            else
                            {
                                gv_BillBatch.FocusedColumn = PIECE_NUMBER;
                                return "件数大于1,必须录入子单号！";
                            }
                        }
                    }
                    break;
            }
            // Reached when no branch returned a message, meaning the value is accepted.
            return "";
        }
        #endregion
        /// <summary>
        /// Fires while a cell is being edited. It writes "1" into the focused row's EDIT column and
        /// resets flg to 0.
        /// </summary>
        private void gv_BillBatch_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            gv_BillBatch.SetFocusedRowCellValue(EDIT, "1");
            flg = 0;
        }
    }
}
