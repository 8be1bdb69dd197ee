/*
 * Batch edits and fee recalculation for waybill rows shown in the gv5 grid; almost every action
 * works on the grid's selected rows. Context-menu actions go through UPdateCheckRow. That method
 * either copies one column into another on each row, or asks the settlement server for a site per
 * bill code. btn_FEE_Click finds each selected bill in dtInfo and passes it to GetFee. GetFee
 * rebuilds one shared parameter dictionary and calls FeeCalc once for each fee checkbox that is
 * ticked. BL_CALC2 and BL_CHECKALL decide which rows get recalculated, and
 * btn_CheckCALC2/btn_UncheckCALC2 toggle BL_CALC2. Picker and validator handlers check typed or
 * chosen sites against the des and allSite tables and fill the matching finance-center columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmHQCheckEdit : BaseFrm
    {
        #region 右键菜单按钮事件
        /// <summary>
        /// Context-menu action that passes "DESTINATION" as the column to write and "DISPATCH_SITE"
        /// as the column to read, so each selected row's destination becomes its dispatch site name
        /// whenever that name is non-empty.
        /// </summary>
        protected void cms_click4(object sender, EventArgs e)
        {
            UPdateCheckRow("派件站刷新目的地", "DESTINATION", "DISPATCH_SITE");
        }
        #endregion
        #region 右键菜单方法

        /// <summary>
        /// 单元格修改
        /// </summary>
        /// <param name="mes"></param>
        /// <param name="Avalue"></param>
        /// <param name="Bvalue"></param>
        private void UPdateCheckRow(string mes, string Avalue, string Bvalue)
        {
            // Bulk edit over the selected rows. mes is both the label in the confirm prompt and
            // the switch between branches. Avalue is the column written and Bvalue the column
            // read. The exact text "运单发放刷新寄件网点" takes the server lookup path; any other text
            // copies values locally.
            if (gv5.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (XtraMessageBox.Show("是否批量进行" + mes + "？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // GetSelectedRows returns row handles, captured once before any cell is
                    // written, so both loops walk a fixed list.
                    var modify = gv5.GetSelectedRows();
                    base.ShowWait();
                    if (mes == "运单发放刷新寄件网点")
                    {
                        // Server branch: one request per selected row, so N selected rows mean N
                        // round trips while the wait form is shown.
                        foreach (var item in modify)
                        {
                            string s = gv5.GetRowCellValue(item, BILL_CODE.Name).ToString();
                            Dictionary<string, string> dics = new Dictionary<string, string>();
                            dics.Add("BILL_CODE", s);
                            // The query is keyed by bill code with START_BOX_NO fixed to "网点".
                            // JsonConvertHelper wraps the pair as table JSON named
                            // TAB_BILL_PROVIDE_QRY.
                            dics.Add("START_BOX_NO", "网点");
                            string jsons = JsonConvertHelper.DicToTableJson(dics, "TAB_BILL_PROVIDE_QRY");
                            DataSet returnDs2 = HttpHelper.TransData(ServerName.SETTLEMENT, MethodName.qryTAB_BILL_PROVIDEforBalance, jsons);
                            // A row keeps its current SEND_SITE when the call fails, returns no
                            // rows, or returns a blank USE_SITE; only the first returned row is
                            // read.
                            if (Utility.IsTranOK(returnDs2))
                            {
                                if (returnDs2.Tables[0].Rows.Count > 0)
                                {
                                    if (!string.IsNullOrWhiteSpace(returnDs2.Tables[0].Rows[0]["USE_SITE"].ToString()))
                                    {
                                        // This write goes through the grid view with
                                        // SetRowCellValue, unlike the direct DataRow writes in the
                                        // local branch.
                                        gv5.SetRowCellValue(item, SEND_SITE, returnDs2.Tables[0].Rows[0]["USE_SITE"].ToString());
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (var item in modify)
                        {
                            // GetDataRow gives null for handles with no backing DataRow, such as
                            // group rows, and those are skipped.
                            DataRow row = gv5.GetDataRow(item);
                            if (row != null)
                            {
                                // Blank source values are skipped so they never overwrite the
                                // target; for example, an empty DISPATCH_SITE leaves DESTINATION
                                // unchanged.
                                if (row[Bvalue].ToString() != "")
                                {
                                    if (Bvalue == "1")
                                    {
                                        row[Avalue] = "1";
                                    }
                                    else
                                    {
                                        // The value is written straight to the DataRow, so
                                        // repository editor validators such as
                                        // rep_DESTINATION_Validating do not run on the copied
                                        // text.
                                        row[Avalue] = row[Bvalue];
                                    }
                                }
                            }
                        }
                    }
                    base.CloseWait();
                    XtraMessageBox.Show("修改完成！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        #endregion

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            
        }
        private void simpleButton3_Click(object sender, EventArgs e)
        {

        }
        private void simpleButton4_Click(object sender, EventArgs e)
        {

        }
        private void simpleButton2_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 获取结算费用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_FEE_Click(object sender, EventArgs e)
        {
            // Recalculation runs only when the first tab page (index 0) is active; on any other
            // page the button does nothing.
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
                        base.ShowWait();
                        var modify = gv5.GetSelectedRows();
                        List<DataRow> list1 = new List<DataRow>();
                        foreach (var item in modify)
                        {
                            string billcode = gv5.GetRowCellValue(item, BILL_CODE.Name).ToString();
                            // The selected row is looked up in dtInfo by BILL_CODE, so GetFee
                            // writes into dtInfo's row. Quotes are doubled for DataTable.Select
                            // syntax: a code A'1 becomes 'A''1'. If several rows share a bill
                            // code, only the first one is recalculated.
                            DataRow[] afew = dtInfo.Select("BILL_CODE = '" + billcode.Replace("'", "''") + "'");
                            if (afew.Length > 0)
                            {
                                // Rows with BL_CHECKALL equal to "1" are skipped here, and GetFee
                                // also skips rows with BL_CALC2 "1". A row is recalculated only
                                // when neither flag is set.
                                if (!afew[0]["BL_CHECKALL"].ToString().Equals("1"))
                                {
                                    GetFee(afew[0]);
                                }
                            }
                        }
                        base.CloseWait();
                        // The completion message is shown whatever number of rows was actually
                        // recalculated, zero included.
                        XtraMessageBox.Show("计算完成！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        /// <summary>
        /// 获取数据行费用
        /// </summary>
        /// <param name="row"></param>
        private void GetFee(DataRow row)
        {
            // Per-row recalculation. It builds one parameter dictionary from the row, then for
            // each ticked fee checkbox sets the 费用类型 key, calls FeeCalc.Calculate and stores the
            // returned double in the matching column. The dictionary is reused and some steps
            // overwrite 结算重量 and 单号规则, so the order of the blocks below matters.
            string BL_CALC2 = row["BL_CALC2"].ToString();
            // Rows marked by btn_CheckCALC2_Click keep all their current fee values.
            if (BL_CALC2 == "1")
            {
                return;
            }
            else
            {
                string dateRule = string.Empty;
                double fee = 0;
                FeeCalc fc = new FeeCalc();
                // gv1_CellValueChanged is detached before the fee columns are written and attached
                // again at the end. The -= here and the += below must stay paired, because each
                // extra += adds another subscription.
                gv5.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gv1_CellValueChanged);
                string billCode = row["BILL_CODE"].ToString().Trim();
                string weight = row["SETTLEMENT_WEIGHT"].ToString();
                string financeCenter = row["SEND_FINANCE_CENTER"].ToString().Trim();
                string kind = row["CLASS"].ToString();
                string destination = row["DESTINATION"].ToString().Trim().Trim();
                string preStation = row["PRE_STATION"].ToString().Trim();
                string createTime = row["CREATE_DATE"].ToString();
                string site = row["SEND_SITE"].ToString().Trim();
                string pieceNumber = row["PIECE_NUMBER"].ToString();
                string topay = row["TOPAYMENT"].ToString();
                string mode = row["DISPATCH_MODE"].ToString();
                // Fees are computed for the logged-in user's site code (使用网点编号), while the row's
                // SEND_SITE is passed as 上一站网点名称.
                string currentsite = BaseInfoCommon.CurrentUser.SITE_CODE;
                string currentOwnerSite = BaseInfoCommon.CurrentUser.OWNER_SITE;
                //计算中转费
                Dictionary<string, string> param = new Dictionary<string, string>();
                param.Add(FeeCalcParam.单号, billCode);
                param.Add(FeeCalcParam.结算重量, weight);
                param.Add(FeeCalcParam.使用网点编号, currentsite);
                param.Add(FeeCalcParam.运输方式, kind);
                param.Add(FeeCalcParam.派件方式, mode);
                param.Add(FeeCalcParam.上一站网点名称, site);
                param.Add(FeeCalcParam.目的地或结算目的地, destination);
                // Start and end time are both the waybill's CREATE_DATE, so the pricing window is
                // that single instant.
                param.Add(FeeCalcParam.开始时间, createTime);
                param.Add(FeeCalcParam.结束时间, createTime);
                // An unticked fee leaves its column unchanged. The flag-gated fees further down
                // are set to 0 when their flag is not "1", but only if their checkbox is ticked.
                if (checkEdit14.Checked)
                {
                    param[FeeCalcParam.费用类型] = "总部收中转费";
                    fee = fc.Calculate(param, ref dateRule);
                    row["REC_TRANSFER_FEE"] = fee;
                }
                if (checkEdit26.Checked)
                {
                    param[FeeCalcParam.费用类型] = "总部收干线费";
                    fee = fc.Calculate(param, ref dateRule);
                    row["TRUNK_LINE_FEE"] = fee;
                }
                if (checkEdit16.Checked)
                {
                    param[FeeCalcParam.费用类型] = "总部付中转费";
                    fee = fc.Calculate(param, ref dateRule);
                    row["PAY_TRANSFER_FEE"] = fee;
                }
                if (checkEdit27.Checked)
                {
                    param[FeeCalcParam.费用类型] = "总部寄件附加费";
                    fee = fc.Calculate(param, ref dateRule);
                    row["JFJF_ZB_S"] = fee;
                }
                if (checkEdit28.Checked)
                {
                    param[FeeCalcParam.费用类型] = "总部派件附加费";
                    fee = fc.Calculate(param, ref dateRule);
                    row["PFJF_ZB_S"] = fee;
                }
                if (checkEdit19.Checked)
                {
                    param[FeeCalcParam.费用类型] = "总部收派费";
                    fee = fc.Calculate(param, ref dateRule);
                    row["REC_DISPATCH_FEE"] = fee;
                }
                if (checkEdit15.Checked)
                {
                    param[FeeCalcParam.费用类型] = "总部付派费";
                    fee = fc.Calculate(param, ref dateRule);
                    row["PAY_DISPATCH_FEE"] = fee;
                }
                if (checkEdit7.Checked)
                {
                    // The receivable overweight fee is priced on OVER_WEIGHT_PIECE, not on
                    // SETTLEMENT_WEIGHT, and only when BL_OVER_WEIGHT is "1".
                    if (row["BL_OVER_WEIGHT"].ToString() == "1")
                    {
                        param[FeeCalcParam.费用类型] = "总部收超重费";
                        param[FeeCalcParam.结算重量] = row["OVER_WEIGHT_PIECE"].ToString();
                        fee = fc.Calculate(param, ref dateRule);
                        row["REC_OVERWEIGHT_FEE"] = fee;
                    }
                    else
                    {
                        row["REC_OVERWEIGHT_FEE"] = 0;
                    }
                }
                if (checkEdit22.Checked)
                {
                    // The payable overweight fee uses the same BL_OVER_WEIGHT gate and
                    // OVER_WEIGHT_PIECE weight as the receivable one above.
                    if (row["BL_OVER_WEIGHT"].ToString() == "1")
                    {
                        param[FeeCalcParam.费用类型] = "总部付超重费";
                        param[FeeCalcParam.结算重量] = row["OVER_WEIGHT_PIECE"].ToString();
                        fee = fc.Calculate(param, ref dateRule);
                        row["PAY_OVERWEIGHT_FEE"] = fee;
                    }
                    else
                    {
                        row["PAY_OVERWEIGHT_FEE"] = 0;
                    }
                }
                // Restores the settlement weight after the overweight steps replaced it; without
                // this, overlength and signed-receipt fees would be priced on OVER_WEIGHT_PIECE.
                // For example, with weight 12 and overweight piece 3 the dictionary holds "3"
                // after the overweight step and is set back to "12" here.
                param[FeeCalcParam.结算重量] = weight;
                if (checkEdit2.Checked)
                {
                    // The overlength fees are gated by BL_OVER_LONG and priced on the restored
                    // settlement weight.
                    if (row["BL_OVER_LONG"].ToString() == "1")
                    {
                        param[FeeCalcParam.费用类型] = "总部收超长费";
                        fee = fc.Calculate(param, ref dateRule);
                        row["REC_OVERLENGTH_FEE"] = fee;
                    }
                    else
                    {
                        row["REC_OVERLENGTH_FEE"] = 0;
                    }
                }
                if (checkEdit21.Checked)
                {
                    if (row["BL_OVER_LONG"].ToString() == "1")
                    {
                        param[FeeCalcParam.费用类型] = "总部付超长费";
                        fee = fc.Calculate(param, ref dateRule);
                        row["PAY_OVERLENGTH_FEE"] = fee;
                    }
                    else
                    {
                        row["PAY_OVERLENGTH_FEE"] = 0;
                    }
                }
                if (checkEdit13.Checked)
                {
                    // The signed-receipt fees are charged only when BL_RETURN_BILL is "1";
                    // otherwise the column is set to 0.
                    if (row["BL_RETURN_BILL"].ToString() == "1")
                    {
                        param[FeeCalcParam.费用类型] = "总部收签回单费";
                        fee = fc.Calculate(param, ref dateRule);
                        row["REC_SIGNRECEIPT_FEE"] = fee;
                    }
                    else
                    {
                        row["REC_SIGNRECEIPT_FEE"] = 0;
                    }
                }
                if (checkEdit23.Checked)
                {
                    if (row["BL_RETURN_BILL"].ToString() == "1")
                    {
                        param[FeeCalcParam.费用类型] = "总部付签回单费";
                        fee = fc.Calculate(param, ref dateRule);
                        row["PAY_SIGNRECEIPT_FEE"] = fee;
                    }
                    else
                    {
                        row["PAY_SIGNRECEIPT_FEE"] = 0;
                    }
                }
                // An empty or non-numeric TOPAYMENT is treated like 0. When TOPAYMENT is 0 or
                // less, both charge columns are set to 0
                // even if their checkboxes are unticked.
                decimal topayValue;
                if (decimal.TryParse(row["TOPAYMENT"].ToString(), out topayValue) && topayValue > 0)
                {
                    if (checkEdit18.Checked)
                    {
                        param[FeeCalcParam.费用类型] = "总部到付款手续费";
                        // For cash-on-delivery charges the weight slot carries the amount: a
                        // TOPAYMENT of 500 is sent as 结算重量 "500". 单号规则 is added only here, so none
                        // of the earlier calls include it.
                        param[FeeCalcParam.结算重量] = topay;
                        param[FeeCalcParam.单号规则] = "收手续费";
                        fee = fc.Calculate(param, ref dateRule);
                        row["REC_TOPAYMENT_CHARGE"] = fee;
                    }
                    if (checkEdit20.Checked)
                    {
                        param[FeeCalcParam.费用类型] = "总部到付款手续费";
                        param[FeeCalcParam.结算重量] = topay;
                        // Overwrites the 单号规则 value set just above while 结算重量 stays as the amount.
                        // The dictionary is not used after this block.
                        param[FeeCalcParam.单号规则] = "付手续费";
                        fee = fc.Calculate(param, ref dateRule);
                        row["PAY_TOPAYMENT_CHARGE"] = fee;
                    }
                }
                else
                {
                    row["REC_TOPAYMENT_CHARGE"] = 0;
                    row["PAY_TOPAYMENT_CHARGE"] = 0;
                }
                // Attaches the handler again, after every fee column has been written.
                gv5.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gv1_CellValueChanged);
            }
        }

        #region 选择性输入 事件

        /// <summary>
        /// Opens a search picker over des. On OK it writes the chosen DESTINATION_NAME to the
        /// focused row, then looks up the chosen SITE_NAME in allSite to fill NEXT_STATION and
        /// NEXT_FINANCE_CENTER. When des is empty, only a warning is shown.
        /// </summary>
        private void rep_DESTINATION_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // 目的地
            if (Utility.GetRowCount(des) > 0)
            {
                // Keys are the captions shown in the picker; values are the column names in the
                // source table.
                Dictionary<string, string> headers = new Dictionary<string, string>();
                headers.Add("网点编号", "SITE_CODE");
                headers.Add("网点名称", "SITE_NAME");
                headers.Add("目的地", "DESTINATION_NAME"); ;
                FrmCutSearchCombox fcsc = new FrmCutSearchCombox(des, headers);
                fcsc.StartPosition = FormStartPosition.CenterScreen;
                if (fcsc.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (fcsc.Result != null)
                    {
                        gv5.SetFocusedRowCellValue(DESTINATION, fcsc.Result["DESTINATION_NAME"].ToString());
                        // If the chosen site name is not in allSite, the destination is still set
                        // but the next-station columns keep their old values.
                        DataRow[] dr = allSite.Select("SITE_NAME='" + fcsc.Result["SITE_NAME"].ToString().Replace("'", "''") + "'");
                        if (dr.Length > 0)
                        {
                            gv5.SetFocusedRowCellValue(NEXT_STATION, dr[0]["SITE_NAME"].ToString());
                            gv5.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, dr[0]["SUPERIOR_FINANCE_CENTER"].ToString());
                        }
                    }

                }
                // Close and Dispose run whatever the dialog result, because a form shown with
                // ShowDialog is not disposed when it closes.
                fcsc.Close();
                fcsc.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same picker over allSite for the sender site. It fills SEND_SITE and SEND_FINANCE_CENTER
        /// from one chosen row, so the two stay consistent; GetFee later reads SEND_SITE.
        /// </summary>
        private void rep_SEND_SITE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> headers = new Dictionary<string, string>();
                headers.Add("客户编号", "SITE_CODE");
                headers.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox fcsc = new FrmCutSearchCombox(allSite, headers);
                fcsc.StartPosition = FormStartPosition.CenterScreen;
                if (fcsc.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (fcsc.Result != null)
                    {
                        gv5.SetFocusedRowCellValue(SEND_SITE, fcsc.Result["SITE_NAME"].ToString());
                        gv5.SetFocusedRowCellValue(SEND_FINANCE_CENTER, fcsc.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }

                }
                fcsc.Close();
                fcsc.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Picker for the dispatch site, the column that cms_click4 copies into DESTINATION.
        /// </summary>
        private void rep_DISPATCH_SITE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> headers = new Dictionary<string, string>();
                headers.Add("客户编号", "SITE_CODE");
                headers.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox fcsc = new FrmCutSearchCombox(allSite, headers);
                fcsc.StartPosition = FormStartPosition.CenterScreen;
                if (fcsc.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (fcsc.Result != null)
                    {
                        gv5.SetFocusedRowCellValue(DISPATCH_SITE, fcsc.Result["SITE_NAME"].ToString());
                        gv5.SetFocusedRowCellValue(DISPATCH_FINANCE_CENTER, fcsc.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }

                }
                fcsc.Close();
                fcsc.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Picker for the next station, filling NEXT_STATION and NEXT_FINANCE_CENTER from the same
        /// chosen allSite row.
        /// </summary>
        private void rep_NEXT_STATION_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> headers = new Dictionary<string, string>();
                headers.Add("客户编号", "SITE_CODE");
                headers.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox fcsc = new FrmCutSearchCombox(allSite, headers);
                fcsc.StartPosition = FormStartPosition.CenterScreen;
                if (fcsc.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (fcsc.Result != null)
                    {
                        gv5.SetFocusedRowCellValue(NEXT_STATION, fcsc.Result["SITE_NAME"].ToString());
                        gv5.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, fcsc.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                fcsc.Close();
                fcsc.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Keeps typed text only if it exactly matches a DESTINATION_NAME in des; otherwise the
        /// text is cleared. e.Cancel is never set, so leaving the editor is never blocked.
        /// </summary>
        private void rep_DESTINATION_Validating(object sender, CancelEventArgs e)
        {
            DataRow dr = null;
            DevExpress.XtraEditors.TextEdit textEdit = sender as DevExpress.XtraEditors.TextEdit;
            string s = textEdit.Text;
            // The text is also cleared when there is no focused data row or des has no rows,
            // because dr then stays null.
            DataRow focusedRow = gv5.GetDataRow(gv5.FocusedRowHandle);
            if (focusedRow != null)
            {
                if (Utility.GetRowCount(des) > 0)
                {
                    DataRow[] drs = des.Select("DESTINATION_NAME ='" + s.Replace("'", "''") + "'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                    }
                }
            }
            if (dr == null)
            {
                textEdit.Text = "";
            }
        }

        /// <summary>
        /// On a match in allSite the sender finance center is filled. On no match the text is
        /// cleared and the finance center keeps its old value. A typed code stays as the code and
        /// is not replaced by the site name.
        /// </summary>
        private void rep_SEND_SITE_Validating(object sender, CancelEventArgs e)
        {
            DataRow dr = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (dr != null)
            {
                gv5.SetFocusedRowCellValue(SEND_FINANCE_CENTER, dr["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }
        /// <summary>
        /// Same code-then-name resolution for the dispatch site, filling DISPATCH_FINANCE_CENTER on
        /// a match.
        /// </summary>
        private void rep_DISPATCH_SITE_Validating(object sender, CancelEventArgs e)
        {
            DataRow dr = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (dr != null)
            {
                gv5.SetFocusedRowCellValue(DISPATCH_FINANCE_CENTER, dr["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        /// <summary>
        /// Same resolution for the next station, filling NEXT_FINANCE_CENTER on a match.
        /// </summary>
        private void rep_NEXT_STATION_Validating(object sender, CancelEventArgs e)
        {
            DataRow dr = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (dr != null)
            {
                gv5.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, dr["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }
        /// <summary>
        /// Shared resolver for the site validators. It first tries an exact match on the code
        /// column, then on the name column, and returns the first hit. If a value equals one site's
        /// code and another site's name, the code match wins.
        /// </summary>
        private DataRow txtLeave(object sender, string code, string name, DataTable dt)
        {
            DataRow dr1 = null;
            DevExpress.XtraEditors.TextEdit textEdit = sender as DevExpress.XtraEditors.TextEdit;
            string sitename = textEdit.Text;
            DataRow focusedRow = gv5.GetDataRow(gv5.FocusedRowHandle);
            if (focusedRow != null)
            {
                if (Utility.GetRowCount(dt) > 0)
                {
                    DataRow[] dr = dt.Select(code + " ='" + sitename.Replace("'", "''") + "'");
                    if (dr.Length > 0)
                    {
                        dr1 = dr[0];
                    }
                    else
                    {
                        DataRow[] drName = dt.Select(name + " ='" + sitename.Replace("'", "''") + "'");
                        if (drName.Length > 0)
                        {
                            dr1 = drName[0];
                        }
                    }
                }
            }
            // Nothing found, no focused row, or an empty table all clear the editor text and
            // return null, so callers leave their finance center untouched.
            if (dr1 == null)
            {
                textEdit.Text = "";
            }
            return dr1;
        }
        #endregion

        #region 备注事件
        private void btn_EDIT_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton currentButton = (DevExpress.XtraEditors.SimpleButton)sender;
            // Shows the button's own ContextMenuStrip at the cursor; a button with no menu
            // assigned would throw here.
            currentButton.ContextMenuStrip.Show(Control.MousePosition);
        }
        #endregion
        //清除
        private void usbtn_Clear_Click(object sender, EventArgs e)
        {
            // Clears the bill-code input box.
            mme_ACCD_BILLCODE.Text = string.Empty;
        }
        #region 是否冻结执行行
        /// <summary>
        /// Pins BillBand to the left so it stays visible during horizontal scrolling. GetFee also
        /// reads checkEdit2 as the switch for the receivable overlength fee, so toggling it affects
        /// both.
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
        #endregion
        //标记计算
        private void btn_CheckCALC2_Click(object sender, EventArgs e)
        {
            // Sets BL_CALC2 to 1 through the grid on every selected row; GetFee then returns early
            // for these rows. The int 1 reads back as "1", which is what GetFee compares against.
            if (gv5.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var modify = gv5.GetSelectedRows();
                foreach (var item in modify)
                {
                    gv5.SetRowCellValue(item, BL_CALC2, 1);
                }
            }
        }
        //去除标记
        private void btn_UncheckCALC2_Click(object sender, EventArgs e)
        {
            // Sets BL_CALC2 to 0, so GetFee can recalculate the rows again unless BL_CHECKALL is
            // "1".
            if (gv5.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var modify = gv5.GetSelectedRows();
                foreach (var item in modify)
                {
                    gv5.SetRowCellValue(item, BL_CALC2, 0);
                }
            }
        }

        /// <summary>
        /// Returns at once unless the user's OWNER_SITE is exactly "总部". Otherwise it puts
        /// curDataSource1 into modify mode, sets the parent menu to OnEdit and reloads the data
        /// through BindDate.
        /// </summary>
        public override void Serach()
        {
            //权限控制
            if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                return;
            }
            curDataSource1.ModifyData();
            ((BaseFrm)MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.OnEdit.ToString());
            BindDate();
        }
    }
}
