/*
 * Computes the second-level site fees of one bill row, rewrites a chosen field on every row of the
 * current tab's table, and asks the server to recalculate selected grid rows. GetFee reads a
 * DataRow into a parameter dictionary and calls FeeCalc.Calculate once per enabled fee kind. The
 * active tab decides the side: receivable fee types (收) add the first-level fee, payable ones (付)
 * subtract it and clamp at zero. Both button handlers share xtraTabControl1 and the tables dtInfo1
 * and dtInfo2 with GetFee. btn_ServerCalc_Click sends the keys of the selected unrecalculated rows
 * as JSON, then tells the user to query again.
 */
namespace TALTARIA
{
    using DevExpress.XtraEditors;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    public partial class FrmOneSiteTwoSiteAccount : BaseFrm {

        /// <summary>
        /// 计算费用
        /// </summary>
        /// <param name="row1"></param>
        private void GetFee(DataRow row1)
        {

            // Rows whose BL_CALC2 is "1" are returned untouched. Any other value, including an
            // empty cell, goes on to calculation.
            string strBlCalc = row1["BL_CALC2"].ToString();
            if (strBlCalc == "1")
            {
                return;
            }
            string strMsg = string.Empty;
            double dblValue = 0;
            // One FeeCalc and one parameter dictionary serve every fee below. Each block
            // overwrites the fee-type key, and some also change the weight key, before calling
            // Calculate, so the blocks depend on the order they run in.
            FeeCalc calc = new FeeCalc();
            string strBillCode = row1["BILL_CODE"].ToString().Trim();
            string szWeightValue = row1["SETTLEMENT_WEIGHT"].ToString();
            string strSiteCode = BaseInfoCommon.CurrentUser.OWNER_SITE;
            string strTransType = row1["CLASS"].ToString();
            string strDestStationName = row1["DESTINATION"].ToString().Trim().Trim();
            string strPreStation = row1["PRE_STATION"].ToString().Trim(); 
            string strCreateDate = row1["CREATE_DATE"].ToString();
            string strSiteName = row1["REGISTER_SITE"].ToString().Trim();
            string szPieces = row1["PIECE_NUMBER"].ToString();
            string strBillPayType = row1["GOODS_PAYMENT"].ToString();
            string strToPayment = row1["TOPAYMENT"].ToString();
            string strCourier = row1["REC_MAN"].ToString().Trim();
            string strLastStation = row1["REGISTER_SITE"].ToString().Trim();
            string strNextStation = row1["DISPATCH_UNDERLING_SITE"].ToString().Trim();
            string szDeliveryType = row1["DISPATCH_MODE"].ToString();
            string strSiteType = BaseInfoCommon.CurrentUser.SITE_CODE;
            string strUserSiteCode = BaseInfoCommon.CurrentUser.OWNER_SITE;
            // TYPE "二级网点" together with BL_ALONE_OFFER "1" picks the branch where the calculated
            // fee replaces the first-level fee instead of being combined with it.
            string strSiteTypeCode = row1["TYPE"].ToString();

            string strSingleOffer;
            strSingleOffer = strSingleOffer = row1["BL_ALONE_OFFER"].ToString();

            
            // Add is used only for these first keys. Later steps use the indexer, which inserts a
            // key or overwrites it, so setting the fee type again for each fee does not throw.
            Dictionary<string, string> ht = new Dictionary<string, string>();

            ht.Add(FeeCalcParam.单号, strBillCode);
            ht.Add(FeeCalcParam.结算重量, szWeightValue);
            ht.Add(FeeCalcParam.使用网点编号, strSiteType);
            ht.Add(FeeCalcParam.运输方式, strTransType);
            ht.Add(FeeCalcParam.派件方式, szDeliveryType);
            ht.Add(FeeCalcParam.上一站网点名称, strSiteName);
            ht.Add(FeeCalcParam.目的地或结算目的地, strDestStationName);
            // The start and end parameters both take the bill's creation date.
            ht.Add(FeeCalcParam.开始时间, strCreateDate);
            ht.Add(FeeCalcParam.结束时间, strCreateDate);
            // Any exception from Calculate or from column access is logged and swallowed. Columns
            // already written keep their new values, so a failure partway leaves the row partly
            // updated.
            try
            {
                double dblMin;
                // The tab caption picks the fee side. "寄件明细" computes receivable fees; any other
                // caption computes payable fees.
                if (xtraTabControl1.SelectedTabPage.Text == "寄件明细")
                {
                    // dblMin holds the parsed first-level fee that each block combines with the
                    // calculated value.
                    dblMin = 0;
                    //中转费
                    if (checkEdit16.Checked == true)
                    {
                        // Each fee writes Calculate's raw result into the column ending in 2, and
                        // a combined value into the column of the same name without the 2.
                        ht[FeeCalcParam.费用类型] = "网点收中转费";
                        dblValue = calc.Calculate(ht, ref strMsg);
                        row1["TWO_TRANSFER_FEE2"] = dblValue;
                        // Example: with TRANSFER_FEE 3.5 and a calculated 1.2, a non-independent
                        // row gets TWO_TRANSFER_FEE 4.7. An independent second-level site gets
                        // just 1.2.
                        if (strSiteTypeCode == "二级网点" && strSingleOffer == "1")
                        {
                            row1["TWO_TRANSFER_FEE"] = dblValue;
                        }
                        else
                        {
                            dblMin = 0;
                            // double.TryParse sets dblMin to 0 when it fails, so an empty or
                            // non-numeric first-level fee adds nothing and only the calculated
                            // value is stored.
                            if (double.TryParse(row1["TRANSFER_FEE"].ToString(), out dblMin))
                            {
                            }
                            row1["TWO_TRANSFER_FEE"] = dblMin + dblValue;
                        }
                    }

                    //干线费
                    if (checkEdit7.Checked == true)
                    {
                        ht[FeeCalcParam.费用类型] = "网点收干线费";
                        dblValue = calc.Calculate(ht, ref strMsg);
                        row1["TWO_LINE_FEE2"] = dblValue;
                        if (strSiteTypeCode == "二级网点" && strSingleOffer == "1")
                        {
                            row1["TWO_LINE_FEE"] = dblValue;
                        }
                        else
                        {
                            dblMin = 0;
                            if (double.TryParse(row1["TRUNK_LINE_FEE"].ToString(), out dblMin))
                            {
                            }
                            row1["TWO_LINE_FEE"] = dblMin + dblValue;
                        }
                    }
                    //操作费

                    ht[FeeCalcParam.费用类型] = "网点收操作费";
                    dblValue = calc.Calculate(ht, ref strMsg);
                    row1["TWO_REC_OPTATION_FEE2"] = dblValue;
                    if (strSiteTypeCode == "二级网点" && strSingleOffer == "1")
                    {
                        row1["TWO_REC_OPTATION_FEE"] = dblValue;
                    }
                    else
                    {
                        dblMin = 0;
                        if (double.TryParse(row1["REC_OPTATION_FEE"].ToString(), out dblMin))
                        {
                        }
                        row1["TWO_REC_OPTATION_FEE"] = dblMin + dblValue;
                    }

                    //派费
                    if (checkEdit17.Checked == true)
                    {
                        ht[FeeCalcParam.费用类型] = "网点收派费";
                        dblValue = calc.Calculate(ht, ref strMsg);
                        row1["TWO_PAY_DISPATCH_FEE2"] = dblValue;
                        if (strSiteTypeCode == "二级网点" && strSingleOffer == "1")
                        {
                            row1["TWO_PAY_DISPATCH_FEE"] = dblValue;
                        }
                        else
                        {
                            dblMin = 0;
                            if (double.TryParse(row1["PAY_DISPATCH_FEE"].ToString(), out dblMin))
                            {
                            }
                            row1["TWO_PAY_DISPATCH_FEE"] = dblMin + dblValue;
                        }
                    }

                    //超重费
                    if (checkEdit18.Checked == true)
                    {
                        // The overweight fee is calculated only when BL_OVER_WEIGHT is "1". In
                        // that case the weight parameter is swapped for OVER_WEIGHT_PIECE.
                        // Otherwise the first-level fee is copied across unchanged.
                        if (row1["BL_OVER_WEIGHT"].ToString() == "1")
                        {
                            ht[FeeCalcParam.费用类型] = "网点收超重费";
                            // This changes the shared dictionary, so the weight has to be put back
                            // before any later fee is calculated.
                            ht[FeeCalcParam.结算重量] = row1["OVER_WEIGHT_PIECE"].ToString();
                            dblValue = calc.Calculate(ht, ref strMsg);
                            row1["TWO_REC_OVERWEIGHT_FEE2"] = dblValue;
                            if (strSiteTypeCode == "二级网点" && strSingleOffer == "1")
                            {
                                row1["TWO_REC_OVERWEIGHT_FEE"] = dblValue;
                            }
                            else
                            {
                                dblMin = 0;
                                if (double.TryParse(row1["REC_OVERWEIGHT_FEE"].ToString(), out dblMin))
                                {
                                }
                                row1["TWO_REC_OVERWEIGHT_FEE"] = dblMin + dblValue;
                            }
                        }
                        else
                        {
                            // With no overweight flag, no calculation runs and the first-level
                            // overweight fee alone becomes the second-level value.
                            dblMin = 0;
                            if (double.TryParse(row1["REC_OVERWEIGHT_FEE"].ToString(), out dblMin))
                            {
                            }
                            row1["TWO_REC_OVERWEIGHT_FEE"] = dblMin;

                        }
                    }
                    // Restores the settlement weight the overweight block may have replaced. This
                    // runs whether or not that block ran, so the overlength and return-receipt
                    // fees always use SETTLEMENT_WEIGHT.
                    ht[FeeCalcParam.结算重量] = szWeightValue;
                    //超长费
                    if (checkEdit19.Checked == true)
                    {
                        // The same pattern as overweight, keyed on BL_OVER_LONG. A row that is not
                        // flagged keeps the first-level overlength fee.
                        if (row1["BL_OVER_LONG"].ToString() == "1")
                        {
                            ht[FeeCalcParam.费用类型] = "网点收超长费";
                            dblValue = calc.Calculate(ht, ref strMsg);
                            row1["TWO_REC_OVERLENGTH_FEE2"] = dblValue;
                            if (strSiteTypeCode == "二级网点" && strSingleOffer == "1")
                            {
                                row1["TWO_REC_OVERLENGTH_FEE"] = dblValue;
                            }
                            else
                            {
                                dblMin = 0;
                                if (double.TryParse(row1["REC_OVERLENGTH_FEE"].ToString(), out dblMin))
                                {
                                }
                                row1["TWO_REC_OVERLENGTH_FEE"] = dblMin + dblValue;
                            }
                        }
                        else
                        {
                            dblMin = 0;
                            if (double.TryParse(row1["REC_OVERLENGTH_FEE"].ToString(), out dblMin))
                            {
                            }
                            row1["TWO_REC_OVERLENGTH_FEE"] = dblMin;
                        }
                    }
                    //签回单费
                    if (checkEdit24.Checked == true)
                    {
                        // The return-receipt fee is calculated only when BL_RETURN_BILL is "1"; an
                        // unflagged row copies REC_SIGNRECEIPT_FEE.
                        if (row1["BL_RETURN_BILL"].ToString() == "1")
                        {
                            ht[FeeCalcParam.费用类型] = "网点收签回单费";
                            dblValue = calc.Calculate(ht, ref strMsg);
                            row1["TWO_REC_SIGNRECEIPT_FEE2"] = dblValue;
                            if (strSiteTypeCode == "二级网点" && strSingleOffer == "1")
                            {
                                row1["TWO_REC_SIGNRECEIPT_FEE"] = dblValue;
                            }
                            else
                            {
                                dblMin = 0;
                                if (double.TryParse(row1["REC_SIGNRECEIPT_FEE"].ToString(), out dblMin))
                                {
                                }
                                row1["TWO_REC_SIGNRECEIPT_FEE"] = dblMin + dblValue;
                            }
                        }
                        else
                        {
                            dblMin = 0;
                            if (double.TryParse(row1["REC_SIGNRECEIPT_FEE"].ToString(), out dblMin))
                            {
                            }
                            row1["TWO_REC_SIGNRECEIPT_FEE"] = dblMin;
                        }
                    }
                    //到付款手续费

                    if (checkEdit26.Checked == true)
                    {
                        decimal topayAmount;
                        // Only a to-pay amount that parses and is above zero is charged. Zero, a
                        // negative value or an unparsable value sets TWO_REC_CHARGE to 0 and
                        // leaves TWO_REC_CHARGE2 as it was.
                        if (decimal.TryParse(row1["TOPAYMENT"].ToString(), out topayAmount) && topayAmount > 0)
                        {
                            ht[FeeCalcParam.费用类型] = "网点到付款手续费";
                            // For this fee the weight parameter carries the to-pay amount, and a
                            // bill-rule key is added. Neither is reset, which only works because
                            // this is the last calculation in the branch.
                            ht[FeeCalcParam.结算重量] = strToPayment;
                            ht[FeeCalcParam.单号规则] = "收手续费";
                            dblValue = calc.Calculate(ht, ref strMsg);
                            row1["TWO_REC_CHARGE2"] = dblValue;
                            if (strSiteTypeCode == "二级网点" && strSingleOffer == "1")
                            {
                                row1["TWO_REC_CHARGE"] = dblValue;
                            }
                            else
                            {
                                dblMin = 0;
                                if (double.TryParse(row1["REC_TOPAYMENT_CHARGE"].ToString(), out dblMin))
                                {
                                }
                                row1["TWO_REC_CHARGE"] = dblMin + dblValue;

                            }
                        }
                        else
                        {
                            row1["TWO_REC_CHARGE"] = 0;
                        }
                    }
                }
                else
                {
                    // db holds the difference before it is clamped, so negative results can be
                    // turned into 0.
                    double db;
                    //派费

                    if (checkEdit21.Checked == true)
                    {
                        // The payable fees mirror the receivable ones but take their own check
                        // boxes and "付" fee types.
                        ht[FeeCalcParam.费用类型] = "网点付派费";
                        dblValue = calc.Calculate(ht, ref strMsg);
                        row1["TWO_DISPATCH_FEE2"] = dblValue;
                        if (strSiteTypeCode == "二级网点" && strSingleOffer == "1")
                        {
                            db = dblValue;
                            // Even the independent case is clamped: a negative calculated dispatch
                            // fee is stored as 0.
                            row1["TWO_DISPATCH_FEE"] = db < 0 ? 0 : db;
                        }
                        else
                        {
                            dblMin = 0;
                            if (double.TryParse(row1["DISPATCH_FEE"].ToString(), out dblMin))
                            {
                            }
                            // Example: DISPATCH_FEE 5 and a calculated 2 give 3. A calculated 6
                            // gives -1, which is stored as 0.
                            db = dblMin - dblValue;
                            row1["TWO_DISPATCH_FEE"] = db < 0 ? 0 : db;

                        }
                    }

                    //超重费
                    if (checkEdit22.Checked == true)
                    {
                        if (row1["BL_OVER_WEIGHT"].ToString() == "1")
                        {
                            ht[FeeCalcParam.费用类型] = "网点付超重费";
                            // As on the receivable side, the overweight calculation uses
                            // OVER_WEIGHT_PIECE, and the settlement weight is put back after the
                            // block.
                            ht[FeeCalcParam.结算重量] = row1["OVER_WEIGHT_PIECE"].ToString();
                            dblValue = calc.Calculate(ht, ref strMsg);
                            row1["TWO_PAY_OVERWEIGHT_FEE2"] = dblValue;
                            if (strSiteTypeCode == "二级网点" && strSingleOffer == "1")
                            {
                                db = dblValue;
                                row1["TWO_PAY_OVERWEIGHT_FEE"] = db < 0 ? 0 : db;
                            }
                            else
                            {
                                dblMin = 0;
                                if (double.TryParse(row1["PAY_OVERWEIGHT_FEE"].ToString(), out dblMin))
                                {
                                }
                                db = dblMin - dblValue;
                                row1["TWO_PAY_OVERWEIGHT_FEE"] = db < 0 ? 0 : db;
                            }
                        }
                        else
                        {
                            dblMin = 0;
                            if (double.TryParse(row1["PAY_OVERWEIGHT_FEE"].ToString(), out dblMin))
                            {
                            }
                            // Without the overweight flag the first-level value is copied
                            // unclamped, so a negative stored fee passes through as it is.
                            db = dblMin;
                            row1["TWO_PAY_OVERWEIGHT_FEE"] = db;
                        }
                    }
                    // Puts the settlement weight back for the overlength and return-receipt
                    // calculations that follow.
                    ht[FeeCalcParam.结算重量] = szWeightValue;
                    //超长费
                    if (checkEdit23.Checked == true)
                    {
                        if (row1["BL_OVER_LONG"].ToString() == "1")
                        {
                            ht[FeeCalcParam.费用类型] = "网点付超长费";
                            dblValue = calc.Calculate(ht, ref strMsg);
                            row1["TWO_PAY_OVERLENGTH_FEE2"] = dblValue;
                            if (strSiteTypeCode == "二级网点" && strSingleOffer == "1")
                            {
                                db = dblValue;
                                row1["TWO_PAY_OVERLENGTH_FEE"] = db < 0 ? 0 : db;
                            }
                            else
                            {
                                dblMin = 0;
                                if (double.TryParse(row1["PAY_OVERLENGTH_FEE"].ToString(), out dblMin))
                                {
                                }
                                // Subtracts the calculated overlength fee from PAY_OVERLENGTH_FEE,
                                // stores at least 0; for example 2 minus 3.5 stores 0.
                                db = dblMin - dblValue;
                                row1["TWO_PAY_OVERLENGTH_FEE"] = db < 0 ? 0 : db;
                            }
                        }
                        else
                        {
                            dblMin = 0;
                            if (double.TryParse(row1["PAY_OVERLENGTH_FEE"].ToString(), out dblMin))
                            {
                            }
                            // An unflagged row copies the first-level overlength fee without
                            // clamping.
                            db = dblMin;
                            row1["TWO_PAY_OVERLENGTH_FEE"] = db;
                        }
                    }
                    //签回单费
                    if (checkEdit25.Checked == true)
                    {
                        if (row1["BL_RETURN_BILL"].ToString() == "1")
                        {
                            ht[FeeCalcParam.费用类型] = "网点付签回单费";
                            dblValue = calc.Calculate(ht, ref strMsg);
                            row1["TWO_PAY_SIGNRECEIPT_FEE2"] = dblValue;
                            if (strSiteTypeCode == "二级网点" && strSingleOffer == "1")
                            {
                                db = dblValue;
                                row1["TWO_PAY_SIGNRECEIPT_FEE"] = db < 0 ? 0 : db;
                            }
                            else
                            {
                                dblMin = 0;
                                if (double.TryParse(row1["PAY_SIGNRECEIPT_FEE"].ToString(), out dblMin))
                                {
                                }
                                // Subtracts the calculated return-receipt fee from the first-level
                                // one and clamps at zero.
                                db = dblMin - dblValue;
                                row1["TWO_PAY_SIGNRECEIPT_FEE"] = db < 0 ? 0 : db;
                            }
                        }
                        else
                        {
                            dblMin = 0;
                            if (double.TryParse(row1["PAY_SIGNRECEIPT_FEE"].ToString(), out dblMin))
                            {
                            }
                            db = dblMin;
                            row1["TWO_PAY_SIGNRECEIPT_FEE"] = db;
                        }
                    }
                    //到付手续费
                    if (checkEdit6.Checked == true)
                    {
                        decimal topayAmount;
                        // Same guard as on the receivable side: a missing, zero or negative to-pay
                        // amount forces TWO_PAY_CHARGE to 0.
                        if (decimal.TryParse(row1["TOPAYMENT"].ToString(), out topayAmount) && topayAmount > 0)
                        {
                            ht[FeeCalcParam.费用类型] = "网点到付款手续费";
                            ht[FeeCalcParam.结算重量] = strToPayment;
                            // This rule value tells the calculation apart from the receivable
                            // handling fee, which shares the fee type "网点到付款手续费".
                            ht[FeeCalcParam.单号规则] = "付手续费";
                            dblValue = calc.Calculate(ht, ref strMsg);
                            row1["TWO_PAY_CHARGE2"] = dblValue;
                            if (strSiteTypeCode == "二级网点" && strSingleOffer == "1")
                            {
                                row1["TWO_PAY_CHARGE"] = dblValue;
                                db = dblValue;
                                // The value that stays in TWO_PAY_CHARGE is the clamped one, so a
                                // negative result is stored as 0.
                                row1["TWO_PAY_CHARGE"] = db < 0 ? 0 : db;
                            }
                            else
                            {
                                dblMin = 0;
                                if (double.TryParse(row1["PAY_TOPAYMENT_CHARGE"].ToString(), out dblMin))
                                {
                                }
                                row1["TWO_PAY_CHARGE"] = dblMin - dblValue;
                                // Example: PAY_TOPAYMENT_CHARGE 4 and a calculated 1.5 store 2.5.
                                // A calculated 6 stores 0.
                                db = dblMin - dblValue;
                                row1["TWO_PAY_CHARGE"] = db < 0 ? 0 : db;
                            }
                        }
                        else
                        {
                            row1["TWO_PAY_CHARGE"] = 0;
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // The exception is logged and not rethrown, and strMsg from Calculate is never
                // shown, so the caller gets no sign of failure.
                LogHelper.Error("算费出错", ee);
            }
        }

        /// <summary>
        /// 修改项值
        /// </summary>
        private void btn_EditValue_Click(object sender, EventArgs e)
        {
            // Runs only when both a field label and a nonblank value are given; otherwise the
            // click does nothing.
            if (!string.IsNullOrWhiteSpace(ddlFilter.Text) && !string.IsNullOrWhiteSpace(txtValue.Text))
            {
                string strField = string.Empty;
                // Maps the displayed label to the DataTable column that will be overwritten.
                switch (ddlFilter.Text)
                {
                    case "目的地":
                        strField = "DESTINATION";
                        break;
                    case "上一站":
                        strField = "PRE_STATION";
                        break;
                    case "下一站":
                        strField = "NEXT_STATION";
                        break;
                    case "重量":
                        strField = "SETTLEMENT_WEIGHT";
                        break;
                    case "快件类型":
                        strField = "CLASS";
                        break;
                    case "派送方式":
                        strField = "DISPATCH_MODE";
                        break;
                    case "备注":
                        strField = "REMARK";
                        break;
                    default:
                        break;
                }
                // Tab index 0 edits dtInfo1 and any other index edits dtInfo2. The value goes into
                // every row of that table, not only the selected grid rows.
                if (xtraTabControl1.SelectedTabPageIndex==0)
                {
                    if (Utility.GetRowCount(dtInfo1) > 0)
                    {
                        foreach (DataRow row in dtInfo1.Rows)
                        {
                            // The text is trimmed and stored as a string. The column's DataType
                            // decides whether the assignment converts it or throws, for example
                            // "abc" into a numeric weight column.
                            row[strField] = txtValue.Text.Trim();
                        }
                    }
                   ((BaseFrm) this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.修改.ToString());
 
                }
                else
                {
                    // Same bulk overwrite for the second table. Afterwards the menu status is set
                    // to 修改, which marks the form as holding unsaved edits.
                    if (Utility.GetRowCount(dtInfo2) > 0)
                    {
                        foreach (DataRow row in dtInfo2.Rows)
                        {
                            row[strField] = txtValue.Text.Trim();
                        }
                    }
                   ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.修改.ToString());
                }
 

            }
        }

        /// <summary>
        /// 重新计算重量点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ServerCalc_Click(object sender, EventArgs e)
        {

            // At least one grid row must be selected before anything is sent.
            if (gv_Send.SelectedRowsCount == 0)
            {
                //请选择修改项
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                MessageBoxIcon.Warning);

                return;
            }
            // The user must confirm with OK; Cancel leaves without showing the wait indicator.
            if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                ShowWait();
                // The request table holds only the two key columns the server needs to find each
                // record, bill code and scan site.
                DataTable dtToSql = new DataTable();
                dtToSql.Columns.Add("BILL_CODE");
                dtToSql.Columns.Add("SCAN_SITE");
                dtToSql.TableName = "TAB_ACCOUNT_LIST_UPT";

                //返回所选行的缩影
                int[] selectedRowHandles = gv_Send.GetSelectedRows();
                foreach (int selectedRowHandle in selectedRowHandles)
                {
                    // Each selected grid handle is turned back into its key pair so the matching
                    // row can be looked up in dtInfo1.
                    string strBillCode = gv_Send.GetRowCellValue(selectedRowHandle, BILL_CODE.Name).ToString();
                    string strSiteCode = gv_Send.GetRowCellValue(selectedRowHandle, SCAN_SITE.Name).ToString();
                    // Single quotes are doubled so a code containing an apostrophe still forms a
                    // valid Select filter. Only rows with BL_CALC '0' qualify.
                    DataRow[] rows = dtInfo1.Select("BILL_CODE = '" + strBillCode.Replace("'", "''") + "' AND SCAN_SITE='" + strSiteCode.Replace("'", "''") + "' AND BL_CALC='0'");
                    // A key pair is queued only when exactly one row matches. No match, or
                    // duplicate rows, skip that selection without telling the user.
                    if (rows.Length == 1)
                    {
                        DataRow row1 = dtToSql.NewRow();
                        row1["BILL_CODE"] = rows[0]["BILL_CODE"].ToString();
                        row1["SCAN_SITE"] = rows[0]["SCAN_SITE"].ToString();
                        dtToSql.Rows.Add(row1);

                    }
                }
                DataSet ds = new DataSet();
                // If no selected row qualified, the user is warned, the wait indicator is closed
                // and nothing is sent. Every exit after ShowWait closes it.
                if (Utility.GetRowCount(dtToSql) > 0)
                {
                    ds.Tables.Add(dtToSql);
                }
                else
                {
                    XtraMessageBox.Show("请选择需要重算的数据！", ShowMessage.SystemTips,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CloseWait();
                    return;
                }
                // Converts the request DataSet to JSON and posts it to the server method that
                // saves rows for recalculation. Utility.IsTranOK judges the reply.
                string json = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet dsReturn = HttpHelper.TransData(ServerName.Server, MethodName.saveTAB_ACCOUNT_LISTByBL_CALC, json);
                if (Utility.IsTranOK(dsReturn))
                {

                    CloseWait();
                    // selectCount counts every selected row, including rows that were not queued,
                    // so the estimate can exceed the work actually sent.
                    int selectCount = gv_Send.SelectedRowsCount;
                    if (selectCount > 200)
                    {
                        // Minutes are selectCount/1000 rounded up. For example 250 rows give 1
                        // minute, 2000 give 2, and 2001 give 3.
                        int iMinute = selectCount / 1000;
                        if (selectCount % 1000 != 0)
                            iMinute = iMinute + 1;
                        XtraMessageBox.Show("重算完成！请于" + iMinute + "分钟后重新查询", ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                    else
                    {

                        // With 200 or fewer selected rows the user is only told to query again,
                        // with no waiting time.
                        XtraMessageBox.Show("重算完成！请重新查询", ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
                else
                {
                    // On failure the wait indicator is closed first so the error box is not hidden
                    // behind it.
                    CloseWait();
                    XtraMessageBox.Show("重算失败！", ShowMessage.SystemTips,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                }

            }
                

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true; the base class is
            // disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
