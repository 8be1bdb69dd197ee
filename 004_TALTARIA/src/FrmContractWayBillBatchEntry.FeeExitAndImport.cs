/*
 * Builds waybill fees and handles closing and spreadsheet import for the batch entry form for
 * contract customer waybills. GetFee reads one waybill row, fills a dictionary of FeeCalcParam
 * keys, asks FeeCalc for one fee type and writes the result back into that row's matching fee
 * column. Import pulls rows from FrmExcelImport into an empty copy of BillGridDt, fills in sender
 * site, finance centre, address and customs value, then merges them into the grid and saves the
 * table through sqlitehelper. Exit saves the seven checkbox choices to TAB_CONTRACTBATCHENABLE
 * before closing, and asks first if BillGridDt still holds rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// 批量新增合同客户运单
    /// </summary>
    public partial class FrmContractWayBillBatchEntry : BaseFrm
    {
        #region 
        /// <summary>
        /// 计算费用的方法
        /// </summary>
        /// <param name="row"></param>
        /// <param name="type"></param>
        /// <returns>计算出的费用（单票录入也用）</returns>
        internal static double GetFee(DataRow row, string type)
        {
            // GetFee is static and works only on the row it is given plus the current user, so
            // single-waybill entry can call it too. It always returns the computed fee. It returns
            // 0 when type matches none of the branches below, and then leaves the row unchanged.
            string erroMsg = string.Empty;
            double fee = 0;
            FeeCalc fc = new FeeCalc();
            //单号
            string billCode = row["BILL_CODE"].ToString();
            //结算重量
            string settleWgt = row["SETTLEMENT_WEIGHT"].ToString();
            //结算财务中心
            string settleFinanceCenter = row["SEND_FINANCE_CENTER"].ToString();
            //运输类型
            string transType = row["CLASS"].ToString();
            //派送方式
            string deliverType = row["DISPATCH_MODE"].ToString();
            //目的地网点
            string settDestination = row["DESTINATION"].ToString();
            //结算网点
            string settSite = row["SEND_SITE_BILL"].ToString();
            //上一站网点
            string preSite = row["SEND_SITE"].ToString();
            //件数
            string piceNum = row["PIECE_NUMBER"].ToString();
            // A blank piece count becomes "1", so the scan fee is still priced for one piece.
            if (string.IsNullOrWhiteSpace(piceNum))
            {
                piceNum = "1";
            }
            //收到付款金额
            string receivedPay = row["TOPAYMENT"].ToString();
            // A blank cash-on-delivery amount is passed on as "0" and not as an empty string.
            if (string.IsNullOrWhiteSpace(receivedPay))
            {
                receivedPay = "0";
            }
            //使用网点编号
            string useSiteCode = BaseInfoCommon.CurrentUser.SITE_CODE;
            //上报网点
            string useSiteName = BaseInfoCommon.CurrentUser.OWNER_SITE;
            //业务执行日期
            string executeTime = row["REGISTER_DATE"].ToString();
            //货款金额
            string receiplay = row["GOODS_PAYMENT"].ToString();
            // A blank goods payment also becomes "0". It is only used by the two goods-payment
            // handling fee branches.
            if (string.IsNullOrWhiteSpace(receiplay))
            {
                receiplay = "0";
            }

            // The dictionary is built fresh on every call. That is why the later param.Add of the
            // bill rule key in the handling fee branches cannot hit a duplicate key.
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add(FeeCalcParam.单号, billCode);
            param.Add(FeeCalcParam.结算重量, settleWgt);
            param.Add(FeeCalcParam.使用网点编号, useSiteCode);
            param.Add(FeeCalcParam.费用类型, type);
            param.Add(FeeCalcParam.运输方式, transType);
            param.Add(FeeCalcParam.派件方式, deliverType);
            param.Add(FeeCalcParam.上一站网点名称, preSite);
            param.Add(FeeCalcParam.目的地或结算目的地, settDestination);
            // Start and end time are both the row's REGISTER_DATE, so the rate lookup is pinned to
            // the day the bill was registered.
            param.Add(FeeCalcParam.开始时间, executeTime);
            param.Add(FeeCalcParam.结束时间, executeTime);
            // The cash-on-delivery limit is only returned and never stored in the row. Every other
            // recognised type also writes its fee into its own column.
            if (type == "到付款限额")
            {
                fee = fc.Calculate(param, ref erroMsg);
            }
            else if (type == "中转费")
            {
                fee = fc.Calculate(param, ref erroMsg);
                row["TRANSFER_FEE"] = fee;
            }
            else if (type == "网管费")
            {
                fee = fc.Calculate(param, ref erroMsg);
                row["NET_MANAGE_FEE"] = fee;
            }
            else if (type == "派件费")
            {
                fee = fc.Calculate(param, ref erroMsg);
                row["DISPATCH_FEE"] = fee;
            }
            else if (type == "扫描费")
            {
                // The scan fee reuses the weight slot to carry the piece count. With PIECE_NUMBER
                // blank, FeeCalc receives "1" in place of the settlement weight.
                param[FeeCalcParam.结算重量] = piceNum;
                fee = fc.Calculate(param, ref erroMsg);
                row["SCAN_FEE"] = fee;
            }
            else if (type == "发展基金")
            {
                fee = fc.Calculate(param, ref erroMsg);
                row["BUILD_FEE"] = fee;
            }
            else if (type == "收货款手续费")
            {
                // Both goods-payment fees are priced as fee type "货款手续费", with the goods payment
                // amount in the weight slot. For example, GOODS_PAYMENT 500 is passed as weight
                // "500". Only the bill rule tells the receiving side ("收手续费") from the paying side
                // ("付手续费").
                param[FeeCalcParam.费用类型] = "货款手续费";
                param[FeeCalcParam.结算重量] = receiplay;
                // 单号规则 exists only in these four handling fee branches, so it is added here and
                // not overwritten.
                param.Add(FeeCalcParam.单号规则, "收手续费");
                fee = fc.Calculate(param, ref erroMsg);
                row["DISPATCH_CENTER_REC_POUNDAGE"] = fee;
            }
            else if (type == "付货款手续费")
            {
                param[FeeCalcParam.费用类型] = "货款手续费";
                param[FeeCalcParam.结算重量] = receiplay;
                param.Add(FeeCalcParam.单号规则, "付手续费");
                fee = fc.Calculate(param, ref erroMsg);
                row["DISPATCH_SITE_REC_POUNDAGE"] = fee;
            }
            else if (type == "收到付款手续费")
            {
                // The COD handling fees work the same way under fee type "到付款手续费", with the
                // TOPAYMENT amount in the weight slot and the result going to a different column
                // for each side.
                param[FeeCalcParam.费用类型] = "到付款手续费";
                param[FeeCalcParam.结算重量] = receivedPay;
                param.Add(FeeCalcParam.单号规则, "收手续费");
                fee = fc.Calculate(param, ref erroMsg);
                row["SEND_CENTER_REC_POUNDAGE"] = fee;
            }
            else if (type == "付到付款手续费")
            {
                param[FeeCalcParam.费用类型] = "到付款手续费";
                param[FeeCalcParam.结算重量] = receivedPay;
                param.Add(FeeCalcParam.单号规则, "付手续费");
                fee = fc.Calculate(param, ref erroMsg);
                row["DISPATCH_SITE_RE_TOPAY"] = fee;
            }
            // The error text filled in by Calculate is not returned. The caller sees only the fee
            // value.
            return fee;
        }
        #endregion
        #region
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Exit calls Revocation before anything else and then decides whether the user must
            // confirm.
            Revocation();
            // Any row left in BillGridDt counts as data not yet uploaded and brings up the
            // OK/Cancel prompt. If the user cancels, nothing is saved and the form stays open.
            if (Utility.GetRowCount(BillGridDt) > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("有本地数据未上传，是否要离开？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // dtEnable is cleared so it always holds exactly one row. Each checkbox is
                    // stored as "1" when checked and "0" when not.
                    dtEnable.Clear();
                    DataRow dr = dtEnable.NewRow();
                    if (select_type.Checked)
                    {
                        dr["SELECTPAYTYPE"] = "1";
                    }
                    else
                    {
                        dr["SELECTPAYTYPE"] = "0";
                    }
                    if (select_des.Checked)
                    {
                        dr["SELECTDES"] = "1";
                    }
                    else
                    {
                        dr["SELECTDES"] = "0";
                    }
                    if (select_Cus.Checked)
                    {
                        dr["SELECTCUS"] = "1";
                    }
                    else
                    {
                        dr["SELECTCUS"] = "0";
                    }
                    if (select_Maker.Checked)
                    {
                        dr["SELECTMAKER"] = "1";
                    }
                    else
                    {
                        dr["SELECTMAKER"] = "0";
                    }
                    if (select_Phone.Checked)
                    {
                        dr["SELECTSENDPHONE"] = "1";
                    }
                    else
                    {
                        dr["SELECTSENDPHONE"] = "0";
                    }
                    if (select_Sendman.Checked)
                    {
                        dr["SELECTSENDMAN"] = "1";
                    }
                    else
                    {
                        dr["SELECTSENDMAN"] = "0";
                    }
                    if (selectadree.Checked)
                    {
                        dr["SELECTSENDADREE"] = "1";
                    }
                    else
                    {
                        dr["SELECTSENDADREE"] = "0";
                    }
                    dtEnable.Rows.Add(dr);

                    // The one-row table is handed to sqlitehelper under TAB_CONTRACTBATCHENABLE
                    // before the form closes.
                    sqlitehelper.AddNewTable(dtEnable, "TAB_CONTRACTBATCHENABLE");
                    this.Close();
                }
            }
            else
            {
                // With an empty grid the same checkbox row is saved and the form closes without
                // asking.
                dtEnable.Clear();
                DataRow dr = dtEnable.NewRow();
                if (select_type.Checked)
                {
                    dr["SELECTPAYTYPE"] = "1";
                }
                else
                {
                    dr["SELECTPAYTYPE"] = "0";
                }
                if (select_des.Checked)
                {
                    dr["SELECTDES"] = "1";
                }
                else
                {
                    dr["SELECTDES"] = "0";
                }
                if (select_Cus.Checked)
                {
                    dr["SELECTCUS"] = "1";
                }
                else
                {
                    dr["SELECTCUS"] = "0";
                }
                if (select_Maker.Checked)
                {
                    dr["SELECTMAKER"] = "1";
                }
                else
                {
                    dr["SELECTMAKER"] = "0";
                }
                if (select_Phone.Checked)
                {
                    dr["SELECTSENDPHONE"] = "1";
                }
                else
                {
                    dr["SELECTSENDPHONE"] = "0";
                }
                if (select_Sendman.Checked)
                {
                    dr["SELECTSENDMAN"] = "1";
                }
                else
                {
                    dr["SELECTSENDMAN"] = "0";
                }
                if (selectadree.Checked)
                {
                    dr["SELECTSENDADREE"] = "1";
                }
                else
                {
                    dr["SELECTSENDADREE"] = "0";
                }
                dtEnable.Rows.Add(dr);

                sqlitehelper.AddNewTable(dtEnable, "TAB_CONTRACTBATCHENABLE");
                this.Close();
            }
        }
        #endregion
        #region
        /// <summary>
        /// 导入
        /// </summary>
        public override void Import()
        {
            // Revocation runs before the import dialog opens, as it does in Exit.
            Revocation();
            // Clone copies only the schema, so the import dialog fills an empty table with the
            // grid's columns. Existing grid rows are not touched until the merge below.
            DataTable dtexport = BillGridDt.Clone();
            // The dialog gets the target table and the grid view. It fills dtexport during
            // ShowDialog, and the loop below runs after the dialog closes.
            FrmExcelImport fem = new FrmExcelImport();
            fem.Gdt = dtexport;
            fem.View = gv_BillBatch;
            fem.ShowDialog();
            // The grid filter is removed, so the merged rows are not hidden by a filter left over
            // from earlier.
            curDataSource1.RemoveFilter();
            // Each imported row has its receiving handling fee and other fee reset, then its
            // sender data completed.
            foreach (DataRow dr in dtexport.Rows)
            {
                dr["DISPATCH_CENTER_REC_POUNDAGE"] = "0";
                dr["OTHERFEE_NAME"] = "";
                dr["OTHER_FEE"] = "0";
                // Users whose TYPE contains "网点" and all other users go through the same lookups
                // in the two branches.
                if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
                {
                    // If the spreadsheet gave no sending site, the current user's site name, site
                    // code and superior finance centre are used. The sender address is then looked
                    // up by that site name in dt_Destination.
                    if (string.IsNullOrWhiteSpace(dr["SEND_SITE"].ToString()))
                    {
                        dr["SEND_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["SEND_SITE_BILL"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["SEND_FINANCE_CENTER"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                        if (Utility.GetRowCount(dt_Destination) > 0)
                        {
                            // Single quotes are doubled so that a site name containing an
                            // apostrophe still forms a valid DataTable.Select filter.
                            DataRow[] rows = dt_Destination.Select("SITE_NAME='" + (BaseInfoCommon.CurrentUser.OWNER_SITE ?? string.Empty).Replace("'", "''") + "'");
                            if (rows.Length > 0)
                            {
                                dr["SEND_ADDRESS"] = rows[0]["DESTINATION_NAME"].ToString();
                            }
                        }
                    }
                    else
                    {
                        // When a sending site is given, its code and finance centre come from
                        // dt_AllSite. If the name is not found there, those columns keep whatever
                        // the spreadsheet held.
                        if (Utility.GetRowCount(dt_AllSite) > 0)
                        {
                            DataRow[] rows = dt_AllSite.Select("SITE_NAME='" + dr["SEND_SITE"].ToString().Replace("'", "''") + "'");
                            if (rows.Length > 0)
                            {
                                // Only the first matching row is used if several sites share the
                                // name.
                                dr["SEND_SITE_BILL"] = rows[0]["SITE_CODE"].ToString();
                                dr["SEND_FINANCE_CENTER"] = rows[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                            }
                            // The address lookup only runs when dt_AllSite has rows, because it is
                            // nested inside that check.
                            if (Utility.GetRowCount(dt_Destination) > 0)
                            {
                                DataRow[] des = dt_Destination.Select("SITE_NAME='" + dr["SEND_SITE"].ToString().Replace("'", "''") + "'");
                                if (des.Length > 0)
                                {
                                    dr["SEND_ADDRESS"] = des[0]["DESTINATION_NAME"].ToString();
                                }
                            }
                        }
                    }
                }
                else
                {
                    // This branch repeats the sender lookups above for users who are not site
                    // users.
                    if (string.IsNullOrWhiteSpace(dr["SEND_SITE"].ToString()))
                    {
                        dr["SEND_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["SEND_SITE_BILL"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["SEND_FINANCE_CENTER"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                        if (Utility.GetRowCount(dt_Destination) > 0)
                        {
                            DataRow[] rows = dt_Destination.Select("SITE_NAME='" + (BaseInfoCommon.CurrentUser.OWNER_SITE ?? string.Empty).Replace("'", "''") + "'");
                            if (rows.Length > 0)
                            {
                                dr["SEND_ADDRESS"] = rows[0]["DESTINATION_NAME"].ToString();
                            }
                        }
                    }
                    else
                    {
                        if (Utility.GetRowCount(dt_AllSite) > 0)
                        {
                            DataRow[] rows = dt_AllSite.Select("SITE_NAME='" + dr["SEND_SITE"].ToString().Replace("'", "''") + "'");
                            if (rows.Length > 0)
                            {
                                dr["SEND_SITE_BILL"] = rows[0]["SITE_CODE"].ToString();
                                dr["SEND_FINANCE_CENTER"] = rows[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                            }
                            if (Utility.GetRowCount(dt_Destination) > 0)
                            {
                                DataRow[] des = dt_Destination.Select("SITE_NAME='" + dr["SEND_SITE"].ToString().Replace("'", "''") + "'");
                                if (des.Length > 0)
                                {
                                    dr["SEND_ADDRESS"] = des[0]["DESTINATION_NAME"].ToString();
                                }
                            }
                        }
                    }
                }
                // A goods name is checked against dtgoodsname only when that table has rows. An
                // unknown name clears the name and zeroes customs price and value. If dtgoodsname
                // is empty, every name is kept.
                if (!string.IsNullOrWhiteSpace(dr["GOODS_NAME"].ToString()))
                {
                    if (Utility.GetRowCount(dtgoodsname) > 0)
                    {
                        DataRow[] rows = dtgoodsname.Select("GOODS_NAME='" + dr["GOODS_NAME"].ToString().Replace("'", "''") + "'");
                        // Select returns an empty array when nothing matches, so the Length check
                        // is what catches unknown names.
                        if (rows == null || rows.Length == 0)
                        {
                            dr["CUSTOMS_PRICE"] = "0";
                            dr["CUSTOMS_VALUE"] = "0";
                            dr["GOODS_NAME"] = "";
                        }
                    }
                }

                double dou = 0;
                if (!double.TryParse(dr["CUSTOMS_PRICE"].ToString(), out dou))
                {
                    dr["CUSTOMS_PRICE"] = "0";
                }
                if (!double.TryParse(dr["SETTLEMENT_WEIGHT"].ToString(), out dou))
                {
                    dr["SETTLEMENT_WEIGHT"] = "0";
                }
                // Customs value is customs price times settlement weight, for example 2.5 × 4 =
                // 10, stored as the text "10".
                dr["CUSTOMS_VALUE"] = (Convert.ToDouble(dr["CUSTOMS_PRICE"].ToString()) * Convert.ToDouble(dr["SETTLEMENT_WEIGHT"].ToString())).ToString();
                dr["Valite"] = "1";
                dr["REGISTER_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                // Register and send dates are both set to the moment of import and not taken from
                // the spreadsheet. Each row gets its own read of DateTime.Now.
                dr["REGISTER_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                dr["SEND_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            // The merge only happens when the import produced rows. An empty or cancelled import
            // leaves BillGridDt as it was.
            if (Utility.GetRowCount(dtexport) > 0)
            {
                BillGridDt.Merge(dtexport);
            }
            // The whole grid table, including earlier rows, is passed to sqlitehelper as
            // T_CONTRACT_BATCHBILL after each import.
            sqlitehelper.AddNewTable(BillGridDt, "T_CONTRACT_BATCHBILL");
            curDataSource1.DataSource = BillGridDt;
            curDataSource1.ModifyData();
            // AcceptChanges marks every row as unchanged after the rebind, so later change
            // tracking starts from the imported state.
            BillGridDt.AcceptChanges();
        }
        #endregion
    }
}
