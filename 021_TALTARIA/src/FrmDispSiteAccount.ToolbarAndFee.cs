/*
 * Runs the dispatch-versus-center account statement screen. Serach turns the filter controls into
 * a dictionary, sends it as JSON to the common server and binds the returned table, held in
 * dtInfo, to the grid through curDataSource1. setSumText then copies the grid's footer totals into
 * text boxes. The confirm check boxes, scan-to-confirm box and fee button all edit dtInfo rows in
 * place. ValidateRow guards both leaving a row and saving, and Save sends only modified rows
 * before accepting the changes. GetFee and UPdateCheckRow recompute the contract-area dispatch fee
 * for selected rows and derive the range columns from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace TALTARIA
{
    /// <summary>
    /// 派件与中心对帐单
    /// </summary>
    public partial class FrmDispSiteAccount : BaseFrm
    {
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            try
            {
                // Collects filter values keyed by server field names; a control left blank adds no
                // key, so that filter is not applied.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string timeColumn = string.Empty;
                if (!string.IsNullOrWhiteSpace(cur_ACCOUNTCENTER.Text))
                {
                    dic.Add("SCAN_SITE", cur_ACCOUNTCENTER.Text);//账单中心
                }
                if (!string.IsNullOrWhiteSpace(cur_AccountSite.Text))
                {
                    dic.Add("DISPATCH_SITE", cur_AccountSite.Text);//账单网点
                }
                // A bill-code search ignores the date range and every filter in the else branch,
                // keeping only the center and site keys added above.
                if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))//以单号查询
                {
                    // Counts the memo's lines as they stand, before Utility.GetCodes processes
                    // them, so 1001 lines are refused even when some are blank.
                    if (mme_ACCD_BILLCODE.Lines.Length > 1000)
                    {
                        XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        mme_ACCD_BILLCODE.Focus();
                        return;
                    }
                    // The result of GetCodes is treated as a comma-separated list, as the
                    // Split(',') in the sorting step shows.
                    dic.Add("BILL_CODE", Utility.GetCodes(mme_ACCD_BILLCODE .Lines));

                }
                else
                {
                    // If the combo text matches none of the three choices, timeColumn stays empty
                    // and no timeColumn key is sent.
                    if (cb_DateType.Text == "账单日期")
                    {
                        timeColumn = "CREATE_DATE";
                        dic.Add("timeColumn", "CREATE_DATE");
                    }
                    else if (cb_DateType.Text == "到件日期")
                    {
                        timeColumn = "SCAN_DATE_COME";
                        dic.Add("timeColumn", "SCAN_DATE_COME");
                    }
                    else if (cb_DateType.Text == "签收日期")
                    {
                        timeColumn = "SIGN_DATE";
                        dic.Add("timeColumn", "SIGN_DATE");
                    }
                    string beginDate = date_Begin.Text;
                    string endDate = date_End.Text;
                    if (string.IsNullOrWhiteSpace(beginDate) || string.IsNullOrWhiteSpace(endDate))
                    {
                        XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        date_Begin.Focus();
                        return;
                    }
                    // The limit is the begin date plus 31 days, compared with the full end value.
                    // An end exactly 31 days after the begin passes, but one second later fails.
                    DateTime twoWeekDate = Convert.ToDateTime(date_Begin.Text).AddDays(31);  //单日期查询范围最大为一个月
                    DateTime selectDate = Convert.ToDateTime(date_End.Text);
                    // This check runs before the range check, so a reversed range always gets the
                    // earlier-than-begin message.
                    if (Convert.ToDateTime(endDate) < Convert.ToDateTime(beginDate))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        date_End.Focus();
                        return;
                    }
                    if (selectDate > twoWeekDate)
                    {
                        XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        date_End.Focus();
                        return;
                    }
                    dic.Add("beginDate", date_Begin.Text.Trim());
                    dic.Add("endDate", date_End.Text.Trim());
                    if (!string.IsNullOrWhiteSpace(cur_SENDSITE.Text))
                    {
                        dic.Add("SEND_SITE", cur_SENDSITE.Text);//揽件网点
                    }
                    if (!string.IsNullOrWhiteSpace(cur_DES.Text))
                    {
                        dic.Add("DESTINATION", cur_DES.Text);//目的地
                    }
                    if (!string.IsNullOrWhiteSpace(cur_EMP.Text))
                    {
                        dic.Add("DISPATCH_MAN", cur_EMP.Text);//派件员
                    }
                    if (!string.IsNullOrWhiteSpace(cmb_FASTTYPE.Text))
                    {
                        dic.Add("CLASS", cmb_FASTTYPE.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cmb_GOODSTYPE.Text))
                    {
                        dic.Add("GOODS_TYPE", cmb_GOODSTYPE.Text);
                    }
                    // The text "全部" means no filter. Any selection other than "已签收" sends "0".
                    if (!string.IsNullOrWhiteSpace(cmb_SERVICETYPE.Text) && cmb_SERVICETYPE.Text != "全部")
                    {
                        dic.Add("DISPATCH_MODE", cmb_SERVICETYPE.Text); //派送方式
                    }
                    if (!string.IsNullOrWhiteSpace(cmb_SIGNSTATUS.Text) && cmb_SIGNSTATUS.Text != "全部")
                    {
                        dic.Add("BL_SIGN", cmb_SIGNSTATUS.Text == "已签收" ? "1" : "0");//签收状态
                    }
                    // These flag filters send "1" only for the exact positive text. Any other text
                    // except "全部" sends "0".
                    if (cmb_CONFIRM.Text != "全部")
                    {
                        dic.Add("BL_NEXT_CONFIRM", cmb_CONFIRM.Text == "已确认" ? "1" : "0");//确认状态
                    }
                    if (cmb_PRO.Text != "全部")
                    {
                        dic.Add("BL_PROBLEM", cmb_PRO.Text == "是问题件" ? "1" : "0");//问题件
                    }
                    if (cb_PJF.Text != "全部")
                    {
                        dic.Add("BL_NECHECK", cb_PJF.Text == "已付派件站" ? "1" : "0");
                    }
                    // Each text matches at most one branch, so at most one of these keys is added.
                    // A text not listed adds nothing.
                    if (cmb_OTHER.Text != "全部")
                    {
                        if (cmb_OTHER.Text == "到付")
                        {
                            dic.Add("TOPAYMENTNotNull", "1");
                        }
                        if (cmb_OTHER.Text == "未录单")
                        {
                            dic.Add("notRecording", "1");
                        }
                        if (cmb_OTHER.Text == "目的地为空")
                        {
                            dic.Add("DESTINATIONIsNull", "1");
                        }
                        if (cmb_OTHER.Text == "无重量")
                        {
                            dic.Add("SETTLEMENT_WEIGHTIsNull", "1");
                        }
                        if (cmb_OTHER.Text == "代收款")
                        {
                            dic.Add("GOODS_PAYMENTNotNull", "1");
                        }
                    }
                    // When checkEdit1 is checked it forces the non-contract filter and
                    // cmb_CONTRACT is ignored.
                    if (checkEdit1.Checked)
                    {
                        dic.Add("DISP_MANIsNull", "1");//非承包区
                    }
                    else
                    {
                        if (cmb_CONTRACT.Text != "全部")
                        {
                            if (cmb_CONTRACT.Text == "非承包区")
                            {
                                dic.Add("DISP_MANIsNull", "1");//非承包区
                            }
                            else
                            {
                                dic.Add("DISP_MANIsNull", "0");//承包区
                            }
                        }
                    }
                    if (ck_Check0.Checked)
                    {
                        dic.Add("RANGE_DISPATCH_FEEIsNull", "1");//按范围派件费为0
                    }
                    if (checkEdit3 .Checked )
                    {
                        dic.Add("DISPATCH_MANNotEquelDISP_MAN", "1");//到件扫描员与承包区名字不一致
                    }
                }
                
                // Runs after both branches, so bill-code searches are restricted too. An employee
                // of type "承包区" sees only bills dispatched by that employee.
                DataRow[] rowEmp;
                if (Utility.GetRowCount(dtEmp)>0)
                {
                    rowEmp = dtEmp.Select(" EMPLOYEE_NAME = '" + BaseInfoCommon.CurrentUser.EMPLOYEE_NAME + "'");
                    if (rowEmp.Length>0)
                    {
                        if (rowEmp[0]["EMPLOYEE_TYPE"].ToString ()=="承包区")
                        {
                            // The indexer is used instead of Add, so it replaces any DISPATCH_MAN
                            // chosen in cur_EMP without a duplicate-key exception.
                            dic["DISPATCH_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;//如为承包区查询只能查到本人的账单
                        }
                    }
                }
                if (!string.IsNullOrWhiteSpace(cur_CONTRACT.Text))
                {
                    // The key name comes from the control's Tag. Add throws if that key is already
                    // in the dictionary, and the catch below would then show the error.
                    dic.Add(cur_CONTRACT.Tag.ToString(), cur_CONTRACT.Text.Trim());//承包区
                }
                ShowWait();
                // The whole dictionary is serialized as one row of the TAB_ACCOUNT_LIST_QRY table
                // for the query method.
                string jsonStr = JsonConvertHelper.DicToTableJson(dic, "TAB_ACCOUNT_LIST_QRY");
                DataSet dataSet = HttpHelper.TransData(ServerName.CommonServer, MethodName.qryTAB_ACCOUNT_LIST_DISP_CENTER, jsonStr);
                CloseWait();
                if (Utility.IsTranOK(dataSet))
                {
                    #region 排序
                    // An empty result clears the rows of the existing dtInfo rather than replacing
                    // it, so the grid keeps its columns.
                    if (Utility.GetRowCount(dataSet.Tables[0]) == 0)
                    {
                        dtInfo.Rows.Clear();
                    }
                    else
                    {
                        // Bill-code results are reordered to follow the entered codes. Date
                        // searches are sorted ascending on the chosen date column.
                        if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0)
                        {
                            dtInfo = Utility.SortTable(dataSet.Tables[0], Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(','), "BILL_CODE");
                        }
                        else
                        {
                            DataView dv = dataSet.Tables[0].DefaultView;
                            dv.Sort = timeColumn + " asc";
                            dtInfo = dv.ToTable();
                        }
                    }
                    #endregion
                    // Filters and grid sorting are cleared so the grid shows the new order, and
                    // the footer summaries are recomputed before setSumText reads them.
                    curDataSource1.RemoveFilter();
                    gv_Infor1.ClearSorting();
                    curDataSource1.DataSource = dtInfo;
                    curDataSource1.ModifyData();
                    setSumText();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Istool is cleared on this failure path and in the catch below.
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("预付款明细查询报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds a table with dt's columns holding the rows of each listed code in list order.
        /// Empty codes and repeats are skipped, and codes with no match add nothing. For example,
        /// the codes A, "", B, A give all rows of A followed by all rows of B, once each.
        /// </summary>
        private DataTable SortTable(DataTable dt, string[] pids)
        {
            List<string> IDS = new List<string>();
            DataTable dataTable = dt.Clone();
            for (int i = 0; i < pids.Length; i++)
            {
                if (pids[i] != string.Empty)
                {
                    // IDS records only codes that matched, so a repeat of an unmatched code is
                    // looked up again but still adds nothing.
                    if (!IDS.Contains(pids[i]))
                    {
                        DataRow[] drs = dt.Select("bill_code='" + pids[i] + "'");
                        if (drs.Length > 0)
                        {
                            IDS.Add(pids[i]);
                            foreach (DataRow dr in drs)
                            {
                                dataTable.ImportRow(dr);
                            }
                        }
                    }
                }
            }
            return dataTable;
        }
        /// <summary>
        /// Copies each grid column's footer summary into its text box, showing "0" when the summary
        /// is null.
        /// </summary>
        private void setSumText()
        {
            this.txt_BILL_CODE.Text = BILL_CODE.SummaryItem.SummaryValue == null ? "0" : BILL_CODE.SummaryItem.SummaryValue.ToString();
            this.txt_GOODS_PAYMENT.Text = GOODS_PAYMENT.SummaryItem.SummaryValue == null ? "0" : GOODS_PAYMENT.SummaryItem.SummaryValue.ToString();
            this.txt_PAY_TOPAYMENT_CHARGE.Text = PAY_TOPAYMENT_CHARGE.SummaryItem.SummaryValue == null ? "0" : PAY_TOPAYMENT_CHARGE.SummaryItem.SummaryValue.ToString();
            this.txt_PIECE_NUMBER.Text = PIECE_NUMBER.SummaryItem.SummaryValue == null ? "0" : PIECE_NUMBER.SummaryItem.SummaryValue.ToString();
            this.txt_REC_TOPAYMENT_CHARGE.Text = REC_TOPAYMENT_CHARGE.SummaryItem.SummaryValue == null ? "0" : REC_TOPAYMENT_CHARGE.SummaryItem.SummaryValue.ToString();
            this.txt_SETTLEMENT_WEIGHT.Text = SETTLEMENT_WEIGHT.SummaryItem.SummaryValue == null ? "0" : SETTLEMENT_WEIGHT.SummaryItem.SummaryValue.ToString();
            this.txt_TOPAYMENT.Text = TOPAYMENT.SummaryItem.SummaryValue == null ? "0" : TOPAYMENT.SummaryItem.SummaryValue.ToString();
            this.txt_OTHER_COME_FEE.Text = OTHER_COME_FEE.SummaryItem.SummaryValue == null ? "0" : OTHER_COME_FEE.SummaryItem.SummaryValue.ToString();
            // The range dispatch fee box is filled from the DISPATCH_FEE2 column's summary.
            this.txt_RANGE_DISPATCH_FEE.Text = DISPATCH_FEE2.SummaryItem.SummaryValue == null ? "0" : DISPATCH_FEE2.SummaryItem.SummaryValue.ToString();
            this.txt_DISPATCH_FEE.Text = DISPATCH_FEE.SummaryItem.SummaryValue == null ? "0" : DISPATCH_FEE.SummaryItem.SummaryValue.ToString();
            double sumfee= Convert.ToDouble(txt_PAY_TOPAYMENT_CHARGE.Text) + Convert.ToDouble(txt_REC_TOPAYMENT_CHARGE.Text)
                + Convert.ToDouble(txt_DISPATCH_FEE.Text) + Convert.ToDouble(txt_OTHER_COME_FEE.Text);
            txt_FeeSum.Text = sumfee.ToString();
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Moves focus out of the grid before the rows are validated and read.
            date_Begin.Focus();
            if (ValidateRow())
            {
                try
                {
                    // GetChanges returns a copy holding only modified rows. Added or deleted rows
                    // are not sent, and the modifier stamps below go only into this copy, not into
                    // dtInfo.
                    DataTable data = this.dtInfo.GetChanges(DataRowState.Modified);
                    if (Utility.GetRowCount(data) > 0)
                    {
                        foreach (DataRow dr in data.Rows)
                        {
                            dr["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                            dr["MODIFY_DATE"] = DateTime.Now;
                            dr["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        }
                        string jsonStr = JsonConvertHelper.DicToTableJson(data, "TAB_ACCOUNT_LIST_UPT");
                        DataSet dataSet = HttpHelper.TransData(ServerName.CommonServer, MethodName.saveTAB_ACCOUNT_LIST, jsonStr);
                        if (Utility.IsTranOK(dataSet))
                        {
                            XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // Accepting changes only after a successful save leaves failed edits
                            // pending, so they can be retried and Exit still warns about them.
                            dtInfo.AcceptChanges();
                        }
                        else
                        {
                            XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error("派件与中心对账保存报错：", ex);
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
        }

        /// <summary>
        /// 放弃
        /// </summary>
        public override void Revocation()
        {
            this.curDataSource1.CancelData();
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Pushes the focused row's pending edit into dtInfo so GetChanges sees it.
            gv_Infor1.UpdateCurrentRow();
            if (Utility.GetRowCount(dtInfo.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                    return;
            }
            this.Close();
        }

        /// <summary>
        /// Marks or clears the confirmation on every row of dtInfo, including rows hidden by a grid
        /// filter. Checking the box stamps the current user and time, and unchecking it empties
        /// both fields.
        /// </summary>
        private void ck_CONFIRM_CheckedChanged(object sender, EventArgs e)
        {
            if (Utility.GetRowCount(dtInfo) > 0)
            {
                foreach (DataRow row in dtInfo.Rows)
                {
                    if (ck_CONFIRM.Checked)
                    {
                        row["BL_NEXT_CONFIRM"] = 1;
                        row["NEXT_CONFIRM_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["NEXT_CONFIRM_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        row["BL_NEXT_CONFIRM"] =0;
                        row["NEXT_CONFIRM_MAN"]="";
                        row["NEXT_CONFIRM_DATE"] ="";
                    }
                }
            }
            gv_Infor1.UpdateCurrentRow();
        }

        /// <summary>
        /// Toggles from the row's stored value, not from the editor state. A "0" becomes 1, and any
        /// other value, including empty, becomes 0 with the confirmer and date cleared.
        /// </summary>
        private void repositoryItemCheckEdit5_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit chk = (CheckEdit)sender;
            DataRow row = gv_Infor1.GetFocusedDataRow();
            if (row != null)
            {               
                if (row["BL_NEXT_CONFIRM"].ToString() == "0")
                {
                    row["BL_NEXT_CONFIRM"] = 1;
                    row["NEXT_CONFIRM_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    row["NEXT_CONFIRM_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                }
                else
                {
                    row["BL_NEXT_CONFIRM"] = 0;
                    row["NEXT_CONFIRM_MAN"] = "";
                    row["NEXT_CONFIRM_DATE"] = "";
                }
            }
        }

        /// <summary>
        /// Keeps the focus on the current row while it fails validation.
        /// </summary>
        private void gv_Info_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            e.Allow = ValidateRow();
        }

        /// <summary>
        /// 验证当前行
        /// </summary>
        /// <returns></returns>
        private bool ValidateRow()
        {
            DataRow focusedRow = gv_Infor1.GetFocusedDataRow();
            if (focusedRow != null)
            {
                //问题件说明
                if (focusedRow["BL_PROBLEM2"].ToString() == "1" && string.IsNullOrWhiteSpace(focusedRow["NEXT_PROBLEM_CAUSE"].ToString()))
                {
                    XtraMessageBox.Show("问题说明不能为空，请输入！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    gv_Infor1.Focus();
                    gv_Infor1.FocusedColumn = PROBLEM_CAUSE;
                    return false;
                }               
            }
            return true;
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // The form's Name is passed to the export.
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// On Enter, finds the typed bill code in the focused view, selects and focuses that row,
        /// and marks it confirmed by the current user at the current time.
        /// </summary>
        private void txt_moveByCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ColumnView c_ColumnView = (ColumnView)gc_Infor1.FocusedView;
                GridColumn c_GridColumn = c_ColumnView.Columns["BILL_CODE"];           
                if (c_GridColumn != null)
                {                  
                    string text = this.txt_moveByCode.Text;                  
                    // Searches the BILL_CODE column's display text from row 0, so with duplicate
                    // codes the first match is used.
                    int handle = c_ColumnView.LocateByDisplayText(0, c_GridColumn, text);
                    // Int32.MinValue is the grid's invalid row handle, returned when no row
                    // matches.
                    if (handle != System.Int32.MinValue)
                    {
                        gv_Infor1.UnselectRow(gv_Infor1.FocusedRowHandle);
                        gv_Infor1.OptionsSelection.EnableAppearanceHideSelection = true;
                        gv_Infor1.FocusedRowHandle = handle;
                        gv_Infor1.InvertRowSelection(gv_Infor1.FocusedRowHandle);//选中行                       
                        gv_Infor1.Focus();
                        gv_Infor1.SetRowCellValue(handle, BL_NEXT_CONFIRM, 1);
                        gv_Infor1.SetRowCellValue(handle, NEXT_CONFIRM_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        gv_Infor1.SetRowCellValue(handle, NEXT_CONFIRM_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        gv_Infor1.UpdateCurrentRow();
                    }
                    else
                    {
                        XtraMessageBox.Show("没有找到对应的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                // The box is refocused and cleared whether or not a match was found, ready for the
                // next code.
                this.txt_moveByCode.Focus();
                this.txt_moveByCode.Text = "";
            }
        }

        private void btn_fee_Click(object sender, EventArgs e)
        {
            if (gv_Infor1.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                ShowWait();
                // Rows are first mapped back to dtInfo by bill code, taking the first match for
                // each, and fees are computed afterwards.
                int[] gridSelectedRows = gv_Infor1.GetSelectedRows();
                List<DataRow> lstRow = new List<DataRow>();
                foreach (int rowHandle in gridSelectedRows)
                {
                    string billcode = gv_Infor1.GetRowCellValue(rowHandle, BILL_CODE.Name).ToString();
                    DataRow[] rows = dtInfo.Select("BILL_CODE = '" + billcode + "'");
                    if (rows.Length > 0)
                    {
                        lstRow.Add(rows[0]);
                    }
                }
                foreach (DataRow row1 in lstRow)
                {
                    GetFee(row1);
                }
                CloseWait();
                XtraMessageBox.Show("计算完成！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Recomputes the contract-area dispatch fee for one row and writes it to DISPATCH_FEE2,
        /// then derives the three range columns. Rows with an empty DISP_MAN are left unchanged.
        /// </summary>
        private void GetFee(DataRow row1)
        {
            string blCalc = row1["BL_CALC2"].ToString();
            string feeCaluFlag = string.Empty;//计费标志，用于退货时区分客户原始结算重量或代理运单号
            decimal msg = 0;
            FeeCalc Fee = new FeeCalc();
            string billcode = row1["BILL_CODE"].ToString().Trim();
            string weight = row1["SETTLEMENT_WEIGHT"].ToString();
            string origin = row1["SEND_FINANCE_CENTER"].ToString().Trim();
            string transType = row1["CLASS"].ToString();
            string destination = row1["DESTINATION"].ToString().Trim().Trim();
            string preStation = row1["PRE_STATION"].ToString().Trim();
            string createdate = row1["CREATE_DATE"].ToString();
            string sendSite = row1["SEND_SITE"].ToString().Trim();
            string pieceNumber = row1["PIECE_NUMBER"].ToString();
            string goodPayment = row1["GOODS_PAYMENT"].ToString();
            string topayment = row1["TOPAYMENT"].ToString();
            string rec_man = row1["DISP_MAN"].ToString().Trim();
            string dispatchMode = row1["DISPATCH_MODE"].ToString();
            string useNetCode = BaseInfoCommon.CurrentUser.SITE_CODE;//使用网点编码
            string useNetName = BaseInfoCommon.CurrentUser.OWNER_SITE;//使用网点名称
            if (string.IsNullOrWhiteSpace(rec_man))
            {
                return;
            }
            string rec_manCode = string.Empty;
            // If the employee is not found in dtEmp, the code stays empty and the destination is
            // sent as the name followed by "()".
            DataRow[] dr = dtEmp.Select("EMPLOYEE_NAME='" + rec_man + "'");
            if (dr.Length > 0)
            {
                rec_manCode = dr[0]["EMPLOYEE_CODE"].ToString();
            }
          
            Dictionary<string, string> Params = new Dictionary<string, string>();
            Params.Add(FeeCalcParam.单号, billcode);
            Params.Add(FeeCalcParam.结算重量, weight);
            Params.Add(FeeCalcParam.使用网点编号, useNetCode);
            Params.Add(FeeCalcParam.运输方式, transType);
            Params.Add(FeeCalcParam.派件方式, dispatchMode);
            Params.Add(FeeCalcParam.上一站网点名称, preStation);
            Params.Add(FeeCalcParam.目的地或结算目的地, rec_man + "(" + rec_manCode + ")");
            // Start and end times are both the bill's creation date.
            Params.Add(FeeCalcParam.开始时间, createdate);
            Params.Add(FeeCalcParam.结束时间, createdate);
            try
            {
                Params[FeeCalcParam.费用类型] = "派件费(承包区)";
                // Only the fee type "派件费(承包区)" is calculated. The result is cast to decimal before
                // it is stored.
                msg = (decimal)Fee.Calculate(Params, ref feeCaluFlag);
                row1["DISPATCH_FEE2"] = msg;
                UPdateCheckRow("RANGE_DISPATCH_FEE", msg.ToString(), row1, rec_man);
                UPdateCheckRow("RANGE_REC_CHARGE", "REC_TOPAYMENT_CHARGE", row1, rec_man);
                UPdateCheckRow("RANGE_REC_GOODS", "REC_GOODS_CHARGE", row1, rec_man);
            }
            catch (Exception ex)
            {
                // A failed calculation is only logged. Columns already written for this row before
                // the error keep their new values.
                LogHelper.Error("算费出错", ex);
            }
        }
        /// <summary>
        /// Sets column Avalue on the row. It is 0 when rec_man is blank. For RANGE_DISPATCH_FEE it
        /// is DISPATCH_FEE minus the number in Bvalue, floored at 0. Otherwise it copies column
        /// Bvalue, using 0 when that is blank.
        /// </summary>
        private void UPdateCheckRow(string Avalue, string Bvalue, DataRow row, string rec_man)
        {
            if (row != null)
            {
                if (string.IsNullOrWhiteSpace(rec_man))
                {
                    row[Avalue] = 0;
                }
                else if (Avalue == "RANGE_DISPATCH_FEE")
                {
                    double x = 0;
                    double y = 0;
                    // A value that cannot be parsed counts as 0. For example, DISPATCH_FEE 8 with
                    // a computed fee of 5 gives 3, while a computed fee of 10 gives 0.
                    double.TryParse(row["DISPATCH_FEE"].ToString(), out x);
                    double.TryParse(Bvalue, out y);
                    double s = x - y;
                    row[Avalue] = s < 0 ? 0 : s;
                }
                else
                {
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

        /// <summary>
        /// Paints the focused row yellow.
        /// </summary>
        private void gv_Infor_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle == gv_Infor1.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Checking the box selects every grid row; unchecking it moves the focus to the first row.
        /// </summary>
        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit2.Checked)
            {
                gv_Infor1.SelectAll();
                gv_Infor1.Focus();
            }
            else
            {
                gv_Infor1.MoveFirst();
            }
        }

       
    }
}
