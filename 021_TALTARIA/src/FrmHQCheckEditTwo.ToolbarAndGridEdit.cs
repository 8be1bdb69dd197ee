/*
 * Queries bills for one of two grid tabs, lets the user edit and save the first tab's rows, and
 * asks the server to recalculate fees for selected bills. BindDate builds an Oracle SELECT as text
 * from the filter controls and sends it through HttpHelper to the balance query interface. It
 * binds the returned table to curDataSource1 for tab 0, held in dtInfo, or to curDataSource2 for
 * the other tab, held in dtTurn. The Modify, Save, Revocation, Exit and Export overrides act on
 * dtInfo, gv5 and curDataSource1, so editing and saving apply to the first tab's data. After a
 * cell edit, the grid handlers pass the row to GetFee.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Linq;

namespace TALTARIA
{
    public partial class FrmHQCheckEditTwo : BaseFrm
    {
        /// <summary>
        /// Builds the query for the active tab, checks the filters and replaces the bound table
        /// with the server's result. Any failed check shows a warning, focuses the control at fault
        /// and returns before a request is sent.
        /// </summary>
        private void BindDate()
        {
            // Despite its name, sbWhere holds the whole statement: the SELECT text first, then
            // each filter appended as an AND clause.
            StringBuilder sbWhere = new StringBuilder();
            if (xtAll.SelectedTabPageIndex == 0)
            {
                // First tab: unified bill rows, plus the send date and dispatch site from TAB_BILL
                // and the superior site of the send and dispatch sites from TAB_SITE. The joins
                // are LEFT, so a bill with no TAB_BILL or TAB_SITE match still appears, with
                // nulls. The trailing where 1=1 lets every later filter start with AND.
                sbWhere.Append(@"SELECT T.BILL_CODE,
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
                #region 条件设置
                // A non-blank bill code box takes over: only the IN list is applied, and the date,
                // site, service, check-state and checkbox filters are skipped.
                if (!string.IsNullOrWhiteSpace(this.mme_ACCD_BILLCODE.Text))
                {
                    // This counts lines, not distinct codes. 1000 matches Oracle's limit on
                    // expressions in an IN list, so 1001 lines are rejected even if some of them
                    // are blank.
                    if (this.mme_ACCD_BILLCODE.Lines.Length > 1000)
                    {
                        XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.mme_ACCD_BILLCODE.Focus();
                        return;
                    }
                    sbWhere.Append(" AND T.BILL_CODE IN (" + Utility.GetCodes(this.mme_ACCD_BILLCODE.Lines, 1) + ")");
                }
                else
                {
                    // colName picks the date column that the range applies to, from the text of
                    // cb_DateType. The send date comes from the joined B row; the other three come
                    // from T.
                    string colName = string.Empty;
                    #region 时间类型
                    if (this.cb_DateType.Text == "账单日期")
                    {
                        colName = "T.CREATE_DATE";
                    }
                    else if (this.cb_DateType.Text == "到件日期")
                    {
                        colName =  "T.SCAN_DATE_COME" ;
                    }
                    else if (this.cb_DateType.Text == "寄件日期")
                    {
                        colName = "B.SEND_DATE";
                    }
                    else if (this.cb_DateType.Text == "签收日期")
                    {
                        colName = "T.SIGN_DATE";
                    }
                    string strBeginTime = this.date_Begin.Text;
                    string strEndTime = this.date_End.Text;
                    // Both date boxes are required whenever no bill codes are given.
                    if (string.IsNullOrWhiteSpace(strBeginTime) || string.IsNullOrWhiteSpace(strEndTime))
                    {
                        XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_Begin.Focus();
                        return;
                    }
                    // The range is measured from the begin value including its time of day. A
                    // begin at midnight of day 1 allows an end up to midnight of day 32, and one
                    // second later is rejected. Unparsable text throws from Convert.ToDateTime
                    // before the try block below is reached.
                    DateTime maxEndTime = Convert.ToDateTime(this.date_Begin.Text).AddDays(31);
                    DateTime EndTime = Convert.ToDateTime(this.date_End.Text);
                    if (Convert.ToDateTime(strEndTime) < Convert.ToDateTime(strBeginTime))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_End.Focus();
                        return;
                    }
                    if (EndTime > maxEndTime)
                    {
                        XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_End.Focus();
                        return;
                    }
                    //生效时间范围
                    sbWhere.Append(" AND " + colName + ">=to_date('" + this.date_Begin.Text.Trim() + "','yyyy-mm-dd hh24:mi:ss')");
                    // Both bounds are inclusive. The raw text goes to to_date with a 'yyyy-mm-dd
                    // hh24:mi:ss' mask, so the date controls must show that layout or Oracle
                    // rejects the statement.
                    sbWhere.Append(" AND " + colName + "<=to_date('" + this.date_End.Text.Trim() + "','yyyy-mm-dd hh24:mi:ss')");
                    #endregion
                    #region 站点查询
                    // Each site filter is an exact match. Single quotes in the text are doubled so
                    // that a name containing an apostrophe stays inside the SQL literal.
                    if (!string.IsNullOrWhiteSpace(this.cur_PRECENTER.Text))
                    {
                        sbWhere.Append(" AND T.SEND_FINANCE_CENTER='" + this.cur_PRECENTER.Text.Replace("'", "''") + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(this.cur_PROSITE.Text))
                    {
                        sbWhere.Append(" AND T.SEND_SITE='" + this.cur_PROSITE.Text.Replace("'", "''") + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(this.cur_DISPCENTER.Text))
                    {
                        sbWhere.Append(" AND T.DISPATCH_FINANCE_CENTER='" + this.cur_DISPCENTER.Text.Replace("'", "''") + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(this.cur_DESSITE.Text))
                    {
                        sbWhere.Append(" AND T.DISPATCH_SITE='" + this.cur_DESSITE.Text.Replace("'", "''") + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(this.cur_DES.Text))
                    {
                        sbWhere.Append(" AND T.DESTINATION='" + this.cur_DES.Text.Replace("'", "''") + "'");
                    }
                    #endregion
                    #region 服务类型
                    // 全部 means no filter, and so does a blank box.
                    if (!string.IsNullOrWhiteSpace(this.cmb_SERVICETYPE.Text) && this.cmb_SERVICETYPE.Text != "全部")
                    {
                        sbWhere.Append(" AND T.DISPATCH_MODE='" + this.cmb_SERVICETYPE.Text.Replace("'", "''") + "'");
                    }
                    #endregion
                    #region 审核状态
                    // The three check flags work as stages: 初审 selects rows that passed only the
                    // first check, 复审 rows that passed the second but not the final one, and 总审
                    // rows with the final flag set. NVL counts a null flag as 0.
                    if (!string.IsNullOrWhiteSpace(this.ddl_CheckState.Text) && this.ddl_CheckState.Text != "全部")
                    {
                        switch (this.ddl_CheckState.Text)
                        {
                            case "初审"://初审 复审 总审
                                sbWhere.Append(" AND NVL(T.BL_CHECKONE,0)=1 AND NVL(T.BL_CHECKTWO,0)=0 AND NVL(T.BL_CHECKALL,0)=0 ");
                                break;
                            case "复审":
                                sbWhere.Append(" AND NVL(T.BL_CHECKTWO,0)=1 AND NVL(T.BL_CHECKALL,0)=0 ");
                                break;
                            case "总审":
                                sbWhere.Append(" AND NVL(T.BL_CHECKALL,0)=1 ");
                                break;
                        }
                    }
                    #endregion
                    #region 其他
                    //付款类型到付
                    if (this.check1.Checked)
                        sbWhere.Append(" AND B.PAYMENT_TYPE='到付'");
                    // Each checked box appends one fixed clause, and unchecked boxes add nothing.
                    // The NVL(...,0)=0 forms match both null and zero fees or weights.
                    if (this.checkEdit1.Checked)
                        sbWhere.Append(" AND T.SEND_SITE IS NULL");
                    if (this.checkEdit3.Checked)
                        sbWhere.Append(" AND T.DESTINATION IS NULL");
                    if (this.checkEdit4.Checked)
                        sbWhere.Append(" AND NVL(T.REC_TRANSFER_FEE,0)=0");
                    if (this.checkEdit5.Checked)
                        sbWhere.Append(" AND NVL(T.REC_DISPATCH_FEE,0)=0");
                    if (this.checkEdit6.Checked)
                        sbWhere.Append(" AND NVL(T.SETTLEMENT_WEIGHT,0)=0");
                    if (this.checkEdit10.Checked)
                        sbWhere.Append(" AND NVL(T.BL_OVER_WEIGHT,0)=1");
                    if (this.checkEdit11.Checked)
                        sbWhere.Append(" AND NVL(T.BL_OVER_LONG,0)=1");
                    if (this.checkEdit9.Checked)
                        sbWhere.Append(" AND NVL(T.BL_RETURN_BILL,0)=1");
                    // REGEXP_INSTR returns 1 only when the pattern from Utility.GetMainBillRules
                    // matches from the first character of the bill code. Codes that match later in
                    // the string, or not at all, are dropped.
                    if (this.checkEdit12.Checked)
                        sbWhere.Append(" AND ((REGEXP_INSTR(T.BILL_CODE,'" + Utility.GetMainBillRules() + "',1,1) = 1))");//剔除副单
                    // NVL maps a null center to '*', so two null centers compare equal.
                    // checkEdit24 keeps bills whose send and dispatch centers differ and
                    // checkEdit25 keeps those where they match; checking both returns no rows.
                    if (this.checkEdit24.Checked)
                        sbWhere.Append(" AND NVL(T.SEND_FINANCE_CENTER,'*')!=NVL(T.DISPATCH_FINANCE_CENTER,'*')");
                    if (this.checkEdit25.Checked)
                        sbWhere.Append(" AND NVL(T.SEND_FINANCE_CENTER,'*')=NVL(T.DISPATCH_FINANCE_CENTER,'*')");
                    #endregion
                }
                #endregion
            }
            else
            {
                // Other tab: account list rows with the unified bill's settlement weight, plus the
                // send site's province and superior finance center. The center falls back to the
                // second superior center when the first is null. The optimizer hint asks Oracle to
                // read A through TAB_ACCOUNT_LIST_P.
                sbWhere.Append(@"SELECT /*+INDEX(A,TAB_ACCOUNT_LIST_P)*/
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
                #region 条件设置
                // Same bill-code rule as the first tab, but on A.BILL_CODE. Here the
                // cross-finance-center conditions appended after this block still apply. The scan
                // site must differ from both the previous and the next finance center, both must
                // be non-null, and all three must be TAB_SITE rows typed 财务中心. Those TYPE tests
                // drop any row whose LEFT JOIN found no site, so B, C and D act as inner joins.
                if (!string.IsNullOrWhiteSpace(this.mme_ACCD_BILLCODE.Text))
                {
                    if (this.mme_ACCD_BILLCODE.Lines.Length > 1000)
                    {
                        XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.mme_ACCD_BILLCODE.Focus();
                        return;
                    }
                    sbWhere.Append(" AND A.BILL_CODE IN (" + Utility.GetCodes(this.mme_ACCD_BILLCODE.Lines, 1) + ")");
                }
                else
                {
                    string colName = string.Empty;
                    // This tab always ranges on A.CREATE_DATE. cb_DateType and the site, service
                    // and check-state controls have no effect here.
                    colName = "A.CREATE_DATE";
                    string strBeginTime = this.date_Begin.Text;
                    string strEndTime = this.date_End.Text;
                    if (string.IsNullOrWhiteSpace(strBeginTime) || string.IsNullOrWhiteSpace(strEndTime))
                    {
                        XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_Begin.Focus();
                        return;
                    }
                    // Same 31-day and order checks as the first tab.
                    DateTime maxEndTime = Convert.ToDateTime(this.date_Begin.Text).AddDays(31);
                    DateTime EndTime = Convert.ToDateTime(this.date_End.Text);
                    if (Convert.ToDateTime(strEndTime) < Convert.ToDateTime(strBeginTime))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_End.Focus();
                        return;
                    }
                    if (EndTime > maxEndTime)
                    {
                        XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_End.Focus();
                        return;
                    }
                    //生效时间范围
                    sbWhere.Append(" AND " + colName + ">=to_date('" + this.date_Begin.Text.Trim() + "','yyyy-mm-dd hh24:mi:ss')");
                    sbWhere.Append(" AND " + colName + "<=to_date('" + this.date_End.Text.Trim() + "','yyyy-mm-dd hh24:mi:ss')");
                    #region 其他
                    // Only five of the first tab's checkboxes apply here, mapped to the account
                    // list's own TRANSFER_FEE and DISPATCH_FEE columns.
                    if (this.checkEdit1.Checked)
                        sbWhere.Append(" AND A.SEND_SITE IS NULL");
                    if (this.checkEdit3.Checked)
                        sbWhere.Append(" AND A.DESTINATION IS NULL");
                    if (this.checkEdit4.Checked)
                        sbWhere.Append(" AND NVL(A.TRANSFER_FEE,0)=0");
                    if (this.checkEdit5.Checked)
                        sbWhere.Append(" AND NVL(A.DISPATCH_FEE,0)=0");
                    if (this.checkEdit6.Checked)
                        sbWhere.Append(" AND NVL(A.SETTLEMENT_WEIGHT,0)=0");
                    #endregion
                }
                #endregion
                //跨财务中心计提条件
                sbWhere.Append(@"  AND A.SCAN_SITE <> A.PRE_FINANCE_CENTER
                                   AND A.SCAN_SITE <> A.NEXT_FINANCE_CENTER
                                   AND NVL(A.PRE_FINANCE_CENTER, '*') <> '*'
                                   AND NVL(A.NEXT_FINANCE_CENTER, '*') <> '*'
                                   AND B.TYPE = '财务中心'
                                   AND D.TYPE = '财务中心'
                                   AND C.TYPE = '财务中心'");
            }
            // The wait indicator is closed on every path below, either right after the request
            // returns or in the catch.
            this.ShowWait();
            Dictionary<string, string> param = new Dictionary<string, string>();
            // The statement travels as text in a one-entry dictionary keyed SQL. Carriage returns,
            // tabs and newlines from the verbatim literals are stripped, so clauses stay apart
            // only through the spaces already in the text.
            param.Add("SQL", sbWhere.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
            try
            {
                string parameterJson = JsonConvertHelper.DicToTableJson(param, "BALANCE_QRY");
                // The call is synchronous, so the form blocks until the server answers.
                // Utility.IsTranOK decides success, and a failure shows the same message as an
                // exception does.
                DataSet ds = HttpHelper.TransData(ServerName.AccompanyMessageInterface, MethodName.qryBALANCE_INTERFACE, parameterJson);
                this.CloseWait();
                if (Utility.IsTranOK(ds))
                {
                    if (xtAll.SelectedTabPageIndex == 0)
                    {
                        // An empty result clears the rows of the existing dtInfo rather than
                        // swapping in the returned table, so the grid keeps its columns and shows
                        // no rows.
                        if (Utility.GetRowCount(ds.Tables[0]) == 0)
                        {
                            dtInfo.Rows.Clear();
                        }
                        else
                        {
                            // When bill codes were entered, the rows are reordered to follow the
                            // typed codes, matched on BILL_CODE. Otherwise the server's order is
                            // kept.
                            if (!String.IsNullOrWhiteSpace(this.mme_ACCD_BILLCODE.Text) && this.mme_ACCD_BILLCODE.Lines != null && this.mme_ACCD_BILLCODE.Lines.Length > 0)
                                dtInfo = Utility.SortTable(ds.Tables[0], Utility.GetCodes(this.mme_ACCD_BILLCODE.Lines).Split(','), "BILL_CODE");
                            else
                                dtInfo = ds.Tables[0];
                        }
                        // The filter is removed before rebinding so that a filter left over from
                        // the previous result does not hide the new rows.
                        curDataSource1.RemoveFilter();
                        curDataSource1.DataSource = dtInfo;
                    }
                    else
                    {
                        // Same handling as the first tab, applied to dtTurn and curDataSource2.
                        if (Utility.GetRowCount(ds.Tables[0]) == 0)
                        {
                            dtTurn.Rows.Clear();
                        }
                        else
                        {
                            if (!String.IsNullOrWhiteSpace(this.mme_ACCD_BILLCODE.Text) && this.mme_ACCD_BILLCODE.Lines != null && this.mme_ACCD_BILLCODE.Lines.Length > 0)
                                dtTurn = Utility.SortTable(ds.Tables[0], Utility.GetCodes(this.mme_ACCD_BILLCODE.Lines).Split(','), "BILL_CODE");
                            else
                                dtTurn = ds.Tables[0];
                            
                        }
                        curDataSource2.RemoveFilter();
                        curDataSource2.DataSource = dtTurn;
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Istool is set to false here and in the catch, while the success path leaves
                    // it unchanged.
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the request or from binding are logged, the wait indicator is
                // closed, and a generic server message is shown instead of the exception text.
                LogHelper.Error("账单查询报错：", ex);
                this.CloseWait();
                Istool = false;
                XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="pids"></param>
        /// <returns></returns>
        private DataTable SortTable(DataTable dt, string[] pids)
        {
            // Returns a new table with dt's schema whose rows follow the order of pids. For each
            // non-empty code, every row whose bill_code equals it is copied in. A code listed
            // twice copies its rows twice, and rows whose code is not in pids are left out.
            DataTable dtNew = dt.Clone();
            for (int i = 0; i < pids.Length; i++)
            {
                if (pids[i] != string.Empty)
                {
                    DataRow[] drs = dt.Select("bill_code='" + pids[i] + "'");
                    if (drs.Length > 0)
                    {
                        foreach (DataRow dr in drs)
                        {
                            dtNew.ImportRow(dr);
                        }
                    }
                }
            }
            return dtNew;
        }

        public override void Save()
        {
            // Moving focus off the grid makes an open cell editor commit its value, and
            // UpdateCurrentRow then posts the focused row into dtInfo before changes are
            // collected.
            this.cur_PRECENTER.Focus();
            gv5.UpdateCurrentRow();
            try
            {
                // Only rows in the Modified state are sent, so added or deleted rows in dtInfo are
                // not part of this save. GetChanges returns a copy, so the stamps below change dt1
                // and not dtInfo.
                DataTable dt1 = dtInfo.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(dt1) <= 0)
                {
                    Istool = false;
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                this.ShowWait();
                // Every sent row is stamped with the current user's name, code and site and the
                // local clock time.
                foreach (DataRow dr in dt1.Rows)
                {
                    dr["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    dr["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    dr["MODIFY_DATE"] = System.DateTime.Now;
                    dr["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                }
                // The copy is serialized under the table name TAB_UNIFIED_BILLS_UPT and posted to
                // saveTAB_TABLES.
                string parameterJson = JsonConvertHelper.DicToTableJson(dt1, "TAB_UNIFIED_BILLS_UPT");
                DataSet ds = HttpHelper.TransData(ServerName.AccompanyMessageInterface, "saveTAB_TABLES", parameterJson);//保存
                this.CloseWait();
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // SucceedData runs only after IsTranOK confirms the save. On failure nothing
                    // here accepts the changes, so dtInfo keeps them pending for another attempt.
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
                LogHelper.Error("账单编辑保存报错：", ex);
                this.CloseWait();
                // Unlike the query, a save exception shows its own message text.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        public override void Revocation()
        {
            // Undoes pending edits through curDataSource1 and turns off the click-to-edit mode
            // that Modify switched on.
            curDataSource1.CancelData();
            gv5.OptionsBehavior.EditorShowMode = EditorShowMode.Default;
        }

        public override void Exit()
        {
            // Posting the focused row first makes an edit still held in that row count as unsaved.
            // Unlike Save, changes of any state count here, including added or deleted rows, and
            // Cancel keeps the form open.
            gv5.UpdateCurrentRow();
            if (Utility.GetRowCount(dtInfo.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }
            this.Close();
        }

        public override void Modify()
        {
            // Editing needs at least one selected row. MouseDown makes a cell editor open as soon
            // as the mouse button is pressed on a cell.
            if (gv5.SelectedRowsCount > 0)
            {
                curDataSource1.ModifyData();
                gv5.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        public override void Export()
        {
            // Exports through curDataSource1, passing the form's Name.
            this.curDataSource1.ExportData(this.Name);
        }

        private void gv1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Edits to the second-check flag, checker or check date do not send the row to GetFee;
            // an edit in any other column sends the whole row.
            if (new List<string> { "BL_CHECKTWO", "CHECKTWO_MAN", "CHECKTWO_DATE" }.Contains(e.Column.FieldName))
                return;
            string value = gv5.GetRowCellValue(e.RowHandle, this.CREATE_DATE).ToString();
            DataRow dr = gv5.GetDataRow(e.RowHandle);
            GetFee(dr);
        }

        private void gv1_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            // Leaving a row is allowed whenever ValidateRow returns true, which it does for every
            // row.
            e.Allow = ValidateRow();
        }

        private bool ValidateRow()
        {
            DataRow dr = gv5.GetFocusedDataRow();
            return true;
        }

        private void gv1_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        private void btn_ClearCheck_Click(object sender, EventArgs e)
        {
        }

        private void btn_ClearCheckO_Click(object sender, EventArgs e)
        {
        }

        private void PageClearCheck(DevExpress.XtraTab.XtraTabPage page, bool flg)
        {
            // Sets every CheckEdit placed directly on the tab page to flg. page.Controls lists
            // only direct children, so checkboxes inside a panel or group on the page keep their
            // state.
            foreach (Control control in page.Controls)//判断此Form中的控件是不是CheckBox
            {
                if (control is CheckEdit)
                {
                    CheckEdit cb = control as CheckEdit;//取消对话框控件全部选中状态
                    cb.Checked = flg;
                }
            }
        }
        //重新计算费用服务器端计算
        private void btn_ServerCalc_Click(object sender, EventArgs e)
        {
            // Asks the server to recalculate fees for the selected grid rows. The grid is not
            // reloaded, and the user is told to query again.
            if (gv5.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                this.ShowWait();
                // dtM carries only BILL_CODE, in a table named TAB_UNIFIED_BILLS_UPT, and that is
                // the whole payload sent for recalculation.
                DataTable dtM = new DataTable();
                dtM.Columns.Add("BILL_CODE");
                dtM.TableName = "TAB_UNIFIED_BILLS_UPT";
                int[] rows = gv5.GetSelectedRows();
                foreach (int i in rows)
                {
                    // The cell is read by the BILL_CODE grid column's Name, which has to equal the
                    // bound field name for the lookup to find the value.
                    string strBillCode = gv5.GetRowCellValue(i, BILL_CODE.Name).ToString();
                    DataRow[] datarow = dtInfo.Select("BILL_CODE = '" + strBillCode + "'");
                    // A selected bill is queued only when its code matches exactly one row in
                    // dtInfo and its BL_CHECKTWO is not 1, so bills that passed the second check
                    // are never sent for recalculation.
                    if (datarow.Length == 1)//保证数据是有且仅有一条的时候才进行下面的判断
                    {
                        if (datarow[0]["BL_CHECKTWO"].ToString().Equals("1"))
                            continue;
                        DataRow drM = dtM.NewRow();
                        drM["BILL_CODE"] = datarow[0]["BILL_CODE"].ToString();
                        dtM.Rows.Add(drM);
                    }
                }
                DataSet ds = new DataSet();
                // If every selected row was skipped, a warning is shown, the wait indicator is
                // closed and no request is made.
                if (Utility.GetRowCount(dtM) > 0)
                {
                    ds.Tables.Add(dtM);
                }
                else
                {
                    XtraMessageBox.Show("请选择需要重算的数据！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.CloseWait();
                    return;
                }
                // MassDataSetConvertJson serializes the data set holding dtM for
                // saveTAB_UNIFIED_BILLSByBL_CALC.
                string parameterJson = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet dsRouterNo = HttpHelper.TransData(ServerName.AccompanyMessageInterface, MethodName.saveTAB_UNIFIED_BILLSByBL_CALC, parameterJson);
                if (Utility.IsTranOK(dsRouterNo))
                {
                    this.CloseWait();
                    // The time estimate uses the selected row count, which includes rows skipped
                    // above.
                    int GetRowCount = gv5.SelectedRowsCount;
                    if (GetRowCount > 200)
                    {
                        // The estimated minutes are the selected count divided by 100, rounded up,
                        // and are shown only above 200 rows. For example, 250 rows gives 2, plus 1
                        // for the remainder of 50, so 3 minutes; exactly 200 rows gets the plain
                        // message.
                        int min = GetRowCount / 100;//根据记录数判断返回时间
                        if (GetRowCount % 100 != 0) min += 1;
                        XtraMessageBox.Show("重算完成！请于" + min + "分钟后重新查询", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        XtraMessageBox.Show("重算完成！请重新查询", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    this.CloseWait();
                    XtraMessageBox.Show("重算失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
