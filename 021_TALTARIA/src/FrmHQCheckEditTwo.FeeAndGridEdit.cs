/*
 * Lets headquarters staff correct settlement rows in the gv5 grid and recompute their fees. Edits
 * arrive three ways: lookup dialogs over the allSite and des tables, text typed into cells and
 * checked against those tables when the editor loses focus, and bulk copies from one column into
 * another across the selected rows. The recalculation button walks the selected rows, finds each
 * one's record in dtInfo by bill code, and passes it to GetFee. GetFee asks FeeCalc for every fee
 * whose checkbox is ticked and writes the amounts back into that row. Rows flagged BL_CHECKTWO or
 * BL_CALC2 are left out of recalculation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 结算复核修改界面
    /// </summary>
    public partial class FrmHQCheckEditTwo : BaseFrm
    {
        /// <summary>
        /// 目的地下拉菜单点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region 目的地右键菜单
        protected void cms_click4(Object sender, EventArgs e)
        {
            // Copies each selected row's DISPATCH_SITE value into its DESTINATION column; rows
            // whose dispatch site is empty keep their old destination.
            UPdateCheckRow("派件站刷新目的地","DESTINATION", "DISPATCH_SITE");
        }
        /// <summary>
        /// 批量刷新选中行的列值
        /// </summary>
        /// <param name="mes"></param>
        /// <param name="Avalue"></param>
        /// <param name="Bvalue"></param>
        private void UPdateCheckRow(string mes, string Avalue, string Bvalue)
        {
            // Applies one bulk change to every selected row of gv5. mes both titles the
            // confirmation prompt and picks the branch below, Avalue names the target column and
            // Bvalue the source column. With nothing selected the user gets a warning and no row
            // changes.
            if (gv5.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (XtraMessageBox.Show("是否批量进行" + mes + "？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                // The handles are taken once before the loop, and the wait indicator stays up
                // until CloseWait below, so the per-row server calls in the first branch all run
                // while it shows.
                int[] rowHandle = gv5.GetSelectedRows();
                ShowWait();
                // This message picks a server lookup instead of a column copy. For each selected
                // row the bill code is sent to the provide-query service, and when the first
                // returned row has a non-blank USE_SITE that value replaces SEND_SITE. A failed
                // call, an empty result or a blank USE_SITE leaves the sender site unchanged.
                if (mes == "运单发放刷新寄件网点")
                {
                    foreach (int index in rowHandle)
                    {
                        string billCode = gv5.GetRowCellValue(index, BILL_CODE.Name).ToString();
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("BILL_CODE", billCode);
                        dic.Add("START_BOX_NO", "网点");
                        // The dictionary is packed as a one-row table named TAB_BILL_PROVIDE_QRY,
                        // the JSON shape the service call below is given.
                        string json = JsonConvertHelper.DicToTableJson(dic, "TAB_BILL_PROVIDE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.WEBSERVICE, MethodName.qryTAB_BILL_PROVIDEforBalance, json);
                        if (Utility.IsTranOK(ds))
                        {
                            if (ds.Tables[0].Rows.Count > 0 && !string.IsNullOrWhiteSpace(ds.Tables[0].Rows[0]["USE_SITE"].ToString()))
                            {
                                gv5.SetRowCellValue(index, SEND_SITE, ds.Tables[0].Rows[0]["USE_SITE"].ToString());
                            }
                        }
                    }
                }
                else
                {
                    foreach (int handle in rowHandle)
                    {
                        // 获取行数据
                        DataRow rows = gv5.GetDataRow(handle);
                        // Handles that have no data row are skipped. An empty source value is also
                        // skipped, so blanks never overwrite an existing target. Example:
                        // DISPATCH_SITE "A" and DESTINATION "B" leaves DESTINATION "A".
                        if (rows != null && rows[Bvalue].ToString() != "")
                        {
                            // When the source column name is the text "1", the target receives the
                            // literal "1" instead of a copied value.
                            if (Bvalue == "1")
                            {
                                rows[Avalue] = "1";
                            }
                            else
                            {
                                // The copy goes straight into the DataRow rather than through
                                // gv5.SetRowCellValue, as the first branch does.
                                rows[Avalue] = rows[Bvalue];
                            }
                        }
                    }
                }

                CloseWait();
                XtraMessageBox.Show("修改完成！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Recalculates fees for the selected rows after the user confirms. It works only on the
        /// first tab page, and on any other page the click does nothing.
        /// </summary>
        private void btn_FEE_Click(object sender, EventArgs e)
        {
            if (xtAll.SelectedTabPageIndex == 0)
            {
                if (gv5.SelectedRowsCount == 0)
                {
                    XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        ShowWait();
                        int[] rowHandle = gv5.GetSelectedRows();
                        List<DataRow> addRows = new List<DataRow>();
                        foreach (int row in rowHandle)
                        {
                            string billCode = gv5.GetRowCellValue(row, BILL_CODE.Name).ToString();
                            // Each selected grid row is matched to dtInfo by bill code, and only
                            // the first match is recalculated. A bill code that is not in dtInfo
                            // is passed over without notice.
                            DataRow[] dr = dtInfo.Select("BILL_CODE = '" + billCode + "'");
                            if (dr.Length > 0)
                            {
                                // Rows marked BL_CHECKTWO "1" are skipped here, and GetFee then
                                // checks its own BL_CALC2 flag, so a row must pass both flags to
                                // be recomputed.
                                if (dr[0]["BL_CHECKTWO"].ToString().Equals("1"))
                                    continue;
                                GetFee(dr[0]);
                            }
                        }
                        CloseWait();
                        XtraMessageBox.Show("计算完成！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// 重新计算费用
        /// </summary>
        /// <param name="row"></param>
        private void GetFee(DataRow row)
        {
            // Rows excluded with the BL_CALC2 buttons return here unchanged, before the grid
            // handler is detached.
            string CALC2 = row["BL_CALC2"].ToString();
            if (CALC2 == "1")
            {
                return;
            }

            string msg2 = string.Empty;
            double money = 0;
            FeeCalc calc = new FeeCalc();
            // The cell-change handler is detached while fees are written, so the assignments below
            // do not run gv1_CellValueChanged. It is attached again at the end of the method.
            gv5.CellValueChanged -= gv1_CellValueChanged;
            string i_strBillCode = row["BILL_CODE"].ToString().Trim();
            string SETTLEMENT_WEIGHT = row["SETTLEMENT_WEIGHT"].ToString();
            string c_strFinancecode = row["SEND_FINANCE_CENTER"].ToString().Trim();
            string i_intVeh = row["CLASS"].ToString();
            string i_strCity = row["DESTINATION"].ToString().Trim().Trim(); //目的地
            string PRE_STATION = row["PRE_STATION"].ToString().Trim();
            string i_d_date = row["CREATE_DATE"].ToString();
            string CUST_CODE = row["SEND_SITE"].ToString().Trim();
            string PIECE_NUMBER = row["PIECE_NUMBER"].ToString();
            string TOPAYMENT = row["TOPAYMENT"].ToString();
            string DISPATCH_MODE = row["DISPATCH_MODE"].ToString();

            // Every fee is priced with the current user's site as the using site, whatever site
            // the row belongs to.
            string strUse_site = BaseInfoCommon.CurrentUser.SITE_CODE;
            string OwnerCode = BaseInfoCommon.CurrentUser.OWNER_SITE;

            // One parameter set is reused for every fee. Each block below swaps only the fee type,
            // and the overweight and cash-on-delivery blocks also swap the weight, so the order of
            // the blocks matters. The sender site goes in under the previous-station key, and the
            // creation date is both the start and the end of the period.
            Dictionary<string, string> feeInfo = new Dictionary<string, string>();
            feeInfo.Add(FeeCalcParam.单号, i_strBillCode);
            feeInfo.Add(FeeCalcParam.结算重量, SETTLEMENT_WEIGHT);
            feeInfo.Add(FeeCalcParam.使用网点编号, strUse_site);
            feeInfo.Add(FeeCalcParam.运输方式, i_intVeh);
            feeInfo.Add(FeeCalcParam.派件方式, DISPATCH_MODE);
            feeInfo.Add(FeeCalcParam.上一站网点名称, CUST_CODE);
            feeInfo.Add(FeeCalcParam.目的地或结算目的地, i_strCity);
            feeInfo.Add(FeeCalcParam.开始时间, i_d_date);
            feeInfo.Add(FeeCalcParam.结束时间, i_d_date);

            #region 费用计算
            //收中转费-------------------------------------------------------------
            if (checkEdit14.Checked)
            {
                feeInfo[FeeCalcParam.费用类型] = "总部收中转费";
                // Calculate returns the amount and reports through msg2; the returned amount is
                // written to the row as it comes back.
                money = calc.Calculate(feeInfo, ref msg2);
                row["REC_TRANSFER_FEE"] = money;
            }
            //总部收干线费-------------------------------------------------------------
            if (checkEdit29.Checked)
            {
                feeInfo[FeeCalcParam.费用类型] = "总部收干线费";
                money = calc.Calculate(feeInfo, ref msg2);
                row["TRUNK_LINE_FEE"] = money;
            }
            //总部寄件附加费-------------------------------------------------------------
            if (checkEdit27.Checked)
            {
                feeInfo[FeeCalcParam.费用类型] = "总部寄件附加费";
                money = calc.Calculate(feeInfo, ref msg2);
                row["JFJF_ZB_S"] = money;
            }
            //总部派件附加费-------------------------------------------------------------
            if (checkEdit28.Checked)
            {
                feeInfo[FeeCalcParam.费用类型] = "总部派件附加费";
                money = calc.Calculate(feeInfo, ref msg2);
                row["PFJF_ZB_S"] = money;
            }
            //付中转费-------------------------------------------------------------
            if (checkEdit16.Checked)
            {
                feeInfo[FeeCalcParam.费用类型] = "总部付中转费";
                money = calc.Calculate(feeInfo, ref msg2);
                row["PAY_TRANSFER_FEE"] = money;
            }
            //收派费-------------------------------------------------------------
            if (checkEdit19.Checked)
            {
                feeInfo[FeeCalcParam.费用类型] = "总部收派费";
                money = calc.Calculate(feeInfo, ref msg2);
                row["REC_DISPATCH_FEE"] = money;
            }
            //付派费-------------------------------------------------------------
            if (checkEdit15.Checked)
            {
                feeInfo[FeeCalcParam.费用类型] = "总部付派费";
                money = calc.Calculate(feeInfo, ref msg2);
                row["PAY_DISPATCH_FEE"] = money;
            }
            //超重收费-------------------------------------------------------------
            if (checkEdit7.Checked)
            {
                // Overweight is charged only when BL_OVER_WEIGHT is "1", and then
                // OVER_WEIGHT_PIECE is passed in place of the settlement weight. Otherwise a
                // ticked box forces the fee to 0, which clears stale amounts. Example: flag "0"
                // with an old REC_OVERWEIGHT_FEE of 12 leaves 0.
                if (row["BL_OVER_WEIGHT"].ToString() == "1")
                {
                    feeInfo[FeeCalcParam.费用类型] = "总部收超重费";
                    feeInfo[FeeCalcParam.结算重量] = row["OVER_WEIGHT_PIECE"].ToString();
                    money = calc.Calculate(feeInfo, ref msg2);
                    row["REC_OVERWEIGHT_FEE"] = money;
                }
                else
                {
                    row["REC_OVERWEIGHT_FEE"] = 0;
                }
            }
            //超重付费-------------------------------------------------------------
            if (checkEdit22.Checked)
            {
                // Payable overweight follows the same flag and weight swap as the receivable one,
                // under its own checkbox.
                if (row["BL_OVER_WEIGHT"].ToString() == "1")
                {
                    feeInfo[FeeCalcParam.费用类型] = "总部付超重费";
                    feeInfo[FeeCalcParam.结算重量] = row["OVER_WEIGHT_PIECE"].ToString();
                    money = calc.Calculate(feeInfo, ref msg2);
                    row["PAY_OVERWEIGHT_FEE"] = money;
                }
                else
                {
                    row["PAY_OVERWEIGHT_FEE"] = 0;
                }
            }
            // Restores the settlement weight after the overweight blocks may have replaced it, so
            // the overlength and signed-receipt fees are priced on SETTLEMENT_WEIGHT.
            feeInfo[FeeCalcParam.结算重量] = SETTLEMENT_WEIGHT;
            //超长收费-------------------------------------------------------------
            if (checkEdit2.Checked)
            {
                // Overlength is priced only when BL_OVER_LONG is "1"; otherwise the ticked box
                // sets the fee to 0. This checkbox is the same one that pins BillBand in
                // checkEdit2_CheckedChanged.
                if (row["BL_OVER_LONG"].ToString() == "1")
                {
                    feeInfo[FeeCalcParam.费用类型] = "总部收超长费";
                    money = calc.Calculate(feeInfo, ref msg2);
                    row["REC_OVERLENGTH_FEE"] = money;
                }
                else
                {
                    row["REC_OVERLENGTH_FEE"] = 0;
                }
            }
            //超长付费-------------------------------------------------------------
            if (checkEdit21.Checked)
            {
                if (row["BL_OVER_LONG"].ToString() == "1")
                {
                    feeInfo[FeeCalcParam.费用类型] = "总部付超长费";
                    money = calc.Calculate(feeInfo, ref msg2);
                    row["PAY_OVERLENGTH_FEE"] = money;
                }
                else
                {
                    row["PAY_OVERLENGTH_FEE"] = 0;
                }
            }
            //签回单收费-------------------------------------------------------------
            if (checkEdit13.Checked)
            {
                // Signed-receipt fees apply only to rows with BL_RETURN_BILL "1"; other rows get 0
                // when the box is ticked.
                if (row["BL_RETURN_BILL"].ToString() == "1")
                {
                    feeInfo[FeeCalcParam.费用类型] = "总部收签回单费";
                    money = calc.Calculate(feeInfo, ref msg2);
                    row["REC_SIGNRECEIPT_FEE"] = money;
                }
                else
                {
                    row["REC_SIGNRECEIPT_FEE"] = 0;
                }
            }
            //签回单付费-------------------------------------------------------------
            if (checkEdit23.Checked)
            {
                if (row["BL_RETURN_BILL"].ToString() == "1")
                {
                    feeInfo[FeeCalcParam.费用类型] = "总部付签回单费";
                    money = calc.Calculate(feeInfo, ref msg2);
                    row["PAY_SIGNRECEIPT_FEE"] = money;
                }
                else
                {
                    row["PAY_SIGNRECEIPT_FEE"] = 0;
                }
            }
            // Cash-on-delivery charges are computed only when TOPAYMENT is above zero. A zero or
            // negative amount clears both charges to 0 whatever the checkboxes say; a blank or
            // non-numeric amount counts as zero.
            decimal topayValue;
            if (decimal.TryParse(row["TOPAYMENT"].ToString(), out topayValue) && topayValue > 0)
            {
            //到付款手续费收费-------------------------------------------------------------
            if (checkEdit18.Checked)
            {
                feeInfo[FeeCalcParam.费用类型] = "总部到付款手续费";
                // For this charge the collected amount takes the place of the weight, and 单号规则
                // tells the receivable and payable charges apart while both share one fee type.
                // Example: TOPAYMENT 500 is passed as the weight value "500". The weight is not
                // restored afterwards, so these two blocks have to stay last.
                feeInfo[FeeCalcParam.结算重量] = TOPAYMENT;
                feeInfo[FeeCalcParam.单号规则] = "收手续费";
                money = calc.Calculate(feeInfo, ref msg2);
                row["REC_TOPAYMENT_CHARGE"] = money;
            }
            //到付款手续费付费-------------------------------------------------------------
            if (checkEdit20.Checked)
            {
                feeInfo[FeeCalcParam.费用类型] = "总部到付款手续费";
                feeInfo[FeeCalcParam.结算重量] = TOPAYMENT;
                feeInfo[FeeCalcParam.单号规则] = "付手续费";
                money = calc.Calculate(feeInfo, ref msg2);
                row["PAY_TOPAYMENT_CHARGE"] = money;
            }
            }
            else
            {
                row["REC_TOPAYMENT_CHARGE"] = 0;
                row["PAY_TOPAYMENT_CHARGE"] = 0;
            }
            #endregion
            // Re-attaches the handler detached at the top, so later user edits reach
            // gv1_CellValueChanged again.
            gv5.CellValueChanged += gv1_CellValueChanged;
        }
        /// <summary>
        /// 目的地绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rep_DESTINATION_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the destination picker only when des has rows. The dialog lists site code,
            // site name and destination name.
            if (Utility.GetRowCount(des) > 0)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("网点编号", "SITE_CODE");
                dic.Add("网点名称", "SITE_NAME");
                dic.Add("目的地", "DESTINATION_NAME");
                FrmCutSearchCombox pro = new FrmCutSearchCombox(des, dic);
                pro.StartPosition = FormStartPosition.CenterScreen;
                if (pro.ShowDialog() == DialogResult.OK)
                {
                    if (pro.Result != null)
                    {
                        // The chosen destination goes into the focused row. Its SITE_NAME is then
                        // looked up in allSite, and on a match that site and its superior finance
                        // center become the next station and the next finance center. Without a
                        // match only DESTINATION changes.
                        gv5.SetFocusedRowCellValue(DESTINATION, pro.Result["DESTINATION_NAME"].ToString());
                        DataRow[] drs = allSite.Select("SITE_NAME='" + pro.Result["SITE_NAME"].ToString() + "'");
                        if (drs.Length > 0)
                        {
                            gv5.SetFocusedRowCellValue(NEXT_STATION, drs[0]["SITE_NAME"].ToString());
                            gv5.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, drs[0]["SUPERIOR_FINANCE_CENTER"].ToString());
                        }
                    }
                }
                // The dialog is closed and disposed on every outcome, cancel included.
                pro.Close();
                pro.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Picks the sender site from allSite. The choice also sets the sender finance center from
        /// SUPERIOR_FINANCE_CENTER, so the result row has to carry that column even though the
        /// dialog shows only code and name.
        /// </summary>
        private void rep_SEND_SITE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("客户编号", "SITE_CODE");
                dic.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox pro = new FrmCutSearchCombox(allSite, dic);
                pro.StartPosition = FormStartPosition.CenterScreen;
                if (pro.ShowDialog() == DialogResult.OK)
                {
                    if (pro.Result != null)
                    {
                        gv5.SetFocusedRowCellValue(SEND_SITE, pro.Result["SITE_NAME"].ToString());
                        gv5.SetFocusedRowCellValue(SEND_FINANCE_CENTER, pro.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                pro.Close();
                pro.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Uses the same picker as the sender site and fills DISPATCH_SITE and
        /// DISPATCH_FINANCE_CENTER.
        /// </summary>
        private void rep_DISPATCH_SITE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("客户编号", "SITE_CODE");
                dic.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox pro = new FrmCutSearchCombox(allSite, dic);
                pro.StartPosition = FormStartPosition.CenterScreen;
                if (pro.ShowDialog() == DialogResult.OK)
                {
                    if (pro.Result != null)
                    {
                        gv5.SetFocusedRowCellValue(DISPATCH_SITE, pro.Result["SITE_NAME"].ToString());
                        gv5.SetFocusedRowCellValue(DISPATCH_FINANCE_CENTER, pro.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                pro.Close();
                pro.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Uses the same picker and fills NEXT_STATION and NEXT_FINANCE_CENTER, the same pair the
        /// destination picker sets.
        /// </summary>
        private void rep_NEXT_STATION_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("客户编号", "SITE_CODE");
                dic.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox pro = new FrmCutSearchCombox(allSite, dic);
                pro.StartPosition = FormStartPosition.CenterScreen;
                if (pro.ShowDialog() == DialogResult.OK)
                {
                    if (pro.Result != null)
                    {
                        gv5.SetFocusedRowCellValue(NEXT_STATION, pro.Result["SITE_NAME"].ToString());
                        gv5.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, pro.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                pro.Close();
                pro.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region 失去焦点
        /// <summary>
        /// A typed destination has to match a DESTINATION_NAME in des exactly, and apostrophes are
        /// doubled so the text is a valid filter literal. With no match, no focused data row or an
        /// empty des, the editor text is cleared. The event is never cancelled, so focus always
        /// leaves.
        /// </summary>
        private void rep_DESTINATION_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow dr = null;
            DevExpress.XtraEditors.TextEdit edit = sender as DevExpress.XtraEditors.TextEdit;
            string txt = edit.Text;
            DataRow row = gv5.GetDataRow(gv5.FocusedRowHandle);
            if (row != null)
            {
                if (Utility.GetRowCount(des) > 0)
                {
                    DataRow[] drs = des.Select("DESTINATION_NAME ='" + txt.Replace("'", "''") + "'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                    }
                }
            }
            if (dr == null)
            {
                edit.Text = "";
            }
        }

        /// <summary>
        /// When txtLeave finds the site by code or name, the sender finance center follows it. When
        /// it fails, the cell is cleared and the finance center stays as it was.
        /// </summary>
        private void rep_SEND_SITE_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow dr = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (dr != null)
            {
                gv5.SetFocusedRowCellValue(SEND_FINANCE_CENTER, dr["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        /// <summary>
        /// Same check for the dispatch site, keeping DISPATCH_FINANCE_CENTER in step with it.
        /// </summary>
        private void rep_DISPATCH_SITE_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow dr = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (dr != null)
            {
                gv5.SetFocusedRowCellValue(DISPATCH_FINANCE_CENTER, dr["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        /// <summary>
        /// Same check for the next station, keeping NEXT_FINANCE_CENTER in step with it.
        /// </summary>
        private void rep_NEXT_STATION_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow dr = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (dr != null)
            {
                gv5.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, dr["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        /// <summary>
        /// Resolves the editor text to a row of dt, first by the code column and then by the name
        /// column, so the user can type either one. Example: a site code matches on the first
        /// select, while its name misses there and matches on the second. It returns null and
        /// clears the editor when nothing matches, when there is no focused data row or when dt is
        /// empty.
        /// </summary>
        private DataRow txtLeave(Object sender, string code, string name, DataTable dt)
        {
            DataRow dr = null;
            DevExpress.XtraEditors.TextEdit edit = sender as DevExpress.XtraEditors.TextEdit;
            string txt = edit.Text;
            // Doubling single quotes keeps a name with an apostrophe from ending the filter
            // literal early.
            string filterTxt = txt.Replace("'", "''");
            DataRow row = gv5.GetDataRow(gv5.FocusedRowHandle);
            if (row != null)
            {
                if (Utility.GetRowCount(dt) > 0)
                {
                    DataRow[] drs = dt.Select(code + " ='" + filterTxt + "'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                    }
                    else
                    {
                        DataRow[] drs1 = dt.Select(name + " ='" + filterTxt + "'");
                        if (drs1.Length > 0)
                        {
                            dr = drs1[0];
                        }
                    }
                }
            }
            if (dr == null)
            {
                edit.Text = "";
            }
            return dr;
        }
        #endregion

        /// <summary>
        /// Empties the bill code entry box.
        /// </summary>
        private void usbtn_Clear_Click(object sender, EventArgs e)
        {
            this.mme_ACCD_BILLCODE.Text = string.Empty;
        }

        /// <summary>
        /// Pins the bill band to the left so it stays in view while scrolling sideways; unticking
        /// lets it scroll again.
        /// </summary>
        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit2.Checked)
            {
                BillBand.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            }
            else
            {
                BillBand.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            }
        }


        /// <summary>
        /// Marks the selected rows with BL_CALC2 1, which makes GetFee return before it changes any
        /// fee on them. No confirmation is asked.
        /// </summary>
        private void btn_CheckCALC2_Click(object sender, EventArgs e)
        {
            if (gv5.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                int[] rowHandle = gv5.GetSelectedRows();
                foreach (int row in rowHandle)
                {
                    gv5.SetRowCellValue(row, BL_CALC2, 1);
                }
            }
        }

        /// <summary>
        /// Sets BL_CALC2 back to 0 on the selected rows so that recalculation includes them again.
        /// </summary>
        private void btn_UncheckCALC2_Click(object sender, EventArgs e)
        {
            if (gv5.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                int[] rowHandle = gv5.GetSelectedRows();
                foreach (int row in rowHandle)
                {
                    gv5.SetRowCellValue(row, BL_CALC2, 0);
                }
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void Serach()
        {
            // Loading is limited to headquarters users; any other owner site returns with nothing
            // loaded.
            if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                return;
            }
            curDataSource1.ModifyData();
            // 更新菜单状态
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.查看.ToString());
            // Rebinds the data after the menu has been switched to the view state.
            BindDate();
        }
    }
}
