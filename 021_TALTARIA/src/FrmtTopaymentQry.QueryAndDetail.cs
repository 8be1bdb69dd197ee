/*
 * Builds query text for a prepaid-balance screen from the form's filter controls, wraps it as a
 * "SQL" entry in a BALANCE_QRY JSON table, and sends it to the web API's qryBALANCE_INTERFACE
 * method through HttpHelper.TransData. BindGrid1 fills the detail grid (dtInfo2 via
 * curDataSource2) and totals two groups of amounts into T_FDFK and F_SDFK. BindGrid3 fills the
 * grouped statistics grid (dtInfo3) and switches to the count tab. Double-clicking a statistics
 * row calls GetDetail, which reuses date1/date2 plus that row's center, site and type to fill
 * dtInfo4 and switch to the detail tab. Clicks on gv_Info cells toggle center or site confirmation
 * fields, depending on the user's TYPE.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA
{
    ///
    /// 预付查询
    ///
    public partial class FrmtTopaymentQry : BaseFrm
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // A null value comes back unchanged; otherwise each single quote is doubled so it
            // stays inside a quoted literal, e.g. O'Neil becomes O''Neil.
            return value == null ? value : value.Replace("'", "''");
        }

        /// 根据统计查询明细账
        /// 
        private void BindGrid3()
        {
            #region 入参非空校验

            // Both dates are checked before any SQL is built, so an invalid range returns early
            // with focus on the offending control and the grid untouched.
            var dateBegin = date1.Text;//开始时间
            var dateEnd = date2.Text; //结束时间
            if (string.IsNullOrWhiteSpace(dateBegin) || string.IsNullOrWhiteSpace(dateEnd))
            {
                XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date1.Focus();
                return;
            }
            // t1 is the latest allowed end date: begin plus 90 days. A range from day 0 to day 90
            // passes, while day 0 to day 91 fails the check further down.
            DateTime t1 = Convert.ToDateTime(date1.Text).AddDays(90);//日期范围为90天以内
            DateTime t2 = Convert.ToDateTime(date2.Text);//结束日期

            // The order check runs before the 90-day check, so a reversed range gets the "end
            // earlier than begin" message rather than the range message.
            if (Convert.ToDateTime(dateEnd) < Convert.ToDateTime(dateBegin))
            {
                XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date2.Focus();
                return;
            }
            //日期不能超过90天
            if (t2 > t1)
            {
                XtraMessageBox.Show("日期范围应在90天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date2.Focus();
                return;
            }
            #endregion

            #region 查询SQL
            StringBuilder sb = new StringBuilder();
            string whereType = string.Empty;
            if (!string.IsNullOrWhiteSpace(cb_Type1.Text)&& cb_Type1.Text != "全部")
            {
                whereType = "AND T.BALANCE_TYPE = '" + EscapeSql(cb_Type1.Text.Trim()) + "'";
            }
            // Sums BALANCE_CONFIRM_MONEY per center, site and type. WHERE 1=1 lets every later
            // filter begin with AND, whichever filters are present.
            sb.Append(
                     @"SELECT 
                               T.CENTER_NAME,
                               T.SITE_NAME,
                               T.BALANCE_TYPE,
                               SUM(T.BALANCE_CONFIRM_MONEY) AS BALANCE_CONFIRM_MONEY
                                 FROM TAB_BALANCE_DETAIL_DF T WHERE 1=1");

            // Both bounds are inclusive. The control text goes through TO_DATE with the yyyy-mm-dd
            // hh24:mi:ss mask, so it must match that shape or the server rejects the query.
            sb.AppendFormat(" AND {0} >= TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss' ) ", "T.BALANCE_DATE", EscapeSql(date1.Text.Trim()));

            sb.AppendFormat(" AND {0} <= TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss' ) ", "T.BALANCE_DATE", EscapeSql(date2.Text.Trim()));

            // Keeps only rows where the logged-in user's OWNER_SITE appears as either the center
            // or the site. The same literal fills both {1} placeholders.
            sb.AppendFormat(" AND ({0} = '{1}' or {2} = '{1}')", "T.CENTER_NAME", EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE), "T.SITE_NAME");

            // Only confirmed rows (BL_CONFIRM = 1) are counted.
            sb.AppendFormat(" AND {0} = {1}", "T.BL_CONFIRM", "1");

            // The center, site, related-site and type filters are added only when their controls
            // hold non-blank text; the type value "全部" means no type filter.
            if (!string.IsNullOrWhiteSpace(cur_center.Text))
            {
                sb.AppendFormat(" AND {0} = '{1}'", "T.CENTER_NAME", EscapeSql(cur_center.Text.Trim()));
            }
            if (!string.IsNullOrWhiteSpace(cur_sitename.Text))
            {
                sb.AppendFormat(" AND {0} = '{1}'", "T.SITE_NAME", EscapeSql(cur_sitename.Text.Trim()));
            }
            if (!string.IsNullOrWhiteSpace(cur_Transite.Text))
            {
                sb.AppendFormat(" AND {0} = '{1}'", "T.RELATIVE_SITE", EscapeSql(cur_Transite.Text.Trim()));
            }
            if (!string.IsNullOrWhiteSpace(cb_Type1.Text) && cb_Type1.Text != "全部")
            {
                sb.AppendFormat(" AND {0} = '{1}'", "T.BALANCE_TYPE", EscapeSql(cb_Type1.Text.Trim()));
            }

            // GROUP BY lists every non-aggregated selected column, as the SUM requires. ORDER BY
            // uses the same keys so rows for one center and site sit together.
            sb.Append(" GROUP BY T.CENTER_NAME, T.SITE_NAME, T.BALANCE_TYPE");
            sb.Append(" ORDER BY T.CENTER_NAME, T.SITE_NAME, T.BALANCE_TYPE");
            #endregion

            #region 查询数据
            try
            {
            // ShowWait sits inside the try block so that the catch block can close the wait
            // display on any exception.
            ShowWait();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("SQL", sb.ToString());
            //转JSON
            string strJson = JsonConvertHelper.DicToTableJson(dic, "BALANCE_QRY");
            // The returned DataSet is read only after Utility.IsTranOK accepts it; otherwise a
            // server-failure message is shown.
            DataSet ds = HttpHelper.TransData(ServerName.WebApi, MethodName.qryBALANCE_INTERFACE, strJson);
            if (Utility.IsTranOK(ds))
            {
                // On an empty result the existing dtInfo3 keeps its columns and only its rows are
                // cleared, so the grid stays bound to the same schema.
                if (Utility.GetRowCount(ds.Tables[0]) == 0)
                {
                    dtInfo3.Rows.Clear();
                }
                else
                {

                    //判断单号是否为空
                    if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) &&
                        mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0 && ds.Tables[0].Columns.Contains("BILL_CODE"))
                    {

                        // With bill codes entered and a BILL_CODE column in the result, the rows
                        // go through Utility.SortTable with the codes from GetCodes split on
                        // commas, keyed on BILL_CODE.
                        dtInfo3 = Utility.SortTable(ds.Tables[0], Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(','), "BILL_CODE");
                    }
                    else
                    {
                        dtInfo3 = ds.Tables[0];
                    }

                }
                // The filter is removed before rebinding. AcceptChanges then marks every loaded
                // row as unchanged, so only edits made after binding count as changes.
                curDataSource3.RemoveFilter();
                //绑定数据
                curDataSource3.DataSource = dtInfo3;
                dtInfo3.AcceptChanges();
                curDataSource3.ModifyData();
                CloseWait();
            }
            else
            {
                CloseWait();
                XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            }
            catch (Exception ex)
            {
                CloseWait();
                LogHelper.Error("预付款统计查询报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            #endregion
            //页签切换到统计
            xtraTabControl2.SelectedTabPage = xt_Count;
        }

        /// 根据账单号查询
        /// 
        private void BindGrid1()
        {
            #region 查询SQL
            // The LEFT JOIN keeps every detail row; the account-list columns are null when no
            // TAB_ACCOUNT_LIST row matches on both scan site and bill code.
            StringBuilder str = new StringBuilder();
            str.Append(@"SELECT BD.GUID,
                               BD.BALANCE_ORDER,
                               BD.FINANCE_DATE,
                               BD.BALANCE_DATE,
                               BD.CENTER_NAME,
                               BD.SITE_NAME,
                               BD.BILL_CODE,
                               AL.SEND_SITE,
                               AL.DESTINATION,
                               AL.PIECE_NUMBER,
                               AL.SETTLEMENT_WEIGHT,
                               BD.BALANCE_TYPE,
                               BD.BALANCE_PRE_CUR_MONEY,
                               BD.BALANCE_CUR_MONEY,
                               BD.REMARK,
                               BD.BL_SITE,
                               BD.SITE_MAN,
                               BD.SITE_DATE,
                               BD.BL_CENTER,
                               BD.CENTER_MAN,
                               BD.CENTER_DATE,
                               BD.SOURCE_TYPE,
                               BD.BALANCE_MAN,
                               BD.BALANCE_SITE,
                               BD.BALANCE_BACK_CUR_MONEY,
                               BD.BALANCE_MAN_CODE
                          FROM TAB_BALANCE_DETAIL_DF BD
                          LEFT JOIN TAB_ACCOUNT_LIST AL
                            ON BD.SITE_NAME = AL.SCAN_SITE
                           AND BD.BILL_CODE = AL.BILL_CODE
                         WHERE BL_CONFIRM = 1");

            // Two modes: when bill codes are entered, the code list replaces the date range and
            // only center and type are added. Otherwise both dates are required and the wider
            // filter set applies.
            if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))
            {
                // Lines counts every line of the memo, blank ones included. More than 1000 is
                // refused, matching Oracle's limit of 1000 expressions in an IN list.
                if (mme_ACCD_BILLCODE.Lines.Length > 1000)
                {
                    XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    mme_ACCD_BILLCODE.Focus();
                    return;
                }
                // The GetCodes result is wrapped in parentheses to form the IN list.
                str.Append(string.Format(" AND BD.BILL_CODE IN {0}", "(" + Utility.GetCodes(mme_ACCD_BILLCODE.Lines, 1) + ")"));
                if (!string.IsNullOrWhiteSpace(curFINANCE_CENTER2.Text))
                {
                    str.Append(string.Format(" AND CENTER_NAME='{0}'", EscapeSql(curFINANCE_CENTER2.Text)));
                }
                if (!string.IsNullOrWhiteSpace(cb_Type.Text) && cb_Type.Text != "全部")
                {
                    str.Append(string.Format(" AND BALANCE_TYPE='{0}'", EscapeSql(cb_Type.Text)));
                }
            }
            else
            {
                string timeType = string.Empty;
                // The radio text picks the date column: "账单日期" filters FINANCE_DATE, and any other
                // choice filters BALANCE_DATE.
                if (rd_DateType.Text == "账单日期")
                {
                    timeType = "FINANCE_DATE";
                }
                else
                {
                    timeType = "BALANCE_DATE";
                }
                var dateBegin = date_Begin.Text; //开始时间
                var dateEnd = date_End.Text;//结束时间
                if (string.IsNullOrWhiteSpace(dateBegin) || string.IsNullOrWhiteSpace(dateEnd))
                {
                    XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    date_Begin.Focus();
                    return;
                }
                // Same 90-day window rule as BindGrid3, applied to date_Begin/date_End.
                DateTime t1 = Convert.ToDateTime(date_Begin.Text).AddDays(90);//日期范围为90天以内
                DateTime t2 = Convert.ToDateTime(date_End.Text);//结束日期

                if (Convert.ToDateTime(dateEnd) < Convert.ToDateTime(dateBegin))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    date_End.Focus();
                    return;
                }
                //日期不能超过90天
                if (t2 > t1)
                {
                    XtraMessageBox.Show("日期范围应在90天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    date_End.Focus();
                    return;
                }
                str.Append(string.Format(" AND {0} >=to_date('{1}','yyyy-mm-dd hh24:mi:ss')", timeType, EscapeSql(date_Begin.Text.Trim())));
                str.Append(string.Format(" AND {0} <=to_date('{1}','yyyy-mm-dd hh24:mi:ss')", timeType, EscapeSql(date_End.Text.Trim())));
                // Unlike the other filters, this one checks only for "全部", so any other text,
                // including blank, adds a SOURCE_TYPE condition.
                if (cb_Data.Text != "全部")
                {
                    str.Append(string.Format(" AND SOURCE_TYPE='{0}'", EscapeSql(cb_Data.Text)));
                }
                if (!string.IsNullOrWhiteSpace(curFINANCE_CENTER2.Text))
                {
                    str.Append(string.Format(" AND CENTER_NAME='{0}'", EscapeSql(curFINANCE_CENTER2.Text)));
                }
                if (!string.IsNullOrWhiteSpace(curSite2.Text))
                {
                    str.Append(string.Format(" AND SITE_NAME='{0}'", EscapeSql(curSite2.Text)));
                }
                if (!string.IsNullOrWhiteSpace(cb_Type.Text) && cb_Type.Text != "全部")
                {
                    str.Append(string.Format(" AND BALANCE_TYPE='{0}'", EscapeSql(cb_Type.Text)));
                }
                // Limits types to those whose sum_name in TAB_BALANCE_TYPE equals the chosen total
                // type. It combines by AND with any single-type filter from cb_Type.
                if (!string.IsNullOrWhiteSpace(ddl_TotalType.Text) && ddl_TotalType.Text != "全部")
                {
                    str.Append(string.Format(" AND BALANCE_TYPE in (select BALANCE_TYPE from TAB_BALANCE_TYPE where sum_name='{0}')", EscapeSql(ddl_TotalType.Text)));
                }
            }
            #endregion
            #region 入参非空校验
            try
            {
                // Applied in both modes. The hierarchical subquery starts at the user's OWNER_SITE
                // and walks down TAB_SITE, where each child's SUPERIOR_SITE equals its parent's
                // SITE_NAME. The CASE compares the start site against '' (NULL in Oracle), so it
                // is never reached again as a child. The result is the user's site plus all sites
                // below it.
                str.Append(string.Format(" AND BD.SITE_NAME IN (SELECT SITE_NAME\r\n                                   FROM TAB_SITE\r\n                                  START WITH SITE_NAME ='{0}'\r\n                                 CONNECT BY PRIOR SITE_NAME = (CASE SITE_NAME\r\n                                               WHEN '{0}' THEN\r\n                                                ''\r\n                                               ELSE\r\n                                                SUPERIOR_SITE\r\n                                             END))", EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE)));
                #endregion

                #region 查询数据
                ShowWait();
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Carriage returns, tabs and newlines are removed so the SQL travels as one line;
                // the spaces from indentation keep words apart.
                dic.Add("SQL", str.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
                //转JSON
                string strJson = JsonConvertHelper.DicToTableJson(dic, "BALANCE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.WebApi, MethodName.qryBALANCE_INTERFACE, strJson);
                if (!Utility.IsTranOK(ds))
                {
                    CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Istool is set to false on both failure paths: a failed transfer here and an
                    // exception in the catch block.
                    Istool = false;
                    return;
                }
                // With no rows, both totals are shown as "0" rather than left from the previous
                // query.
                if (Utility.GetRowCount(ds.Tables[0]) == 0)
                {
                    dtInfo2.Rows.Clear();
                    T_FDFK.Text = "0";
                    F_SDFK.Text = "0";
                }
                else
                {

                    //按照时间排序
                    DataView dv = ds.Tables[0].DefaultView;
                    // Sorting through DefaultView and ToTable produces a new table ordered by
                    // BALANCE_DATE ascending. Bill-code ordering, when codes are entered, is then
                    // applied to that sorted table.
                    dv.Sort = "BALANCE_DATE ASC";
                    DataTable temp = dv.ToTable();
                    //判断单号是否为空
                    if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) &&
                        mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0)
                    {

                        dtInfo2 = Utility.SortTable(temp, Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(','), "BILL_CODE");
                    }
                    else
                    {
                        dtInfo2 = temp;
                    }
                    // Each row's BALANCE_CUR_MONEY is added to T_FDFK if its type is in the first
                    // list, or to F_SDFK if it is in the second. Types in neither list are not
                    // totaled. Example: rows 寄到付款 100 and 到付款充值 50 give T_FDFK 100 and F_SDFK 50.
                    // A DBNull amount becomes empty text, which makes double.Parse throw and ends
                    // in the catch block.
                    double sumT_FDFK = 0;
                    double sumF_SDFK = 0;
                    //确认状态下的 到付预付款金额和付到预付款金额复制
                    foreach (DataRow item in dtInfo2.Rows)
                    {
                        //预付款金额，对应的是到付预付款，即到付台账
                        if (item["BALANCE_TYPE"].ToString()== "寄到付款"|| item["BALANCE_TYPE"].ToString()== "寄到付款调整"|| item["BALANCE_TYPE"].ToString()== "寄到付款取消"|| item["BALANCE_TYPE"].ToString()== "收到付款调整"|| item["BALANCE_TYPE"].ToString()== "收到付款取消"|| item["BALANCE_TYPE"].ToString()== "收到付款"|| item["BALANCE_TYPE"].ToString()== "到付款提现")
                        {
                            sumT_FDFK = sumT_FDFK + double.Parse(item["BALANCE_CUR_MONEY"].ToString());
                        }
                        //预付款金额，对应的是付到预付款，即付到台账。
                        if (item["BALANCE_TYPE"].ToString()== "派到付款"|| item["BALANCE_TYPE"].ToString()== "派到付款调整"|| item["BALANCE_TYPE"].ToString()== "派到付款取消"|| item["BALANCE_TYPE"].ToString()== "付到付款调整"|| item["BALANCE_TYPE"].ToString()== "付到付款取消"|| item["BALANCE_TYPE"].ToString()== "付到付款"||item["BALANCE_TYPE"].ToString()=="到付款充值")
                        {
                            sumF_SDFK = sumF_SDFK + double.Parse(item["BALANCE_CUR_MONEY"].ToString());
                        }
                    }
                    //预付款金额赋值
                    T_FDFK.Text =sumT_FDFK.ToString();
                    F_SDFK.Text=sumF_SDFK.ToString();
                }
                // These columns are added when the server result lacks them, because
                // gv_Info_RowCellClick writes EMPTY_IDENTITY and SITE_IDENTITY into the bound
                // rows.
                if (!dtInfo2.Columns.Contains("EMPTY_IDENTITY")) dtInfo2.Columns.Add("EMPTY_IDENTITY");
                if (!dtInfo2.Columns.Contains("SITE_IDENTITY")) dtInfo2.Columns.Add("SITE_IDENTITY");
                curDataSource2.RemoveFilter();
                //绑定数据
                curDataSource2.DataSource = dtInfo2;
                dtInfo2.AcceptChanges();
                curDataSource2.ModifyData();
                CloseWait();

                #endregion
            }
            catch (Exception ex)
            {
                CloseWait();
                Istool = false;
                LogHelper.Error("预付款明细查询报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 排序DATATABLE
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="pids"></param>
        /// <returns></returns>
        private DataTable SortTable(DataTable dt, string[] pids)
        {
            // Clone copies only the schema. Rows are imported in the order of pids, so the output
            // follows the entered code order. Empty ids are skipped, rows whose code is not listed
            // are dropped, and a code listed twice imports its rows twice. Example: pids
            // {"B","","A"} gives B's rows, then A's rows.
            DataTable aimTable = dt.Clone();
            for (int i = 0; i < pids.Length; i++)
            {
                if (pids[i] != string.Empty)
                {
                    // Each id is escaped before going into the DataTable.Select filter expression,
                    // where a single quote would otherwise end the literal.
                    DataRow[] aimRows = dt.Select("bill_code='" + EscapeSql(pids[i]) + "'");
                    if (aimRows.Length > 0)
                    {

                        foreach (DataRow dr in aimRows)
                        {
                            aimTable.ImportRow(dr);
                        }
                    }
                }
            }
            return aimTable;

        }

        ///   <summary>
        /// 查询操作
        /// </summary>
        public override void Serach()
        {

            this.BindGrid();
        }

    
        /// 退出操作
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// 导出操作
        /// </summary>
        public override void Export()
        {
            // The export source is chosen by the Name of the selected page of xtraTabControl1:
            // Page1 exports curDataSource1, Page2 exports curDataSource2, and any other page
            // exports nothing.
            if (xtraTabControl1.SelectedTabPage.Name == "Page1")
            {
                this.curDataSource1.ExportData(this.Name);
            }
            else if (xtraTabControl1.SelectedTabPage.Name == "Page2")
            {
                this.curDataSource2.ExportData(this.Name);
            }
        }
        #region 构造函数
        /// <summary>
        /// 构造
        /// </summary>
        private void Init()
        {
            // dt_clone gets the row key GUID plus the confirmation and identity columns that the
            // cell-click handler toggles.
            dt_clone.Columns.Add("GUID");
            dt_clone.Columns.Add("BL_CENTER");
            dt_clone.Columns.Add("BL_SITE");
            dt_clone.Columns.Add("CENTER_MAN");
            dt_clone.Columns.Add("CENTER_DATE");
            dt_clone.Columns.Add("SITE_MAN");
            dt_clone.Columns.Add("SITE_DATE");
            dt_clone.Columns.Add("SITE_IDENTITY");
            dt_clone.Columns.Add("EMPTY_IDENTITY");
        }
        #endregion

        /// <summary>
        /// 清空单号查询框
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            this.mme_ACCD_BILLCODE.Text = string.Empty;
        }

        /// <summary>
        /// On leaving the finance-center box, the site picker is reloaded from local SQLite data,
        /// limited to sites whose SUPERIOR_FINANCE_CENTER equals the entered center.
        /// </summary>
        private void curFINANCE_CENTER1_Leave(object sender, EventArgs e)
        {
            //根据切换初始化件网点弹出而更改
            DataTable dt = sqlitehelper.GetSqliteData("loginSiteOwner", " and SUPERIOR_FINANCE_CENTER='" + EscapeSql(curFINANCE_CENTER1.Text) + "'");
            this.curSite1.SetButtonEditConfig(dt, LocalDataType.TAB_SITE);
        }

        //打印选中行的收款单
        private void btn_PringData_Click(object sender, EventArgs e)
        {
            // Prints only the focused row, via a GatheringReceipt preview. With no focused row the
            // user is asked to select one.
            DataRow row = gv_Info.GetFocusedDataRow();
            if (row != null)
            {
                DevExpress.XtraReports.UI.XtraReport report = new GatheringReceipt(row) { ShowPrintMarginsWarning = false };
                report.ShowPreviewDialog();
            }
            else if (row == null)
            {
                XtraMessageBox.Show("请选中需要打印数据的行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        private void gv_Info_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            DataRow row = gv_Info.GetFocusedDataRow();
            if (row == null) return;
            // Finance-center users can toggle only the BL_CENTER column, and all other users only
            // BL_SITE. A flag of "0" becomes 1 with the user's name and the current time, and the
            // matching identity column is set to "". Any other value becomes 0, the name and time
            // are cleared, and the identity column is set to "1".
            if (BaseInfoCommon.CurrentUser.TYPE == "财务中心" && e.Column == BL_CENTER)
            {
                if (row["BL_CENTER"].ToString() == "0")
                {
                    // BL_CENTER is written as the number 1 or 0, while BL_SITE below is written as
                    // the string "1" or "0". The ToString comparisons read either form.
                    row["BL_CENTER"] = 1;
                    row["CENTER_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    row["CENTER_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    row["EMPTY_IDENTITY"] = "";
                }
                else
                {
                    row["BL_CENTER"] = 0;
                    row["CENTER_MAN"] = "";
                    row["CENTER_DATE"] = "";
                    row["EMPTY_IDENTITY"] = "1";
                }
            }
            else if (BaseInfoCommon.CurrentUser.TYPE != "财务中心" && e.Column == BL_SITE)
            {
                if (row["BL_SITE"].ToString().Equals("0"))
                {
                    row["BL_SITE"] = "1";
                    row["SITE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    row["SITE_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    row["SITE_IDENTITY"] = "";
                }
                else
                {
                    row["BL_SITE"] = "0";
                    row["SITE_MAN"] = "";
                    row["SITE_DATE"] = "";
                    row["SITE_IDENTITY"] = "1";
                }
            }
        }

        private void curFINANCE_CENTER1_EditValueChanged(object sender, EventArgs e)
        {
            // This applies only to finance-center users outside "总部". Choosing their own center
            // frees the site box; choosing another center locks the site to the user's own
            // OWNER_SITE.
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心")&& !BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                if (curFINANCE_CENTER1.Text.Equals(BaseInfoCommon.CurrentUser.OWNER_SITE))
                {
                    curSite1.Text = "";
                    
                    curSite1.Enabled=true;
                } else
                {
                    curSite1.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    curSite1.Enabled=false;
                }
            }
        }

        /// <summary>
        /// 统计列表中，双击的时候查询对应该条数据的明细信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Count_RowClick(object sender, RowClickEventArgs e)
        {
            // Reacts only to a left double click on a data row. DevExpress gives group rows
            // negative handles, so RowHandle >= 0 excludes them.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                string cmdName = gv_Count.FocusedColumn.Name;
                DataRow row = gv_Count.GetFocusedDataRow();
                if (row != null)
                {
                    try
                    {
                        // Exceptions thrown by GetDetail's query or binding are caught here,
                        // logged and shown, and the wait display is closed.
                        ShowWait();
                        GetDetail(row);

                    }
                    catch (Exception ex)
                    {
                        CloseWait();
                        LogHelper.Error("代收款核销查询明细操作报错", ex);
                        XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    CloseWait();
                }
            }
        }
        /// <summary>
        /// Mirrors BindGrid3's filters, but takes center, site and type from the clicked statistics
        /// row, so the detail rows are the ones summed into that row.
        /// </summary>
        public void GetDetail(DataRow row)
        {
            #region 查询SQL
            StringBuilder sb = new StringBuilder();
            string whereType = string.Empty;
            if (!string.IsNullOrWhiteSpace(cb_Type1.Text) && cb_Type1.Text != "全部")
            {
                whereType = "AND T.BALANCE_TYPE = '" + EscapeSql(row["BALANCE_TYPE"].ToString()) + "'";
            }
            // The type condition sits in the ON clause, so it only limits which TAB_SCAN_COME rows
            // join. Detail rows are kept by the LEFT JOIN either way and are filtered by type in
            // the WHERE clause below.
            sb.Append(@"SELECT 
                               T.*,
                               A.DISPATCH_SITE,
                               A.PIECE,
                               A.WEIGHT,
                               A.CLASS,
                               A.GOODS_TYPE,
                               A.FAST_TYPE,
                               A.SCAN_DATE
                                 FROM TAB_BALANCE_DETAIL_DF T 
                                 LEFT JOIN TAB_SCAN_COME A
                                 ON T.BILL_CODE = A.BILL_CODE
                                 AND T.FINANCE_DATE = A.SCAN_DATE
                                 AND T.BALANCE_SITE = A.SCAN_SITE 
                                 AND T.BALANCE_TYPE = '" + EscapeSql(row["BALANCE_TYPE"].ToString()) + "' WHERE 1=1");

            // The date window comes from date1/date2 as they are now, not from the clicked row.
            // Changing the dates after a statistics query therefore changes the detail set.
            sb.AppendFormat(" AND {0} >= TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss') ", "T.BALANCE_DATE", EscapeSql(date1.Text.Trim()));
            sb.AppendFormat(" AND {0} <= TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss') ", "T.BALANCE_DATE", EscapeSql(date2.Text.Trim()));
            sb.AppendFormat(" AND ({0} = '{1}' or {2} = '{1}')", "T.CENTER_NAME", EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE), "T.SITE_NAME");
            sb.AppendFormat(" AND {0} = {1}", "T.BL_CONFIRM", "1");
            sb.AppendFormat(" AND {0} = '{1}'", "T.CENTER_NAME", EscapeSql(row["CENTER_NAME"].ToString()));
            sb.AppendFormat(" AND {0} = '{1}'", "T.SITE_NAME", EscapeSql(row["SITE_NAME"].ToString()));
            sb.AppendFormat(" AND {0} = '{1}'", "T.BALANCE_TYPE", EscapeSql(row["BALANCE_TYPE"].ToString()));
            if (!string.IsNullOrWhiteSpace(cur_Transite.Text))
            {
                sb.AppendFormat(" AND {0} = '{1}'", "T.RELATIVE_SITE", EscapeSql(cur_Transite.Text.Trim()));
            }
            sb.Append(" ORDER BY T.CENTER_NAME, T.SITE_NAME,T.BALANCE_DATE,T.BALANCE_TYPE");
            #endregion

            #region 查询数据
            ShowWait();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("SQL", sb.ToString());
            //转JSON
            string strJson = JsonConvertHelper.DicToTableJson(dic, "BALANCE_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.WebApi, MethodName.qryBALANCE_INTERFACE, strJson);
            // When IsTranOK fails, no message is shown and dtInfo4 and its grid keep their
            // previous contents.
            if (Utility.IsTranOK(ds))
            {
                if (Utility.GetRowCount(ds.Tables[0]) == 0)
                {
                    dtInfo4.Rows.Clear();
                }
                else
                {

                    //判断单号是否为空
                    if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) &&
                        mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0)
                    {

                        // Bill-code ordering uses the same memo codes as the other queries, here
                        // without checking for a BILL_CODE column.
                        dtInfo4 = Utility.SortTable(ds.Tables[0], Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(','), "BILL_CODE");
                    }
                    else
                    {
                        dtInfo4 = ds.Tables[0];
                    }

                }
                curDataSource4.RemoveFilter();
                //绑定数据
                curDataSource4.DataSource = dtInfo4;
                dtInfo4.AcceptChanges();
                curDataSource4.ModifyData();
                CloseWait();
            }

            #endregion
            CloseWait();
            //页签切换到明细
            xtraTabControl2.SelectedTabPage = xt_Detail;
        }

        /// <summary>
        /// The designer components container is disposed only on an explicit Dispose call
        /// (disposing true), before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
