/*
 * Lets headquarters users correct waybill settlement rows in the gv5 grid, which is backed by the
 * dtInfo table and by the site (allSite) and destination (des) lookup tables. Context-menu
 * handlers copy one column into another across the selected rows; btn_FEE_Click sends each
 * selected, unlocked bill through GetFee, which prices every fee type whose option box is ticked
 * with FeeCalc. Picker buttons and validators on the grid editors keep site names and their
 * finance centers consistent. The BL_CALC2 flag set by the lock/unlock buttons is what GetFee
 * checks to leave a bill unchanged, and BL_CHECKONE is checked by btn_FEE_Click before GetFee is
 * called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;

namespace TALTARIA
{
    public partial class FrmHQCheckEditOne : BaseFrm
    {
        #region 选择网点右键菜单
        /// <summary>
        /// 签收网点刷新目的地
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click3(object sender, EventArgs e)
        {
            // Copies SIGN_SITE into DESTINATION on every selected row whose SIGN_SITE is not
            // empty; the message text also picks the copy branch inside UPdateCheckRow.
            UPdateCheckRow("签收网点刷新目的地", "DESTINATION", "SIGN_SITE");
        }

        /// <summary>
        /// 派件站刷新目的地
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click4(object sender, EventArgs e)
        {
            // Same copy as above, but DISPATCH_SITE is the source, so rows without a dispatch site
            // keep their current DESTINATION.
            UPdateCheckRow("派件站刷新目的地", "DESTINATION", "DISPATCH_SITE");
        }

        /// <summary>
        /// 根据选择框勾选的行，更新为选中行的某个单元格的值
        /// </summary>
        /// <param name="mes"></param>
        /// <param name="Avalue">要批量修改的字段</param>
        /// <param name="Bvalue">当前选中行的值</param>
        private void UPdateCheckRow(string mes, string Avalue, string Bvalue)
        {
            // Nothing is selected, so the method warns and stops before asking for confirmation.
            if (gv5.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (XtraMessageBox.Show("是否批量进行" + mes + "？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                // Row handles are captured before the loop so every iteration works on the same
                // selection snapshot.
                int[] rows = gv5.GetSelectedRows();
                ShowWait();
                // The branch is chosen by comparing the message text, not the column arguments; in
                // this branch Avalue and Bvalue play no part.
                if (mes == "运单发放刷新寄件网点")
                {
                    // One server round trip per selected bill: TAB_BILL_PROVIDE is queried by
                    // BILL_CODE with START_BOX_NO fixed, and SEND_SITE is overwritten only when
                    // the reply is successful, has a row, and USE_SITE is not blank.
                    foreach (int currentRowHandle in rows)
                    {
                        string billCode = gv5.GetRowCellValue(currentRowHandle, BILL_CODE.Name).ToString();
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("BILL_CODE", billCode);
                        dic.Add("START_BOX_NO", "网点");
                        String ss = JsonConvertHelper.DicToTableJson(dic, "TAB_BILL_PROVIDE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.SETTLEMENT, MethodName.qryTAB_BILL_PROVIDEforBalance, ss);
                        if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0 && !string.IsNullOrWhiteSpace(ds.Tables[0].Rows[0]["USE_SITE"].ToString()))
                        {
                            gv5.SetRowCellValue(currentRowHandle, SEND_SITE, ds.Tables[0].Rows[0]["USE_SITE"].ToString());
                        }
                    }
                }
                else
                {
                    // Column copy branch: for each selected row with a non-empty source cell, the
                    // target column Avalue gets the source column Bvalue, e.g. SIGN_SITE "A" and
                    // DESTINATION "B" leaves DESTINATION "A"; rows with an empty source are left
                    // as they were.
                    foreach (int currentRowHandle in rows)
                    {
                        // GetDataRow gives null for handles that have no data row, and those
                        // handles are skipped.
                        DataRow gvRow = gv5.GetDataRow(currentRowHandle);
                        if (gvRow != null && gvRow["" + Bvalue + ""].ToString() != "")
                        {
                            // When the source column argument is the literal "1", the target gets
                            // the constant "1" instead of a copied cell value.
                            if (Bvalue == "1")
                            {
                                gvRow["" + Avalue + ""] = "1";
                            }
                            else
                            {
                                gvRow["" + Avalue + ""] = gvRow["" + Bvalue + ""];
                            }
                        }
                    }
                }
                CloseWait();
                XtraMessageBox.Show("修改完成！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        /// <summary>
        /// Recalculates fees only while the first tab page (site list) is active; on any other tab
        /// the click does nothing.
        /// </summary>
        private void btn_FEE_Click(object sender, EventArgs e)
        {
            if (xtAll.SelectedTabPageIndex == 0)//网点清单
            {
                if (gv5.SelectedRowsCount == 0)
                {
                    XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    ShowWait();
                    // Each selected grid row is matched back to its dtInfo row by BILL_CODE, so
                    // GetFee writes into the table rows rather than through the grid view.
                    int[] rows = gv5.GetSelectedRows();

                    List<DataRow> dataRows = new List<DataRow>();
                    foreach (int currentRowHandle in rows)
                    {
                        string SOCODE = gv5.GetRowCellValue(currentRowHandle, BILL_CODE.Name).ToString();
                        // Single quotes are doubled so that a bill code containing an apostrophe
                        // still forms a valid DataTable.Select filter; only the first match is
                        // used if codes repeat.
                        DataRow[] Rows = dtInfo.Select("BILL_CODE = '" + SOCODE.Replace("'", "''") + "'");
                        if (Rows.Length > 0)
                        {
                            // Bills with BL_CHECKONE = "1" are skipped here, before GetFee applies
                            // its own BL_CALC2 lock check.
                            if (Rows[0]["BL_CHECKONE"].ToString().Equals("1"))
                            {
                                continue;
                            }
                            GetFee(Rows[0]);
                        }
                    }
                    CloseWait();
                    XtraMessageBox.Show("计算完成！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// 判断收付费费用
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private void GetFee(DataRow row)
        {
            // BL_CALC2 = "1" is the lock set by btn_CheckCALC2_Click; a locked bill keeps all its
            // fees untouched.
            string isCheck = row["BL_CALC2"].ToString();
            if (isCheck == "1")
            {
                return;
            }
            string err = string.Empty;
            double fee = 0;
            FeeCalc calc = new FeeCalc();
            // The grid's CellValueChanged handler is detached so the fee writes below are not
            // handled by gv1_CellValueChanged; it is reattached at the end of the method.
            gv5.CellValueChanged -= gv1_CellValueChanged;

            string billCode = row["BILL_CODE"].ToString().Trim();
            string weight = row["SETTLEMENT_WEIGHT"].ToString();
            string end = row["SEND_FINANCE_CENTER"].ToString().Trim();
            string typeCode = row["CLASS"].ToString();
            string dest = row["DESTINATION"].ToString().Trim();
            string PRE_STATION = row["PRE_STATION"].ToString().Trim();
            string start = row["CREATE_DATE"].ToString();
            string useSiteCode = row["SEND_SITE"].ToString().Trim();

            string number = row["PIECE_NUMBER"].ToString();
            string money = row["TOPAYMENT"].ToString();
            string dispatchMode = row["DISPATCH_MODE"].ToString();
            // The pricing site is the logged-in user's SITE_CODE, not a site taken from the bill.
            string owerSite = BaseInfoCommon.CurrentUser.SITE_CODE;
            string owerCompany = BaseInfoCommon.CurrentUser.OWNER_SITE;

            // One parameter dictionary is shared by every fee below; each block overwrites only
            // the fee type, and sometimes the weight or rule, so values left by earlier blocks
            // carry into later ones.
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add(FeeCalcParam.单号, billCode); // 单号
            param.Add(FeeCalcParam.结算重量, weight); // 结算重量
            param.Add(FeeCalcParam.使用网点编号, owerSite); // 当前账号网点编号
            param.Add(FeeCalcParam.运输方式, typeCode); // 运输方式编号
            param.Add(FeeCalcParam.派件方式, dispatchMode); // 派件方式
            // This parameter receives the bill's SEND_SITE value.
            param.Add(FeeCalcParam.上一站网点名称, useSiteCode); // 上一站网点编号
            param.Add(FeeCalcParam.目的地或结算目的地, dest); // 目的网点名称
            // Start and end time are both the bill's CREATE_DATE, so every fee is priced for that
            // single point in time.
            param.Add(FeeCalcParam.开始时间, start); // 开始时
            param.Add(FeeCalcParam.结束时间, start); // 结束时

            //总部应收中转费
            if (checkEdit14.Checked)
            {
                param[FeeCalcParam.费用类型] = "总部收中转费"; // 请填写费用类型，请参考枚举FeeCalcParam里的说明
                // The error text returned through err is not read; the returned fee is written to
                // the row as it is.
                fee = calc.Calculate(param, ref err); // 计算费用（返回费用或进错误信息)
                row["REC_TRANSFER_FEE"] = fee;
            }
            //总部应收干线费REC_TRUNK_LINE_FEE
            if (checkEdit29.Checked)
            {
                param[FeeCalcParam.费用类型] = "总部收干线费"; // 请填写费用类型，请参考枚举FeeCalcParam里的说明
                fee = calc.Calculate(param, ref err); // 计算费用（返回费用或进错误信息)
                row["TRUNK_LINE_FEE"] = fee;
            }
            //寄件附加费REC_JJFJF_ZB_S
            if (checkEdit27.Checked)
            {
                param[FeeCalcParam.费用类型] = "总部寄件附加费"; // 请填写费用类型，请参考枚举FeeCalcParam里的说明
                fee = calc.Calculate(param, ref err); // 计算费用（返回费用或进错误信息)
                row["JFJF_ZB_S"] = fee;
            }
            //派件附加费REC_PFJF_ZB_S
            if (checkEdit28.Checked)
            {
                param[FeeCalcParam.费用类型] = "总部派件附加费"; // 请填写费用类型，请参考枚举FeeCalcParam里的说明
                fee = calc.Calculate(param, ref err); // 计算费用（返回费用或进错误信息)
                row["PFJF_ZB_S"] = fee;
            }
            //操作费
            if (checkEdit26.Checked)
            {
                param[FeeCalcParam.费用类型] = "总部收操作费"; // 请填写费用类型，请参考枚举FeeCalcParam里的说明
                fee = calc.Calculate(param, ref err); // 计算费用（返回费用或进错误信息)
                row["REC_OPTATION_FEE"] = fee;
            }
            
            if (checkEdit16.Checked)
            {
                param[FeeCalcParam.费用类型] = "总部付中转费"; // 请填写费用类型，请参考枚举FeeCalcParam里的说明
                fee = calc.Calculate(param, ref err); // 计算费用（返回费用或进错误信息)
                row["PAY_TRANSFER_FEE"] = fee;
            }

            if (checkEdit19.Checked)
            {
                param[FeeCalcParam.费用类型] = "总部收派费"; // 请填写费用类型，请参考枚举FeeCalcParam里的说明
                fee = calc.Calculate(param, ref err); // 计算费用（返回费用或进错误信息)
                row["REC_DISPATCH_FEE"] = fee;
            }

            if (checkEdit15.Checked)
            {
                param[FeeCalcParam.费用类型] = "总部付派费"; // 请填写费用类型，请参考枚举FeeCalcParam里的说明
                fee = calc.Calculate(param, ref err); // 计算费用（返回费用或进错误信息)
                row["PAY_DISPATCH_FEE"] = fee;
            }
            if (checkEdit7.Checked)
            {
                // When overweight pricing is ticked, bills not flagged BL_OVER_WEIGHT get 0
                // instead of a calculated fee; when the box is unticked the column is left
                // unchanged.
                if (row["BL_OVER_WEIGHT"].ToString() == "1")
                {
                    param[FeeCalcParam.费用类型] = "总部收超重费"; // 请填写费用类型，请参考枚举FeeCalcParam里的说明
                    // The settlement weight is swapped for OVER_WEIGHT_PIECE so the overweight fee
                    // is priced on that value instead of the full settlement weight.
                    param[FeeCalcParam.结算重量] = row["OVER_WEIGHT_PIECE"].ToString();
                    fee = calc.Calculate(param, ref err); // 计算费用（返回费用或进错误信息)
                    row["REC_OVERWEIGHT_FEE"] = fee;
                }
                else
                {
                    row["REC_OVERWEIGHT_FEE"] = 0;
                }
            }

            if (checkEdit22.Checked)
            {
                if (row["BL_OVER_WEIGHT"].ToString() == "1")
                {
                    param[FeeCalcParam.费用类型] = "总部付超重费"; // 请填写费用类型，请参考枚举FeeCalcParam里的说明
                    // Same substitution as the receivable overweight fee; it is repeated because
                    // either box can be ticked alone.
                    param[FeeCalcParam.结算重量] = row["OVER_WEIGHT_PIECE"].ToString();
                    fee = calc.Calculate(param, ref err); // 计算费用（返回费用或进错误信息)
                    row["PAY_OVERWEIGHT_FEE"] = fee;
                }
                else
                {
                    row["PAY_OVERWEIGHT_FEE"] = 0;
                }
            }
            // Restores the original settlement weight so later fees are not priced on the
            // overweight value, e.g. weight 12 and OVER_WEIGHT_PIECE 3 prices the overweight fees
            // on 3 and the overlength fee on 12.
            param[FeeCalcParam.结算重量] = weight;

            if (checkEdit2.Checked)
            {
                // Overlength fees follow the overweight pattern: a calculated fee when
                // BL_OVER_LONG is "1", otherwise 0, and the column is left alone when the box is
                // unticked.
                if (row["BL_OVER_LONG"].ToString() == "1")
                {
                    param[FeeCalcParam.费用类型] = "总部收超长费"; // 请填写费用类型，请参考枚举FeeCalcParam里的说明
                    fee = calc.Calculate(param, ref err); // 计算费用（返回费用或进错误信息)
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
                    param[FeeCalcParam.费用类型] = "总部付超长费"; // 请填写费用类型，请参考枚举FeeCalcParam里的说明
                    fee = calc.Calculate(param, ref err); // 计算费用（返回费用或进错误信息)
                    row["PAY_OVERLENGTH_FEE"] = fee;
                }
                else
                {
                    row["PAY_OVERLENGTH_FEE"] = 0;
                }
            }

            if (checkEdit13.Checked)
            {
                // Signed-receipt fees are calculated only for bills flagged BL_RETURN_BILL; other
                // bills get 0 when the box is ticked.
                if (row["BL_RETURN_BILL"].ToString() == "1")
                {
                    param[FeeCalcParam.费用类型] = "总部收签回单费"; // 请填写费用类型，请参考枚举FeeCalcParam里的说明
                    fee = calc.Calculate(param, ref err); // 计算费用（返回费用或进错误信息)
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
                    param[FeeCalcParam.费用类型] = "总部付签回单费"; // 请填写费用类型，请参考枚举FeeCalcParam里的说明
                    fee = calc.Calculate(param, ref err); // 计算费用（返回费用或进错误信息)
                    row["PAY_SIGNRECEIPT_FEE"] = fee;
                }
                else
                {
                    row["PAY_SIGNRECEIPT_FEE"] = 0;
                }
            }

            // TOPAYMENT is parsed as a decimal; only positive cash-on-delivery amounts get
            // handling charges calculated, and for zero or negative amounts both charge columns
            // are zeroed whatever the boxes say.
            decimal topayValue;
            if (decimal.TryParse(row["TOPAYMENT"].ToString(), out topayValue) && topayValue > 0)
            {
                if (checkEdit18.Checked)
                {
                    param[FeeCalcParam.费用类型] = "总部到付款手续费"; // 请填写费用类型，请参考枚举FeeCalcParam里的说明
                    // For this fee type the weight slot carries the TOPAYMENT amount, e.g.
                    // TOPAYMENT 200 passes "200", and the 单号规则 entry tells FeeCalc whether to
                    // price the receivable or the payable charge.
                    param[FeeCalcParam.结算重量] = money;
                    param[FeeCalcParam.单号规则] = "收手续费"; // 请填写费用类型，请参考枚举FeeCalcParam里的说明
                    fee = calc.Calculate(param, ref err); // 计算费用（返回费用或进错误信息)
                    row["REC_TOPAYMENT_CHARGE"] = fee;
                }
                if (checkEdit20.Checked)
                {
                    param[FeeCalcParam.费用类型] = "总部到付款手续费"; // 请填写费用类型，请参考枚举FeeCalcParam里的说明
                    param[FeeCalcParam.结算重量] = money;
                    // The same fee type is used for both charges; only the 单号规则 value "付手续费" makes
                    // this the payable side.
                    param[FeeCalcParam.单号规则] = "付手续费"; // 请填写费用类型，请参考枚举FeeCalcParam里的说明
                    fee = calc.Calculate(param, ref err); // 计算费用（返回费用或进错误信息)
                    row["PAY_TOPAYMENT_CHARGE"] = fee;
                }
            }
            else
            {
                row["REC_TOPAYMENT_CHARGE"] = 0;
                row["PAY_TOPAYMENT_CHARGE"] = 0;
            }
            // The handler is reattached here, after every write to the row.
            gv5.CellValueChanged += gv1_CellValueChanged;
        }

        /// <summary>
        /// Opens a searchable picker over the des table, with captions mapped to the SITE_CODE,
        /// SITE_NAME and DESTINATION_NAME columns.
        /// </summary>
        private void rep_DESTINATION_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(des) > 0)
            {
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                dictionary.Add("网点编号", "SITE_CODE");
                dictionary.Add("网点名称", "SITE_NAME");
                dictionary.Add("目的地", "DESTINATION_NAME");
                FrmCutSearchCombox frmCutSearchCombox = new FrmCutSearchCombox(des, dictionary);
                frmCutSearchCombox.StartPosition = FormStartPosition.CenterScreen;
                if (frmCutSearchCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCutSearchCombox.Result != null)
                    {
                        // The focused row's DESTINATION becomes the chosen DESTINATION_NAME; the
                        // chosen SITE_NAME is then looked up in allSite to fill the next station
                        // and its finance center.
                        gv5.SetFocusedRowCellValue(DESTINATION, frmCutSearchCombox.Result["DESTINATION_NAME"].ToString());
                        DataRow[] rows = allSite.Select("SITE_NAME='" + frmCutSearchCombox.Result["SITE_NAME"].ToString().Replace("'", "''") + "'");
                        // If the chosen site name is not in allSite, only DESTINATION changes and
                        // the next-station columns keep their old values.
                        if (rows.Length > 0)
                        {
                            gv5.SetFocusedRowCellValue(NEXT_STATION, rows[0]["SITE_NAME"].ToString()); //下一站
                            gv5.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, rows[0]["SUPERIOR_FINANCE_CENTER"].ToString()); //下一站所属财务中心

                        }
                    }
                }
                // A form shown with ShowDialog is hidden rather than disposed when it closes, so
                // it is closed and disposed explicitly.
                frmCutSearchCombox.Close();
                frmCutSearchCombox.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Picks from allSite and writes the chosen SITE_NAME into SEND_SITE and its
        /// SUPERIOR_FINANCE_CENTER into SEND_FINANCE_CENTER, keeping both columns in step.
        /// </summary>
        private void rep_SEND_SITE_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                dictionary.Add("客户编号", "SITE_CODE");
                dictionary.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox frmCutSearchCombox = new FrmCutSearchCombox(allSite, dictionary);
                frmCutSearchCombox.StartPosition = FormStartPosition.CenterScreen;
                if (frmCutSearchCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCutSearchCombox.Result != null)
                    {
                        gv5.SetFocusedRowCellValue(SEND_SITE, frmCutSearchCombox.Result["SITE_NAME"].ToString()); //客户名称
                        gv5.SetFocusedRowCellValue(SEND_FINANCE_CENTER, frmCutSearchCombox.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                frmCutSearchCombox.Close();
                frmCutSearchCombox.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same picker as SEND_SITE, but it fills DISPATCH_SITE and DISPATCH_FINANCE_CENTER.
        /// </summary>
        private void rep_DISPATCH_SITE_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                dictionary.Add("客户编号", "SITE_CODE");
                dictionary.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox frmCutSearchCombox = new FrmCutSearchCombox(allSite, dictionary);
                frmCutSearchCombox.StartPosition = FormStartPosition.CenterScreen;
                if (frmCutSearchCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCutSearchCombox.Result != null)
                    {
                        gv5.SetFocusedRowCellValue(DISPATCH_SITE, frmCutSearchCombox.Result["SITE_NAME"].ToString()); //客户名称
                        gv5.SetFocusedRowCellValue(DISPATCH_FINANCE_CENTER, frmCutSearchCombox.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                frmCutSearchCombox.Close();
                frmCutSearchCombox.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same picker again, filling NEXT_STATION and NEXT_FINANCE_CENTER; the destination picker
        /// can also set these two columns.
        /// </summary>
        private void rep_NEXT_STATION_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                dictionary.Add("客户编号", "SITE_CODE");
                dictionary.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox frmCutSearchCombox = new FrmCutSearchCombox(allSite, dictionary);
                frmCutSearchCombox.StartPosition = FormStartPosition.CenterScreen;
                if (frmCutSearchCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCutSearchCombox.Result != null)
                    {
                        gv5.SetFocusedRowCellValue(NEXT_STATION, frmCutSearchCombox.Result["SITE_NAME"].ToString()); //客户名称
                        gv5.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, frmCutSearchCombox.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                frmCutSearchCombox.Close();
                frmCutSearchCombox.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Accepts the typed text only when it exactly matches a DESTINATION_NAME in des; otherwise
        /// the editor text is cleared. This includes the cases where there is no focused data row
        /// or des is empty.
        /// </summary>
        private void rep_DESTINATION_Validating(object sender, CancelEventArgs e)
        {
            DataRow row = null;
            TextEdit textEdit = sender as TextEdit;
            string str = textEdit.Text;
            DataRow gridRow = gv5.GetDataRow(gv5.FocusedRowHandle);
            if (gridRow != null)
            {
                if (Utility.GetRowCount(des) > 0)
                {
                    DataRow[] rows1 = des.Select("DESTINATION_NAME ='" + str.Replace("'", "''") + "'");
                    if (rows1.Length > 0)
                    {
                        row = rows1[0];
                    }
                }
            }
            // e.Cancel is never set, so focus always leaves the editor; an unmatched value is
            // blanked rather than rejected.
            if (row == null)
            {
                textEdit.Text = "";
            }
        }

        private void rep_SEND_SITE_Validating(object sender, CancelEventArgs e)
        {
            // On a match the finance center is refreshed from the matched site, and on no match
            // txtLeave has already blanked the editor.
            DataRow row = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (row != null)
            {
                gv5.SetFocusedRowCellValue(SEND_FINANCE_CENTER, row["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        private void rep_DISPATCH_SITE_Validating(object sender, CancelEventArgs e)
        {
            DataRow row = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (row != null)
            {
                gv5.SetFocusedRowCellValue(DISPATCH_FINANCE_CENTER, row["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        private void rep_NEXT_STATION_Validating(object sender, CancelEventArgs e)
        {
            DataRow row = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (row != null)
            {
                gv5.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, row["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        /// <summary>
        /// Resolves the editor's text against dt, first as a code and then as a name, e.g. typed
        /// text equal to a SITE_CODE matches in the first Select and a site name matches in the
        /// second. It returns the first matching row, or null after clearing the editor text.
        /// </summary>
        private DataRow txtLeave(object sender, string code, string name, DataTable dt)
        {
            DataRow row = null;
            TextEdit textEdit = sender as TextEdit;
            string str = textEdit.Text;
            DataRow gridRow = gv5.GetDataRow(gv5.FocusedRowHandle);
            if (gridRow != null)
            {
                if (Utility.GetRowCount(dt) > 0)
                {
                    // The code column is tried first, so text that is both some site's code and
                    // another site's name resolves to the code match.
                    DataRow[] rows1 = dt.Select(code + " ='" + str.Replace("'", "''") + "'");
                    if (rows1.Length > 0)
                    {
                        row = rows1[0];
                    }
                    else
                    {
                        DataRow[] rows2 = dt.Select(name + " ='" + str.Replace("'", "''") + "'");
                        if (rows2.Length > 0)
                        {
                            row = rows2[0];
                        }
                    }
                }
            }
            // An unmatched entry, or one made when the grid has no focused data row or dt is
            // empty, leaves an empty editor and a null result.
            if (row == null)
            {
                textEdit.Text = "";
            }
            return row;
        }

        /// <summary>
        /// Empties the bill-code input box.
        /// </summary>
        private void usbtn_Clear_Click(object sender, EventArgs e)
        {
            mme_ACCD_BILLCODE.Text = string.Empty;
        }

        /// <summary>
        /// The same checkEdit2 box that enables receivable overlength pricing also pins BillBand to
        /// the left edge of the grid while it is ticked.
        /// </summary>
        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit2.Checked == true)
            {
                BillBand.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            }
            else
            {
                BillBand.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            }
        }

        /// <summary>
        /// Locks the selected rows against recalculation: GetFee returns early when BL_CALC2 reads
        /// "1". No confirmation is asked.
        /// </summary>
        private void btn_CheckCALC2_Click(object sender, EventArgs e)
        {
            if (gv5.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int[] rows = gv5.GetSelectedRows();
            foreach (int currentRowHandle in rows)
            {
                // The integer 1 is written; GetFee compares the cell's ToString() with "1", so
                // this value matches.
                gv5.SetRowCellValue(currentRowHandle, BL_CALC2, 1);
            }
        }

        /// <summary>
        /// Writing 0 unlocks the selected rows, so the next fee calculation will reprice them.
        /// </summary>
        private void btn_UncheckCALC2_Click(object sender, EventArgs e)
        {
            if (gv5.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int[] rows = gv5.GetSelectedRows();
            foreach (int currentRowHandle in rows)
            {
                gv5.SetRowCellValue(currentRowHandle, BL_CALC2, 0);
            }
        }

        /// <summary>
        /// Reloads only for users whose OWNER_SITE is the headquarters value; for any other user
        /// the search returns without changing the data source, menu or grid.
        /// </summary>
        public override void Serach()
        {
            if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                return;
            }
            curDataSource1.ModifyData();
            ((BaseFrm)(MdiParent)).SetMenuStatus(FrmName, MenuStatus.LIMIT_OPERATE2.ToString());
            // Rebinding comes last, after the data source call and the menu state update.
            BindDate();
        }
    }
}
