/*
 * Prices a single waybill row for a first-level contract area and writes the results back into
 * that same DataRow. GetFee reads the waybill fields and looks up employee codes in dtEmp by name.
 * It then fills one shared parameter dictionary and calls FeeCalc.Calculate once for each fee
 * type. The selected tab picks income or expense pricing, and checkboxes pick which fees run.
 * Income fees are added to the row's stored fee. Expense fees are subtracted from it and floored
 * at zero, except the to-payment charge. Keys overwritten in the dictionary for one fee carry into
 * the next call unless they are set back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace TALTARIA
{
    public partial class FrmContractOneSiteAccount : BaseFrm
    {
        /// <summary>
        /// Changes row1 in place. The column reads and employee lookups run before the try block,
        /// so a missing column throws to the caller. A failure inside the try is logged instead.
        /// </summary>
        private void GetFee(DataRow row1)
        {
            string blCalc2 = row1["BL_CALC2"].ToString();

            string returnFee = string.Empty;
            // money holds the amount just calculated and oldmoney the amount already stored in the
            // row. double.TryParse sets oldmoney to 0 when the stored value is empty or not
            // numeric, so such a fee counts as 0.
            double money = 0, oldmoney = 0;

            FeeCalc calc = new FeeCalc();

            string blCode = row1["BILL_CODE"].ToString().Trim();
            string blWeight = row1["SETTLEMENT_WEIGHT"].ToString();
            string blMoney = row1["SEND_FINANCE_CENTER"].ToString().Trim();
            string transType = row1["CLASS"].ToString();
            string destination = row1["DESTINATION"].ToString().Trim().Trim();
            string preStop = row1["PRE_STATION"].ToString().Trim();
            string createDatetime = row1["CREATE_DATE"].ToString();
            string sendSite = row1["SEND_SITE"].ToString().Trim();
            string blCount = row1["PIECE_NUMBER"].ToString();
            string goodsPayment = row1["GOODS_PAYMENT"].ToString();
            string topayment = row1["TOPAYMENT"].ToString();
            //派件员处理
            string recman = row1["REC_MAN"].ToString().Trim() + "";//上站收件员
            string recManCode = string.Empty;
            // The lookup runs only when dtEmp has rows. Single quotes are doubled so that a name
            // containing an apostrophe keeps the DataTable.Select filter valid. With no match the
            // code stays empty, and with duplicate names the first row wins.
            if (Utility.GetRowCount(dtEmp)>0)
            {
                var drMan = dtEmp.Select("EMPLOYEE_NAME ='" + recman.Replace("'", "''") + "'");
                if (drMan.Length > 0)
                {
                    recManCode = drMan[0]["EMPLOYEE_CODE"].ToString();
                }
            }

            // The dispatcher's code is looked up the same way. It is used only in the expense
            // branch, where it is placed in the destination key.
            string discMan = row1["DISP_MAN"].ToString().Trim() + "";//派件员
            string discManCode = string.Empty;
            if (Utility.GetRowCount(dtEmp) > 0)
            {
                var drMan = dtEmp.Select("EMPLOYEE_NAME ='" + discMan.Replace("'", "''") + "'");
                if (drMan.Length > 0)
                {
                    discManCode = drMan[0]["EMPLOYEE_CODE"].ToString();
                }
            }
           
            string receSite = row1["REGISTER_SITE"].ToString().Trim();//收件网点
            string discSite = row1["DISPATCH_UNDERLING_SITE"].ToString().Trim();//派件网点
            string dispatchMode = row1["DISPATCH_MODE"].ToString();//派件方式
            string siteCode = BaseInfoCommon.CurrentUser.SITE_CODE;
            var ownerSiteCode = BaseInfoCommon.CurrentUser.OWNER_SITE;//所属区域编码

            // These keys are put in with Add, which throws on a duplicate. Later fee steps change
            // or add keys through the indexer, which overwrites. Start and end time are both the
            // creation date, so Calculate is given a single point in time.
            Dictionary<string, string> items = new Dictionary<string, string>();
            items.Add(FeeCalcParam.单号, blCode);
            items.Add(FeeCalcParam.结算重量, blWeight);
            items.Add(FeeCalcParam.使用网点编号, siteCode);

            // The previous-station key holds the receiver as "name(code)". A name "A" with no
            // match in dtEmp becomes "A()".
            items.Add(FeeCalcParam.上一站网点名称, recman + "(" + recManCode + ")");
            items.Add(FeeCalcParam.目的地或结算目的地, destination);
            items.Add(FeeCalcParam.运输方式, transType);
            items.Add(FeeCalcParam.派件方式, dispatchMode);
            items.Add(FeeCalcParam.开始时间, createDatetime); ;
            items.Add(FeeCalcParam.结束时间, createDatetime);
            try
            {
                //收入信息
                if (xtraTabControl1.SelectedTabPage.Text == "寄件明细")
                {
                    
                    if (ck_Szhongzhuang.Checked)//中转费
                    {
                        items[FeeCalcParam.费用类型] = "一级承包区收中转费";
                        // returnFee is passed by ref to every Calculate call and is overwritten
                        // each time. Only money is written to the row.
                        money = calc.Calculate(items, ref returnFee);
                        // Each "2" column keeps just the newly calculated part, and the RANGE
                        // column keeps old plus new. For example, TRANSFER_FEE "3.5" with money
                        // 1.2 gives RANGE_TRANSFER_FEE 4.7.
                        row1["TRANSFER_FEE2"] = money;
                        double.TryParse(row1["TRANSFER_FEE"].ToString(), out oldmoney);
                        row1["RANGE_TRANSFER_FEE"] = oldmoney + money;
                    }
                    if (checkEdit1.Checked)//干线费
                    {
                        items[FeeCalcParam.费用类型] = "一级承包区收干线费";
                        money = calc.Calculate(items, ref returnFee);
                        row1["LINE_FEE2"] = money;
                        double.TryParse(row1["TRUNK_LINE_FEE"].ToString(), out oldmoney);
                        row1["RANGE_LINE_FEE"] = oldmoney + money;
                    }

                    //操作费
                    items[FeeCalcParam.费用类型] = "一级承包区收操作费";
                    money = calc.Calculate(items, ref returnFee);
                    row1["RANGE_REC_OPTATION_FEE2"] = money;
                    double.TryParse(row1["REC_OPTATION_FEE"].ToString(), out oldmoney);
                    row1["RANGE_REC_OPTATION_FEE"] = oldmoney + money;

                    if (ck_Spaijian.Checked)//派件费
                    {
                        items[FeeCalcParam.上一站网点名称] = recman + "(" + recManCode + ")" ;
                        items[FeeCalcParam.费用类型] = "一级承包区派件费";
                        money = calc.Calculate(items, ref returnFee);
                        row1["RANGE_PAY_DISPATCH_FEE_ADD"] = money;
                        double.TryParse(row1["PAY_DISPATCH_FEE"].ToString(), out oldmoney);
                        row1["RANGE_PAY_DISPATCH_FEE"] = oldmoney + money;
                    }
                    items[FeeCalcParam.上一站网点名称] = recman + "(" + recManCode + ")"; 
                    if (ck_Schaozhong.Checked)//超重费
                    {
                        // The surcharge is priced only when the row flag is exactly "1". Otherwise
                        // the stored fee is copied unchanged, so the RANGE column is still filled.
                        if (row1["BL_OVER_WEIGHT"].ToString() == "1")
                        {
                            items[FeeCalcParam.费用类型] = "一级承包区收超重费";
                            // Overweight is priced on OVER_WEIGHT_PIECE, which is put into the
                            // weight slot.
                            items[FeeCalcParam.结算重量] = row1["OVER_WEIGHT_PIECE"].ToString();
                            money = calc.Calculate(items, ref returnFee);
                            row1["RANGE_REC_OVERWEIGHT_FEE2"] = money;
                            oldmoney = 0;
                            double.TryParse(row1["REC_OVERWEIGHT_FEE"].ToString(), out oldmoney);
                            row1["RANGE_REC_OVERWEIGHT_FEE"] = oldmoney + money;
                        }
                        else
                        {
                            oldmoney = 0;
                            double.TryParse(row1["REC_OVERWEIGHT_FEE"].ToString(), out oldmoney);
                            row1["RANGE_REC_OVERWEIGHT_FEE"] = oldmoney;
                        }
                    }
                    // Puts the settlement weight back so that the over-length and later fees are
                    // not priced on the overweight value.
                    items[FeeCalcParam.结算重量] = blWeight;
                    if (ck_Schaochang.Checked)//超长费
                    {
                        if (row1["BL_OVER_LONG"].ToString() == "1")
                        {
                            items[FeeCalcParam.费用类型] = "一级承包区收超长费";
                            money = calc.Calculate(items, ref returnFee);
                            row1["RANGE_REC_OVERLENGTH_FEE2"] = money;
                            oldmoney = 0;
                            double.TryParse(row1["REC_OVERLENGTH_FEE"].ToString(), out oldmoney);
                            row1["RANGE_REC_OVERLENGTH_FEE"] = oldmoney + money;
                        }
                        else
                        {
                            oldmoney = 0;
                            double.TryParse(row1["REC_OVERLENGTH_FEE"].ToString(), out oldmoney);
                            row1["RANGE_REC_OVERLENGTH_FEE"] = oldmoney;
                        }
                    }
                    if (ck_Sqianhuidan.Checked)//签回单
                    {
                        if (row1["BL_RETURN_BILL"].ToString() == "1")
                        {
                            items[FeeCalcParam.费用类型] = "一级承包区收签回单费";
                            money = calc.Calculate(items, ref returnFee);
                            row1["RANGE_REC_SIGNRECEIPT_FEE2"] = money;
                            oldmoney = 0;
                            double.TryParse(row1["REC_SIGNRECEIPT_FEE"].ToString(), out oldmoney);
                            row1["RANGE_REC_SIGNRECEIPT_FEE"] = oldmoney + money;
                        }
                        else
                        {
                            oldmoney = 0;
                            double.TryParse(row1["REC_SIGNRECEIPT_FEE"].ToString(), out oldmoney);
                            row1["RANGE_REC_SIGNRECEIPT_FEE"] = oldmoney;
                        }
                    }
                    if (ck_Sdaofu.Checked)//到付款手续费
                    {
                        decimal toPayment = 0;
                        // The fee is charged only when TOPAYMENT parses as a positive decimal. The
                        // to-payment amount goes into the weight slot, and the rule key "收手续费" is
                        // added. This is the last income fee, so neither value has to be set back.
                        if (decimal.TryParse(row1["TOPAYMENT"].ToString(), out toPayment) && toPayment > 0)
                        {
                            items[FeeCalcParam.上一站网点名称] = recman + "(" + recManCode + ")";
                            items[FeeCalcParam.费用类型] = "一级承包区到付款手续费";
                            items[FeeCalcParam.结算重量] = topayment;
                            items[FeeCalcParam.单号规则] = "收手续费";
                            money = calc.Calculate(items, ref returnFee);
                            row1["RANGE_REC_CHARGE2"] = money;
                            oldmoney = 0;
                            double.TryParse(row1["REC_TOPAYMENT_CHARGE"].ToString(), out oldmoney);
                            row1["RANGE_REC_CHARGE"] = oldmoney + money;
                        }
                        else
                        {
                            // With no positive to-payment amount, RANGE_REC_CHARGE is set to 0
                            // rather than to the stored fee, unlike the surcharges above.
                            row1["RANGE_REC_CHARGE"] = 0;
                        }
                    }
                }
                else//支出信息
                {
                    // The expense branch rewrites two routing keys. The receiving site goes into
                    // the previous-station key, and the dispatcher "name(code)" goes into the
                    // destination key. These values apply to every expense fee below.
                    oldmoney = 0;
                    double area = 0;
                    items[FeeCalcParam.上一站网点名称] = receSite;
                    items[FeeCalcParam.目的地或结算目的地] = discMan + "(" + discManCode + ")";
                    if (ck_Fpaijian.Checked)//派件费
                    {
                        items[FeeCalcParam.费用类型] = "一级承包区付派费";
                        money = calc.Calculate(items, ref returnFee);
                        row1["DISPATCH_FEE2"] = money;
                        double.TryParse(row1["DISPATCH_FEE"].ToString(), out oldmoney);
                        // The calculated payment is taken out of the stored fee, with a floor of
                        // zero. For example, DISPATCH_FEE 2.0 with money 2.5 gives area −0.5,
                        // which is stored as 0.
                        area = oldmoney - money;
                        row1["RANGE_DISPATCH_FEE"] = area < 0 ? 0 : area;
                    }
                    if (ck_Fchaozhong.Checked)//超重费
                    {
                        if (row1["BL_OVER_WEIGHT"].ToString() == "1")
                        {
                            items[FeeCalcParam.费用类型] = "一级承包区付超重费";
                            items[FeeCalcParam.结算重量] = row1["OVER_WEIGHT_PIECE"].ToString();
                            money = calc.Calculate(items, ref returnFee);
                            row1["RANGE_PAY_OVERWEIGHT_FEE2"] = money;
                            oldmoney = 0;
                            double.TryParse(row1["PAY_OVERWEIGHT_FEE"].ToString(), out oldmoney);
                            area = oldmoney - money;
                            row1["RANGE_PAY_OVERWEIGHT_FEE"] = area < 0 ? 0 : area;
                        }
                        else
                        {
                            oldmoney = 0;
                            double.TryParse(row1["PAY_OVERWEIGHT_FEE"].ToString(), out oldmoney);
                            area = oldmoney;
                            row1["RANGE_PAY_OVERWEIGHT_FEE"] = area;
                        }
                    }
                    items[FeeCalcParam.结算重量] = blWeight;
                    if (ck_Fchaochang.Checked)//超长费
                    {
                        if (row1["BL_OVER_LONG"].ToString() == "1")
                        {
                            items[FeeCalcParam.费用类型] = "一级承包区付超长费";
                            money = calc.Calculate(items, ref returnFee);
                            row1["RANGE_PAY_OVERLENGTH_FEE2"] = money;
                            oldmoney = 0;
                            double.TryParse(row1["PAY_OVERLENGTH_FEE"].ToString(), out oldmoney);
                            area = oldmoney - money;
                            // The same zero floor as the dispatch fee applies to over-length.
                            row1["RANGE_PAY_OVERLENGTH_FEE"] = area < 0 ? 0 : area;
                        }
                        else
                        {
                            oldmoney = 0;
                            double.TryParse(row1["PAY_OVERLENGTH_FEE"].ToString(), out oldmoney);
                            area = oldmoney;
                            row1["RANGE_PAY_OVERLENGTH_FEE"] = area;
                        }
                    }
                    if (ck_Fqianhuidan.Checked)//签回单
                    {
                        if (row1["BL_RETURN_BILL"].ToString() == "1")
                        {
                            items[FeeCalcParam.费用类型] = "一级承包区付签回单费";

                            money = calc.Calculate(items, ref returnFee);
                            row1["RANGE_PAY_SIGNRECEIPT_FEE2"] = money;
                            oldmoney = 0;
                            double.TryParse(row1["PAY_SIGNRECEIPT_FEE"].ToString(), out oldmoney);
                            area = oldmoney - money;
                            // The zero floor also applies to the sign-receipt fee.
                            row1["RANGE_PAY_SIGNRECEIPT_FEE"] = area < 0 ? 0 : area;
                        }
                        else
                        {
                            oldmoney = 0;
                            double.TryParse(row1["PAY_SIGNRECEIPT_FEE"].ToString(), out oldmoney);
                            area = oldmoney;
                            row1["RANGE_PAY_SIGNRECEIPT_FEE"] = area;
                        }
                    }
                    if (ck_Fdaofu.Checked)//到付款手续费
                    {
                        decimal toPayment = 0;
                        if (decimal.TryParse(row1["TOPAYMENT"].ToString(), out toPayment) && toPayment > 0)
                        {
                            items[FeeCalcParam.费用类型] = "一级承包区到付款手续费";
                            items[FeeCalcParam.结算重量] = topayment;
                            // The same fee type as the income side is used, but with the rule
                            // "付手续费". This rule key tells the calculator which direction of the
                            // handling fee is being priced.
                            items[FeeCalcParam.单号规则] = "付手续费";
                            money = calc.Calculate(items, ref returnFee);
                            row1["RANGE_PAY_CHARGE2"] = money;
                            oldmoney = 0;
                            double.TryParse(row1["PAY_TOPAYMENT_CHARGE"].ToString(), out oldmoney);
                            // This difference has no floor, so it can be negative. For example,
                            // PAY_TOPAYMENT_CHARGE 1 with money 1.5 stores −0.5.
                            row1["RANGE_PAY_CHARGE"] = oldmoney - money;
                        }
                        else
                        {
                            // A missing, zero or non-numeric TOPAYMENT sets the pay charge to 0.
                            row1["RANGE_PAY_CHARGE"] = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed. Fees written before the failing call stay
                // in the row, and the fees after it are left as they were.
                LogHelper.Error("算费出错", ex);
            }

           
        }
        /// <summary>
        /// Returns the EMPLOYEE_CODE of the first dtEmp row whose name matches exactly, or an empty
        /// string when none does. A null name is treated as an empty string and quotes are escaped.
        /// Unlike the lookups in GetFee, it does not first check the row count of dtEmp.
        /// </summary>
        public string GetEmpCode(string name)
        {
            string result = string.Empty;
            DataRow[] drs = dtEmp.Select("EMPLOYEE_NAME='" + (name ?? string.Empty).Replace("'", "''") + "'");
            if (drs.Length > 0)
            {
                result = drs[0]["EMPLOYEE_CODE"].ToString();
            }
            return result;
        }

        /// <summary>
        /// Disposes the form's components container only on an explicit dispose and when it exists,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
