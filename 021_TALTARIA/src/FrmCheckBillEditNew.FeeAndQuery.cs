/*
 * Lets a finance user load account-list bills, recalculate their fees, and keep derived fee
 * columns in step. Serach checks the user type and calls BindDate. BindDate builds an SQL string
 * from the form's filters, sends it to the unified-center query service, and binds the returned
 * table to dtInfo and the grid's data source. The fee button and GetFee then edit dtInfo rows in
 * place. The fee button fills BILL_FEE from a price rule fetched from the server, and GetFee fills
 * many fee columns through FeeCalc, one call per ticked checkbox. UPdateCheckRow copies a fee
 * column into a range column, or combines two of them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmCheckBillEditNew : BaseFrm
    {
        #region 事件
        /// <summary>
        /// 费用计算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_FEE_Click(object sender, EventArgs e)
        {
            // With nothing selected in the grid, the method stops before asking for confirmation
            // or calling the server.
            if (gv4.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Every edit below happens only after the user answers OK; Cancel leaves all rows
            // untouched.
            if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                ShowWait();

                #region 获取选中行
                // Selected grid handles are turned back into dtInfo rows by BILL_CODE, so the fee
                // writes land in the table bound to the grid.
                int[] rows = gv4.GetSelectedRows();
                List<DataRow> seledRows = new List<DataRow>();
                string BillCode;
                foreach (int row in rows)
                {
                    BillCode = gv4.GetRowCellValue(row, BILL_CODE.Name).ToString();
                    // Only the first dtInfo row with a given code is added. A code with no match
                    // in dtInfo is skipped, so seledRows can be shorter than the selection.
                    DataRow[] selrw = dtInfo.Select("BILL_CODE = '" + BillCode + "'");
                    if (selrw.Length > 0)
                    {
                        seledRows.Add(selrw[0]);
                    }
                }
                #endregion

                #region
                foreach (DataRow rw in seledRows)
                {
                    // Rows whose final check flag BL_CHECKALL is "1" are never recalculated, so
                    // approved bills keep their stored BILL_FEE.
                    if (rw["BL_CHECKALL"].ToString().Equals("1"))
                    {
                        continue;
                    }
                    else
                    {
                        // All recalculation depends on checkEdit29. When it is unchecked the loop
                        // changes nothing, but the completion message is still shown.
                        if (checkEdit29.Checked)
                        {
                            // BILL_FEE is zeroed first. If the server call fails, returns no rows,
                            // or no weight rule matches, the row ends with 0 rather than its old
                            // fee.
                            rw["BILL_FEE"] = 0;
                            string useCenter = rw["SEND_FINANCE_CENTER"].ToString();
                            // One price query is sent per row. It is keyed by a fixed goods name
                            // and by the row's send finance center as the use site.
                            Dictionary<string, string> query = new Dictionary<string, string>();
                            query.Add("GOODS_NAME", "电子子单费维护");
                            query.Add("USE_SITE", useCenter);
                            string postData = JsonConvertHelper.DicToTableJson(query, "TAB_STOCK_GOODS_PRICE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.UnifiedCenter, MethodName.qryTAB_STOCK_GOODS_PRICE, postData);
                            if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0)
                            {
                                // A price row qualifies when its RULES_WEIGHT pattern matches the
                                // row's settlement weight, tested through
                                // UtilityHelp.SqlRegexIsMatch.
                                EnumerableRowCollection<DataRow> query1 = from order in ds.Tables[0].AsEnumerable()
                                                                          where UtilityHelp.SqlRegexIsMatch(rw["SETTLEMENT_WEIGHT"].ToString(), order.Field<string>("RULES_WEIGHT")) == true
                                                                          select order;
                                if (query1.Any())
                                {
                                    // The break means only the first qualifying price row sets the
                                    // fee, even when several rules match.
                                    foreach (DataRow item in query1)
                                    {
                                        // The multiplier is pieces minus one, capped at 77. With
                                        // SELL_PRICE 2, 5 pieces give 2 × 4 = 8, and 100 pieces
                                        // give 2 × 77 = 154.
                                        if (Convert.ToDecimal(rw["PIECE_NUMBER"].ToString()) > 77)
                                        {
                                            rw["BILL_FEE"] = Convert.ToDecimal(item["SELL_PRICE"].ToString()) * 77;
                                        }
                                        else
                                        {
                                            rw["BILL_FEE"] = Convert.ToDecimal(item["SELL_PRICE"].ToString()) * (Convert.ToDecimal(rw["PIECE_NUMBER"].ToString()) - 1);
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                    }

                }
                #endregion

                // The wait dialog stays up during all per-row server calls and closes only after
                // the last row is done.
                CloseWait();
                XtraMessageBox.Show("计算完成！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region 运费计算
        /// <summary>
        /// 计算运费
        /// </summary>
        /// <param name="row"></param>
        private void GetFee(DataRow row)
        {
            // Rows flagged same-city (BL_CALC2 "1") keep every existing fee. The return comes
            // before the grid handler is detached, so nothing needs restoring.
            string isTheSameDestination = row["BL_CALC2"].ToString();// 是否同城
            if (isTheSameDestination == "1")
            {
                return;
            }
            string statu = string.Empty;
            double fee = 0;
            FeeCalc cc = new FeeCalc();
            // The change handler is detached so the column writes below don't fire
            // gv1_CellValueChanged for each fee. It is reattached only at the end, so any new
            // early exit between here and there would leave it detached.
            gv4.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gv1_CellValueChanged);
            string BillCode = row["BILL_CODE"].ToString().Trim();
            string WEIGHT = row["SETTLEMENT_WEIGHT"].ToString();
            string CENTER = row["SEND_FINANCE_CENTER"].ToString().Trim();
            string CLASS = row["CLASS"].ToString();
            string DEST = row["DESTINATION"].ToString().Trim().Trim();
            string final = row["PRE_STATION"].ToString().Trim();
            string date = row["CREATE_DATE"].ToString();
            string preSite = row["SEND_SITE"].ToString().Trim();
            string pieceNumber = row["PIECE_NUMBER"].ToString();
            string billCenter = row["SCAN_SITE3"].ToString();
            string destinationC = row["DESTINATION_CENTER"].ToString();
            string goods = row["GOODS_PAYMENT"].ToString();
            string topay = row["TOPAYMENT"].ToString();
            string disMode = row["DISPATCH_MODE"].ToString();
            string signSite = row["SIGN_SITE"].ToString();

            // The use-site parameter comes from the logged-in user's SITE_CODE, not from the row's
            // send finance center.
            string sendCenter = BaseInfoCommon.CurrentUser.SITE_CODE;
            string userTYPE = BaseInfoCommon.CurrentUser.OWNER_SITE;
            // One dictionary is shared by every fee below. Each block overwrites 费用类型 before
            // calling Calculate, and any other key a block changes stays changed for later blocks
            // unless it is restored.
            Dictionary<string, string> feeCalcRes = new Dictionary<string, string>();
            feeCalcRes.Add(FeeCalcParam.单号, BillCode);
            feeCalcRes.Add(FeeCalcParam.结算重量, WEIGHT);
            feeCalcRes.Add(FeeCalcParam.使用网点编号, sendCenter);
            feeCalcRes.Add(FeeCalcParam.运输方式, CLASS);
            feeCalcRes.Add(FeeCalcParam.派件方式, disMode);
            feeCalcRes.Add(FeeCalcParam.上一站网点名称, preSite);
            feeCalcRes.Add(FeeCalcParam.目的地或结算目的地, DEST);
            feeCalcRes.Add(FeeCalcParam.开始时间, date);
            feeCalcRes.Add(FeeCalcParam.结束时间, date);
            feeCalcRes.Add(FeeCalcParam.分拨中心, billCenter);

            //计算运费
            if (checkEdit16.Checked)
            {
                feeCalcRes[FeeCalcParam.费用类型] = "中心收中转费";
                // The status text written back through statu is not checked. The returned fee is
                // stored in the column whatever the status is.
                fee = cc.Calculate(feeCalcRes, ref statu);
                row["TRANSFER_FEE"] = fee;
            }
            //计算操作费
            if (checkEdit7.Checked)
            {
                feeCalcRes[FeeCalcParam.费用类型] = "中心收操作费";
                fee = cc.Calculate(feeCalcRes, ref statu);
                row["REC_OPTATION_FEE"] = fee;
            }
            //计算派费
            if (checkEdit17.Checked)
            {
                feeCalcRes[FeeCalcParam.费用类型] = "中心收派费";
                fee = cc.Calculate(feeCalcRes, ref statu);
                row["PAY_DISPATCH_FEE"] = fee;
            }
            //计算派货费
            if (checkEdit21.Checked)
            {
                feeCalcRes[FeeCalcParam.费用类型] = "中心付派费";
                // The pay-dispatch fee is priced against the destination center. The transfer
                // center is put back right after, so later fee types use the SCAN_SITE3 value
                // again.
                feeCalcRes[FeeCalcParam.分拨中心] = destinationC;
                fee = cc.Calculate(feeCalcRes, ref statu);
                row["DISPATCH_FEE"] = fee;
                feeCalcRes[FeeCalcParam.分拨中心] = billCenter;
            }
            //计算超重收费
            if (checkEdit18.Checked)
            {
                // When BL_OVER_WEIGHT is not "1", the column is set to 0 rather than left as it
                // was.
                if (row["BL_OVER_WEIGHT"].ToString() == "1")
                {
                    feeCalcRes[FeeCalcParam.费用类型] = "中心收超重费";
                    // The overweight fee is charged on OVER_WEIGHT_PIECE, not on the settlement
                    // weight. This replacement stays in the dictionary until the reset below.
                    feeCalcRes[FeeCalcParam.结算重量] = row["OVER_WEIGHT_PIECE"].ToString();
                    fee = cc.Calculate(feeCalcRes, ref statu);
                    row["REC_OVERWEIGHT_FEE"] = fee;
                }
                else
                {
                    row["REC_OVERWEIGHT_FEE"] = 0;
                }
            }
            //计算超重付费
            if (checkEdit22.Checked)
            {
                if (row["BL_OVER_WEIGHT"].ToString() == "1")
                {
                    feeCalcRes[FeeCalcParam.费用类型] = "中心付超重费";
                    feeCalcRes[FeeCalcParam.结算重量] = row["OVER_WEIGHT_PIECE"].ToString();
                    fee = cc.Calculate(feeCalcRes, ref statu);
                    row["PAY_OVERWEIGHT_FEE"] = fee;
                }
                else
                {
                    row["PAY_OVERWEIGHT_FEE"] = 0;
                }
            }
            // The settlement weight is restored here because either overweight block may have
            // replaced it. Without this, the over-length and sign-receipt fees would be priced on
            // the overweight value.
            feeCalcRes[FeeCalcParam.结算重量] = WEIGHT;
            //计算超长收费
            if (checkEdit19.Checked)
            {
                if (row["BL_OVER_LONG"].ToString() == "1")
                {
                    feeCalcRes[FeeCalcParam.费用类型] = "中心收超长费";
                    fee = cc.Calculate(feeCalcRes, ref statu);
                    row["REC_OVERLENGTH_FEE"] = fee;
                }
                else
                {
                    row["REC_OVERLENGTH_FEE"] = 0;
                }
            }
            //计算超长付费
            if (checkEdit23.Checked)
            {
                if (row["BL_OVER_LONG"].ToString() == "1")
                {
                    feeCalcRes[FeeCalcParam.费用类型] = "中心付超长费";
                    fee = cc.Calculate(feeCalcRes, ref statu);
                    row["PAY_OVERLENGTH_FEE"] = fee;
                }
                else
                {
                    row["PAY_OVERLENGTH_FEE"] = 0;
                }
            }
            //计算收签回单费
            if (checkEdit24.Checked)
            {
                if (row["BL_RETURN_BILL"].ToString() == "1")
                {
                    feeCalcRes[FeeCalcParam.费用类型] = "中心收签回单费";
                    fee = cc.Calculate(feeCalcRes, ref statu);
                    row["REC_SIGNRECEIPT_FEE"] = fee;
                }
                else
                {
                    row["REC_SIGNRECEIPT_FEE"] = 0;
                }
            }
            //计算付签回单费
            if (checkEdit25.Checked)
            {
                if (row["BL_RETURN_BILL"].ToString() == "1")
                {
                    feeCalcRes[FeeCalcParam.费用类型] = "中心付签回单费";
                    fee = cc.Calculate(feeCalcRes, ref statu);
                    row["PAY_SIGNRECEIPT_FEE"] = fee;
                }
                else
                {
                    row["PAY_SIGNRECEIPT_FEE"] = 0;
                }
            }
            //计算到付手续费
            decimal topayValue;
            // The to-pay charges apply only when TOPAYMENT parses to a positive number. For
            // example, "50" passes and is sent as the weight, so the charge is computed on the
            // amount, while "0" or text zeroes both columns.
            if (decimal.TryParse(topay, out topayValue) && topayValue > 0)
            {
                //收费
                if (checkEdit26.Checked)
                {
                    feeCalcRes[FeeCalcParam.费用类型] = "中心到付款手续费";
                    feeCalcRes[FeeCalcParam.结算重量] = topay;
                    // 单号规则 selects the receiving or paying side for the same fee type. The key is
                    // added on first use and keeps its last value.
                    feeCalcRes[FeeCalcParam.单号规则] = "收手续费";
                    fee = cc.Calculate(feeCalcRes, ref statu);
                    row["REC_TOPAYMENT_CHARGE"] = fee;
                }
                //付费
                if (checkEdit27.Checked)
                {
                    feeCalcRes[FeeCalcParam.费用类型] = "中心到付款手续费";
                    feeCalcRes[FeeCalcParam.结算重量] = topay;
                    feeCalcRes[FeeCalcParam.单号规则] = "付手续费";
                    fee = cc.Calculate(feeCalcRes, ref statu);
                    row["PAY_TOPAYMENT_CHARGE"] = fee;
                }
            }
            else
            {
                // Both to-pay charges are zeroed here whatever checkEdit26 and checkEdit27 say.
                row["REC_TOPAYMENT_CHARGE"] = 0;
                row["PAY_TOPAYMENT_CHARGE"] = 0;
            }
            // The grid's current-row edit is committed before the handler is reattached, so the
            // commit does not trigger gv1_CellValueChanged.
            gv4.UpdateCurrentRow();
            gv4.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gv1_CellValueChanged);
        }
        #endregion
        /// <summary>
        /// 同步对应金额
        /// </summary>
        private void UPdateCheckRow(string Avalue, string Bvalue, DataRow row)
        {
            // A null row is ignored without any message.
            if (row != null)
            {
                // The range transfer fee is the transfer fee plus Bvalue, and text that cannot be
                // parsed counts as 0. For example, TRANSFER_FEE 3.5 with Bvalue "1.5" gives 5.
                if (Avalue == "RANGE_TRANSFER_FEE")
                {
                    double a = 0, c = 0;
                    double.TryParse(row["TRANSFER_FEE"].ToString(), out a);
                    double.TryParse(Bvalue, out c);
                    row[Avalue] = a + c;
                }
                else if (Avalue == "RANGE_DISPATCH_FEE")
                {
                    double a = 0, c = 0;
                    double.TryParse(row["DISPATCH_FEE"].ToString(), out a);
                    double.TryParse(Bvalue, out c);
                    // The range dispatch fee is the dispatch fee minus Bvalue, floored at 0. For
                    // example, 2 − 5 gives 0, and 8 − 5 gives 3.
                    double result = a - c;
                    row[Avalue] = result < 0 ? 0 : result;
                }
                else
                {
                    // In this branch Bvalue is a column name, not an amount. That column is copied
                    // into Avalue, and empty or whitespace text becomes 0.
                    if (string.IsNullOrWhiteSpace(row[Bvalue].ToString()))
                    {
                        row[Avalue] = 0;
                    }
                    else
                    {
                        row[Avalue] = row[Bvalue];
                    }
                }
            }
        }
        #endregion

        private void usbtn_Clear_Click(object sender, EventArgs e)
        {
            // Emptying the bill-code box makes the next BindDate use the date and field filters
            // instead of the code list.
            mme_ACCD_BILLCODE.Text = string.Empty;
        }

        /// <summary>
        /// 搜索
        /// </summary>
        public override void Serach()
        {
            // Users of any other type get no message and no reload.
            if (!BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心") && !BaseInfoCommon.CurrentUser.TYPE.Equals("总部"))
            {
                return;
            }
            curDataSource1.ModifyData();
            ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Refersh.ToString());
            // The grid is reloaded only after the data source's ModifyData call and the menu
            // status update.
            BindDate();
        }
        /// <summary>
        /// 查询
        /// </summary>
        public void BindDate()
        {
            // The base query keeps only bills with more than one piece. The left join keeps
            // account rows that have no TAB_BILL match, with their B columns null. Because of
            // "1=1", every later filter can start with AND. Newlines and tabs are stripped before
            // sending, so tokens on adjacent lines stay apart only through the spaces in the
            // literal.
            StringBuilder SQL = new StringBuilder(@"SELECT
                            T.BILL_CODE,
                            T.CREATE_DATE,
                            T.DESTINATION,
                            T.PIECE_NUMBER,
                            T.SETTLEMENT_WEIGHT,
                            T.CLASS,
                            T.GOODS_TYPE,
                            T.DISPATCH_MODE,
                            T.TOPAYMENT,
                            T.GOODS_PAYMENT,
                            T.BL_RETURN,
                            T.SEND_FINANCE_CENTER,
                            B.SEND_DATE,
                            T.SEND_SITE,
                            T.SIGN_SITE,
                            T.INSURANCE,
                            T.DISPATCH_FINANCE_CENTER,
                            T.DISPATCH_SITE,
                            T.BL_CALC2,
                            T.PRE_STATION,
                            T.PRE_FINANCE_CENTER,
                            T.NEXT_STATION,
                            T.NEXT_FINANCE_CENTER,
                            T.BL_NECHECK,
                            T.SCAN_SITE,
                            T.BILL_WEIGHT,
                            T.REMARK,
                            T.MODIFIER,
                            T.MODIFIER_CODE,
                            T.MODIFY_DATE,
                            T.MODIFY_SITE,
                            T.BL_CALC,
                            T.BL_OVER_LONG,
                            T.BL_OVER_WEIGHT,
                            T.OVER_WEIGHT_PIECE,
                            T.BL_RETURN_BILL,
                            T.SCAN_SITE3,
                            T.DESTINATION_CENTER,
                            T.TRANSFER_FEE,
                            T.REC_TOPAYMENT_CHARGE,
                            T.PAY_TOPAYMENT_CHARGE,
                            T.DISPATCH_FEE,
                            T.PAY_DISPATCH_FEE,
                            T.REC_OVERWEIGHT_FEE,
                            T.REC_OVERLENGTH_FEE,
                            T.PAY_OVERWEIGHT_FEE,
                            T.PAY_OVERLENGTH_FEE,
                            T.REC_SIGNRECEIPT_FEE,
                            T.PAY_SIGNRECEIPT_FEE,
                            T.REC_OPTATION_FEE,
                            T.NET_MANAGE_FEE,
                            T.BL_CHECKONE,
                            T.BL_CHECKTWO,
                            T.BL_CHECKALL,
                            T.CHECKONE_MAN,
                            T.CHECKONE_DATE,
                            T.CHECKTWO_MAN,
                            T.CHECKTWO_DATE,
                            T.CHECKALL_MAN,
                            T.CHECKALL_DATE,
                            T.BL_SIGNCOME,
                            T.BL_RETURN_TOPAYMENT,
                            T.BL_SIGN,
                            B.BL_UPSTAIRS_FEE,
                            T.UPSTAIRS_REC_FEE,
                            T.UPSTAIRS_PAY_FEE ,T.BILL_FEE
                            FROM TAB_ACCOUNT_LIST T
                            LEFT JOIN TAB_BILL B ON B.BILL_CODE=T.BILL_CODE
                            where 1=1 and t.PIECE_NUMBER>1");

            // In code mode the date range and all field and checkbox filters are skipped. Only the
            // account-center, bill-type and province filters further down still apply.
            if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))
            {
                // The limit counts text-box lines, including blank ones. 1000 lines pass and 1001
                // are rejected.
                if (mme_ACCD_BILLCODE.Lines.Length > 1000)
                {
                    XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mme_ACCD_BILLCODE.Focus();
                    return;
                }
                SQL.Append(" AND T.BILL_CODE IN (" + Utility.GetCodes(mme_ACCD_BILLCODE.Lines, 1) + ")");
            }
            else
            {
                string datetype = string.Empty;
                // The date-type text chooses which column the date range applies to. The sending
                // date comes from the joined TAB_BILL row, the others from the account row.
                if (cb_DateType.Text == "账单日期")
                {
                    datetype = "T.CREATE_DATE";
                }
                else if (cb_DateType.Text == "到件日期")
                {
                    datetype = "T.SCAN_DATE_COME";
                }
                else if (cb_DateType.Text == "寄件日期")
                {
                    datetype = "B.SEND_DATE";
                }
                else if (cb_DateType.Text == "签收日期")
                {
                    datetype = "T.SIGN_DATE";
                }
                else if (cb_DateType.Text == "录单日期")
                {
                    datetype = "T.register_date";
                }
                string begin = date_Begin.Text;
                string end = date_End.Text;
                if (string.IsNullOrWhiteSpace(begin) || string.IsNullOrWhiteSpace(end))
                {
                    XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_Begin.Focus();
                    return;
                }
                // The range may span at most 31 days from the start. With the end exactly 31 days
                // after the start the query runs, and one second later it is rejected.
                DateTime begin1 = Convert.ToDateTime(date_Begin.Text).AddDays(31);
                DateTime end1 = Convert.ToDateTime(date_End.Text);
                if (Convert.ToDateTime(end) < Convert.ToDateTime(begin))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_End.Focus();
                    return;
                }
                else if (end1 > begin1)
                {
                    XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_End.Focus();
                    return;
                }
                else
                {
                    // The control text is passed to Oracle to_date with a 'yyyy-mm-dd hh24:mi:ss'
                    // mask, so it must be in that form.
                    SQL.Append(" AND " + datetype + ">=to_date('" + EscapeSql(date_Begin.Text.Trim()) + "','yyyy-mm-dd hh24:mi:ss')");
                    SQL.Append(" AND " + datetype + "<=to_date('" + EscapeSql(date_End.Text.Trim()) + "','yyyy-mm-dd hh24:mi:ss')");
                }

                if (!string.IsNullOrWhiteSpace(cur_PRECENTER.Text))
                {
                    SQL.Append(" AND T.SEND_FINANCE_CENTER='" + EscapeSql(cur_PRECENTER.Text) + "'");
                }
                if (!string.IsNullOrWhiteSpace(cur_PROSITE.Text))
                {
                    SQL.Append(" AND T.SEND_SITE='" + EscapeSql(cur_PROSITE.Text) + "'");
                }
                if (!string.IsNullOrWhiteSpace(cur_DISPCENTER.Text))
                {
                    SQL.Append(" AND T.DISPATCH_FINANCE_CENTER='" + EscapeSql(cur_DISPCENTER.Text) + "'");
                }
                if (!string.IsNullOrWhiteSpace(cur_PRO.Text))
                {
                    SQL.Append(" AND T.PRE_STATION='" + EscapeSql(cur_PRO.Text) + "'");
                }
                if (!string.IsNullOrWhiteSpace(cur_NEXTSITE.Text))
                {
                    SQL.Append(" AND T.NEXT_STATION='" + EscapeSql(cur_NEXTSITE.Text) + "'");
                }
                if (!string.IsNullOrWhiteSpace(cur_DES.Text))
                {
                    SQL.Append(" AND T.DESTINATION='" + EscapeSql(cur_DES.Text) + "'");
                }
                if (!string.IsNullOrWhiteSpace(cur_SendSuper.Text))
                {
                    // A superior site matches every site whose SUPERIOR_SITE is that value, taken
                    // from a subquery on tab_site.
                    SQL.Append(" AND T.SEND_SITE in (select site_name from tab_site where SUPERIOR_SITE='" + EscapeSql(cur_SendSuper.Text) + "')");
                }
                if (!string.IsNullOrWhiteSpace(cur_DispSuper.Text))
                {
                    SQL.Append(" AND T.DISPATCH_SITE in (select site_name from tab_site where SUPERIOR_SITE='" + EscapeSql(cur_DispSuper.Text) + "')");
                }
                if (!string.IsNullOrWhiteSpace(cmb_SERVICETYPE.Text) && cmb_SERVICETYPE.Text != "全部")
                {
                    SQL.Append(" AND T.DISPATCH_MODE='" + EscapeSql(cmb_SERVICETYPE.Text) + "'");
                }
                if (!string.IsNullOrWhiteSpace(ddl_CheckState.Text) && ddl_CheckState.Text != "全部")
                {
                    // NVL makes a null flag count as 0. 初审 means first check only, 复审 means second
                    // check without final, and 总审 means final check whatever the earlier flags
                    // are.
                    switch (ddl_CheckState.Text)
                    {
                        case "初审":
                            SQL.Append(" AND NVL(T.BL_CHECKONE,0)=1 AND NVL(T.BL_CHECKTWO,0)=0 AND NVL(T.BL_CHECKALL,0)=0 ");
                            break;
                        case "复审":
                            SQL.Append(" AND NVL(T.BL_CHECKTWO,0)=1 AND NVL(T.BL_CHECKALL,0)=0 ");
                            break;
                        case "总审":
                            SQL.Append(" AND NVL(T.BL_CHECKALL,0)=1 ");
                            break;
                    }
                }
                // Each ticked box adds its own AND condition. Contradictory boxes, such as
                // checkEdit1 (SEND_SITE IS NULL) with checkEdit13 (IS NOT NULL), return no rows.
                if (check1.Checked)
                    SQL.Append(" AND NVL(T.TOPAYMENT,0)>0");
                if (checkEdit1.Checked)
                    SQL.Append(" AND T.SEND_SITE IS NULL");
                if (checkEdit3.Checked)
                    SQL.Append(" AND T.DESTINATION IS NULL");
                if (checkEdit4.Checked)
                    SQL.Append(" AND NVL(T.TRANSFER_FEE,0)=0");
                if (checkEdit2.Checked)
                    SQL.Append(" AND NVL(T.REC_OPTATION_FEE,0)=0");

                if (checkEdit5.Checked)
                    SQL.Append(" AND NVL(T.PAY_DISPATCH_FEE,0)=0");
                if (checkEdit28.Checked)
                    SQL.Append(" AND NVL(T.DISPATCH_FEE,0)=0");

                if (checkEdit6.Checked)
                    SQL.Append(" AND NVL(T.SETTLEMENT_WEIGHT,0)=0");
                if (checkEdit15.Checked)
                    SQL.Append(" AND T.PRE_STATION IS NULL");
                if (checkEdit10.Checked)
                    SQL.Append(" AND NVL(T.BL_OVER_WEIGHT,0)=1");
                if (checkEdit11.Checked)
                    SQL.Append(" AND NVL(T.BL_OVER_LONG,0)=1");
                if (checkEdit9.Checked)
                    SQL.Append(" AND NVL(T.BL_RETURN_BILL,0)=1");
                if (checkEdit8.Checked)
                    SQL.Append(" AND T.SIGN_SITE IS NOT NULL");
                if (checkEdit14.Checked)
                    SQL.Append(" AND T.PRE_STATION IS NOT NULL");
                if (checkEdit13.Checked)
                    SQL.Append(" AND T.SEND_SITE IS NOT NULL");

                // The bill-code pattern from Utility.GetMainBillRules must match starting at the
                // first character of the code, since REGEXP_INSTR has to return 1.
                if (checkEdit12.Checked)
                    SQL.Append(" AND ((REGEXP_INSTR(T.BILL_CODE,'" + Utility.GetMainBillRules() + "',1,1) = 1))");

            }

            // This filter and the two after it apply in both code mode and date mode.
            if (!string.IsNullOrWhiteSpace(cur_ACCOUNTCENTER.Text))
            {
                SQL.Append(" AND T.SCAN_SITE='" + EscapeSql(cur_ACCOUNTCENTER.Text) + "'");
            }
            if (!string.IsNullOrWhiteSpace(ddl_CheckType.Text) && ddl_CheckType.Text != "全部")
            {
                if (ddl_CheckType.Text.Equals("寄件账单"))
                {
                    // A send bill is one where the account's scan site is its send finance center.
                    // A dispatch bill is one where the scan site is its dispatch finance center.
                    SQL.Append(" AND T.SCAN_SITE=T.SEND_FINANCE_CENTER");
                }
                if (ddl_CheckType.Text.Equals("派件账单"))
                {
                    SQL.Append(" AND T.SCAN_SITE=T.DISPATCH_FINANCE_CENTER");
                }
            }
            if (!string.IsNullOrWhiteSpace(cur_TAB_PROVINCE.Text))
            {
                // The province filter keeps bills whose send site appears in TAB_SITE under that
                // area name.
                SQL.Append(" and exists(SELECT 1 FROM TAB_SITE WHERE AreA_NAME = '" + EscapeSql(cur_TAB_PROVINCE.Text) + "' and site_name = T.SEND_SITE)");
            }

            ShowWait();
            Dictionary<string, string> pargas = new Dictionary<string, string>();
            // Carriage returns, tabs and newlines are removed before the SQL is wrapped as the
            // BALANCE_QRY table in JSON and posted.
            pargas.Add("SQL", SQL.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
            string postData = JsonConvertHelper.DicToTableJson(pargas, "BALANCE_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.UnifiedCenter, MethodName.qryBALANCE_INTERFACE, postData);
            CloseWait();
            if (Utility.IsTranOK(ds))
            {
                if (Utility.GetRowCount(ds.Tables[0]) == 0)
                {
                    // On an empty result, the rows of the current dtInfo are cleared and its
                    // columns are kept, so the grid still shows its layout.
                    dtInfo.Rows.Clear();
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0)
                    {
                        // In code mode the result is reordered to follow the order in which the
                        // codes were typed.
                        dtInfo = Utility.SortTable(ds.Tables[0], Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(','), "BILL_CODE");
                    }
                    else
                    {
                        dtInfo = ds.Tables[0];
                    }
                }
                // Any grid filter is removed before dtInfo is bound, so all rows returned by the
                // query are shown.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dtInfo;
            }
            else
            {
                XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // When the server call fails, dtInfo and the grid keep their previous data.
                BaseFrm.Istool = false;
            }
        }

        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Each single quote is doubled so that quoted SQL literals stay closed. For example,
            // a'b becomes a''b, and null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        private DataTable SortTable(DataTable dt, string[] pids)
        {
            // Clone copies only the structure, so the result starts empty with the same columns.
            DataTable dtResult = dt.Clone();
            for (int i = 0; i < pids.Length; i++)
            {
                // Empty ids are skipped. Rows whose code is not in pids are left out of the
                // result.
                if (pids[i] != string.Empty)
                {
                    // Rows are appended in pids order. For example, pids {"B","A"} puts B's rows
                    // first, and an id listed twice imports its rows twice.
                    DataRow[] drArray = dt.Select("bill_code='" + pids[i] + "'");
                    if (drArray.Length > 0)
                    {
                        foreach (DataRow dr in drArray)
                            dtResult.ImportRow(dr);
                    }
                }
            }
            return dtResult;
        }
    }
}
