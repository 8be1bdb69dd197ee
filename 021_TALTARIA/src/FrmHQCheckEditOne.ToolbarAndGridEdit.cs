/*
 * Builds an Oracle query from the form's filter controls, sends it to the k9loadbill service as
 * JSON, and binds the returned rows to one of two grids, depending on which tab of xtAll is
 * selected. The first tab reads unified bills into dtInfo through curDataSource1; any other tab
 * reads account-list transfer rows into dtTurn through curDataSource2. Toolbar overrides act only
 * on dtInfo and grid gv5. Modify switches gv5 to edit-on-mouse-down, cell edits call GetFee for
 * the row, Save posts only the modified rows stamped with the current user, and Revocation cancels
 * the edits. A separate button asks the server to recalculate fees for the selected bills that
 * have not passed first review.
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
    public partial class FrmHQCheckEditOne : BaseFrm
    {
        #region 绑定查询数据
        /// <summary>
        /// Control flow is validate, then build SQL, then post, then rebind. Every validation
        /// failure shows a warning, focuses the offending control and returns before the wait
        /// dialog is shown, so nothing is sent.
        /// </summary>
        private void BindDate()
        {
            StringBuilder sbSql = new StringBuilder();
            // Tab index 0 queries TAB_UNIFIED_BILLS (alias T) joined to TAB_BILL (alias B); every
            // other tab index takes the transfer branch below.
            if (xtAll.SelectedTabPageIndex == 0)
            {
                sbSql.Append(@"SELECT T.BILL_CODE,
                           T.CREATE_DATE,
                           T.DESTINATION,
                           T.PIECE_NUMBER,
                           T.SETTLEMENT_WEIGHT,
                           T.CLASS,
                           T.GOODS_TYPE,
                           T.DISPATCH_MODE,
                           T.TOPAYMENT,
                           T.BL_RETURN,
                           T.SEND_FINANCE_CENTER,
                           B.SEND_DATE,
                           T.SEND_SITE,
                           T.SIGN_SITE,
                           T.INSURANCE_FEE,
                           T.DISPATCH_FINANCE_CENTER,
                           B.DISPATCH_SITE,
                           T.BL_CALC2,
                           T.PRE_STATION,
                           T.PRE_FINANCE_CENTER,
                           T.NEXT_STATION,
                           T.NEXT_FINANCE_CENTER,
                           T.BL_RETURN_TOPAYMENT,
                           T.BL_NECHECK,
                           T.REMARK,
                           T.MODIFIER,
                           T.MODIFIER_CODE,
                           T.MODIFY_DATE,
                           T.MODIFY_SITE,
                           T.SIGN_DATE,
                           T.REC_OVERWEIGHT_FEE,
                           T.PAY_OVERWEIGHT_FEE,
                           T.REC_OVERLENGTH_FEE,
                           T.PAY_OVERLENGTH_FEE,
                           T.REC_SIGNRECEIPT_FEE,
                           T.PAY_SIGNRECEIPT_FEE,
                           T.PAY_DISPATCH_FEE,
                           T.REC_DISPATCH_FEE,
                           T.PAY_TRANSFER_FEE,	
                           T.REC_TRANSFER_FEE,T.REC_OPTATION_FEE,
                           T.REC_TOPAYMENT_CHARGE,
                           T.PAY_TOPAYMENT_CHARGE,
                           T.CAR_FEE,
                           T.PAY_CAR_FEE,
                           T.BIG_GOODS_FEE,

                           T.OVER_WEIGHT_PIECE,
                           T.BL_OVER_WEIGHT,
                           T.BL_OVER_LONG,
                           T.BL_RETURN_BILL,
                           
                           T.BL_CHECKONE,
                           T.BL_CHECKTWO,
                           T.BL_CHECKALL,
                           T.CHECKONE_MAN,
                           T.CHECKONE_DATE,
                           T.CHECKTWO_MAN,
                           T.CHECKTWO_DATE,
                           T.CHECKALL_MAN,
                           T.CHECKALL_DATE,
                           B.BL_UPSTAIRS_FEE,
                           T.UPSTAIRS_REC_FEE,T.BL_LOCK,t.JFJF_ZB_S,t.PFJF_ZB_S,T.BL_SIGN,
                           T.UPSTAIRS_PAY_FEE,
                           T.TRUNK_LINE_FEE,
");
                // Aliases C and D look up the superior site of the bill's send site and dispatch
                // site. The "where 1=1" lets every later condition be appended uniformly with a
                // leading " AND".
                sbSql.Append(@"C.SUPERIOR_SITE AS SCAN_SITE_SEND,
D.SUPERIOR_SITE AS SCAN_SITE_DISP
                           FROM TAB_UNIFIED_BILLS T 
                             LEFT JOIN TAB_BILL B ON B.BILL_CODE=T.BILL_CODE
                            LEFT JOIN TAB_SITE C
                                ON C.SITE_NAME = B.SEND_SITE
                              LEFT JOIN TAB_SITE D
                                ON D.SITE_NAME = B.DISPATCH_SITE
                            where 1=1");
                // A non-blank bill-code memo takes priority: when it holds any text, the date
                // range, site filters, review state and all checkbox filters are skipped entirely.
                if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))
                {
                    // Lines counts every line of the memo, blank ones included, so 1000 lines pass
                    // and 1001 are rejected.
                    if (mme_ACCD_BILLCODE.Lines.Length > 1000)
                    {
                        XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mme_ACCD_BILLCODE.Focus();
                        return;
                    }
                    // Utility.GetCodes turns the memo lines into the contents of the IN list.
                    sbSql.Append(" AND T.BILL_CODE IN (" + Utility.GetCodes(mme_ACCD_BILLCODE.Lines, 1) + ")");
                }
                else
                {
                    // Maps the chosen date type to a column. T columns come from the unified bill
                    // and B columns come from TAB_BILL, so "寄件日期" and "录单日期" filter on the joined
                    // bill row.
                    string dtType = string.Empty;
                    if (cb_DateType.Text == "账单日期")
                    {
                        dtType = "T.CREATE_DATE";
                    }
                    else if (cb_DateType.Text == "到件日期")
                    {
                        dtType = "T.SCAN_DATE_COME";
                    }
                    else if (cb_DateType.Text == "寄件日期")
                    {
                        dtType = "B.SEND_DATE";
                    }
                    else if (cb_DateType.Text == "签收日期")
                    {
                        dtType = "T.SIGN_DATE";
                    }
                    else if (cb_DateType.Text == "录单日期")
                    {
                        dtType = "B.REGISTER_DATE";
                    }
                    string dtBegin = date_Begin.Text;
                    string dtEnd = date_End.Text;
                    if (string.IsNullOrWhiteSpace(dtBegin) || string.IsNullOrWhiteSpace(dtEnd))
                    {
                        XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_Begin.Focus();
                        return;
                    }
                    // The range limit is the begin time plus exactly 31 days. A begin at midnight
                    // on day 1 gives a limit of midnight on day 32: an end equal to that limit
                    // passes, and one second later is rejected.
                    DateTime dtTaiM = Convert.ToDateTime(date_Begin.Text).AddDays(31);
                    DateTime dtTaiE = Convert.ToDateTime(date_End.Text);
                    // Order matters: an end before the begin is reported first, and only then is
                    // the 31-day span checked.
                    if (Convert.ToDateTime(dtEnd) < Convert.ToDateTime(dtBegin))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    if (dtTaiE > dtTaiM)
                    {
                        XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    // Both bounds are inclusive. The edit text goes straight into Oracle to_date
                    // with the pattern yyyy-mm-dd hh24:mi:ss, so the controls' text must follow
                    // that layout.
                    sbSql.Append(" AND " + dtType + ">=to_date('" + date_Begin.Text.Trim() + "','yyyy-mm-dd hh24:mi:ss')");
                    sbSql.Append(" AND " + dtType + "<=to_date('" + date_End.Text.Trim() + "','yyyy-mm-dd hh24:mi:ss')");
                    // Each optional site or center filter is added only when its box is non-blank,
                    // and adds an exact equality. Values pass through EscapeSqlText so an embedded
                    // quote stays inside the literal.
                    if (!string.IsNullOrWhiteSpace(cur_PRECENTER.Text))
                    {
                        sbSql.Append(" AND T.SEND_FINANCE_CENTER='" + EscapeSqlText(cur_PRECENTER.Text) + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(cur_PROSITE.Text))
                    {
                        sbSql.Append(" AND T.SEND_SITE='" + EscapeSqlText(cur_PROSITE.Text) + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(cur_DISPCENTER.Text))
                    {
                        sbSql.Append(" AND T.DISPATCH_FINANCE_CENTER='" + EscapeSqlText(cur_DISPCENTER.Text) + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(cur_DESSITE.Text))
                    {
                        sbSql.Append(" AND T.DISPATCH_SITE='" + EscapeSqlText(cur_DESSITE.Text) + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(cur_DES.Text))
                    {
                        sbSql.Append(" AND T.DESTINATION='" + EscapeSqlText(cur_DES.Text) + "'");
                    }
                    // "全部" (all) in either combo means no filter is added.
                    if (!string.IsNullOrWhiteSpace(cmb_SERVICETYPE.Text) && cmb_SERVICETYPE.Text != "全部")
                    {
                        sbSql.Append(" AND T.DISPATCH_MODE='" + EscapeSqlText(cmb_SERVICETYPE.Text) + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(ddl_CheckState.Text) && ddl_CheckState.Text != "全部")
                    {
                        // Review states are matched as exclusive stages, with NVL treating null
                        // flags as 0. "初审" needs CHECKONE=1 and neither later flag; "复审" needs
                        // CHECKTWO=1 without CHECKALL; "总审" needs only CHECKALL=1. A row with
                        // CHECKONE=1 and CHECKALL=1 therefore appears only under "总审".
                        switch (ddl_CheckState.Text)
                        {
                            case "初审":
                                sbSql.Append(" AND NVL(T.BL_CHECKONE,0)=1 AND NVL(T.BL_CHECKTWO,0)=0 AND NVL(T.BL_CHECKALL,0)=0 ");
                                break;
                            case "复审":
                                sbSql.Append(" AND NVL(T.BL_CHECKTWO,0)=1 AND NVL(T.BL_CHECKALL,0)=0 ");
                                break;
                            case "总审":
                                sbSql.Append(" AND NVL(T.BL_CHECKALL,0)=1 ");
                                break;
                            default:
                                break;
                        }
                    }
                    // Each ticked box adds an independent AND condition. Ticking both checkEdit24
                    // and checkEdit25 requires the centers to be both different and equal, which
                    // returns no rows. The NVL(...,'*') on each side makes two null centers
                    // compare as equal.
                    if (check1.Checked) sbSql.Append(" AND B.PAYMENT_TYPE='到付'");
                    if (checkEdit1.Checked) sbSql.Append(" AND T.SEND_SITE IS NULL");
                    if (checkEdit3.Checked) sbSql.Append(" AND T.DESTINATION IS NULL");
                    if (checkEdit4.Checked) sbSql.Append(" AND NVL(T.REC_TRANSFER_FEE,0)=0");
                    if (checkEdit5.Checked) sbSql.Append(" AND NVL(T.REC_DISPATCH_FEE,0)=0");
                    if (checkEdit6.Checked) sbSql.Append(" AND NVL(T.SETTLEMENT_WEIGHT,0)=0");
                    if (checkEdit10.Checked) sbSql.Append(" AND NVL(T.BL_OVER_WEIGHT,0)=1");
                    if (checkEdit11.Checked) sbSql.Append(" AND NVL(T.BL_OVER_LONG,0)=1");
                    if (checkEdit9.Checked) sbSql.Append(" AND NVL(T.BL_RETURN_BILL,0)=1");
                    // Keeps bills whose code matches the rule pattern from
                    // Utility.GetMainBillRules at its first character, since REGEXP_INSTR must
                    // return position 1.
                    if (checkEdit12.Checked) sbSql.Append(" AND ((REGEXP_INSTR(T.BILL_CODE,'" + Utility.GetMainBillRules() + "',1,1) = 1))");
                    if (checkEdit24.Checked) sbSql.Append(" AND NVL(T.SEND_FINANCE_CENTER,'*')!=NVL(T.DISPATCH_FINANCE_CENTER,'*')");
                    if (checkEdit25.Checked) sbSql.Append(" AND NVL(T.SEND_FINANCE_CENTER,'*')=NVL(T.DISPATCH_FINANCE_CENTER,'*')");
                }
            }
            else
            {
                //转运
                sbSql.Append(@"SELECT /*+INDEX(A,TAB_ACCOUNT_LIST_P)*/
                                 A.*,
                                 U.SETTLEMENT_WEIGHT AS SETTLEMENT_WEIGHT_U,
                                 NVL(E.SUPERIOR_FINANCE_CENTER, E.SUPERIOR_TWO_FINANCE_CENTER) SUPERIOR_FINANCE_CENTER,
                                 E.PROVINCE
                                  FROM TAB_ACCOUNT_LIST A
                                  LEFT JOIN TAB_SITE B
                                    ON A.PRE_FINANCE_CENTER = B.SITE_NAME
                                  LEFT JOIN TAB_SITE C
                                    ON A.NEXT_FINANCE_CENTER = C.SITE_NAME
                                  LEFT JOIN TAB_SITE D
                                    ON A.SCAN_SITE = D.SITE_NAME
                                  LEFT JOIN TAB_SITE E
                                    ON A.SEND_SITE = E.SITE_NAME
                                  LEFT JOIN TAB_UNIFIED_BILLS U
                                    ON A.BILL_CODE = U.BILL_CODE
                                    WHERE 1=1 ");
                // Same bill-code handling as the first tab, but against TAB_ACCOUNT_LIST (alias
                // A).
                if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))
                {
                    if (mme_ACCD_BILLCODE.Lines.Length > 1000)
                    {
                        XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mme_ACCD_BILLCODE.Focus();
                        return;
                    }
                    sbSql.Append(" AND A.BILL_CODE IN (" + Utility.GetCodes(mme_ACCD_BILLCODE.Lines, 1) + ")");
                }
                else
                {

                    string dtType = string.Empty;
                    // This tab always filters on A.CREATE_DATE, ignores the date-type combo, and
                    // honours only five of the checkboxes, using the account-list fee columns.
                    dtType = "A.CREATE_DATE";
                    string dtBegin = date_Begin.Text;
                    string dtEnd = date_End.Text;
                    if (string.IsNullOrWhiteSpace(dtBegin) || string.IsNullOrWhiteSpace(dtEnd))
                    {
                        XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_Begin.Focus();
                        return;
                    }
                    DateTime dtTaiM = Convert.ToDateTime(date_Begin.Text).AddDays(31);
                    DateTime dtTaiE = Convert.ToDateTime(date_End.Text);
                    if (Convert.ToDateTime(dtEnd) < Convert.ToDateTime(dtBegin))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    if (dtTaiE > dtTaiM)
                    {
                        XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    sbSql.Append(" AND " + dtType + ">=to_date('" + date_Begin.Text.Trim() + "','yyyy-mm-dd hh24:mi:ss')");
                    sbSql.Append(" AND " + dtType + "<=to_date('" + date_End.Text.Trim() + "','yyyy-mm-dd hh24:mi:ss')");

                    if (checkEdit1.Checked) sbSql.Append(" AND A.SEND_SITE IS NULL");
                    if (checkEdit3.Checked) sbSql.Append(" AND A.DESTINATION IS NULL");
                    if (checkEdit4.Checked) sbSql.Append(" AND NVL(A.TRANSFER_FEE,0)=0");
                    if (checkEdit5.Checked) sbSql.Append(" AND NVL(A.DISPATCH_FEE,0)=0");
                    if (checkEdit6.Checked) sbSql.Append(" AND NVL(A.SETTLEMENT_WEIGHT,0)=0");
                }
                // Appended in both bill-code and date modes. The scan site must differ from both
                // the previous and next finance centers, and both centers must be non-null. The
                // previous, next and scan sites must all be of type "财务中心". Because these type
                // tests are in WHERE, rows without a match in B, C or D are dropped, as with inner
                // joins.
                sbSql.Append(@"  AND A.SCAN_SITE <> A.PRE_FINANCE_CENTER
                                   AND A.SCAN_SITE <> A.NEXT_FINANCE_CENTER
                                   AND NVL(A.PRE_FINANCE_CENTER, '*') <> '*'
                                   AND NVL(A.NEXT_FINANCE_CENTER, '*') <> '*'
                                   AND B.TYPE = '财务中心'
                                   AND D.TYPE = '财务中心'
                                   AND C.TYPE = '财务中心'");
            }
            // ShowWait is only reached after validation passes. CloseWait is called on the
            // success, failure and exception paths alike.
            ShowWait();
            Dictionary<string, string> qParam = new Dictionary<string, string>();
            // Carriage returns, tabs and newlines are stripped so the query travels as one line in
            // the JSON value. The indentation spaces remain, so tokens on adjacent lines stay
            // separated.
            qParam.Add("SQL", sbSql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));

            try
            {
                // The dictionary is wrapped as a one-row table named BALANCE_QRY and posted to
                // qryBALANCE_INTERFACE. The returned DataSet's first table holds the query rows.
                string strTab = JsonConvertHelper.DicToTableJson(qParam, "BALANCE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.k9loadbill_url, MethodName.qryBALANCE_INTERFACE, strTab);
                CloseWait();
                if (Utility.IsTranOK(ds))
                {
                    // The result is routed by the tab selected now, which is the same tab that
                    // chose the SQL, since nothing in between changes it.
                    if (xtAll.SelectedTabPageIndex == 0)
                    {
                        // An empty result clears the rows of the existing table rather than
                        // replacing it, so the grid keeps its current table and columns.
                        if (Utility.GetRowCount(ds.Tables[0]) == 0)
                        {
                            dtInfo.Rows.Clear();
                        }
                        else
                        {
                            // In bill-code mode, rows are reordered to follow the order of the
                            // memo. The comma-separated codes from GetCodes are split and passed
                            // to Utility.SortTable, not to the local SortTable below.
                            if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0)
                            {
                                dtInfo = Utility.SortTable(ds.Tables[0], Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(new char[] { ',' }), "BILL_CODE");
                            }
                            else
                            {
                                dtInfo = ds.Tables[0];
                            }
                        }
                        // Any filter on the binding source is removed before the new table is
                        // assigned.
                        curDataSource1.RemoveFilter();
                        this.curDataSource1.DataSource = dtInfo;
                    }
                    else
                    {
                        if (Utility.GetRowCount(ds.Tables[0]) == 0)
                        {
                            dtTurn.Rows.Clear();
                        }
                        else
                        {
                            if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0)
                            {
                                dtTurn = Utility.SortTable(ds.Tables[0], Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(new char[] { ',' }), "BILL_CODE");
                            }
                            else
                            {
                                dtTurn = ds.Tables[0];
                            }
                        }
                        curDataSource2.RemoveFilter();
                        this.curDataSource2.DataSource = dtTurn;
                    }
                }
                else
                {
                    // On a failed transfer, neither grid's data is touched and Istool is set to
                    // false.
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from serialisation or the HTTP call are logged, the wait dialog is
                // closed, and the same server-failure message is shown.
                LogHelper.Error("账单查询报错：", ex);
                CloseWait();
                Istool = false;
                XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays one SQL string literal; for example, a'b
        /// becomes a''b. A null input is returned as null.
        /// </summary>
        private static string EscapeSqlText(string text)
        {
            return text == null ? text : text.Replace("'", "''");
        }

        /// <summary>
        /// Builds an empty copy of dt's schema, then imports matching rows in the order the ids
        /// appear in pids. Empty ids are skipped, ids with no match add nothing, and a repeated id
        /// imports its rows again. For example, pids {"B","A"} yields B's rows before A's.
        /// </summary>
        private DataTable SortTable(DataTable dt, string[] pids)
        {
            DataTable dt2 = dt.Clone();
            for (int i = 0; i < pids.Length; i++)
            {
                if (pids[i] != string.Empty)
                {
                    DataRow[] dr = dt.Select("bill_code='" + pids[i] + "'");
                    if (dr.Length > 0)
                    {
                        foreach (DataRow d in dr)
                        {
                            dt2.ImportRow(d);

                        }
                    }
                }
            }
            return dt2;
        }
        #endregion

        /// <summary>
        /// Moving focus off the grid and calling UpdateCurrentRow commits any cell still being
        /// edited, so its change is visible to GetChanges.
        /// </summary>
        public override void Save()
        {
            cur_PRECENTER.Focus(); gv5.UpdateCurrentRow();
            try
            {
                // Only rows in the Modified state are sent; added or deleted rows in dtInfo are
                // ignored by this save.
                DataTable dtEdit = dtInfo.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(dtEdit) <= 0)
                {
                    Istool = false;
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                }
                // GetChanges returns a copy, so the modifier, code, time and site stamps are
                // written only into the rows being sent, not into the rows shown in the grid.
                ShowWait(); foreach (DataRow dr in dtEdit.Rows)
                {
                    dr["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    dr["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    dr["MODIFY_DATE"] = System.DateTime.Now;
                    dr["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                }
                // The changed rows are serialised as table TAB_UNIFIED_BILLS_UPT and posted to
                // saveTAB_TABLES.
                string strTab = JsonConvertHelper.DicToTableJson(dtEdit, "TAB_UNIFIED_BILLS_UPT");
                DataSet ds = HttpHelper.TransData(ServerName.k9loadbill_url, "saveTAB_TABLES", strTab);
                CloseWait();
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // SucceedData is called only after the server reports success. On failure the
                    // rows in dtInfo stay modified, so saving again resends them.
                    curDataSource1.SucceedData();
                }
                else
                {
                    Istool = false;
                    XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Any exception closes the wait dialog, is logged, and has its message shown to
                // the user.
                CloseWait();
                LogHelper.Error("账单编辑保存报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        /// <summary>
        /// Besides cancelling through curDataSource1, this puts gv5 back to the Default editor mode
        /// that Modify replaced with MouseDown.
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData();
            gv5.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;
        }

        /// <summary>
        /// The current row is committed first so an unfinished cell edit counts. GetChanges with no
        /// argument also counts added and deleted rows when deciding whether to warn.
        /// </summary>
        public override void Exit()
        {
            gv5.UpdateCurrentRow();
            if (Utility.GetRowCount(dtInfo.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) return;
            }
            this.Close();
        }

        /// <summary>
        /// Editing is enabled only when at least one row of gv5 is selected; otherwise a warning is
        /// shown and nothing changes.
        /// </summary>
        public override void Modify()
        {
            if (gv5.SelectedRowsCount > 0)
            {
                this.curDataSource1.ModifyData();
                //可见可编辑
                gv5.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// The form's Name is passed to ExportData for the export of curDataSource1.
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(Name);
        }

        #region 字段改变
        /// <summary>
        /// Editing any column except the three first-review fields recalculates fees for that row
        /// through GetFee. Ticking the first-review box or setting its reviewer or date does not
        /// trigger a recalculation.
        /// </summary>
        private void gv1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (!new List<string>() { "BL_CHECKONE", "CHECKONE_MAN", "CHECKONE_DATE" }.Contains(e.Column.FieldName))
            {
                string billDate = gv5.GetRowCellValue(e.RowHandle, CREATE_DATE).ToString();

                DataRow DR = gv5.GetDataRow(e.RowHandle);
                GetFee(DR);
            }
        }
        #endregion

        #region 比较数据
        /// <summary>
        /// ValidateRow always returns true, so the grid always allows the focus to leave a row.
        /// </summary>
        private void gv1_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            e.Allow = ValidateRow();
        }

        private bool ValidateRow()
        {
            DataRow dr = this.gv5.GetFocusedDataRow();
            return true;
        }

        #endregion

        private void gv1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }

        private void btn_ClearCheck_Click(object sender, EventArgs e)
        {
        }

        private void btn_ClearCheckO_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets every CheckEdit that is a direct child of the page to flg; check boxes nested
        /// inside panels or group controls on the page are not reached.
        /// </summary>
        private void PageClearCheck(DevExpress.XtraTab.XtraTabPage page, bool flg)
        {
            foreach (Control c in page.Controls)
            {
                if (c is CheckEdit)
                {
                    CheckEdit ce = (c as CheckEdit);
                    ce.Checked = flg;
                }
            }
        }

        /// <summary>
        /// 服务器计算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ServerCalc_Click(object sender, EventArgs e)
        {
            // At least one grid row must be selected, and the user must confirm with OK, before
            // anything is sent.
            if (gv5.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
            {
                return;
            }
            ShowWait();

            DataTable dt = new DataTable();
            dt.Columns.Add("BILL_CODE");
            dt.TableName = "TAB_UNIFIED_BILLS_UPT";
            // For each selected row, the bill code is looked up in dtInfo. Rows whose code matches
            // other than exactly one row are skipped, as are bills already first-reviewed
            // (BL_CHECKONE "1"), so only those codes go into the one-column request table.
            int[] iRows = gv5.GetSelectedRows();
            foreach (int iRow in iRows)
            {
                string strCode = gv5.GetRowCellValue(iRow, BILL_CODE.Name).ToString();
                DataRow[] dr = dtInfo.Select("BILL_CODE = '" + strCode + "'");
                if (dr.Length == 1)
                {
                    if (dr[0]["BL_CHECKONE"].ToString().Equals("1"))
                    {
                        continue;
                    }
                    DataRow newDr = dt.NewRow();
                    newDr["BILL_CODE"] = dr[0]["BILL_CODE"].ToString();
                    dt.Rows.Add(newDr);
                }
            }

            // If every selected row was skipped, the user is told to choose rows and no request is
            // made.
            DataSet dsInfo = new DataSet();
            if (Utility.GetRowCount(dt) > 0)
            {
                dsInfo.Tables.Add(dt);
            }
            else
            {
                XtraMessageBox.Show("请选择需要重算的数据！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CloseWait();
                return;
            }
            string fxData = JsonConvertHelper.MassDataSetConvertJson(dsInfo);
            // The DataSet holding only BILL_CODE values is posted to
            // saveTAB_UNIFIED_BILLSByBL_CALC. The grid is not refreshed here, so the user must
            // query again to see the new fees.
            DataSet result = HttpHelper.TransData(ServerName.k9loadbill_url, MethodName.saveTAB_UNIFIED_BILLSByBL_CALC, fxData);
            if (Utility.IsTranOK(result))
            {
                CloseWait();
                // The wait hint uses all selected rows, including skipped ones. Above 200 rows, it
                // is the count divided by 100 and rounded up, so 250 rows gives 2 with remainder
                // 50 and a hint of 3 minutes. At 200 or fewer, a plain "query again" message is
                // shown.
                int iCount = gv5.SelectedRowsCount;
                if (iCount > 200)
                {
                    int iMin = iCount / 100;
                    if (iCount % 100 != 0) iMin++;
                    XtraMessageBox.Show("重算完成！请于" + iMin + "分钟后重新查询", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    XtraMessageBox.Show("重算完成！请重新查询", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                CloseWait();
                XtraMessageBox.Show("重算失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
