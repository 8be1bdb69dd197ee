/*
 * Builds a SQL query from the form's filter controls, sends it to the settlement service, and
 * binds the returned table to the grid of the selected tab. Tab 0 reads unified bills with their
 * send date into dtInfo, and the other tab reads account list rows into dtTurn. The first tab's
 * table dtInfo is shared by the toolbar actions. Save posts the rows edited in gv6 back to the
 * server, Exit checks dtInfo for pending changes, and batch editing and fee recalculation read
 * from it. Modify puts gv6 into mouse-down editing through curDataSource1, and Revocation cancels
 * through the same source and restores the default editor mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace TALTARIA
{
    public partial class FrmHQCheckEditElectronic : BaseFrm
    {
        /// <summary>
        /// Picks the SQL by the selected tab and appends either a bill-code IN list or a date range
        /// plus filter clauses. It then posts the text as the SQL parameter and stores the result
        /// in dtInfo for tab 0 or in dtTurn otherwise. Each validation failure shows a warning,
        /// focuses the control at fault and returns before the wait dialog is opened.
        /// </summary>
        private void BindDate()
        {
            StringBuilder sb = new StringBuilder();
            if (xtAll.SelectedTabPageIndex == 0)
            {
                // Base query for tab 0 reads unified bills with BL_CUSTOMS = 1, left-joined to
                // TAB_BILL to pick up SEND_DATE and BL_UPSTAIRS_FEE. WHERE 1 = 1 lets every later
                // filter begin with AND.
                sb.Append(@"SELECT  T.BILL_CODE
                            ,T.CREATE_DATE
                            ,T.DESTINATION
                            ,T.PIECE_NUMBER
                            ,T.SETTLEMENT_WEIGHT
                            ,T.CLASS
                            ,T.GOODS_TYPE
                            ,T.DISPATCH_MODE
                            ,T.TOPAYMENT
                            ,T.BL_RETURN
                            ,T.SEND_FINANCE_CENTER
                            ,B.SEND_DATE
                            ,T.SEND_SITE
                            ,T.SIGN_SITE
                            ,T.INSURANCE_FEE
                            ,T.DISPATCH_FINANCE_CENTER
                            ,T.DISPATCH_SITE
                            ,T.BL_CALC2
                            ,T.PRE_STATION
                            ,T.PRE_FINANCE_CENTER
                            ,T.NEXT_STATION
                            ,T.NEXT_FINANCE_CENTER
                            ,T.BL_RETURN_TOPAYMENT
                            ,T.BL_NECHECK
                            ,T.REMARK
                            ,T.MODIFIER
                            ,T.MODIFIER_CODE
                            ,T.MODIFY_DATE
                            ,T.MODIFY_SITE
                            ,T.SIGN_DATE
                            ,T.REC_OVERWEIGHT_FEE
                            ,T.PAY_OVERWEIGHT_FEE
                            ,T.REC_OVERLENGTH_FEE
                            ,T.PAY_OVERLENGTH_FEE
                            ,T.REC_SIGNRECEIPT_FEE
                            ,T.PAY_SIGNRECEIPT_FEE
                            ,T.PAY_DISPATCH_FEE
                            ,T.REC_DISPATCH_FEE
                            ,T.PAY_TRANSFER_FEE	
                            ,T.REC_TRANSFER_FEE
                            ,T.REC_TOPAYMENT_CHARGE
                            ,T.PAY_TOPAYMENT_CHARGE
                            ,T.CAR_FEE
                            ,T.PAY_CAR_FEE
                            ,T.BIG_GOODS_FEE
                            ,T.OVER_WEIGHT_PIECE
                            ,T.BL_OVER_WEIGHT
                            ,T.BL_OVER_LONG
                            ,T.BL_RETURN_BILL
                            ,T.BL_CHECKONE
                            ,T.BL_CHECKTWO
                            ,T.BL_CHECKALL
                            ,T.CHECKONE_MAN
                            ,T.CHECKONE_DATE
                            ,T.CHECKTWO_MAN
                            ,T.CHECKTWO_DATE
                            ,T.CHECKALL_MAN
                            ,T.CHECKALL_DATE
                            ,B.BL_UPSTAIRS_FEE
                            ,T.UPSTAIRS_REC_FEE
                            ,T.UPSTAIRS_PAY_FEE,T.ELECTRONIC_SUB_FEE,T.REMOTE_TYPE_NAME,T.PRODUCT_NAME 
                            FROM TAB_UNIFIED_BILLS T 
                              LEFT JOIN TAB_BILL B ON B.BILL_CODE=T.BILL_CODE
                             WHERE 1 = 1 AND T.BL_CUSTOMS = 1 ");
                // A non-blank bill-code box replaces the date range and all checkbox filters, so
                // the typed codes alone choose the rows.
                if (!String.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))
                {
                    // The limit is checked on the memo's line count before the lines are turned
                    // into the IN list.
                    if (mme_ACCD_BILLCODE.Lines.Length > 1000)
                    {
                        XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mme_ACCD_BILLCODE.Focus();
                        return;
                    }
                    sb.Append(" AND T.BILL_CODE IN (" + Utility.GetCodes(mme_ACCD_BILLCODE.Lines, 1) + ")");
                }
                else
                {
                    // Maps the date-type label to the column the range applies to. Bill date uses
                    // T.CREATE_DATE, arrival date uses T.SCAN_DATE_COME, send date uses the joined
                    // B.SEND_DATE and sign date uses T.SIGN_DATE.
                    string timeQryName = string.Empty;
                    if (cb_DateType.Text == "账单日期")
                    {
                        timeQryName = "T.CREATE_DATE"; //账单日期
                    }
                    else if (cb_DateType.Text == "到件日期")
                    {
                        timeQryName = "T.SCAN_DATE_COME";
                    }
                    else if (cb_DateType.Text == "寄件日期")
                    {
                        timeQryName = "B.SEND_DATE";
                    }
                    else if (cb_DateType.Text == "签收日期")
                    {
                        timeQryName = "T.SIGN_DATE";
                    }
                    string date_B = date_Begin.Text;
                    string date_E = date_End.Text;
                    // Both ends are required, and this check runs before Convert.ToDateTime so
                    // blank text is never parsed.
                    if (String.IsNullOrWhiteSpace(date_B) || String.IsNullOrWhiteSpace(date_E))
                    {
                        XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_Begin.Focus();
                        return;
                    }
                    // vYear is the start plus 31 days and is the latest end accepted. For example,
                    // a start at midnight allows an end at midnight 31 days later, while one
                    // second past that is rejected.
                    DateTime vYear = Convert.ToDateTime(date_Begin.Text).AddDays(31);
                    DateTime jYear = Convert.ToDateTime(date_End.Text);
                    //如果输入的结束时间早于输入的开始时间就报错
                    if (Convert.ToDateTime(date_E) < Convert.ToDateTime(date_B))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    if (jYear > vYear)
                    {
                        XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    // Both bounds are inclusive. The trimmed text goes through to_date with a
                    // yyyy-mm-dd hh24:mi:ss mask, so the edits must hold text in that shape for
                    // the database to parse it.
                    sb.Append(" AND " + timeQryName + ">=to_date('" + date_Begin.Text.Trim() + "','yyyy-mm-dd hh24:mi:ss')");
                    sb.Append(" AND " + timeQryName + "<=to_date('" + date_End.Text.Trim() + "','yyyy-mm-dd hh24:mi:ss')");
                    if (!String.IsNullOrWhiteSpace(cur_PRECENTER.Text))
                    {
                        // Single quotes are doubled so that a name containing an apostrophe stays
                        // inside the SQL literal. The same is done for each text filter below.
                        sb.Append(" AND T.SEND_FINANCE_CENTER='" + cur_PRECENTER.Text.Replace("'", "''") + "'");
                    }
                    if (!String.IsNullOrWhiteSpace(cur_PROSITE.Text))
                    {
                        sb.Append(" AND T.SEND_SITE='" + cur_PROSITE.Text.Replace("'", "''") + "'");
                    }
                    if (!String.IsNullOrWhiteSpace(cur_DISPCENTER.Text))
                    {
                        sb.Append(" AND T.DISPATCH_FINANCE_CENTER='" + cur_DISPCENTER.Text.Replace("'", "''") + "'");
                    }
                    if (!String.IsNullOrWhiteSpace(cur_DESSITE.Text))
                    {
                        sb.Append(" AND T.DISPATCH_SITE='" + cur_DESSITE.Text.Replace("'", "''") + "'");
                    }
                    if (!String.IsNullOrWhiteSpace(cur_DES.Text))
                    {
                        sb.Append(" AND T.DESTINATION='" + cur_DES.Text.Replace("'", "''") + "'");
                    }
                    // The 全部 (all) entry adds no clause, as does an empty combo.
                    if (!String.IsNullOrWhiteSpace(cmb_SERVICETYPE.Text) && cmb_SERVICETYPE.Text != "全部")
                    {
                        sb.Append(" AND T.DISPATCH_MODE='" + cmb_SERVICETYPE.Text.Replace("'", "''") + "'");
                    }
                    //添加账单审核状态
                    if (!String.IsNullOrWhiteSpace(ddl_CheckState.Text) && ddl_CheckState.Text != "全部")
                    {
                        // Review states are exclusive. First review needs check one set and both
                        // later flags clear, second review needs check two without the final flag,
                        // and final review needs only BL_CHECKALL. NVL treats a null flag as 0.
                        switch (ddl_CheckState.Text)
                        {
                            case "初审":
                                sb.Append(" AND NVL(T.BL_CHECKONE,0)=1 AND NVL(T.BL_CHECKTWO,0)=0 AND NVL(T.BL_CHECKALL,0)=0 ");
                                break;
                            case "复审":
                                sb.Append(" AND NVL(T.BL_CHECKTWO,0)=1 AND NVL(T.BL_CHECKALL,0)=0 ");
                                break;
                            case "总审":
                                sb.Append(" AND NVL(T.BL_CHECKALL,0)=1 ");
                                break;
                        }
                    }
                    //是否到付
                    if (check1.Checked)
                        sb.Append(" AND B.PAYMENT_TYPE='到付'");
                    //未填写寄件网点和始发站
                    if (checkEdit1.Checked)
                        sb.Append(" AND T.SEND_SITE IS NULL");
                    //未填写目的地
                    if (checkEdit3.Checked)
                        sb.Append(" AND T.DESTINATION IS NULL");
                    //未填写到件运费
                    if (checkEdit4.Checked)
                        sb.Append(" AND NVL(T.REC_TRANSFER_FEE,0)=0");
                    //未填写派件运费
                    if (checkEdit5.Checked)
                        sb.Append(" AND NVL(T.REC_DISPATCH_FEE,0)=0");
                    //计费重量为0
                    if (checkEdit6.Checked)
                        sb.Append(" AND NVL(T.SETTLEMENT_WEIGHT,0)=0");
                    //超重粉单
                    if (checkEdit10.Checked)
                        sb.Append(" AND NVL(T.BL_OVER_WEIGHT,0)=1");
                    //超长粉单
                    if (checkEdit11.Checked)
                        sb.Append(" AND NVL(T.BL_OVER_LONG,0)=1");
                    //退货代签
                    if (checkEdit9.Checked)
                        sb.Append(" AND NVL(T.BL_RETURN_BILL,0)=1");
                    //母单
                    if (checkEdit12.Checked)
                        sb.Append(" AND ((REGEXP_INSTR(T.BILL_CODE,'" + Utility.GetMainBillRules() + "',1,1) = 1))");
                    // Keeps bills whose sending and dispatching finance centres differ. NVL maps
                    // nulls to '*', so a bill with neither centre filled counts as equal and is
                    // excluded.
                    if (checkEdit24.Checked)
                        sb.Append(" AND NVL(T.SEND_FINANCE_CENTER,'*')!=NVL(T.DISPATCH_FINANCE_CENTER,'*')");
                    // The opposite test keeps bills whose two centres match, including bills where
                    // both are null.
                    if (checkEdit25.Checked)
                        sb.Append(" AND NVL(T.SEND_FINANCE_CENTER,'*')=NVL(T.DISPATCH_FINANCE_CENTER,'*')");
                }
            }
            else
            {
                // Second tab: account list rows, plus the unified bill's weight as
                // SETTLEMENT_WEIGHT_U. It also adds the sending site's superior finance centre,
                // falling back to its second superior when the first is null, and its province.
                // The hint asks the optimizer to use the TAB_ACCOUNT_LIST_P index on A.
                sb.Append(@"SELECT /*+INDEX(A,TAB_ACCOUNT_LIST_P)*/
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
                // As on tab 0, typed bill codes replace the date range and the checkbox filters.
                if (!String.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))
                {
                    if (mme_ACCD_BILLCODE.Lines.Length > 1000)
                    {
                        XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mme_ACCD_BILLCODE.Focus();
                        return;
                    }
                    sb.Append(" AND A.BILL_CODE IN (" + Utility.GetCodes(mme_ACCD_BILLCODE.Lines, 1) + ")");
                }
                else
                {
                    string timeQryName = string.Empty;

                    // This tab always filters on the account row's own CREATE_DATE and does not
                    // read the date-type combo.
                    timeQryName = "A.CREATE_DATE";

                    string date_B = date_Begin.Text;
                    string date_E = date_End.Text;
                    if (String.IsNullOrWhiteSpace(date_B) || String.IsNullOrWhiteSpace(date_E))
                    {
                        XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_Begin.Focus();
                        return;
                    }
                    DateTime vYear = Convert.ToDateTime(date_Begin.Text).AddDays(31);
                    DateTime jYear = Convert.ToDateTime(date_End.Text);
                    // Same validation order as tab 0: reversed range first, then the 31-day limit.
                    if (Convert.ToDateTime(date_E) < Convert.ToDateTime(date_B))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    if (jYear > vYear)
                    {
                        XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    sb.Append(" AND " + timeQryName + ">=to_date('" + date_Begin.Text.Trim() + "','yyyy-mm-dd hh24:mi:ss')");
                    sb.Append(" AND " + timeQryName + "<=to_date('" + date_End.Text.Trim() + "','yyyy-mm-dd hh24:mi:ss')");
                    //未填写寄件网点和始发站
                    if (checkEdit1.Checked)
                        sb.Append(" AND A.SEND_SITE IS NULL");
                    //未填写目的地
                    if (checkEdit3.Checked)
                        sb.Append(" AND A.DESTINATION IS NULL");
                    //未填写到件运费
                    if (checkEdit4.Checked)
                        sb.Append(" AND NVL(A.TRANSFER_FEE,0)=0");
                    //未填写派件运费
                    if (checkEdit5.Checked)
                        sb.Append(" AND NVL(A.DISPATCH_FEE,0)=0");
                    //计费重量为0
                    if (checkEdit6.Checked)
                        sb.Append(" AND NVL(A.SETTLEMENT_WEIGHT,0)=0");
                }

                // Appended on both branches, so a bill-code query is also limited to rows whose
                // scan site differs from both neighbouring finance centres and whose two
                // neighbours are set. The previous, next and scan sites must all be of type 财务中心
                // (finance centre). Because B, C and D are tested in WHERE, a row whose site
                // lookup finds nothing is dropped despite the LEFT JOINs.
                sb.Append(@"  AND A.SCAN_SITE <> A.PRE_FINANCE_CENTER
                                   AND A.SCAN_SITE <> A.NEXT_FINANCE_CENTER
                                   AND NVL(A.PRE_FINANCE_CENTER, '*') <> '*'
                                   AND NVL(A.NEXT_FINANCE_CENTER, '*') <> '*'
                                   AND B.TYPE = '财务中心'
                                   AND D.TYPE = '财务中心'
                                   AND C.TYPE = '财务中心'");

            }

            // The wait dialog is opened only once validation has passed. The success path, the
            // failure path and the catch each close it.
            base.ShowWait();
            Dictionary<string, string> dicParam = new Dictionary<string, string>();
            // Carriage returns, tabs and line feeds are removed so the verbatim SQL travels as one
            // line. The indentation spaces that remain keep keywords and column names apart.
            dicParam.Add("SQL", sb.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
            try
            {
                // The SQL is wrapped under the table name BALANCE_QRY and sent to the settlement
                // server's qryBALANCE_INTERFACE method.
                string jsonParams = JsonConvertHelper.DicToTableJson(dicParam, "BALANCE_QRY");
                DataSet dsResult = HttpHelper.TransData(ServerName.SETTLEMENT, MethodName.qryBALANCE_INTERFACE, jsonParams);
                base.CloseWait();
                if (Utility.IsTranOK(dsResult))
                {
                    if (xtAll.SelectedTabPageIndex == 0)
                    {
                        // An empty result clears the rows of the table already bound instead of
                        // replacing it, so the grid keeps its columns.
                        if (Utility.GetRowCount(dsResult.Tables[0]) == 0)
                        {
                            dtInfo.Rows.Clear();
                        }
                        else
                        {
                            // When the query came from bill codes, Utility.SortTable reorders the
                            // rows to follow the order in which the codes were typed in the memo.
                            if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0)
                            {
                                dtInfo = Utility.SortTable(dsResult.Tables[0], Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(','), "BILL_CODE");
                            }
                            else
                            {
                                dtInfo = dsResult.Tables[0];
                            }
                        }
                        // The data source's filter is removed before the new table is bound to it.
                        curDataSource1.RemoveFilter();
                        curDataSource1.DataSource = dtInfo;

                    }
                    else
                    {
                        if (Utility.GetRowCount(dsResult.Tables[0]) == 0)
                        {
                            dtTurn.Rows.Clear();
                        }
                        else
                        {
                            if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0)
                            {
                                dtTurn = Utility.SortTable(dsResult.Tables[0], Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(','), "BILL_CODE");
                            }
                            else
                            {
                                dtTurn = dsResult.Tables[0];
                            }
                        }
                        curDataSource2.RemoveFilter();
                        curDataSource2.DataSource = dtTurn;
                    }
                }
                else
                {
                    // A failed transfer sets Istool to false and returns. The catch below does the
                    // same after logging the exception.
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("账单查询报错：", ex);
                base.CloseWait();
                Istool = false;
                XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Makes an empty copy of dt's schema and imports rows for each non-empty id in the order
        /// given, so the output follows pids. An id matching several rows brings all of them, and
        /// an id with no match adds nothing.
        /// </summary>
        private DataTable SortTable(DataTable dt, string[] pids)
        {
            DataTable dtSort = dt.Clone();
            for (int i = 0; i < pids.Length; i++)
            {
                if (pids[i] != string.Empty)
                {
                    DataRow[] dr = dt.Select("bill_code='" + pids[i].Replace("'", "''") + "'");
                    if (dr.Length > 0)
                    {
                        foreach (DataRow row in dr)
                        {
                            dtSort.ImportRow(row);
                        }
                    }
                }
            }
            return dtSort;
        }
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Moving focus away from the grid and calling UpdateCurrentRow commits a value still
            // held in an open cell editor, so that GetChanges counts it.
            cur_PRECENTER.Focus();
            gv6.UpdateCurrentRow();
            try
            {
                // Only modified rows are collected. Added or deleted rows in dtInfo are not part
                // of this save.
                DataTable dtChanges = dtInfo.GetChanges(DataRowState.Modified);
                //没有做任何修改 
                if (Utility.GetRowCount(dtChanges) <= 0)
                {
                    Istool = false;
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                //表示用户已经修改了表格的数据 
                base.ShowWait();
                // GetChanges returns a copy. These audit stamps (current user name, code, site and
                // time) are sent to the server but are not written into dtInfo.
                foreach (DataRow dr in dtChanges.Rows)
                {
                    dr["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    dr["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    dr["MODIFY_DATE"] = DateTime.Now;
                    dr["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                }
                // The modified rows are serialised under the table name TAB_UNIFIED_BILLS_UPT and
                // posted to saveTAB_UNIFIED_BILLS.
                string jsonParams = JsonConvertHelper.DicToTableJson(dtChanges, "TAB_UNIFIED_BILLS_UPT");
                DataSet dsResult = HttpHelper.TransData(ServerName.SETTLEMENT, MethodName.saveTAB_UNIFIED_BILLS, jsonParams);
                base.CloseWait();
                //返回true表示操作成功
                if (Utility.IsTranOK(dsResult))
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // SucceedData is reached only when the server reports success. On failure,
                    // dtInfo's pending changes are left as they were for another attempt.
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
                // Any exception from serialising or from the HTTP call is logged, the wait dialog
                // is closed and the exception message is shown.
                LogHelper.Error("账单编辑保存报错：", ex);
                base.CloseWait();
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Cancels through curDataSource1 and puts the editor show mode back to Default,
            // undoing the MouseDown mode that Modify sets.
            curDataSource1.CancelData();
            gv6.OptionsBehavior.EditorShowMode = EditorShowMode.Default;
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // The focused row is committed first so an edit still in progress is counted. Unlike
            // Save, GetChanges here also counts added and deleted rows.
            gv6.UpdateCurrentRow();
            if (Utility.GetRowCount(dtInfo.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) return;
            }

            this.Close();
        }
        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // At least one selected row is required. Then cells open their editor on the first
            // mouse press instead of in the default mode.
            if (gv6.SelectedRowsCount > 0)
            {
                curDataSource1.ModifyData();
                gv6.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Exports through curDataSource1, the first tab's source, passing the form's name.
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// Edits to the three final-review columns are ignored. Any other edited cell passes its
        /// whole data row to GetFee.
        /// </summary>
        private void gv1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var columnCollection = new List<string>()
            {"BL_CHECKALL","CHECKALL_MAN","CHECKALL_DATE"};
            if (!columnCollection.Contains(e.Column.FieldName))
            {
                string scancode = gv6.GetRowCellValue(e.RowHandle, CREATE_DATE).ToString();
                DataRow drPareEdit = gv6.GetDataRow(e.RowHandle);
                GetFee(drPareEdit);
            }
        }

        private void gv1_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            e.Allow = ValidateRow();
        }

        private bool ValidateRow()
        {
            DataRow dr = gv6.GetFocusedDataRow();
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

        /// <summary>
        /// 清空选定审核项
        /// </summary>
        /// <param name="page"></param>
        /// <param name="flg"></param>
        private void PageClearCheck(DevExpress.XtraTab.XtraTabPage page, bool flg)
        {
            // Only direct children of the page are visited, so check boxes inside nested panels
            // keep their state. Each CheckEdit found is set to flg: true ticks them all and false
            // clears them.
            foreach (Control ct in page.Controls)
            {
                if (ct is CheckEdit)
                {
                    var chk = ct as CheckEdit;
                    chk.Checked = flg;
                }
            }
        }

        /// <summary>
        /// 重新计算费用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ServerCalc_Click(object sender, EventArgs e)
        {
            // Recalculation needs at least one selected grid row and an OK on the confirmation.
            if (gv6.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                base.ShowWait();
                // Only BILL_CODE is sent, in a table named TAB_UNIFIED_BILLS_UPT, for the server
                // to recalculate.
                DataTable dt = new DataTable();
                dt.Columns.Add("BILL_CODE");
                dt.TableName = "TAB_UNIFIED_BILLS_UPT";

                int[] ids = gv6.GetSelectedRows();
                int hang = 0;
                string billcode = "";
                DataRow[] row = null;
                foreach (int col in ids)
                {
                    billcode = gv6.GetRowCellValue(col, BILL_CODE.Name).ToString();
                    // The selected row's code is looked up in dtInfo. A code matching no row or
                    // several rows is skipped, and bills with BL_CHECKALL = 1 are left out.
                    row = dtInfo.Select("BILL_CODE = '" + billcode.Replace("'", "''") + "'");
                    if (row.Length == 1)
                    {
                        if (row[0]["BL_CHECKALL"].ToString().Equals("1"))
                        {
                            continue;
                        }
                        DataRow dtNew = dt.NewRow();
                        dtNew["BILL_CODE"] = row[0]["BILL_CODE"].ToString();
                        dt.Rows.Add(dtNew);
                    }
                }
                DataSet dsNew = new DataSet();
                // If every selected row was skipped, the wait dialog is closed and nothing is
                // sent.
                if (Utility.GetRowCount(dt) > 0)
                {
                    dsNew.Tables.Add(dt);
                }
                else
                {
                    XtraMessageBox.Show("请选择需要重算的数据！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    base.CloseWait();
                    return;
                }
                string json = JsonConvertHelper.MassDataSetConvertJson(dsNew); ;
                DataSet dsResult = HttpHelper.TransData(ServerName.SETTLEMENT, MethodName.saveTAB_UNIFIED_BILLSByBL_CALC, json);
                // The grid is not refreshed after a successful call, and the user is told to query
                // again.
                if (Utility.IsTranOK(dsResult))
                {
                    base.CloseWait();
                    // The wait hint counts all selected rows, skipped ones included, and appears
                    // only above 200 rows: one minute per 100 rows, rounded up. For example, 250
                    // rows gives 250 / 100 = 2 and the remainder 50 raises it to 3 minutes, while
                    // exactly 200 rows gets the plain message.
                    hang = gv6.SelectedRowsCount;
                    if (hang > 200)
                    {
                        int xs = hang / 100;
                        if (hang % 100 != 0) xs++;
                        XtraMessageBox.Show("重算完成！请于" + xs + "分钟后重新查询", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        XtraMessageBox.Show("重算完成！请重新查询", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    base.CloseWait();
                    XtraMessageBox.Show("重算失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }
        private void gv4_RowClick(object sender, RowClickEventArgs e)
        {
        }

        /// <summary>
        /// 批量修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_EditValue_Click(object sender, EventArgs e)
        {
            // Both the field choice and the new value must be non-blank; otherwise the click does
            // nothing.
            if(!string.IsNullOrWhiteSpace(ddlFilter.Text) && !string.IsNullOrWhiteSpace(txtValue.Text))
            {
                string columnName = string.Empty;
                // Maps the field label to its dtInfo column: destination, previous station, next
                // station, weight, express type, dispatch mode or remark.
                switch (ddlFilter.Text)
                {
                    case "目的地":
                        columnName = "DESTINATION";
                        break;
                    case "上一站":
                        columnName = "PRE_STATION";
                        break;
                    case "下一站":
                        columnName = "NEXT_STATION";
                        break;
                    case "重量":
                        columnName = "SETTLEMENT_WEIGHT";
                        break;
                    case "快件类型":
                        columnName = "CLASS";
                        break;
                    case "派送方式":
                        columnName = "DISPATCH_MODE";
                        break;
                    case "备注":
                        columnName = "REMARK";
                        break;
                }
                // The batch value is applied only while the first tab is selected.
                if (xtAll.SelectedTabPageIndex == 0)
                {
                    if (Utility.GetRowCount(dtInfo) > 0)
                    {
                        // Every loaded row in dtInfo receives the trimmed text, not only the
                        // selected ones, except rows with final review set. Each changed row
                        // becomes Modified, so the next Save sends it.
                        foreach (DataRow dr in dtInfo.Rows)
                        {
                            if (dr["BL_CHECKALL"].ToString().Equals("1"))
                            {
                                continue;
                            }
                            dr[columnName] = txtValue.Text.Trim();
                        }
                    }
                    ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Query.ToString());
                }
            }
        }

    }
}
