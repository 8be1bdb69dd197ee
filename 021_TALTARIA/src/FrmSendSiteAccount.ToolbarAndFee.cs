/*
 * Loads, edits and saves the reconciliation list between the sending site and the center, and
 * recalculates one fee for the rows a user selects. Serach turns the filter controls into a
 * parameter dictionary, sends it to the server and binds the returned rows to dtInfo through
 * curDataSource1, then refreshes the footer totals. dtInfo is the shared state: the confirm
 * checkboxes, the jump-by-code box and the fee recalculation all change its rows in place. Save
 * then sends only the modified rows and accepts the changes on success, which is what stops Exit
 * from warning about unsaved data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    /// <summary>
    /// 代收与中心对账
    /// </summary>
    public partial class FrmSendSiteAccount : BaseFrm
    {
        /// <summary>
        /// Returns early, with a message and focus moved to the bad field, on input errors. A
        /// duplicate key in paramList makes Add throw, and the catch below shows that error.
        /// </summary>
        public override void Serach()
        {
            try
            {
                Dictionary<string, string> paramList = new Dictionary<string, string>();
                string timeColumn = string.Empty;
                if (!string.IsNullOrWhiteSpace(cur_ACCOUNTCENTER.Text))
                {
                    paramList.Add("SCAN_SITE", cur_ACCOUNTCENTER.Text);
                }
                if (!string.IsNullOrWhiteSpace(cur_AccountSite.Text))
                {
                    paramList.Add("SEND_SITE", cur_AccountSite.Text);
                }
                if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))
                {
                    // Each line of the memo counts as one bill code, so more than 1000 lines are
                    // rejected before any request is sent.
                    if (mme_ACCD_BILLCODE.Lines.Length > 1000)
                    {
                        XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation);
                        mme_ACCD_BILLCODE.Focus();
                        return;
                    }
                    // When bill codes are given, none of the date or filter parameters in the else
                    // branch are sent, and timeColumn stays empty.
                    paramList.Add("BILL_CODE", Utility.GetCodes(mme_ACCD_BILLCODE.Lines));
                }
                else
                {
                    #region 参数
                    // Maps the chosen date type to the column the server filters on. The same name
                    // is kept in timeColumn so that the result can be sorted by it later.
                    if (cb_DateType.Text == "账单日期")
                    {
                        timeColumn = "CREATE_DATE"; paramList.Add("timeColumn", "CREATE_DATE");
                    }
                    else if (cb_DateType.Text == "到件日期")
                    {
                        timeColumn = "SCAN_DATE_COME"; paramList.Add("timeColumn", "SCAN_DATE_COME");
                    }
                    else if (cb_DateType.Text == "签收日期")
                    {
                        timeColumn = "SIGN_DATE"; paramList.Add("timeColumn", "SIGN_DATE");
                    }
                    else if (cb_DateType.Text == "寄件日期")
                    {
                        timeColumn = "SEND_DATE"; paramList.Add("timeColumn", "SEND_DATE");
                    }
                    string beginDate = date_Begin.Text;
                    string endDate = date_End.Text;
                    if (string.IsNullOrWhiteSpace(beginDate) || string.IsNullOrWhiteSpace(endDate))
                    {
                        XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation);
                        date_Begin.Focus();
                        return;
                    }
                    // The start is moved forward 31 days so the span check further down is one
                    // comparison. If the start is day 0, an end on day 31 passes and an end on day
                    // 32 is rejected.
                    DateTime begin = Convert.ToDateTime(date_Begin.Text).AddDays(31);
                    DateTime end = Convert.ToDateTime(date_End.Text);
                    // Compares the dates as entered, not the shifted start, so an end before the
                    // start gets its own message.
                    if (Convert.ToDateTime(endDate) < Convert.ToDateTime(beginDate))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation);
                        date_End.Focus();
                        return;
                    }
                    if (end > begin)
                    {
                        XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation);
                        date_End.Focus();
                        return;
                    }
                    paramList.Add("beginDate", date_Begin.Text.Trim());
                    paramList.Add("endDate", date_End.Text.Trim());
                    if (!string.IsNullOrWhiteSpace(cur_DES.Text))
                    {
                        paramList.Add("DESTINATION", cur_DES.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cur_EMP.Text))
                    {
                        paramList.Add("TAKE_PIECE_EMPLOYEE", cur_EMP.Text);
                    }

                    //派费渠道
                    if (!string.IsNullOrWhiteSpace(cmb_FASTTYPE.Text))
                    {
                        paramList.Add("CLASS", cmb_FASTTYPE.Text);
                    }
                    //货物类型
                    if (!string.IsNullOrWhiteSpace(cmb_GOODSTYPE.Text))
                    {
                        paramList.Add("GOODS_TYPE", cmb_GOODSTYPE.Text);
                    }
                    //服务类别
                    if (!string.IsNullOrWhiteSpace(cmb_SERVICETYPE.Text) && cmb_SERVICETYPE.Text != "全部")
                    {
                        paramList.Add("DISPATCH_MODE", cmb_SERVICETYPE.Text);
                    }
                    //签收状态
                    if (!string.IsNullOrWhiteSpace(cmb_SIGNSTATUS.Text) && cmb_SIGNSTATUS.Text != "全部")
                    {
                        // Any text other than "已签收" sends "0", so every non-"全部" choice other than
                        // signed means unsigned.
                        paramList.Add("BL_SIGN", cmb_SIGNSTATUS.Text == "已签收" ? "1" : "0");
                    }
                    //预付款确认状态
                    if (cmb_CONFIRM.Text != "全部")
                    {
                        // This filter and the next two have no empty-text check. Blank text is not
                        // "全部", so it sends "0".
                        paramList.Add("BL_PRE_CONFIRM", cmb_CONFIRM.Text == "已确认" ? "1" : "0");
                    }
                    //问题件状态
                    if (cmb_PRO.Text != "全部")
                    {
                        paramList.Add("BL_PROBLEM", cmb_PRO.Text == "是问题件" ? "1" : "0");
                    }
                    if (cb_PJF.Text != "全部")
                    {
                        paramList.Add("BL_RETURN_TOPAYMENT", cb_PJF.Text == "已退寄件站" ? "1" : "0");
                    }
                    // Each option adds a different flag key, and text that matches no option adds
                    // nothing.
                    if (txt_TOPAYMENT.Text!="全部")
                    {
                        if (txt_TOPAYMENT.Text=="到付")
                        {
                            paramList.Add("TOPAYMENTNotNull", "1");
                        }
                        if (txt_TOPAYMENT.Text == "未录单")
                        {
                            paramList.Add("notRecording", "1");
                        }
                        if (txt_TOPAYMENT.Text == "目的地为空")
                        {
                            paramList.Add("DESTINATIONIsNull", "1");
                        }
                        if (txt_TOPAYMENT.Text == "无重量")
                        {
                            paramList.Add("SETTLEMENT_WEIGHTIsNull", "1");
                        }
                        if (txt_TOPAYMENT.Text == "代收款")
                        {
                            paramList.Add("GOODS_PAYMENTNotNull", "1");
                        }
                    }
                    // When checkEdit1 is checked, REC_MANIsNull is always "1" and cmb_CONTRACT is
                    // ignored.
                    if (checkEdit1.Checked)
                    {
                        paramList.Add("REC_MANIsNull", "1");
                    }
                    else
                    {
                        if (cmb_CONTRACT.Text != "全部")
                        {
                            if (cmb_CONTRACT.Text == "非承包区")
                            {
                                paramList.Add("REC_MANIsNull", "1");
                            }
                            else
                            {
                                paramList.Add("REC_MANIsNull", "0");
                            }
                        }
                    }
                    if (ck_Check0.Checked)
                    {
                        paramList.Add("RANGE_TRANSFER_FEEIsNull", "1");
                    }
                    if (checkEdit3.Checked)
                    {
                        paramList.Add("TAKE_PIECE_EMPLOYEENotEquelREC_MAN", "1");

                    }
                    #endregion
                }
                // If the logged-in user is listed in dtEmp as a "承包区" employee, the indexer sets
                // TAKE_PIECE_EMPLOYEE to their own name. This overwrites any cur_EMP choice
                // without throwing, and it applies in bill-code mode too.
                if (Utility.GetRowCount(dtEmp) > 0)
                {
                    DataRow[] rows = dtEmp.Select(" EMPLOYEE_NAME = '" + BaseInfoCommon.CurrentUser.EMPLOYEE_NAME.Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        if (rows[0]["EMPLOYEE_TYPE"].ToString() == "承包区")
                        {
                            paramList["TAKE_PIECE_EMPLOYEE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        }
                    }
                }
                if (!string.IsNullOrWhiteSpace(cur_CONTRACT.Text))
                {
                    // The parameter name comes from the control's Tag, so the Tag must hold a
                    // server-side key that is not already in paramList.
                    paramList.Add(cur_CONTRACT.Tag.ToString(), cur_CONTRACT.Text.Trim());
                }

                ShowWait();
                // Packs the whole dictionary as one table named TAB_ACCOUNT_LIST_QRY for the
                // server call.
                string jsonInfo = JsonConvertHelper.DicToTableJson(paramList, "TAB_ACCOUNT_LIST_QRY");
                DataSet dsInfo = HttpHelper.TransData(ServerName.SAASERVER,
                                                      MethodName.qrySENDSITE_YU_CENTER_ACCCOUNT_LIST_UPT, jsonInfo);
                CloseWait();
                if (Utility.IsTranOK(dsInfo))
                {
                    if (Utility.GetRowCount(dsInfo.Tables[0]) == 0)
                    {
                        // An empty result clears the existing dtInfo instead of replacing it, so
                        // the grid shows no rows.
                        dtInfo.Rows.Clear();
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text)&&mme_ACCD_BILLCODE.Lines!=null&&mme_ACCD_BILLCODE.Lines.Length>0)
                        {
                            // In bill-code mode the rows are put back in the order the codes were
                            // typed, by splitting the code string on commas.
                            dtInfo = Utility.SortTable(dsInfo.Tables[0], Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(','), "BILL_CODE");
                        }
                        else
                        {
                            DataView dv;
                            dv = dsInfo.Tables[0].DefaultView;
                            // Otherwise rows are sorted ascending by the selected date column, and
                            // ToTable copies that order into a new dtInfo.
                            dv.Sort = timeColumn + " asc";
                            dtInfo = dv.ToTable();
                        }
                    }
                    // Any grid filter and column sort left over are removed first, so the new rows
                    // are shown in the order just built.
                    curDataSource1.RemoveFilter();
                    gv_Infor2.ClearSorting();
                    curDataSource1.DataSource = dtInfo;
                    curDataSource1.ModifyData();
                    // Totals are read from the grid's column summaries, so this runs only after
                    // the new data source is bound.
                    setSumText();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Sets Istool to false, as the catch below also does.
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
        /// 根据数组中的顺序排序资料
        /// </summary>
        /// <param name="dt">待排序的资料</param>
        /// <param name="pids">依照这个数组重新排序</param>
        private System.Data.DataTable SortTable(System.Data.DataTable dt, string[] pids)
        {
            // Builds a table with dt's schema and fills it in pids order. Blank entries and codes
            // with no match add nothing. Every row that matches a code is imported, and a code
            // listed twice imports its rows twice.
            System.Data.DataTable newDt = dt.Clone(); //克隆dt的结构，包括所有dt结构
            for (int i = 0; i < pids.Length; i++)
            {
                if (pids[i] != string.Empty)
                {
                    System.Data.DataRow[] rows = dt.Select("bill_code='" + pids[i].Replace("'", "''") + "'"); //在原来的DataTable中查找

                    if (rows.Length > 0)
                    {
                        foreach (System.Data.DataRow dr in rows) //遍历rows（查找的行没有顺序）
                        {
                            newDt.ImportRow(dr); //将DataRow添加到DataTable中
                        }
                    }
                }
            }
            return newDt;
        }
        /// <summary>
        /// 给合计控件赋值
        /// </summary>
        private void setSumText()
        {
            // Each total box shows its column's summary value, or "0" when the summary has no
            // value yet. For example, an empty grid shows "0" everywhere.
            txt_BILL_CODE.Text = BILL_CODE.SummaryItem.SummaryValue == null ? "0" : BILL_CODE.SummaryItem.SummaryValue.ToString();
            txt_CAR_FEE.Text = CAR_FEE.SummaryItem.SummaryValue == null ? "0" : CAR_FEE.SummaryItem.SummaryValue.ToString();
            txt_GOODS_PAYMENT.Text = GOODS_PAYMENT.SummaryItem.SummaryValue == null ? "0" : GOODS_PAYMENT.SummaryItem.SummaryValue.ToString();
            txt_INSURANCE.Text = INSURANCE.SummaryItem.SummaryValue == null ? "0" : INSURANCE.SummaryItem.SummaryValue.ToString();
            txt_NET_MANAGE_FEE2.Text = NET_MANAGE_FEE2.SummaryItem.SummaryValue == null ? "0" : NET_MANAGE_FEE2.SummaryItem.SummaryValue.ToString();
            txt_PAY_TOPAYMENT_CHARGE.Text = PAY_TOPAYMENT_CHARGE.SummaryItem.SummaryValue == null ? "0" : PAY_TOPAYMENT_CHARGE.SummaryItem.SummaryValue.ToString();
            txt_PIECE_NUMBER.Text = PIECE_NUMBER.SummaryItem.SummaryValue == null ? "0" : PIECE_NUMBER.SummaryItem.SummaryValue.ToString();
            // The range-send-fee total box is filled from the TRANSFER_FEE2 column summary.
            txt_RANGE_SEND_FEE_SUM.Text = TRANSFER_FEE2.SummaryItem.SummaryValue == null ? "0" : TRANSFER_FEE2.SummaryItem.SummaryValue.ToString();
            txt_REC_TOPAYMENT_CHARGE.Text = REC_TOPAYMENT_CHARGE.SummaryItem.SummaryValue == null ? "0" : REC_TOPAYMENT_CHARGE.SummaryItem.SummaryValue.ToString();
            txt_SCAN_FEE.Text = SCAN_FEE.SummaryItem.SummaryValue == null ? "0" : SCAN_FEE.SummaryItem.SummaryValue.ToString();
            txt_SETTLEMENT_WEIGHT.Text = SETTLEMENT_WEIGHT.SummaryItem.SummaryValue == null ? "0" : SETTLEMENT_WEIGHT.SummaryItem.SummaryValue.ToString();
            textEdit6.Text = TOPAYMENT.SummaryItem.SummaryValue == null ? "0" : TOPAYMENT.SummaryItem.SummaryValue.ToString();
            txt_TRANSFER_FEE.Text = TRANSFER_FEE.SummaryItem.SummaryValue == null ? "0" : TRANSFER_FEE.SummaryItem.SummaryValue.ToString();
            txt_OTHER_PAY_FEE.Text = OTHER_PAY_FEE.SummaryItem.SummaryValue == null ? "0" : OTHER_PAY_FEE.SummaryItem.SummaryValue.ToString();
            txt_FeeSum.Text = SUM_FEE.SummaryItem.SummaryValue == null ? "0" : SUM_FEE.SummaryItem.SummaryValue.ToString();

        }
        public override void Save()
        {
            // Moving focus away from the grid and calling UpdateCurrentRow puts the edit in
            // progress into dtInfo, so GetChanges below can see it.
            date_Begin.Focus();
            gv_Infor2.UpdateCurrentRow();

            // Only the focused row is checked. A problem row that is not focused does not block
            // the save.
            if (ValidateRow())
            {
                try
                {
                    // Only modified rows are sent; added or deleted rows are not. GetChanges
                    // returns a copy, so the audit fields set below go only into the payload, not
                    // into dtInfo.
                    DataTable dt = dtInfo.GetChanges(DataRowState.Modified);
                    if (Utility.GetRowCount(dt) <= 0)
                    {
                        XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    foreach (DataRow dr in dt.Rows)
                    {
                        dr["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        dr["MODIFY_DATE"] = DateTime.Now;
                        dr["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    }
                    string jsonInfo = JsonConvertHelper.DicToTableJson(dt, "TAB_ACCOUNT_LIST_UPT");
                    DataSet dsRet = HttpHelper.TransData(ServerName.SAASERVER, MethodName.saveTAB_ACCOUNT_LIST, jsonInfo);
                    if (Utility.IsTranOK(dsRet))
                    {
                        XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // Marks the saved rows as unchanged, so a later Save reports nothing to
                        // save and Exit closes without asking.
                        dtInfo.AcceptChanges();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        public override void Revocation()
        {
            curDataSource1.CancelData();
        }
        public override void Exit()
        {
            gv_Infor2.UpdateCurrentRow();
            // Checks for any pending change, not only modified rows, and asks before closing.
            // Cancel keeps the form open.
            if (Utility.GetRowCount(dtInfo.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation)) return;
            }
            this.Close();
        }
        #region 预付款确认
        /// <summary>
        /// Applies the header checkbox to every row in dtInfo, including rows hidden by a grid
        /// filter. Checking it stamps the current user and time; unchecking it blanks both.
        /// </summary>
        private void ck_CONFIRM_CheckedChanged(object sender, EventArgs e)
        {
            if (Utility.GetRowCount(dtInfo) > 0)
            {
                foreach (DataRow dr in dtInfo.Rows)
                {
                    if (ck_CONFIRM.Checked)
                    {
                        dr["BL_PRE_CONFIRM"] = 1;
                        dr["PRE_CONFIRM_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["PRE_CONFIRM_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        dr["BL_PRE_CONFIRM"] = 0;
                        dr["PRE_CONFIRM_MAN"] = "";
                        dr["PRE_CONFIRM_DATE"] = "";
                    }
                }
            }
        }

        /// <summary>
        /// Flips the focused row based on its stored BL_PRE_CONFIRM value, not on the checkbox
        /// state. "0" becomes confirmed with a user and time stamp. Any other value, including
        /// empty, becomes 0 and clears the stamp.
        /// </summary>
        private void repositoryItemCheckEdit5_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit chk = (CheckEdit)sender;
            DataRow dr = gv_Infor2.GetFocusedDataRow();
            if (dr != null)
            {
                if (dr["BL_PRE_CONFIRM"].ToString() == "0")
                {
                    dr["BL_PRE_CONFIRM"] = 1;
                    dr["PRE_CONFIRM_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    dr["PRE_CONFIRM_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    dr["BL_PRE_CONFIRM"] = 0;
                    dr["PRE_CONFIRM_MAN"] = "";
                    dr["PRE_CONFIRM_DATE"] = "";
                }
            }

            gv_Infor2.UpdateCurrentRow();
        }
        #endregion

        private void gv_Info_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            // Keeps the user on the current row until ValidateRow passes.
            e.Allow = ValidateRow();
        }

        /// <summary>
        /// A row with BL_PROBLEM1 equal to "1" needs a PRE_PROBLEM_CAUSE. If it is blank, focus
        /// moves to the PROBLEM_CAUSE column and false is returned.
        /// </summary>
        private bool ValidateRow()
        {
            DataRow row = gv_Infor2.GetFocusedDataRow();
            if (row != null)
            {
                //派件问题件
                if (row["BL_PROBLEM1"].ToString() == "1" && string.IsNullOrWhiteSpace(row["PRE_PROBLEM_CAUSE"].ToString()))
                {
                    XtraMessageBox.Show("问题说明不能为空，请输入！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    gv_Infor2.Focus();
                    gv_Infor2.FocusedColumn = PROBLEM_CAUSE;
                    return false;
                }    
            }
            return true;
        }

        public override void Export()
        {
            curDataSource1.ExportData(Name);
        }

        #region 按编号跳转
        /// <summary>
        /// Finds a row by the bill code typed in and confirms it. This lets codes be entered one
        /// after another, each ending with Enter.
        /// </summary>
        private void txt_moveByCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ColumnView mainView = (ColumnView)gc_Infor2.FocusedView;
                GridColumn column = mainView.Columns["BILL_CODE"];
                if (column != null)
                {
                    // The search starts at row 0 of the focused view, so the first row whose
                    // displayed bill code matches is used.
                    int rowHandle = mainView.LocateByDisplayText(0, column, txt_moveByCode.Text);
                    if (rowHandle != GridControl.InvalidRowHandle)
                    {
                        // Clears the old selection before focusing and selecting the found row, so
                        // only that row stays highlighted.
                        gv_Infor2.UnselectRow(gv_Infor2.FocusedRowHandle);
                        gv_Infor2.OptionsSelection.EnableAppearanceHideSelection = true;
                        gv_Infor2.FocusedRowHandle = rowHandle;
                        gv_Infor2.InvertRowSelection(gv_Infor2.FocusedRowHandle);
                        // Sets the row to confirmed and stamps the current user and time, the same
                        // as ticking its confirm box.
                        gv_Infor2.SetRowCellValue(rowHandle, BL_PRE_CONFIRM, 1);
                        gv_Infor2.SetRowCellValue(rowHandle, PRE_CONFIRM_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        gv_Infor2.SetRowCellValue(rowHandle, PRE_CONFIRM_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        gv_Infor2.UpdateCurrentRow();
                    }
                    else
                    {
                        XtraMessageBox.Show("没有找到对应的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                // The input is cleared after every Enter, whether or not a row was found.
                txt_moveByCode.Text = "";
            }
        }
        #endregion
       
        #region 金额计算

        /// <summary>
        /// Recalculates the fee for the selected grid rows after the user confirms.
        /// </summary>
        private void btn_fee_Click(object sender, EventArgs e)
        {
            if (gv_Infor2.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                ShowWait();
                int[] rowIndex = gv_Infor2.GetSelectedRows();
                List<DataRow> rows = new List<DataRow>();
                string billCode = "";
                DataRow[] dr;
                foreach (int i in rowIndex)
                {
                    // Each selected row handle is turned into its bill code and looked up again in
                    // dtInfo. Only the first row with that code is taken, so two rows sharing a
                    // code give one calculation.
                    billCode = gv_Infor2.GetRowCellValue(i, BILL_CODE.Name).ToString();
                    dr = dtInfo.Select("BILL_CODE = '" + billCode.Replace("'", "''") + "'");
                    if (dr.Length > 0)
                    {
                        rows.Add(dr[0]);
                    }
                }
                foreach (DataRow row in rows)
                {
                    // All target rows are collected before any calculation writes to them.
                    GetFee(row);
                }
                CloseWait();
                XtraMessageBox.Show("计算完成！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Works out the "中转费(承包区)" fee for one row with FeeCalc and stores it in TRANSFER_FEE2.
        /// The RANGE_ columns are then filled from that value and from other fee columns of the
        /// same row.
        /// </summary>
        private void GetFee(DataRow row1)
        {
            string BL_CALC2 = row1["BL_CALC2"].ToString();
            string ErrMsg = string.Empty;
            double value = 0;
            FeeCalc calcFeeHelper = new FeeCalc();
            string BILL_CODE = row1["BILL_CODE"].ToString().Trim();
            string SETTLEMENT_WEIGHT = row1["SETTLEMENT_WEIGHT"].ToString();
            string SEND_FINANCE_CENTER = row1["SEND_FINANCE_CENTER"].ToString().Trim();
            string CLASS = row1["CLASS"].ToString();
            string DESTINATION = row1["DESTINATION"].ToString().Trim().Trim();
            string PRE_STATION = row1["PRE_STATION"].ToString().Trim();
            string CREATE_DATE = row1["CREATE_DATE"].ToString();
            string SEND_SITE = row1["SEND_SITE"].ToString().Trim();
            string PIECE_NUMBER = row1["PIECE_NUMBER"].ToString();
            string GOODS_PAYMENT = row1["GOODS_PAYMENT"].ToString();
            string TOPAYMENT = row1["TOPAYMENT"].ToString();
            string REC_MAN = row1["REC_MAN"].ToString().Trim();
            string DISPATCH_MODE = row1["DISPATCH_MODE"].ToString();
            string SITE_CODE = BaseInfoCommon.CurrentUser.SITE_CODE;//使用网点
            string MANAGE_SITE = BaseInfoCommon.CurrentUser.OWNER_SITE;
            // A row with no REC_MAN is left unchanged.
            if (string.IsNullOrWhiteSpace(REC_MAN))
            {
                return;
            }
            string REC_MANCODE = string.Empty;
            // The receiver's code comes from dtEmp. If the name is missing there, the code is
            // empty.
            DataRow[] rows = dtEmp.Select("EMPLOYEE_NAME='" + REC_MAN.Replace("'", "''") + "'");
            if (rows.Length > 0)
            {
                REC_MANCODE = rows[0]["EMPLOYEE_CODE"].ToString();
            }
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add(FeeCalcParam.单号, BILL_CODE);//单号
            param.Add(FeeCalcParam.结算重量, SETTLEMENT_WEIGHT);
            param.Add(FeeCalcParam.使用网点编号, SITE_CODE);//使用网点编号
            param.Add(FeeCalcParam.运输方式, CLASS);//运输方式
            param.Add(FeeCalcParam.派件方式, DISPATCH_MODE);//派件方式
            // The previous-station value is the name followed by the code in parentheses. For
            // example, name "A" and code "001" give "A(001)", and a name not found in dtEmp gives
            // "A()".
            param.Add(FeeCalcParam.上一站网点名称, REC_MAN + "(" + REC_MANCODE + ")");//上一站网点名称
            param.Add(FeeCalcParam.目的地或结算目的地, DESTINATION);//目的地
            // The start and end times are both the row's CREATE_DATE, so the fee rule in force on
            // that date is used.
            param.Add(FeeCalcParam.开始时间, CREATE_DATE);
            param.Add(FeeCalcParam.结束时间, CREATE_DATE);
            try
            {
                param[FeeCalcParam.费用类型] = "中转费(承包区)";
                // ErrMsg is filled by the calculator but is not read here. Only the returned value
                // is stored.
                value = calcFeeHelper.Calculate(param, ref ErrMsg);
                row1["TRANSFER_FEE2"] = value;
                // The RANGE_ columns are written one by one, so an exception part way through
                // leaves the earlier ones written. The exception is only logged.
                UPdateCheckRow("RANGE_TRANSFER_FEE", value.ToString(), row1, REC_MAN);
                UPdateCheckRow("RANGE_SCAN_FEE", "SCAN_FEE", row1, REC_MAN);
                UPdateCheckRow("RANGE_NET_MANAGE_FEE2", "NET_MANAGE_FEE2", row1, REC_MAN);
                UPdateCheckRow("RANGE_BUILD_FEE", "BUILD_FEE", row1, REC_MAN);
                UPdateCheckRow("RANGE_REC_CHARGE", "REC_TOPAYMENT_CHARGE", row1, REC_MAN);
                UPdateCheckRow("RANGE_REC_GOODS", "REC_GOODS_CHARGE", row1, REC_MAN);
            }
            catch (Exception ex)
            {
                LogHelper.Error("算费出错", ex);
            }
        }

        /// <summary>
        /// Writes one RANGE_ column (Avalue) of the row. For RANGE_TRANSFER_FEE, Bvalue is a number
        /// as text; for every other column, Bvalue is the name of the source column to copy.
        /// </summary>
        private void UPdateCheckRow(string Avalue, string Bvalue, DataRow row, string rec_man)
        {
            if (row != null)
            {
                // A blank receiver sets the target to 0. Calls from GetFee never reach this,
                // because GetFee has already returned for blank REC_MAN.
                if (string.IsNullOrWhiteSpace(rec_man))
                {
                    row[Avalue] = 0;
                }
                else if (Avalue == "RANGE_TRANSFER_FEE")
                {
                    double a1 = 0;
                    double b1 = 0;
                    // Text that does not parse counts as 0. For example, TRANSFER_FEE "3.5" plus a
                    // calculated "2" stores 5.5, and TRANSFER_FEE empty plus "2" stores 2.
                    double.TryParse(row["TRANSFER_FEE"].ToString(), out a1);
                    double.TryParse(Bvalue, out b1);
                    row[Avalue] = (a1 + b1);
                }
                else
                {
                    // A blank source cell is stored as 0 instead of being copied.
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
       
    }
}
