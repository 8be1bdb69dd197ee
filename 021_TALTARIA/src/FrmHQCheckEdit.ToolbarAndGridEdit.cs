/*
 * Builds an Oracle SQL query from the search panel, sends it to the server and binds the returned
 * rows to one of two grids, chosen by the selected tab. The same file also handles the toolbar
 * commands and a server-side fee recalculation for selected bills. dtInfo backs curDataSource1 and
 * the editable grid gv5, and dtTurn backs curDataSource2. Save and Exit work on dtInfo, so they
 * depend on a first-tab query having filled it. They also depend on the grid's pending cell edit
 * being committed to it first. Istool is set false when the server call fails or throws, and when
 * Save finds nothing to send.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmHQCheckEdit : BaseFrm
    {
        /// <summary>
        /// 从后台查询数据方法
        /// </summary>
        private void BindDate()
        {
            // The SQL text is built up here and sent to the server as one string. Tab 0 reads
            // TAB_UNIFIED_BILLS with the columns used for editing and reviewing. Any other tab
            // reads account list rows.
            StringBuilder sbSQL = new StringBuilder();
            if (xtAll.SelectedTabPageIndex == 0)
            {
                //账单编辑
                #region 拼接查询SQL
                sbSQL.Append(@"SELECT T.BILL_CODE,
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
                           T.REC_TRANSFER_FEE,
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
                           T.UPSTAIRS_PAY_FEE ,T.TRUNK_LINE_FEE,
C.SUPERIOR_SITE AS SCAN_SITE_SEND,
D.SUPERIOR_SITE AS SCAN_SITE_DISP

                           FROM TAB_UNIFIED_BILLS T 
                             LEFT JOIN TAB_BILL B ON B.BILL_CODE=T.BILL_CODE
                            LEFT JOIN TAB_SITE C
                                ON C.SITE_NAME = B.SEND_SITE
                              LEFT JOIN TAB_SITE D
                                ON D.SITE_NAME = B.DISPATCH_SITE
                            where 1=1");
                // A non-empty bill-code box replaces every other filter on this tab. Only the IN
                // list is added, and the date range and checkboxes are ignored.
                if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))
                {
                    // Each line of the memo counts toward the limit. More than 1000 lines stops
                    // the query before anything is sent, and focus returns to the box.
                    if (mme_ACCD_BILLCODE.Lines.Length > 1000)
                    {
                        XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        mme_ACCD_BILLCODE.Focus();
                        return;
                    }
                    // Utility.GetCodes turns the memo lines into the text placed inside IN (...).
                    sbSQL.Append(" AND T.BILL_CODE IN (" + Utility.GetCodes(mme_ACCD_BILLCODE.Lines, 1) + ")");
                }
                else
                {
                    // The date-type drop-down decides which column the range filter uses. Send
                    // date comes from the joined TAB_BILL row (alias B). The other three dates
                    // come from TAB_UNIFIED_BILLS (alias T).
                    string ColumName = string.Empty;
                    if (cb_DateType.Text == "账单日期")
                    {
                        ColumName = "T.CREATE_DATE";
                    }
                    else if (cb_DateType.Text == "到件日期")
                    {
                        ColumName = "T.SCAN_DATE_COME";
                    }
                    else if (cb_DateType.Text == "寄件日期")
                    {
                        ColumName = "B.SEND_DATE";
                    }
                    else if (cb_DateType.Text == "签收日期")
                    {
                        ColumName = "T.SIGN_DATE";
                    }

                    string begin = date_Begin.Text;
                    string end = date_End.Text;

                    // When no bill codes are given, both ends of the range are required.
                    if (string.IsNullOrWhiteSpace(begin) || string.IsNullOrWhiteSpace(end))
                    {
                        XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        date_Begin.Focus();
                        return;
                    }
                    // The upper limit is the begin time plus 31 days. For example, a begin at
                    // midnight of day 1 allows an end up to midnight of day 32, and one second
                    // later is rejected.
                    DateTime date30 = Convert.ToDateTime(date_Begin.Text).AddDays(31);
                    DateTime dateEnd = Convert.ToDateTime(date_End.Text);
                    // A reversed range is caught first, so the 31-day message only appears for
                    // forward ranges.
                    if (Convert.ToDateTime(end) < Convert.ToDateTime(begin))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    if (dateEnd > date30)
                    {
                        XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    // Both bounds are inclusive and parsed with the 'yyyy-mm-dd hh24:mi:ss' mask,
                    // so the date edits must give text in that layout. EscapeSql doubles any
                    // single quote before the value goes into the literal.
                    sbSQL.Append(" AND " + ColumName + ">=to_date('" + EscapeSql(date_Begin.Text.Trim()) + "','yyyy-mm-dd hh24:mi:ss')");
                    sbSQL.Append(" AND " + ColumName + "<=to_date('" + EscapeSql(date_End.Text.Trim()) + "','yyyy-mm-dd hh24:mi:ss')");
                    // Each optional filter is added only when its box has text, and it matches the
                    // column exactly.
                    if (!string.IsNullOrWhiteSpace(cur_PRECENTER.Text))
                    {
                        sbSQL.Append(" AND T.SEND_FINANCE_CENTER='" + EscapeSql(cur_PRECENTER.Text) + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(cur_PROSITE.Text))
                    {
                        sbSQL.Append(" AND T.SEND_SITE='" + EscapeSql(cur_PROSITE.Text) + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(cur_DISPCENTER.Text))
                    {
                        sbSQL.Append(" AND T.DISPATCH_FINANCE_CENTER='" + EscapeSql(cur_DISPCENTER.Text) + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(cur_DESSITE.Text))
                    {
                        sbSQL.Append(" AND T.DISPATCH_SITE='" + EscapeSql(cur_DESSITE.Text) + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(cur_DES.Text))
                    {
                       sbSQL.Append(" AND T.DESTINATION='" + EscapeSql(cur_DES.Text) + "'");
                    }
                    // The "全部" entry means no filter, both here and for the check state below.
                    if (!string.IsNullOrWhiteSpace(cmb_SERVICETYPE.Text)&&cmb_SERVICETYPE.Text!="全部")
                    {
                       sbSQL.Append(" AND T.DISPATCH_MODE='" + EscapeSql(cmb_SERVICETYPE.Text) + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(ddl_CheckState.Text) && ddl_CheckState.Text != "全部")
                    {
                        // The check states are separated by requiring the later stages to be
                        // unset. 初审 keeps rows with only BL_CHECKONE=1, and 复审 keeps BL_CHECKTWO=1
                        // without the final flag. 总审 keeps BL_CHECKALL=1 whatever the other flags
                        // are. NVL treats a null flag as 0, and any other text adds nothing.
                        switch (ddl_CheckState.Text)
                        {
                            case "初审":
                                sbSQL.Append(" AND NVL(T.BL_CHECKONE,0)=1 AND NVL(T.BL_CHECKTWO,0)=0 AND NVL(T.BL_CHECKALL,0)=0 ");
                                break;
                            case "复审":
                                sbSQL.Append(" AND NVL(T.BL_CHECKTWO,0)=1 AND NVL(T.BL_CHECKALL,0)=0 ");
                                break;
                            case "总审":
                                sbSQL.Append(" AND NVL(T.BL_CHECKALL,0)=1 ");
                                break;
                        }
                    }
                    // Each ticked box adds its own AND condition, so ticking several narrows the
                    // result. For example, checkEdit4 plus checkEdit5 keeps only bills whose
                    // receivable transfer and dispatch fees are both zero or null.
                    if (check1.Checked)
                        sbSQL.Append(" AND B.PAYMENT_TYPE='到付'");
                    if (checkEdit1.Checked)
                        sbSQL.Append(" AND T.SEND_SITE IS NULL");
                    if (checkEdit3.Checked)
                        sbSQL.Append(" AND T.DESTINATION IS NULL");
                    if (checkEdit4.Checked)
                        sbSQL.Append(" AND NVL(T.REC_TRANSFER_FEE,0)=0");
                    if (checkEdit5.Checked)
                        sbSQL.Append(" AND NVL(T.REC_DISPATCH_FEE,0)=0");
                    if (checkEdit6.Checked)
                        sbSQL.Append(" AND NVL(T.SETTLEMENT_WEIGHT,0)=0");
                    if (checkEdit10.Checked)
                        sbSQL.Append(" AND NVL(T.BL_OVER_WEIGHT,0)=1");
                    if (checkEdit11.Checked)
                        sbSQL.Append(" AND NVL(T.BL_OVER_LONG,0)=1");
                    if (checkEdit9.Checked)
                        sbSQL.Append(" AND NVL(T.BL_RETURN_BILL,0)=1");
                    // Keeps bills whose code matches the pattern from Utility.GetMainBillRules
                    // starting at the very first character. This works because REGEXP_INSTR
                    // returns 1 only for a match at position 1.
                    if (checkEdit12.Checked)
                        sbSQL.Append(" AND ((REGEXP_INSTR(T.BILL_CODE,'" + Utility.GetMainBillRules() +
                                       "',1,1) = 1))");
                    // NVL maps a null center to '*', so two null centers compare equal.
                    // checkEdit24 keeps bills whose send and dispatch centers differ, and
                    // checkEdit25 keeps those where they match. Ticking both returns no rows.
                    if (checkEdit24.Checked)
                        sbSQL.Append(" AND NVL(T.SEND_FINANCE_CENTER,'*')!=NVL(T.DISPATCH_FINANCE_CENTER,'*')");
                    if(checkEdit25.Checked)
                        sbSQL.Append(" AND NVL(T.SEND_FINANCE_CENTER,'*')=NVL(T.DISPATCH_FINANCE_CENTER,'*')");
                }
                #endregion
            }
            else
            {
                #region 拼接查询SQL
                // Joins each account list row to site rows for its previous, next and scan finance
                // centers and its sender site. It also adds the unified bill's settlement weight
                // under a separate alias so it does not clash with A.SETTLEMENT_WEIGHT. The hint
                // asks Oracle to use the named index on TAB_ACCOUNT_LIST.
                sbSQL.Append(@"SELECT /*+INDEX(A,TAB_ACCOUNT_LIST_P)*/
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
                // Applies the same 1000-code limit and the same override of the other filters as
                // the first tab.
                if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))
                {
                    if (mme_ACCD_BILLCODE.Lines.Length > 1000)
                    {
                        XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        mme_ACCD_BILLCODE.Focus();
                        return;
                    }
                    sbSQL.Append(" AND A.BILL_CODE IN (" + Utility.GetCodes(mme_ACCD_BILLCODE.Lines, 1) + ")");
                }
                else
                {
                    string ColumName = string.Empty;

                    // On this tab only the account list's creation date can be filtered, and the
                    // date-type drop-down is not read.
                    ColumName = "A.CREATE_DATE";

                    string begin = date_Begin.Text;
                    string end = date_End.Text;

                    if (string.IsNullOrWhiteSpace(begin) || string.IsNullOrWhiteSpace(end))
                    {
                        XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        date_Begin.Focus();
                        return;
                    }
                    DateTime date30 = Convert.ToDateTime(date_Begin.Text).AddDays(31);
                    DateTime dateEnd = Convert.ToDateTime(date_End.Text);
                    if (Convert.ToDateTime(end) < Convert.ToDateTime(begin))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    if (dateEnd > date30)
                    {
                        XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    sbSQL.Append(" AND " + ColumName + ">=to_date('" + EscapeSql(date_Begin.Text.Trim()) + "','yyyy-mm-dd hh24:mi:ss')");
                    sbSQL.Append(" AND " + ColumName + "<=to_date('" + EscapeSql(date_End.Text.Trim()) + "','yyyy-mm-dd hh24:mi:ss')");
                    // These checkboxes are shared with the first tab but test the account list's
                    // own fee, weight and site columns.
                    if (checkEdit1.Checked)
                        sbSQL.Append(" AND A.SEND_SITE IS NULL");
                    if (checkEdit3.Checked)
                        sbSQL.Append(" AND A.DESTINATION IS NULL");
                    if (checkEdit4.Checked)
                        sbSQL.Append(" AND NVL(A.TRANSFER_FEE,0)=0");
                    if (checkEdit5.Checked)
                        sbSQL.Append(" AND NVL(A.DISPATCH_FEE,0)=0");
                    if (checkEdit6.Checked)
                        sbSQL.Append(" AND NVL(A.SETTLEMENT_WEIGHT,0)=0");
                }
                // Added whether or not bill codes were given. It keeps rows whose scan site is
                // neither the previous nor the next finance center and where both centers are
                // present. The previous, next and scan sites must all be of type 财务中心. Because B,
                // C and D are tested in WHERE, a row whose LEFT JOIN finds no site is dropped as
                // well.
                sbSQL.Append(@"  AND A.SCAN_SITE <> A.PRE_FINANCE_CENTER
                                   AND A.SCAN_SITE <> A.NEXT_FINANCE_CENTER
                                   AND NVL(A.PRE_FINANCE_CENTER, '*') <> '*'
                                   AND NVL(A.NEXT_FINANCE_CENTER, '*') <> '*'
                                   AND B.TYPE = '财务中心'
                                   AND D.TYPE = '财务中心'
                                   AND C.TYPE = '财务中心'");
                #endregion
            }
            // The wait dialog opens only after all validation has passed, so the early returns
            // above leave no dialog to close.
            base.ShowWait();
            Dictionary<string, string> dicList = new Dictionary<string, string>();
            // Carriage returns, tabs and newlines are stripped so the SQL travels as a single
            // line. The indentation spaces inside the literals still separate the words.
            dicList.Add("SQL", sbSQL.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
            try
            {
                // The dictionary is packed under BALANCE_QRY and sent to qryBALANCE_INTERFACE. The
                // rows come back in the first table of the returned DataSet.
                string parameters = JsonConvertHelper.DicToTableJson(dicList, "BALANCE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.ALL, MethodName.qryBALANCE_INTERFACE, parameters);
                // The dialog is closed before the result is checked, so both branches below leave
                // it closed. The catch block closes it for exceptions thrown earlier.
                base.CloseWait();
                if (Utility.IsTranOK(ds))
                {
                    // First-tab results go to dtInfo and curDataSource1, and the other tab's go to
                    // dtTurn and curDataSource2.
                    if (xtAll.SelectedTabPageIndex == 0)
                    {
                        if (Utility.GetRowCount(ds.Tables[0]) == 0)
                        {
                            // An empty result clears the rows of the existing table instead of
                            // replacing it, so the grid keeps its columns.
                            this.dtInfo.Rows.Clear();
                        }
                        else
                        {
                            if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null &&
                                mme_ACCD_BILLCODE.Lines.Length > 0)
                            {
                                // For a bill-code search, rows are reordered by BILL_CODE to
                                // follow the order in which the codes were typed in the memo.
                                dtInfo = Utility.SortTable(ds.Tables[0],
                                    Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(','),
                                    "BILL_CODE");
                            }
                            else
                            {
                                dtInfo = ds.Tables[0];
                            }
                        }
                        // Any grid filter is removed before rebinding so that an old filter does
                        // not hide the new rows.
                        this.curDataSource1.RemoveFilter();
                        this.curDataSource1.DataSource = dtInfo;
                    }
                    else
                    {
                        if (Utility.GetRowCount(ds.Tables[0]) == 0)
                        {
                            this.dtTurn.Rows.Clear();
                        }
                        else
                        {
                            if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null &&
                                mme_ACCD_BILLCODE.Lines.Length > 0)
                            {
                                dtTurn = Utility.SortTable(ds.Tables[0],
                                    Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(','),
                                    "BILL_CODE");
                            }
                            else
                            {
                                dtTurn = ds.Tables[0];
                            }
                        }
                        this.curDataSource2.RemoveFilter();
                        this.curDataSource2.DataSource = dtTurn;
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error("账单查询报错：", exception);
                base.CloseWait();
                Istool = false;
                XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, so a'b
        /// becomes a''b. A null value is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds an empty copy of dt's schema and appends rows in the order given by pids. Blank
        /// codes are skipped, and a code with no match adds nothing. A code matching several rows
        /// imports all of them, so {"B","","A"} yields B's rows followed by A's.
        /// </summary>
        private DataTable SortTable(DataTable dt, string[] pids)
        {
            DataTable targetTable = dt.Clone();
            for (int i = 0; i < pids.Length; i++)
            {
                if (pids[i] != string.Empty)
                {
                    DataRow[] findRows = dt.Select("bill_code='" + EscapeSql(pids[i]) + "'");
                    if (findRows.Length > 0)
                    {
                        foreach (DataRow findRow in findRows)
                        {
                            targetTable.ImportRow(findRow);
                        }
                    }
                }
            }
            return targetTable;
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Moving focus off the grid and calling UpdateCurrentRow pushes any cell still being
            // edited into dtInfo, so GetChanges sees it.
            this.cur_PRECENTER.Focus();
            this.gv5.UpdateCurrentRow();
            try
            {
                // Only Modified rows are sent, and added or deleted rows are not part of this
                // save. GetChanges returns null when no row is modified, and that case must reach
                // the "nothing to save" branch.
                DataTable dtChanged = this.dtInfo.GetChanges(DataRowState.Modified);
                if (!(Utility.GetRowCount(dtChanged) > 0))
                {
                    Istool = false;
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }
                base.ShowWait();
                // GetChanges returns a copy, so the audit fields are stamped only on the rows
                // being sent. dtInfo does not show the new modifier until it is queried again.
                foreach (DataRow row in dtChanged.Rows)
                {
                    row["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    row["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    row["MODIFY_DATE"] = DateTime.Now;
                    row["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                }

                // The changed rows go to saveTAB_TABLES under the table name
                // TAB_UNIFIED_BILLS_UPT.
                string parameters = JsonConvertHelper.DicToTableJson(dtChanged, "TAB_UNIFIED_BILLS_UPT");
                DataSet ds = HttpHelper.TransData(ServerName.ALL, "saveTAB_TABLES", parameters);
                base.CloseWait();
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    // SucceedData runs only after the server reports success. On failure the rows
                    // stay modified in dtInfo, so a later Save sends them again.
                    this.curDataSource1.SucceedData();
                }
                else
                {
                    Istool = false;
                    XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
            catch (Exception exception)
            {
                // The exception's own message is shown to the user, and the full exception is
                // logged.
                base.CloseWait();
                LogHelper.Error("账单编辑保存报错：", exception);
                XtraMessageBox.Show(exception.Message, ShowMessage.SystemTips, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                Istool = false;
            }
        }
        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Hands the undo to curDataSource1.CancelData and puts the editor mode back to
            // Default, reversing what Modify sets.
            this.curDataSource1.CancelData();
            this.gv5.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;
        }
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.gv5.UpdateCurrentRow();
            // Any pending change counts here, whether added, modified or deleted. Choosing Cancel
            // keeps the form open.
            if (Utility.GetRowCount(this.dtInfo.GetChanges()) > 0)
            {
                if (DialogResult.Cancel ==
                    XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Warning))
                    return;
            }
            this.Close();
        }
        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // Editing is enabled only when at least one row is selected. MouseDown mode opens a
            // cell editor on the first click.
            if (gv5.SelectedRowsCount > 0)
            {
                curDataSource1.ModifyData();
                gv5.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // The form's Name is passed to curDataSource1.ExportData.
            curDataSource1.ExportData(this.Name);
        }
        /// <summary>
        /// 当单元格值发生改变时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Edits to the final-review fields do not trigger a fee recalculation. Any other
            // column passes the edited DataRow to GetFee.
            if (!(new List<string> { "BL_CHECKALL", "CHECKALL_MAN", "CHECKALL_DATE" }).Contains(e.Column.FieldName))
            {
                var createDate = gv5.GetRowCellValue(e.RowHandle, CREATE_DATE).ToString();
                var row = gv5.GetDataRow(e.RowHandle);
                GetFee(row);
            }
        }
        /// <summary>
        /// 当失去焦点时，触发一次验证事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv1_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // Moving to another row is allowed or refused according to ValidateRow's result.
            e.Allow = ValidateRow();
        }
        /// <summary>
        /// 验证录入的数据是否符合业务逻辑
        /// </summary>
        /// <returns></returns>
        private bool ValidateRow()
        {
            var focusedRow = this.gv5.GetFocusedDataRow();
            return true;
        }

        private void gv1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {

        }

        #region 清空选择 app

        private void btn_ClearCheck_Click(object sender, EventArgs e)
        {
        }

        private void btn_ClearCheckO_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 清空选择 office

        /// <summary>
        /// Sets every CheckEdit that is a direct child of the page to flg. Check boxes nested
        /// inside panels on the page are not reached, because only page.Controls is scanned.
        /// </summary>
        private void PageClearCheck(DevExpress.XtraTab.XtraTabPage page, bool flg)
        {
            foreach (Control ctr in page.Controls)
            {
                if (ctr is CheckEdit)
                {
                    CheckEdit ctrChk = ctr as CheckEdit;
                    ctrChk.Checked = flg;
                }
            }
        }
        #endregion

        private void btn_ServerCalc_Click(object sender, EventArgs e)
        {
            // The selection is checked before the confirmation prompt, so an empty selection never
            // asks the user.
            if (gv5.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            if (
                XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning) == DialogResult.OK)
            {
                base.ShowWait();

                // A one-column table named TAB_UNIFIED_BILLS_UPT carries just the bill codes to be
                // recalculated.
                DataTable dtSelectRows = new DataTable();
                dtSelectRows.Columns.Add("BILL_CODE");
                dtSelectRows.TableName = "TAB_UNIFIED_BILLS_UPT";
                int[] selectRows = gv5.GetSelectedRows();
                foreach (var row in selectRows)
                {
                    string billcode = gv5.GetRowCellValue(row, BILL_CODE.Name).ToString();
                    // Each selected grid row is looked up in dtInfo by its code. A code found zero
                    // times or more than once is skipped.
                    var ls=this.dtInfo.Select("BILL_CODE = '" + EscapeSql(billcode) + "'");
                    if (ls.Length == 1)
                    {
                        //审核后的数据不能重算
                        if (ls[0]["BL_CHECKALL"].ToString().Equals("1")) continue;
                        // Rows whose BL_CHECKALL is "1" were skipped above, so only bills without
                        // final review are queued.
                        var newrow = dtSelectRows.NewRow();
                        newrow["BILL_CODE"] = ls[0]["BILL_CODE"].ToString();
                        dtSelectRows.Rows.Add(newrow);
                    }
                }
                DataSet submitDataSet = new DataSet();
                // If every selected row was skipped, nothing is sent, the user is warned and the
                // wait dialog is closed.
                if (Utility.GetRowCount(dtSelectRows)>0)
                {
                    submitDataSet.Tables.Add(dtSelectRows);
                }
                else
                {
                    XtraMessageBox.Show("请选择需要重算的数据！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                    base.CloseWait();
                    return;
                }
                // The table travels inside a DataSet serialized as JSON to
                // saveTAB_UNIFIED_BILLSByBL_CALC. The grid is not refreshed afterward, so the user
                // must query again to see the new fees.
                string submitDataJson = JsonConvertHelper.MassDataSetConvertJson(submitDataSet);
                DataSet ds = HttpHelper.TransData(ServerName.ALL, MethodName.saveTAB_UNIFIED_BILLSByBL_CALC, submitDataJson);

                if (Utility.IsTranOK(ds))
                {
                    base.CloseWait();
                    // The wait estimate uses the number of selected rows, including any skipped
                    // above, not the number sent.
                    int count = gv5.SelectedRowsCount;
                    
                    // Above 200 selected rows, the user is told to wait one minute for each
                    // started block of 1000 rows. For example, 201 to 1000 rows gives 1 minute,
                    // 1001 gives 2, and 2500 gives 3.
                    if(count > 200)
                    {
                        int time = count / 1000;
                        if(count % 1000 != 0)
                        {
                            time = time + 1;
                        }
                        XtraMessageBox.Show("重算完成！请于" + time + "分钟后重新查询", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    }
                    else
                    {
                        XtraMessageBox.Show("重算完成！请重新查询", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    }        
                }
                else
                {
                    // On failure the dialog is closed before the error is shown, matching the
                    // success branch.
                    base.CloseWait();
                    XtraMessageBox.Show("重算失败！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }
    }
}
