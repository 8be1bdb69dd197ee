/*
 * Computes second-level contract area fees for one waybill row of the two-site reconciliation form
 * and writes the results back into that row. GetFee reads the bill fields and maps the receiving
 * and dispatching staff names to employee codes through the shared dtEmp table. It then fills a
 * parameter dictionary and calls FeeCalc.Calculate once for each fee type the form's check boxes
 * enable. The selected tab sets the direction: on the send-detail tab each computed fee is added
 * to the stored fee, and on the other tab it is subtracted from it. GetEmpCode does the same
 * name-to-code lookup on its own, and Dispose releases the form's components.
 */
#region 命名空间
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab; 
#endregion

namespace TALTARIA
{
    /// <summary>
    /// 二级对账
    /// </summary>
    public partial class FrmContractTwoSiteAccount : BaseFrm
    {

        /// <summary>
        /// Each enabled fee follows one pattern. It sets the fee type and any changed inputs in
        /// param, calls Calculate, and stores the raw result in the column ending in 2. It then
        /// combines that result with the stored fee in the matching RANGE_ column. Nothing is
        /// returned, because every result is written into row1. The column reads before the try
        /// block are not caught, so a missing column there reaches the caller.
        /// </summary>
        private void GetFee(DataRow row1)
        {
            string value = row1["BL_CALC2"].ToString();
            string error = string.Empty;
            double fee = 0;
            double fee1 = 0;
            // One calculator instance serves every fee type below; only the contents of param
            // change between calls.
            FeeCalc calc = new FeeCalc();
            // Values are read through ToString, so a DBNull column becomes an empty string rather
            // than throwing.
            string strBillCode =   row1["BILL_CODE"].ToString().Trim();
            string strWeight = row1["SETTLEMENT_WEIGHT"].ToString();
            string strSendFinaceCenter = row1["SEND_FINANCE_CENTER"].ToString().Trim();
            string strClass = row1["CLASS"].ToString();
            string strDestination = row1["DESTINATION"].ToString().Trim().Trim();
            string strPreStation = row1["PRE_STATION"].ToString().Trim();
            string strCreateDate = row1["CREATE_DATE"].ToString();
            string strSendStation = row1["SEND_SITE"].ToString().Trim();
            string strPeice = row1["PIECE_NUMBER"].ToString();
            string strPayment = row1["GOODS_PAYMENT"].ToString();
            // The TOPAYMENT column fills strGoodsPayment, which is later passed in the
            // settlement-weight slot for the to-payment charge.
            string strGoodsPayment = row1["TOPAYMENT"].ToString();
            string strRecMan2 = row1["REC_MAN2"].ToString().Trim();
            string strDispMan2 = row1["DISP_MAN2"].ToString().Trim();
            //收件员工号
            string strRecManCode = string.Empty;
            // The lookup runs only when GetRowCount reports rows in dtEmp; otherwise the code
            // stays empty.
            if (Utility.GetRowCount(dtEmp) > 0)
            {
                // Single quotes in the name are doubled so that the name stays a valid string
                // literal inside the DataTable.Select filter expression.
                DataRow[] rows1 = dtEmp.Select("EMPLOYEE_NAME ='" + strRecMan2.Replace("'", "''") + "'");
                if (rows1.Length > 0)
                {
                    // When several employees share a name, the first matching row supplies the
                    // code.
                    strRecManCode = rows1[0]["EMPLOYEE_CODE"].ToString();
                }
            }
            //派件员工号
            string strDispManCode = string.Empty;
            if (Utility.GetRowCount(dtEmp) > 0)
            {
                // Same lookup for the dispatcher name, with the same quote escaping and
                // first-match rule.
                DataRow[] rows1 = dtEmp.Select("EMPLOYEE_NAME ='" + strDispMan2.Replace("'", "''") + "'");
                if (rows1.Length > 0)
                {
                    strDispManCode = rows1[0]["EMPLOYEE_CODE"].ToString();
                }
            }
            string strRegisterSite = row1["REGISTER_SITE"].ToString().Trim();
            string strPayd_Dispatch_Underling_Site = row1["DISPATCH_UNDERLING_SITE"].ToString().Trim();
            string strpayDispatchMode = row1["DISPATCH_MODE"].ToString();
            string strUseSiteCode = BaseInfoCommon.CurrentUser.SITE_CODE;
            string currentSiteCode = BaseInfoCommon.CurrentUser.OWNER_SITE;

            // param starts with the inputs shared by all fee types. The fee type and the bill rule
            // are set later through the indexer, which adds a missing key where Add would throw on
            // a duplicate.
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add(FeeCalcParam.单号, strBillCode);
            param.Add(FeeCalcParam.结算重量, strWeight);
            param.Add(FeeCalcParam.使用网点编号, strUseSiteCode);
            param.Add(FeeCalcParam.目的地或结算目的地, strDestination);
            // The previous-station slot carries the receiver as name(code). For example, name A
            // with code 001 gives "A(001)", and a name with no match gives "A()".
            param.Add(FeeCalcParam.上一站网点名称, strRecMan2 + "(" + strRecManCode + ")");
            param.Add(FeeCalcParam.运输方式, strClass);
            param.Add(FeeCalcParam.派件方式, strpayDispatchMode);
            param.Add(FeeCalcParam.开始时间, strCreateDate);
            param.Add(FeeCalcParam.结束时间, strCreateDate);

            try
            {
                // The branch depends on the visible caption of the selected tab, so renaming that
                // tab page changes which set of fees is computed.
                if ( xtraTabControl1.SelectedTabPage.Text == "寄件明细")
                { 
                    // Example: a stored TWO_TRANSFER_FEE of 1.5 plus a computed 0.5 gives a
                    // RANGE_TWO_TRANSFER_FEE of 2. TryParse yields 0 for an empty or non-numeric
                    // stored value, so the range column then equals the computed fee.
                    if (ck_Szhongzhuang.Checked)
                    {
                        param[FeeCalcParam.费用类型] = "二级承包区收中转费";
                        fee = calc.Calculate(param, ref error);
                        row1["RANGE_TWO_TRANSFER_FEE2"] = fee;
                        double.TryParse(row1["TWO_TRANSFER_FEE"].ToString(), out fee1);
                        row1["RANGE_TWO_TRANSFER_FEE"] = fee1 + fee;
                    }
                    if (checkEdit1.Checked)
                    {
                        param[FeeCalcParam.费用类型] = "二级承包区收干线费";
                        fee = calc.Calculate(param, ref error);
                        row1["RANGE_TWO_LINE_FEE2"] = fee;
                        double.TryParse(row1["TWO_LINE_FEE"].ToString(), out fee1);
                        row1["RANGE_TWO_LINE_FEE"] = fee1 + fee;
                    }
                    // The operation fee has no check box and is computed on every send-side run.
                    param[FeeCalcParam.费用类型] = "二级承包区收操作费";
                    fee = calc.Calculate(param, ref error);
                    row1["RANGE_TWO_REC_OPTATION_FEE2"] = fee;
                    double.TryParse(row1["TWO_REC_OPTATION_FEE"].ToString(), out fee1);
                    row1["RANGE_TWO_REC_OPTATION_FEE"] = fee1 + fee;
                    if (ck_Spaijian.Checked)
                    {
                        // The dispatch fee is priced with the dispatcher in the previous-station
                        // slot instead of the receiver.
                        param[FeeCalcParam.上一站网点名称] = strDispMan2 + "(" + strDispManCode + ")";
                        param[FeeCalcParam.费用类型] = "二级承包区派件费";
                        fee = calc.Calculate(param, ref error);
                        row1["RANGE_TWO_PAY_DISPATCH_FEE2"] = fee;
                        fee1 = 0;
                        double.TryParse(row1["TWO_PAY_DISPATCH_FEE"].ToString(), out fee1);
                        row1["RANGE_TWO_PAY_DISPATCH_FEE"] = fee1 + fee;
                    }
                    // Puts the receiver back in the previous-station slot whether or not the
                    // dispatch block ran, so the later fee types see the receiver again.
                    param[FeeCalcParam.上一站网点名称] = strRecMan2 + "(" + strRecManCode + ")";
                    if (ck_Schaozhong.Checked)
                    {
                        // Only bills flagged "1" get a computed overweight fee, with
                        // OVER_WEIGHT_PIECE as the weight. Otherwise the stored fee is copied
                        // unchanged into the range column and the column ending in 2 is left as it
                        // was.
                        if (row1["BL_OVER_WEIGHT"].ToString() == "1")
                        {
                            param[FeeCalcParam.费用类型] = "二级承包区收超重费";
                            param[FeeCalcParam.结算重量] = row1["OVER_WEIGHT_PIECE"].ToString();
                            fee = calc.Calculate(param, ref error);
                            row1["RANGE_TWO_REC_OVERWEIGHT_FEE2"] = fee;
                            fee1 = 0;
                            double.TryParse(row1["TWO_REC_OVERWEIGHT_FEE"].ToString(), out fee1);
                            row1["RANGE_TWO_REC_OVERWEIGHT_FEE"] = fee1 + fee;
                        }
                        else
                        {
                            fee1 = 0;
                            double.TryParse(row1["TWO_REC_OVERWEIGHT_FEE"].ToString(), out fee1);
                            row1["RANGE_TWO_REC_OVERWEIGHT_FEE"] = fee1;
                        }
                    }
                    // Restores the full settlement weight after the overweight branch may have
                    // replaced it, since the overlength and sign-receipt fees use it.
                    param[FeeCalcParam.结算重量] = strWeight;
                    if (ck_Schaochang.Checked)
                    {
                        param[FeeCalcParam.结算重量] = strWeight;
                        if (row1["BL_OVER_LONG"].ToString() == "1")
                        {
                            param[FeeCalcParam.费用类型] = "二级承包区收超长费";
                            fee = calc.Calculate(param, ref error);
                            row1["RANGE_TWO_REC_OVERLENGTH_FEE2"] = fee;
                            fee1 = 0;
                            double.TryParse(row1["TWO_REC_OVERLENGTH_FEE"].ToString(), out fee1);
                            row1["RANGE_TWO_REC_OVERLENGTH_FEE"] = fee1 + fee;
                        }
                        else
                        {
                            fee1 = 0;
                            double.TryParse(row1["TWO_REC_OVERLENGTH_FEE"].ToString(), out fee1);
                            row1["RANGE_TWO_REC_OVERLENGTH_FEE"] = fee1;
                        }
                    }
                    if (ck_Sqianhuidan.Checked)
                    {
                        // Same flag pattern as overweight: a computed fee only for bills marked
                        // "1", otherwise the stored fee is copied as is.
                        if (row1["BL_RETURN_BILL"].ToString() == "1")
                        {
                            param[FeeCalcParam.费用类型] = "二级承包区收签回单费";
                            fee = calc.Calculate(param, ref error);
                            row1["RANGE_TWO_REC_SIGNRECEIPT_FEE2"] = fee;
                            fee1 = 0;
                            double.TryParse(row1["TWO_REC_SIGNRECEIPT_FEE"].ToString(), out fee1);
                            row1["RANGE_TWO_REC_SIGNRECEIPT_FEE"] = fee1 + fee;
                        }
                        else
                        {
                            fee1 = 0;
                            double.TryParse(row1["TWO_REC_SIGNRECEIPT_FEE"].ToString(), out fee1);
                            row1["RANGE_TWO_REC_SIGNRECEIPT_FEE"] = fee1;
                        }
                    }
                    if (ck_Sdaofu.Checked)
                    {
                        decimal toPayment = 0;
                        // The charge is computed only for a to-payment amount that parses and is
                        // above zero; any other value resets the range charge to 0. The amount
                        // goes in the settlement-weight slot and the bill rule is set to the
                        // receiving-side value.
                        if (decimal.TryParse(row1["TOPAYMENT"].ToString(), out toPayment) && toPayment > 0)
                        {
                            param[FeeCalcParam.上一站网点名称] = strRecMan2 + "(" + strRecManCode + ")";
                            param[FeeCalcParam.费用类型] = "二级承包区到付款手续费";
                            param[FeeCalcParam.结算重量] = strGoodsPayment;
                            param[FeeCalcParam.单号规则] = "收手续费";
                            fee = calc.Calculate(param, ref error);
                            row1["RANGE_TWO_REC_CHARGE2"] = fee;
                            fee1 = 0;
                            double.TryParse(row1["TWO_REC_CHARGE"].ToString(), out fee1);
                            row1["RANGE_TWO_REC_CHARGE"] = fee1 + fee;
                        }
                        else
                        {
                            row1["RANGE_TWO_REC_CHARGE"] = 0;
                        }
                    }

                }
                else
                { 
                    // fee2 holds the stored fee minus the computed fee for each paid item in this
                    // branch.
                    double fee2 = 0;

                    // On the paying side the previous-station slot takes the register site instead
                    // of a staff name.
                    param[FeeCalcParam.上一站网点名称] = strRegisterSite;
                    //寄件人的网点在派件网点，这里只能用派件网点
                    param[FeeCalcParam.目的地或结算目的地] = strDispMan2 + "(" + strDispManCode + ")";

                    #region 付费
                    // Paid fees are subtracted and floored at zero. For example, a stored
                    // TWO_DISPATCH_FEE of 1.0 minus a computed 1.2 gives -0.2, which is stored as
                    // 0, while 3 minus 1.2 stores 1.8.
                    if (ck_Fpaijian.Checked)
                    {
                        param[FeeCalcParam.费用类型] = "二级承包区付派费";
                        fee = calc.Calculate(param, ref error);
                        row1["RANGE_TWO_DISPATCH_FEE2"] = fee;
                        fee1 = 0;
                        double.TryParse(row1["TWO_DISPATCH_FEE"].ToString(), out fee1);
                        fee2 = fee1 - fee;
                        row1["RANGE_TWO_DISPATCH_FEE"] = fee2 < 0 ? 0 : fee2;
                    }
                    if (ck_Fchaozhong.Checked)
                    {
                        // Overweight bills use OVER_WEIGHT_PIECE as the weight. Unflagged bills
                        // keep their stored paid overweight fee unchanged.
                        if (row1["BL_OVER_WEIGHT"].ToString() == "1")
                        {
                            param[FeeCalcParam.费用类型] = "二级承包区付超重费";
                            param[FeeCalcParam.结算重量] = row1["OVER_WEIGHT_PIECE"].ToString();
                            fee = calc.Calculate(param, ref error);
                            row1["RANGE_TWO_PAY_OVERWEIGHT_FEE2"] = fee;
                            fee1 = 0;
                            double.TryParse(row1["TWO_PAY_OVERWEIGHT_FEE"].ToString(), out fee1);
                            fee2 = fee1 - fee;
                            row1["RANGE_TWO_PAY_OVERWEIGHT_FEE"] = fee2 < 0 ? 0 : fee2;
                        }
                        else
                        {
                            fee1 = 0;
                            double.TryParse(row1["TWO_PAY_OVERWEIGHT_FEE"].ToString(), out fee1);
                            fee2 = fee1;
                            row1["RANGE_TWO_PAY_OVERWEIGHT_FEE"] = fee2;
                        }
                    }
                    // Puts the full settlement weight back before the overlength and sign-receipt
                    // fees are computed.
                    param[FeeCalcParam.结算重量] = strWeight;

                    if (ck_Fchaochang.Checked)
                    {
                        if (row1["BL_OVER_LONG"].ToString() == "1")
                        {
                            param[FeeCalcParam.费用类型] = "二级承包区付超长费";
                            fee = calc.Calculate(param, ref error);
                            row1["RANGE_TWO_PAY_OVERLENGTH_FEE2"] = fee;
                            fee1 = 0;
                            double.TryParse(row1["TWO_PAY_OVERLENGTH_FEE"].ToString(), out fee1);
                            fee2 = fee1 - fee;
                            row1["RANGE_TWO_PAY_OVERLENGTH_FEE"] = fee2 < 0 ? 0 : fee2;
                        }
                        else
                        {
                            fee1 = 0;
                            double.TryParse(row1["TWO_PAY_OVERLENGTH_FEE"].ToString(), out fee1);
                            fee2 = fee1;
                            row1["RANGE_TWO_PAY_OVERLENGTH_FEE"] = fee2;
                        }
                    }
                    if (ck_Fqianhuidan.Checked)
                    {
                        if (row1["BL_RETURN_BILL"].ToString() == "1")
                        {
                            param[FeeCalcParam.费用类型] = "二级承包区付签回单费";
                            fee = calc.Calculate(param, ref error);
                            row1["RANGE_TWO_PAY_SIGNRECEIPT_FEE2"] = fee;
                            fee1 = 0;
                            double.TryParse(row1["TWO_PAY_SIGNRECEIPT_FEE"].ToString(), out fee1);
                            fee2 = fee1 - fee;
                            row1["RANGE_TWO_PAY_SIGNRECEIPT_FEE"] = fee2 < 0 ? 0 : fee2;
                        }
                        else
                        {
                            fee1 = 0;
                            double.TryParse(row1["TWO_PAY_SIGNRECEIPT_FEE"].ToString(), out fee1);
                            fee2 = fee1;
                            row1["RANGE_TWO_PAY_SIGNRECEIPT_FEE"] = fee2;
                        }
                    }
                    if (ck_Fdaofu.Checked)
                    {
                        decimal toPayment = 0;
                        // The paid charge is computed only for a positive to-payment amount that
                        // parses, with the amount in the weight slot and the bill rule set to the
                        // paying side. The result is subtracted from TWO_PAY_CHARGE, and any other
                        // case resets the range charge to 0.
                        if (decimal.TryParse(row1["TOPAYMENT"].ToString(), out toPayment) && toPayment > 0)
                        {
                            param[FeeCalcParam.费用类型] = "二级承包区到付款手续费";
                            param[FeeCalcParam.结算重量] = strGoodsPayment;
                            param[FeeCalcParam.单号规则] = "付手续费";
                            fee = calc.Calculate(param, ref error);
                            row1["RANGE_TWO_PAY_CHARGE2"] = fee;
                            fee1 = 0;
                            double.TryParse(row1["TWO_PAY_CHARGE"].ToString(), out fee1);
                            row1["RANGE_TWO_PAY_CHARGE"] = fee1 - fee;
                        }
                        else
                        {
                            row1["RANGE_TWO_PAY_CHARGE"] = 0;
                        }
                    }

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Exceptions from Calculate or the row writes are logged and swallowed. Fee
                // columns written before the failure keep their new values, and later ones stay as
                // they were.
                LogHelper.Error("算费出错", ex);
            }
            return ;
        }

        /// <summary>
        /// 根据名称获取工号
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string GetEmpCode(string name)
        {
            // Returns the code of the first employee whose name matches exactly, or an empty
            // string when none matches. Unlike the lookup in GetFee, it has no row-count check, so
            // dtEmp must already be loaded.
            string returnDate = string.Empty;
            // A null name becomes an empty string before the quotes are doubled, so a null
            // argument matches employees with an empty name instead of throwing.
            DataRow[] rows1 = dtEmp.Select("EMPLOYEE_NAME='" + (name ?? string.Empty).Replace("'", "''") + "'");
            if (rows1.Length > 0)
            {
                returnDate = rows1[0]["EMPLOYEE_CODE"].ToString();
            }
            return returnDate;
        }

        protected override void Dispose(bool disposing)
        {
            // Form components are released only on an explicit dispose, not during finalization.
            // The base form is disposed last in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
