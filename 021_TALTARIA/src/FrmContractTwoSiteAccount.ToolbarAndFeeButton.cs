/*
 * Queries account rows from TAB_ACCOUNT_LIST through an HTTP service, lets the user edit or
 * recalculate fees on them, and writes the modified rows back. The form has two tabs, and the
 * selected tab page's text decides everything. The "寄件明细" tab works on gv_Send, curDataSource1 and
 * dtInfo1. Any other tab works on gv_Disp, curDataSource2 and dtInfo2. Serach fills the current
 * tab's table, btn_fee_Click and grid edits change its rows, Save sends the modified rows and
 * accepts them, and Revocation or Exit deal with edits that were not saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmContractTwoSiteAccount : BaseFrm
    {
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // Every failure, whether a server call or a bad date conversion, lands in the catch
            // below. It logs the error, shows the message and clears Istool. Validation failures
            // return early, before the wait dialog is shown.
            try
            {
                // The SELECT statement is built as text and sent to the server as a single string.
                // Each filter therefore has to be appended as a literal, with its quotes doubled
                // by SqlEscape.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("SELECT ");
                string strAccountData = string.Empty;
                // CREATE_DATE drives two things: the date-range filter further down, and the
                // default ascending sort of the results.
                strAccountData = BillAccountData.CREATE_DATE;
                // This Oracle optimizer hint must sit directly after SELECT to take effect. It
                // names the index TAB_ACCOUNT_LIST_I on alias T.
                strSql.Append("/*+index(T,TAB_ACCOUNT_LIST_I)*/ ");
                // Every column is qualified with alias T, because the hint and the later
                // conditions refer to that alias. The verbatim string keeps line breaks and tabs,
                // which are stripped before sending. "where 1=1" lets every later filter start
                // uniformly with " AND".
                strSql.Append(@"T." + BillAccountData.BILL_CODE + @",
                    T." + BillAccountData.SCAN_DATE_SEND + @",
                    T." + BillAccountData.DISPATCH_MAN + @",
                    T." + BillAccountData.SIGN_DATE + @",
                    T." + BillAccountData.SEND_DATE + @",
		            T." + BillAccountData.CREATE_DATE + @",
		            T." + BillAccountData.DESTINATION + @",
		            T." + BillAccountData.PIECE_NUMBER + @",
		            T." + BillAccountData.SETTLEMENT_WEIGHT + @",
		            T." + BillAccountData.CLASS + @",
		            T." + BillAccountData.GOODS_TYPE + @",
		            T." + BillAccountData.DISPATCH_MODE + @",
		            T." + BillAccountData.TOPAYMENT + @",
		            T." + BillAccountData.GOODS_PAYMENT + @",
		            T." + BillAccountData.BL_RETURN + @",
		            T." + BillAccountData.SEND_FINANCE_CENTER + @",
		            T." + BillAccountData.SEND_SITE + @",
		            T." + BillAccountData.SIGN_SITE + @",
		            T." + BillAccountData.INSURANCE + @",
		            T." + BillAccountData.DISPATCH_FINANCE_CENTER + @" ,
		            T." + BillAccountData.DISPATCH_SITE + @",
		            T." + BillAccountData.BL_CALC2 + @",
		            T." + BillAccountData.PRE_STATION + @",
		            T." + BillAccountData.PRE_FINANCE_CENTER + @",
		            T." + BillAccountData.NEXT_STATION + @",
		            T." + BillAccountData.NEXT_FINANCE_CENTER + @",
		            T." + BillAccountData.BL_RETURN_TOPAYMENT + @",
		            T." + BillAccountData.BL_NECHECK + @",
		            T." + BillAccountData.SCAN_SITE + @",
		            T." + BillAccountData.BILL_WEIGHT + @",
		            T." + BillAccountData.REMARK + @",
		            T." + BillAccountData.MODIFIER + @",
		            T." + BillAccountData.MODIFIER_CODE + @",
		            T." + BillAccountData.MODIFY_DATE + @",
		            T." + BillAccountData.MODIFY_SITE + @",
		            T." + BillAccountData.DISP_MAN2 + @",
		            T." + BillAccountData.REC_MAN2 + @",
		            T." + BillAccountData.BL_CALC + @",
                    T." + BillAccountData.REGISTER_SITE + @",
                    T." + BillAccountData.DISPATCH_UNDERLING_SITE + @",
                    T." + BillAccountData.TRANSFER_FEE + @",
                    
					T." + BillAccountData.TWO_TRANSFER_FEE + @",
					T." + BillAccountData.TWO_DISPATCH_FEE + @",
					T." + BillAccountData.TWO_PAY_DISPATCH_FEE + @",
					T." + BillAccountData.TWO_REC_OVERWEIGHT_FEE + @",
					T." + BillAccountData.TWO_PAY_OVERWEIGHT_FEE + @",
					T." + BillAccountData.RANGE_TWO_REC_OVERWEIGHT_FEE2 + @",
					T." + BillAccountData.RANGE_TWO_PAY_OVERWEIGHT_FEE2 + @",
					T." + BillAccountData.RANGE_TWO_REC_OVERWEIGHT_FEE + @",
					T." + BillAccountData.RANGE_TWO_PAY_OVERWEIGHT_FEE + @",
					T." + BillAccountData.TWO_REC_OVERLENGTH_FEE + @",
					T." + BillAccountData.TWO_PAY_OVERLENGTH_FEE + @",			
					T." + BillAccountData.RANGE_TWO_REC_OVERLENGTH_FEE2 + @",
					T." + BillAccountData.RANGE_TWO_PAY_OVERLENGTH_FEE2 + @",
					T." + BillAccountData.RANGE_TWO_REC_OVERLENGTH_FEE + @",
					T." + BillAccountData.RANGE_TWO_PAY_OVERLENGTH_FEE + @",
					T." + BillAccountData.TWO_REC_SIGNRECEIPT_FEE + @",
					T." + BillAccountData.TWO_PAY_SIGNRECEIPT_FEE + @",
					T." + BillAccountData.RANGE_TWO_REC_SIGNRECEIPT_FEE2 + @",
					T." + BillAccountData.RANGE_TWO_PAY_SIGNRECEIPT_FEE2 + @",
					T." + BillAccountData.RANGE_TWO_REC_SIGNRECEIPT_FEE + @",
					T." + BillAccountData.RANGE_TWO_PAY_SIGNRECEIPT_FEE + @",
	                T." + BillAccountData.RANGE_TWO_TRANSFER_FEE + @",
					T." + BillAccountData.RANGE_TWO_TRANSFER_FEE2 + @",
					T." + BillAccountData.RANGE_TWO_PAY_DISPATCH_FEE + @",
					T." + BillAccountData.RANGE_TWO_PAY_DISPATCH_FEE2 + @",

                    T." + BillAccountData.REC_OPTATION_FEE + @",
                    T." + BillAccountData.TWO_REC_OPTATION_FEE + @",
                    T." + BillAccountData.TWO_REC_OPTATION_FEE2 + @",
                    T." + BillAccountData.RANGE_REC_OPTATION_FEE + @",
                    T." + BillAccountData.RANGE_REC_OPTATION_FEE2 + @",
                    T." + BillAccountData.RANGE_TWO_REC_OPTATION_FEE + @",
                    T." + BillAccountData.RANGE_TWO_REC_OPTATION_FEE2 + @",

                    T." + BillAccountData.TWO_REC_CHARGE + @",
                    T." + BillAccountData.TWO_PAY_CHARGE + @",
                    T." + BillAccountData.RANGE_TWO_REC_CHARGE + @",
                    T." + BillAccountData.RANGE_TWO_PAY_CHARGE + @",
                    T." + BillAccountData.RANGE_TWO_REC_CHARGE2 + @",
                    T." + BillAccountData.RANGE_TWO_PAY_CHARGE2 + @",
                    T." + BillAccountData.OVER_WEIGHT_PIECE + @",
                    T." + BillAccountData.BL_OVER_WEIGHT + @",
                    T." + BillAccountData.BL_OVER_LONG + @",
                    T." + BillAccountData.BL_RETURN_BILL + @",
                    T." + BillAccountData.RANGE_TWO_DISPATCH_FEE + @",
                    T." + BillAccountData.RANGE_TWO_DISPATCH_FEE2 + @"
		            FROM TAB_ACCOUNT_LIST T where 1=1 ");
                // Send tab: rows are matched on the sending side. SCAN_SITE must equal
                // SEND_FINANCE_CENTER, and the receiving contract-area person is REC_MAN2.
                if (xtraTabControl1.SelectedTabPage.Text == "寄件明细")
                {
                    // This compares two columns of the same row, so it uses no user input and
                    // needs no escaping.
                    strSql.AppendFormat(" AND T.{0}=T.{1} ", BillAccountData.SCAN_SITE, BillAccountData.SEND_FINANCE_CENTER);
                    if (!string.IsNullOrWhiteSpace(BaseInfoCommon.CurrentUser.OWNER_SITE))
                    {
                        // When the user has an OWNER_SITE, the rows are narrowed to that
                        // registering site. When OWNER_SITE is blank, neither this nor the
                        // employee subquery is added, and rows from every site can be returned.
                        strSql.AppendFormat(" AND {0}='{1}'", "T." + BillAccountData.REGISTER_SITE, SqlEscape(BaseInfoCommon.CurrentUser.OWNER_SITE));
                        // REC_MAN2 must be the name of an employee of type '承包区' at the user's
                        // site. The match is by name, so two employees with the same name at that
                        // site both qualify.
                        strSql.AppendFormat(" AND {0} IN (SELECT EMPLOYEE_NAME FROM TAB_EMPLOYEE WHERE OWNER_SITE='{1}' AND EMPLOYEE_TYPE='承包区')", "T." + BillAccountData.REC_MAN2, SqlEscape(BaseInfoCommon.CurrentUser.OWNER_SITE));
                    }
                    // A chosen contract person further narrows the rows to that exact name. It is
                    // combined with the subquery above using AND.
                    if (!string.IsNullOrWhiteSpace(cur_CONTRACT.Text))
                    {
                        strSql.AppendFormat(" AND {0}='{1}'", "T." + BillAccountData.REC_MAN2, SqlEscape(cur_CONTRACT.Text));
                    }
                }
                else
                {
                    // Dispatch tab: this mirrors the send tab on the delivery side. SCAN_SITE must
                    // equal DISPATCH_FINANCE_CENTER, the site column is DISPATCH_UNDERLING_SITE,
                    // and the person column is DISP_MAN2.
                    strSql.AppendFormat(" AND T.{0}=T.{1} ", BillAccountData.SCAN_SITE, BillAccountData.DISPATCH_FINANCE_CENTER);
                    if (!string.IsNullOrWhiteSpace(BaseInfoCommon.CurrentUser.OWNER_SITE))
                    {
                        // Same site and contract-area restriction as on the send tab, applied to
                        // the dispatch columns.
                        strSql.AppendFormat(" AND {0}='{1}'", "T." + BillAccountData.DISPATCH_UNDERLING_SITE, SqlEscape(BaseInfoCommon.CurrentUser.OWNER_SITE));
                        strSql.AppendFormat(" AND {0} IN (SELECT EMPLOYEE_NAME FROM TAB_EMPLOYEE WHERE OWNER_SITE='{1}' AND EMPLOYEE_TYPE='承包区')", "T." + BillAccountData.DISP_MAN2, SqlEscape(BaseInfoCommon.CurrentUser.OWNER_SITE));
                    }
                    if (!string.IsNullOrWhiteSpace(cur_CONTRACT.Text))
                    {
                        strSql.AppendFormat(" AND {0}='{1}'", "T." + BillAccountData.DISP_MAN2, SqlEscape(cur_CONTRACT.Text));
                    }
                }
                // Entering bill codes replaces the date range and every other filter in the else
                // branch. Only the tab's site and person conditions above still apply.
                if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))
                {
                    // Lines.Length counts raw text lines, blank ones included. 1001 lines are
                    // rejected even if some are empty. 1000 is also Oracle's limit on literal
                    // items in one IN list.
                    if (mme_ACCD_BILLCODE.Lines.Length > 1000)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mme_ACCD_BILLCODE.Focus();
                        return;
                    }
                    // The Utility.GetCodes result is placed between the parentheses of the IN list
                    // as it is.
                    strSql.AppendFormat(" AND {0} IN ({1})", "T." + BillAccountData.BILL_CODE, Utility.GetCodes(mme_ACCD_BILLCODE.Lines, 1));
                }
                else
                {
                    // Without bill codes, both dates are required.
                    string beginDate = date_Begin.Text;
                    string endDate = date_End.Text;
                    if (string.IsNullOrWhiteSpace(beginDate) || string.IsNullOrWhiteSpace(endDate))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_Begin.Focus();
                        return;
                    }
                    else if (Convert.ToDateTime(endDate) < Convert.ToDateTime(beginDate))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    else if (Convert.ToDateTime(date_End.Text) > Convert.ToDateTime(date_Begin.Text).AddDays(31))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    // Both bounds are inclusive. The text is trimmed and parsed by TO_DATE with
                    // the mask 'yyyy-mm-dd hh24:mi:ss', so the date controls must show text in
                    // that layout or the server query fails. The earlier checks use
                    // Convert.ToDateTime, which follows local culture, so the two parsers can
                    // disagree.
                    strSql.AppendFormat(" AND {0} >= TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss' ) ", strAccountData, SqlEscape(date_Begin.Text.Trim()));
                    strSql.AppendFormat(" AND {0} <= TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss' ) ", strAccountData, SqlEscape(date_End.Text.Trim()));

                    // The destination and dispatch-man filters use exact string equality.
                    if (!string.IsNullOrWhiteSpace(cur_DES.Text))
                    {
                        strSql.AppendFormat(" AND {0}='{1}'", "T." + BillAccountData.DESTINATION, SqlEscape(cur_DES.Text));
                    }
                    if (!string.IsNullOrWhiteSpace(cur_EMP.Text))
                    {
                        strSql.AppendFormat(" AND {0}='{1}'", "T." + BillAccountData.DISPATCH_MAN, SqlEscape(cur_EMP.Text));
                    }
                    // "全部" is the all choice, so it adds no filter. The same holds for the
                    // sign-status box.
                    if (!string.IsNullOrWhiteSpace(cmb_SERVICETYPE.Text) && cmb_SERVICETYPE.Text != "全部")
                    {
                        strSql.AppendFormat(" AND {0}='{1}'", "T." + BillAccountData.DISPATCH_MODE, SqlEscape(cmb_SERVICETYPE.Text));
                    }
                    // The sign status is mapped to a flag. "已签收" becomes BL_SIGN='1', and any
                    // other choice except "全部" becomes BL_SIGN='0'.
                    if (!string.IsNullOrWhiteSpace(cmb_SIGNSTATUS.Text) && cmb_SIGNSTATUS.Text != "全部")
                    {
                        // The value is a fixed "1" or "0" chosen in code, not user text, so it is
                        // not escaped.
                        strSql.AppendFormat(" AND {0}='{1}'", "T." + BillAccountData.BL_SIGN, cmb_SIGNSTATUS.Text == "已签收" ? "1" : "0");
                    }
                    // The second format argument is built to close the NVL call. "T.<col>,0" fills
                    // {0}, so the text becomes NVL(T.<col>,0)=0 and a null fee counts as zero. The
                    // char '0' formats as 0 unquoted, giving a numeric comparison.
                    if (ck_addzhongzhuang.Checked)
                    {
                        // This keeps rows whose RANGE_TWO_TRANSFER_FEE2 is null or zero.
                        strSql.AppendFormat(" AND NVL({0})={1}", "T." + BillAccountData.RANGE_TWO_TRANSFER_FEE2 + @",0", '0');
                    }
                    if (ck_addpaijian.Checked)
                    {
                        // This keeps rows whose RANGE_TWO_DISPATCH_FEE is null or zero.
                        strSql.AppendFormat(" AND NVL({0})={1}", "T." + BillAccountData.RANGE_TWO_DISPATCH_FEE + @",0", '0');
                    }
                    if (ck_chaochang.Checked)
                    {
                        // Here the literal is quoted and becomes NVL(T.BL_OVER_LONG,0)='1'. Only
                        // rows flagged 1 pass, and a null is treated as 0.
                        strSql.AppendFormat(" AND NVL({0})='{1}'", "T." + BillAccountData.BL_OVER_LONG + @",0", '1');
                    }
                    if (ck_chaozhong.Checked)
                    {
                        strSql.AppendFormat(" AND NVL({0})='{1}'", "T." + BillAccountData.BL_OVER_WEIGHT + @",0", '1');
                    }
                    // The return-bill flag uses the same NVL(...,0)='1' pattern as the overlong
                    // and overweight flags.
                    if (ck_qianhuidan.Checked)
                    {
                        strSql.AppendFormat(" AND NVL({0})='{1}'", "T." + BillAccountData.BL_RETURN_BILL + @",0", '1');
                    }
                    if (ck_daofu.Checked)
                    {
                        // The int 0 formats as 0, which gives NVL(T.TOPAYMENT,0) > 0. Rows with a
                        // null or zero to-payment amount are excluded.
                        strSql.AppendFormat(" AND NVL({0}) > {1}", "T." + BillAccountData.TOPAYMENT + @",0", 0);
                    }
                    if (ck_mall.Checked)
                    {
                        // REGEXP_INSTR(...,pattern,1,1) = 1 holds only when the first match of the
                        // pattern starts at the first character. That keeps bill codes that begin
                        // with the rule's match. The pattern from Utility.GetMainBillRules is
                        // inserted into the SQL without escaping.
                        strSql.Append(" AND ((REGEXP_INSTR(T." + BillAccountData.BILL_CODE + @",'" + Utility.GetMainBillRules() + @"',1,1) = 1))");
                    }
                }

                // The wait dialog spans only the server round trip. It is closed before the result
                // is checked.
                ShowWait();
                Dictionary<string, string> args = new Dictionary<string, string>();
                // The SQL goes into a single "SQL" entry. Carriage returns, tabs and newlines are
                // removed without adding spaces. Each verbatim column line already ends with a
                // comma and begins with indentation, so removing them does not join tokens.
                args.Add("SQL", strSql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));

                // The query is wrapped in the JSON layout named by BALANCE_QRY. It is sent to
                // qryBALANCE_INTERFACE, and the rows come back in dsInfo.Tables[0].
                string jsonStr = JsonConvertHelper.DicToTableJson(args, JsonFile.BALANCE_QRY);
                DataSet dsInfo = HttpHelper.TransData(ServerName.LPLoadBalanceBill, MethodName.qryBALANCE_INTERFACE, jsonStr);

                CloseWait();
                // Results go only into the table of the tab that is selected now. The other tab's
                // table keeps its earlier rows.
                if (Utility.IsTranOK(dsInfo))
                {
                    if (xtraTabControl1.SelectedTabPage.Text == "寄件明细")
                    {
                        // An empty result clears the existing table in place rather than replacing
                        // it. The grid then shows no rows but keeps its columns.
                        if (Utility.GetRowCount(dsInfo.Tables[0]) == 0)
                        {
                            dtInfo1.Rows.Clear();
                        }
                        else
                        {
                            // With bill codes entered, the rows are handed to Utility.SortTable
                            // together with the entered codes split at commas and the BILL_CODE
                            // column, so SortTable decides the order. Otherwise the rows are
                            // sorted by CREATE_DATE ascending.
                            if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0)
                            {
                                dtInfo1 = Utility.SortTable(dsInfo.Tables[0], Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(','), BillAccountData.BILL_CODE);
                            }
                            else
                            {
                                // DataView.ToTable copies the rows in the view's sort order. The
                                // result is a new table whose rows all begin unchanged, so later
                                // GetChanges calls see only edits made after this point.
                                DataView dv = dsInfo.Tables[0].DefaultView;
                                dv.Sort = strAccountData + " asc";
                                dtInfo1 = dv.ToTable();
                            }
                        }
                        // The old filter and grid sorting are cleared before the new table is
                        // bound, so the fresh data appears in the order chosen above.
                        curDataSource1.RemoveFilter();
                        gv_Send.ClearSorting();
                        curDataSource1.DataSource = dtInfo1;
                    }
                    else
                    {
                        if (Utility.GetRowCount(dsInfo.Tables[0]) == 0)
                        {
                            dtInfo2.Rows.Clear();
                        }
                        else
                        {
                            if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0)
                            {
                                dtInfo2 = Utility.SortTable(dsInfo.Tables[0], Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(','), BillAccountData.BILL_CODE);
                            }
                            else
                            {
                                DataView dv = dsInfo.Tables[0].DefaultView;
                                dv.Sort = strAccountData + " asc";
                                dtInfo2 = dv.ToTable();
                            }
                        }
                        curDataSource2.RemoveFilter();
                        gv_Disp.ClearSorting();
                        curDataSource2.DataSource = dtInfo2;
                    }
                }
                else
                {
                    // A response that Utility.IsTranOK rejects leaves both tables as they were.
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Istool is cleared on this failure path as well as on a rejected response.
                Istool = false;
                LogHelper.Error("二级网点对承包区对账：", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        public override void Export()
        {
            // The export works on the current tab's data source and passes the form's Name.
            if (xtraTabControl1.SelectedTabPage.Text == "寄件明细")
            {
                curDataSource1.ExportData(Name);
            }
            else
            {
                curDataSource2.ExportData(Name);
            }
        }

        /// <summary>
        /// 保存方法
        /// </summary> 
        public override void Save()
        {
            // Moving focus to a date box takes it away from the grid. UpdateCurrentRow then posts
            // the focused row's pending edit into the table before the changes are read.
            date_Begin.Focus();
            try
            {
                // GetChanges returns a copy that holds only modified rows. Added and deleted rows
                // are never sent. If nothing is modified, it returns null, which the row-count
                // check below treats as zero.
                DataTable dtChanges = new DataTable();
                if (xtraTabControl1.SelectedTabPage.Text == "寄件明细")
                {
                    gv_Send.UpdateCurrentRow();
                    dtChanges = dtInfo1.GetChanges(DataRowState.Modified);
                }
                else
                {
                    gv_Disp.UpdateCurrentRow();
                    dtChanges = dtInfo2.GetChanges(DataRowState.Modified);
                }
                // Utility.GetRowCount is applied to a possibly null table, and zero or fewer rows
                // stops the save with a notice.
                if (Utility.GetRowCount(dtChanges) <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Modifier name, code, time and site are stamped on the copied rows that are sent,
                // not on the grid's own rows. The grid does not show these values until it is
                // queried again.
                foreach (DataRow r in dtChanges.Rows)
                {
                    r[BillAccountData.MODIFIER] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    r[BillAccountData.MODIFIER_CODE] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    r[BillAccountData.MODIFY_DATE] = DateTime.Now;
                    r[BillAccountData.MODIFY_SITE] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                }
                // The modified rows are sent as TAB_ACCOUNT_LIST_UPT JSON to saveTAB_ACCOUNT_LIST.
                string strJson = JsonConvertHelper.DicToTableJson(dtChanges, JsonFile.TAB_ACCOUNT_LIST_UPT);
                DataSet dsCount = HttpHelper.TransData(ServerName.LPLoadBalanceBill, MethodName.saveTAB_ACCOUNT_LIST, strJson);

                // Only a successful response accepts the changes. After a failure the rows stay
                // modified, so the same edits are sent again on the next save.
                if (Utility.IsTranOK(dsCount))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The tab is read again here, so changing tabs during the call would accept
                    // the other table. The call blocks the UI thread, which makes such a change
                    // unlikely.
                    if (xtraTabControl1.SelectedTabPage.Text == "寄件明细")
                    {
                        dtInfo1.AcceptChanges();
                    }
                    else
                    {
                        dtInfo2.AcceptChanges();
                    }
                }
                else
                {
                    // A failure leaves the pending changes in place.
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed conversion while stamping, is logged and
                // shown. Istool is cleared and no changes are accepted.
                LogHelper.Error("一级跟二级对账保存报错：", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Only the current tab's data source is cancelled. Edits on the other tab remain.
            if (xtraTabControl1.SelectedTabPage.Text == "寄件明细")
            {
                curDataSource1.CancelData();
            }
            else
            {
                curDataSource2.CancelData();
            }
        }

        /// <summary>
        /// 退出方法
        /// </summary> 
        public override void Exit()
        {
            // Only the visible grid's current row is posted before the check. Unsaved changes in
            // either table trigger the prompt, so edits on the hidden tab also block a silent
            // close.
            if (xtraTabControl1.SelectedTabPage.Text == "寄件明细")
            {
                gv_Send.UpdateCurrentRow();
                // GetChanges without a state counts added, modified and deleted rows. A null
                // result counts as zero.
                if (Utility.GetRowCount(dtInfo1.GetChanges()) > 0 || Utility.GetRowCount(dtInfo2.GetChanges()) > 0)
                {
                    if (System.Windows.Forms.DialogResult.Cancel == DevExpress.XtraEditors.XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    {
                        return;
                    }
                }
            }
            else
            {
                gv_Disp.UpdateCurrentRow();
                if (Utility.GetRowCount(dtInfo1.GetChanges()) > 0 || Utility.GetRowCount(dtInfo2.GetChanges()) > 0)
                {
                    if (System.Windows.Forms.DialogResult.Cancel == DevExpress.XtraEditors.XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    {
                        return;
                    }
                }
            }
            // The form closes when there are no changes or the user chooses OK.
            this.Close();
        }

        #region  计算费用
        /// <summary>
        /// Recalculates fees for the selected rows of the current tab by passing each matching
        /// DataRow to GetFee. The changes stay in the table until Save sends them.
        /// </summary>
        private void btn_fee_Click(object sender, EventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage.Text == "寄件明细")
            {
                // Nothing selected means nothing to recalculate, and no confirmation is shown.
                if (gv_Send.SelectedRowsCount == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Cancelling the confirmation ends the method without changing anything.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    ShowWait();
                    // Selected rows come back as grid row handles, which follow the grid's current
                    // filter and sort. Each one is mapped to its DataRow through its bill code,
                    // not its position.
                    int[] selectedRowHandles = gv_Send.GetSelectedRows();
                    List<DataRow> listDataRow = new List<DataRow>();
                    foreach (int i in selectedRowHandles)
                    {
                        // 返回指定行的单元格值。
                        int handle = i;
                        // The bill code is read from the grid cell of column BILL_CODE.Name.
                        string billcode = gv_Send.GetRowCellValue(handle, BILL_CODE.Name).ToString();
                        // DataTable.Select parses this as a filter expression, so doubled single
                        // quotes also keep a quote inside a bill code from ending the literal
                        // early.
                        DataRow[] updateRows = dtInfo1.Select("BILL_CODE = '" + SqlEscape(billcode) + "'");
                        // A bill code with no matching row is skipped. When a code matches several
                        // rows, only the first is recalculated.
                        if (updateRows.Length > 0)
                        {
                            listDataRow.Add(updateRows[0]);
                        }
                    }
                    // All rows are collected first and recalculated afterwards. GetFee therefore
                    // does not run while the selection is still being read.
                    foreach (DataRow row in listDataRow)
                    {
                        DataRow dr = row;
                        GetFee(dr);
                    }
                    // The completion message appears even when no selected row was matched.
                    CloseWait();
                    DevExpress.XtraEditors.XtraMessageBox.Show("计算完成！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                // Dispatch tab: same flow as above, using gv_Disp and dtInfo2.
                if (gv_Disp.SelectedRowsCount == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (DevExpress.XtraEditors.XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    ShowWait();
                    // Handles come from gv_Disp, and the rows are looked up in dtInfo2.
                    int[] selectedRowHandles = gv_Disp.GetSelectedRows();
                    List<DataRow> listDataRow = new List<DataRow>();
                    foreach (int i in selectedRowHandles)
                    {
                        // 返回指定行的单元格值。
                        int handle = i;
                        string billcode = gv_Disp.GetRowCellValue(handle, BILL_CODE.Name).ToString();
                        DataRow[] updateRows = dtInfo2.Select("BILL_CODE = '" + SqlEscape(billcode) + "'");
                        if (updateRows.Length > 0)
                        {
                            listDataRow.Add(updateRows[0]);
                        }
                    }
                    foreach (DataRow row in listDataRow)
                    {
                        DataRow dr = row;
                        GetFee(dr);
                    }
                    CloseWait();
                    DevExpress.XtraEditors.XtraMessageBox.Show("计算完成！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
        }
        #endregion

        /// <summary>
        /// 转义单引号
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil, which keeps a value inside a
            // quoted literal. Null stays null, and AppendFormat writes a null argument as an empty
            // string.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
