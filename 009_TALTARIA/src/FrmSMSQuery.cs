/*
 * Runs the SMS message query screen. Filter inputs become SQL text against TAB_MESSAGES, and the
 * results fill four drill-down tabs. Serach runs the query for the visible tab. Double-clicking a
 * row in the month, day or summary grid calls the next query with that row's value, so control
 * runs from month counts to day counts to site/sender/status counts to single messages. Every
 * query builds its WHERE clause through GetSqlWhere, which shows its own warning and returns null
 * when the inputs fail, and the caller then stops. Unless the user's own site contains "总部", each
 * query is also limited to that site and the sites below it in TAB_SITE.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// Overrides Serach, Export and Exit of BaseFrm. Both the query and the export choose their
    /// work by the Text of the selected tab page.
    /// </summary>
    public class FrmSMSQuery : TALTARIA.BaseFrm
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.MemoEdit mme_code;
        private DevExpress.XtraEditors.SimpleButton btn_clear;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.TextEdit txt_ME_PHONETYPE;
        private DevExpress.XtraEditors.TextEdit txt_ME_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit cb_ME_STATUS;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_ME_BILLCODE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraTab.XtraTabControl xt_All;
        private DevExpress.XtraTab.XtraTabPage xt_MonthCount;
        private DevExpress.XtraTab.XtraTabPage xt_DayCount;
        private DevExpress.XtraTab.XtraTabPage xt_CountData;
        private DevExpress.XtraGrid.GridControl gc_MonthCount;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_MonthCount;
        private DevExpress.XtraTab.XtraTabPage xt_Detail;
        private DevExpress.XtraGrid.Columns.GridColumn MONTH;
        private DevExpress.XtraGrid.Columns.GridColumn NUM;
        private DevExpress.XtraGrid.GridControl gc_DayCount;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_DayCount;
        private DevExpress.XtraGrid.Columns.GridColumn DAY;
        private DevExpress.XtraGrid.Columns.GridColumn NUM1;
        private DevExpress.XtraGrid.GridControl gc_Count1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Count;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn NUM3;
        private DevExpress.XtraGrid.GridControl gc_Detail2;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
        private DevExpress.XtraGrid.Columns.GridColumn ME_BILLCODE;
        private DevExpress.XtraGrid.Columns.GridColumn ME_SENDSITE;
        private DevExpress.XtraGrid.Columns.GridColumn ME_SENDER;
        private DevExpress.XtraGrid.Columns.GridColumn ME_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn ME_CONTENT;
        private DevExpress.XtraGrid.Columns.GridColumn ME_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATEDATE;
        private DevExpress.XtraGrid.Columns.GridColumn ME_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn ME_SENDTIME;
        private DevExpress.XtraGrid.Columns.GridColumn ME_SENDWAY;
        /// <summary>
        /// Either check box switches GetSqlWhere into code-list mode, where the lines of mme_code
        /// replace all other filters. Their CheckedChanged handlers keep at most one of them
        /// checked.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_ME_BILLCODE;
        private DevExpress.XtraEditors.CheckEdit ck_ME_PHONE;
        /// <summary>
        /// Each CurDataSource is linked in InitializeComponent to one grid and view: 1 month, 2
        /// day, 3 summary, 4 detail. The query methods bind their result tables through it, and
        /// Export reads from it.
        /// </summary>
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private CurDataSource curDataSource3;
        private CurDataSource curDataSource4;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn DATE1;
        private DevExpress.XtraGrid.Columns.GridColumn DATE11;
        /// <summary>
        /// Chooses whether the date range filters SEND_DATE or CREATE_DATE. Its text editor is
        /// disabled, so only the two listed items can appear.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cb_dateType;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraGrid.Columns.GridColumn ME_ERR_MSG;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        /// <summary>
        /// Employee and site pickers. Their lists are filled from local SQLite data on load, and
        /// their Text becomes the SEND_MAN and SITE_NAME filters.
        /// </summary>
        private CurButtonEdit curComBoxGrid1;
        private CurButtonEdit cur_search_site;

        /// <summary>
        /// Local lookup tables read from SQLite on load, used only to fill the two pickers.
        /// </summary>
        DataTable dt_Site = new DataTable();
        DataTable dt_Emo = new DataTable();

        #region 统计DataTable
        /// <summary>
        /// Result tables for the four tabs. Each is replaced by the query result when rows come
        /// back, and only has its rows cleared when the result is empty.
        /// </summary>
        DataTable dt_Month = new DataTable();
        DataTable dt_Day = new DataTable();
        DataTable dt_Sum = new DataTable();
        DataTable dt_Detail = new DataTable();
        #endregion

        /// <summary>
        /// Reads the locally cached tables by name in FrmSMSQuery_Load.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        private System.ComponentModel.IContainer components = null;

        public FrmSMSQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit between quotes in the SQL text, and turns
        /// null into an empty string. For example a'b becomes a''b.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Sets the default range and loads the picker lists. A picker is configured only when its
        /// table has rows. The site picker then defaults to the user's own site, which GetSqlWhere
        /// turns into an exact SITE_NAME filter.
        /// </summary>
        private void FrmSMSQuery_Load(object sender, EventArgs e)
        {
            // The date editors take text. Start gets midnight and end gets 23:59:59 of today, so
            // the first search covers one calendar day.
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00";
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd ") + "23:59:59 ";
            dt_Site = sqlitehelper.GetSqliteData("loginSiteOwner");
            dt_Emo = sqlitehelper.GetSqliteData("TAB_EMPLOYEE");
            if (Utility.GetRowCount(dt_Emo) > 0)
            {
                curComBoxGrid1.SetButtonEditConfig(dt_Emo,LocalDataType.TAB_EMPLOYEE);
            }
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                cur_search_site.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
                cur_search_site.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            }
        }

        /// <summary>
        /// Runs the query for whichever tab is showing, with no drill-down value, so every branch
        /// takes its filters from the panel. A tab whose Text matches none of the four strings does
        /// nothing.
        /// </summary>
        public override void Serach()
        {
            if (xt_All.SelectedTabPage.Text == "按月统计")
            {
                BinGrid();
            }
            else if (xt_All.SelectedTabPage.Text == "按日统计")
            {
                GetDayCount("", false);
            }
            else if (xt_All.SelectedTabPage.Text == "统计数据")
            {
                GetDayToStatisticsCount("", false);
            }
            else if (xt_All.SelectedTabPage.Text == "明细数据")
            {
                GetStatisticsToDetail(null, false);
            }
        }

        /// <summary>
        /// 查询按月
        /// </summary>
        public void BinGrid()
        {
            // Counts messages per month by grouping TO_CHAR(SEND_DATE,'YYYY-MM'). Each row then
            // holds the month string that gv_MonthCount passes on to GetDayCount.
            try
            {
                StringBuilder sb = new StringBuilder();
                // WHERE 1=1 lets every later filter be appended as " AND ..." without tracking
                // whether it is the first one.
                sb.Append(@"SELECT TO_CHAR(T.SEND_DATE,'YYYY-MM') AS MONTH, COUNT(1) AS NUM FROM TAB_MESSAGES T WHERE 1=1 ");

                bool isViteSite = true;
                // Passed by reference to GetSqlWhere. While it stays true, the site hierarchy
                // filter below is applied.
                StringBuilder where = GetSqlWhere(ref isViteSite);
                if (where == null) return;//条件未通过校验，已提示
                sb.Append(where.ToString());
                // Users whose OWNER_SITE contains 总部 see all sites. Other users are restricted to
                // their own site and every site under it.
                if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Contains("总部"))
				{
					if(isViteSite)
					{
                        if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                        {
                        // An Oracle hierarchical query. It starts at the user's site and follows
                        // SUPERIOR_SITE links downward, collecting each descendant's SITE_NAME.
                        // The CASE replaces the start site's own SUPERIOR_SITE link, so the walk
                        // does not re-enter it.
                        sb.AppendFormat(@" AND T.SITE_NAME IN (SELECT SITE_NAME
                                   FROM TAB_SITE
                                  START WITH SITE_NAME ='{0}'
                                 CONNECT BY PRIOR SITE_NAME = (CASE SITE_NAME
                                               WHEN '{0}' THEN
                                                ''
                                               ELSE
                                                SUPERIOR_SITE
                                             END)) ", SqlText(BaseInfoCommon.CurrentUser.OWNER_SITE));
 
                        }
					}
				}
                sb.Append(@" GROUP BY TO_CHAR(T.SEND_DATE,'YYYY-MM')");
                DataSet tmp_querySet = Utility.GetQueryResult(sb.ToString());
                // IsTranOK decides success. On failure, the error text is read from Tables[0] of
                // the same DataSet.
                if (Utility.IsTranOK(tmp_querySet))
                {
                    // A non-empty result replaces dt_Month. An empty one clears the old table's
                    // rows instead, so the grid is rebound to an empty table with the previous
                    // columns.
                    if (Utility.GetRowCount(tmp_querySet.Tables[0]) > 0)
                    {
                        dt_Month = tmp_querySet.Tables[0];
                    }
                    else
                    {
                        dt_Month.Rows.Clear();
                    }
                    // The filter is removed before rebinding, and AcceptChanges marks every row
                    // unchanged; the month tab is then brought to the front.
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dt_Month;
                    dt_Month.AcceptChanges();
                    xt_All.SelectedTabPage = xt_MonthCount;
                }
                else
                {
                    XtraMessageBox.Show("查询失败:" + Utility.GetError(tmp_querySet.Tables[0]), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Any exception while building or running the query is shown as a message, and the
                // grid keeps its previous data.
                XtraMessageBox.Show("UI-Error:" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Only a left-button double-click on a data row (RowHandle &gt;= 0) drills into that
        /// month's days, using the focused row.
        /// </summary>
        private void gv_MonthCount_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)//左键点击
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2)
                    {
                        DataRow dr = gv_MonthCount.GetFocusedDataRow();
                        if (dr != null)
                        {
                            // MONTH is the 'YYYY-MM' string from the month query, which
                            // GetDayCount parses. An empty value marks the group of messages with
                            // no SEND_DATE.
                            GetDayCount(dr[MONTH.FieldName].ToString(), true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 按月统计获取按日统计
        /// </summary>
        /// <param name="strDate"></param>
        private void GetDayCount(string strDate, bool isCellClick)
        {
            // With a month string, the date range comes from that month and the panel's own range
            // is skipped. With an empty string, the panel filters are used as in BinGrid.
            // isCellClick tells whether the call came from a grid click.
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(@"SELECT TO_CHAR(T.SEND_DATE,'YYYY-MM-DD') AS DAY, COUNT(1) AS NUM FROM TAB_MESSAGES T WHERE 1=1 ");
                bool isViteSite = true;
                if (string.IsNullOrWhiteSpace(strDate))
                {
                    StringBuilder where = GetSqlWhere(ref isViteSite);
                    if (where == null) return;//条件未通过校验，已提示
                    sb.Append(where.ToString());
                    // A clicked row with an empty month is the group whose SEND_DATE was null.
                    // Outside code-list mode, the query is therefore narrowed to messages with no
                    // send date.
                    if (isCellClick && !ck_ME_PHONE.Checked && !ck_ME_BILLCODE.Checked)//添加为空的判断，按视图点击
                        sb.Append(" AND T.SEND_DATE IS NULL");
                }
                else
                {
                    // Example: a February value starts on the 1st at 00:00:00. AddMonths(1) moves
                    // to the 1st of March and AddDays(-1) steps back to the last day of February,
                    // so the end is the 28th or 29th at 23:59:59. A malformed month makes Parse
                    // throw, and the catch reports it.
                    DateTime dt = DateTime.Parse(strDate + "-01 00:00:00");
                    string endDate = dt.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd 23:59:59");
                    sb.AppendFormat(@" AND T.SEND_DATE BETWEEN TO_DATE('{0}','YYYY-MM-DD HH24:MI:SS') AND  TO_DATE('{1}','YYYY-MM-DD HH24:MI:SS') ",
                        dt.ToString("yyyy-MM-dd HH:mm:ss"), endDate);
                    // Passing false skips both the date validation and the panel's date range,
                    // because the month already bounds SEND_DATE. Status, type, bill code, site,
                    // sender and phone type still apply.
                    StringBuilder where = GetSqlWhere(ref isViteSite, false);
                    if (where == null) return;//条件未通过校验，已提示
                    sb.Append(where.ToString());
                }

                if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Contains("总部"))
                {
                    if (isViteSite)
                    {
                        if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                        {
                            sb.AppendFormat(@" AND T.SITE_NAME IN (SELECT SITE_NAME
                                   FROM TAB_SITE
                                  START WITH SITE_NAME ='{0}'
                                 CONNECT BY PRIOR SITE_NAME = (CASE SITE_NAME
                                               WHEN '{0}' THEN
                                                ''
                                               ELSE
                                                SUPERIOR_SITE
                                             END)) ", SqlText(BaseInfoCommon.CurrentUser.OWNER_SITE));

                        }
                    }
                }
                // Groups by calendar day, so each row's DAY value can be passed to
                // GetDayToStatisticsCount.
                sb.Append(@" GROUP BY TO_CHAR(T.SEND_DATE,'YYYY-MM-DD')");
                DataSet tmp_querySet = Utility.GetQueryResult(sb.ToString());
                if (Utility.IsTranOK(tmp_querySet))
                {
                    if (Utility.GetRowCount(tmp_querySet.Tables[0]) > 0)
                    {
                        dt_Day = tmp_querySet.Tables[0];
                    }
                    else
                    {
                        dt_Day.Rows.Clear();
                    }
                    // Same binding pattern as BinGrid, using dt_Day and curDataSource2 and ending
                    // on the day tab.
                    curDataSource2.RemoveFilter();
                    curDataSource2.DataSource = dt_Day;
                    dt_Day.AcceptChanges();
                    xt_All.SelectedTabPage = xt_DayCount;
                }
                else
                {
                    XtraMessageBox.Show("查询失败:" + Utility.GetError(tmp_querySet.Tables[0]), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("UI-Error:" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Double-clicking a day row passes its DAY string to the summary query.
        /// </summary>
        private void gv_DayCount_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)//左键点击
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2)
                    {
                        DataRow dr = gv_DayCount.GetFocusedDataRow();
                        if (dr != null)
                        {
                            GetDayToStatisticsCount(dr[DAY.FieldName].ToString(), true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 按日统计获取统计数据（发送站点 发送人 发送状态 统计条数）
        /// </summary>
        /// <param name="strDate">当日日期</param>
        private void GetDayToStatisticsCount(string strDate, bool isCellClick)
        {
            // Counts messages per site, sender and status. The day string is echoed as the
            // constant column DATE1 in every row, so GetStatisticsToDetail can read the day back
            // from a clicked summary row.
            try
            {
                StringBuilder sb = new StringBuilder();
                // When strDate is empty, DATE1 is an empty string in each row. This later makes
                // the detail query fall back to the panel filters.
                sb.AppendFormat(@"SELECT T.SITE_NAME,
       T.SEND_MAN,
       T.STATUS,
       '{0}' AS DATE1,
       COUNT(1) AS NUM
  FROM TAB_MESSAGES T
 WHERE 1 = 1", SqlText(strDate));
                bool isViteSite = true;
                // strDate is empty both for Serach and for a clicked day row whose DAY was null.
                // isCellClick tells the two cases apart.
                if (string.IsNullOrWhiteSpace(strDate))
                {
                    StringBuilder where = GetSqlWhere(ref isViteSite);
                    if (where == null) return;//条件未通过校验，已提示
                    sb.Append(where.ToString());
                    if (isCellClick && !ck_ME_PHONE.Checked && !ck_ME_BILLCODE.Checked)//添加为空的判断，按视图点击
                        sb.Append(" AND T.SEND_DATE IS NULL");
                }
                else
                {
                    // The day becomes a range from 00:00:00 to 23:59:59, so the string must be the
                    // 'YYYY-MM-DD' form that the day query produces.
                    sb.AppendFormat(@" AND T.SEND_DATE BETWEEN TO_DATE('{0} 00:00:00','YYYY-MM-DD HH24:MI:SS') AND TO_DATE('{0} 23:59:59','YYYY-MM-DD HH24:MI:SS') ", SqlText(strDate));
                    StringBuilder where = GetSqlWhere(ref isViteSite, false);
                    if (where == null) return;//条件未通过校验，已提示
                    sb.Append(where.ToString());
                }

                if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Contains("总部"))
                {
                    if (isViteSite)
                    {
                        if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                        {
                            sb.AppendFormat(@" AND T.SITE_NAME IN (SELECT SITE_NAME
                                   FROM TAB_SITE
                                  START WITH SITE_NAME ='{0}'
                                 CONNECT BY PRIOR SITE_NAME = (CASE SITE_NAME
                                               WHEN '{0}' THEN
                                                ''
                                               ELSE
                                                SUPERIOR_SITE
                                             END)) ", SqlText(BaseInfoCommon.CurrentUser.OWNER_SITE));

                        }
                    }
                }
                // The grouping columns match the grid's SITE_NAME, SEND_MAN and STATUS fields.
                // DATE1 needs no grouping because it is a constant.
                sb.Append(@" GROUP BY T.SITE_NAME, T.SEND_MAN, T.STATUS");
                DataSet tmp_querySet = Utility.GetQueryResult(sb.ToString());
                if (Utility.IsTranOK(tmp_querySet))
                {
                    if (Utility.GetRowCount(tmp_querySet.Tables[0]) > 0)
                    {
                        dt_Sum = tmp_querySet.Tables[0];
                    }
                    else
                    {
                        dt_Sum.Rows.Clear();
                    }
                    curDataSource3.RemoveFilter();
                    curDataSource3.DataSource = dt_Sum;
                    dt_Sum.AcceptChanges();
                    xt_All.SelectedTabPage = xt_CountData;
                }
                else
                {
                    XtraMessageBox.Show("查询失败:" + Utility.GetError(tmp_querySet.Tables[0]), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("UI-Error:" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 所有查询的判断
        /// </summary>
        /// <param name="isViDate">是否验证日期</param>
        /// <returns></returns>
        private StringBuilder GetSqlWhere(ref bool isSite, bool isViDate = true)
        {
            // Returns the filter text to append after WHERE 1=1, or null, and callers return at
            // once on null. In code-list mode only the phone or bill-code IN list is produced, and
            // every other panel input, dates included, is ignored.
            StringBuilder sb = new StringBuilder();

            if (ck_ME_PHONE.Checked || ck_ME_BILLCODE.Checked)    //按电话 或者运单编号查询，添加手机后 可以点击多选
            {
                // Whitespace-only text counts as empty. mme_code starts with a single space, so an
                // untouched box triggers the warning.
                if (!string.IsNullOrWhiteSpace(mme_code.Text))
                {
                    // The memo's lines are handed to Utility.GetCodes, and its result is placed
                    // inside IN(...).
                    string[] lineArry = mme_code.Lines;
                    if (ck_ME_PHONE.Checked)
                    {
                        //以手机号搜索
                        sb.AppendFormat(" AND T.PHONE IN({0})", Utility.GetCodes(lineArry, true));
                    }
                    else if (ck_ME_BILLCODE.Checked)
                    {
                        //以运单编号搜索
                        sb.AppendFormat(" AND T.BILL_CODE IN({0})", Utility.GetCodes(lineArry, true));
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    if (ck_ME_PHONE.Checked)
                        XtraMessageBox.Show("详细：没有输入手机号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else if (ck_ME_BILLCODE.Checked)
                        XtraMessageBox.Show("详细：没有输入任何运单编号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Focus moves to the code box so the user can type the missing values.
                    mme_code.Focus();
                    return null;
                }
            }
            else
            {
                // isViDate is false on drill-down calls, where the clicked value already bounds
                // the date.
                if (isViDate)
                {
                    // ValidateTime receives both editors and 400. When it returns false, the whole
                    // query is abandoned.
                    if (!Utility.ValidateTime(date_Start, date_End, 400))
                    {
                        return null;
                    }
                    // Only the two listed date types are accepted. Any other text returns null
                    // without a message.
                    string searchFiled = "SEND_DATE";
                    if (cb_dateType.Text.Equals("发送时间"))
                    {
                        searchFiled = "SEND_DATE";
                    }
                    else if (cb_dateType.Text.Equals("创建时间"))
                    {
                        searchFiled = "CREATE_DATE";
                    }
                    else
                    {
                        return null;
                    }
                    // The editors' text goes to TO_DATE with 'YYYY-MM-DD HH24:MI:SS', which
                    // matches the yyyy-MM-dd HH:mm:ss format set on both editors. BETWEEN includes
                    // both ends.
                    sb.AppendFormat(@" AND T.{0} BETWEEN TO_DATE('{1}','YYYY-MM-DD HH24:MI:SS') AND TO_DATE('{2}','YYYY-MM-DD HH24:MI:SS') ", searchFiled, SqlText(date_Start.Text), SqlText(date_End.Text));
                }
                // Status codes: 待发送 is -1 and 发送成功 is 0. Any other choice (发送失败) matches every
                // status except those two, and --全部-- or blank adds no filter.
                if (!string.IsNullOrEmpty(cb_ME_STATUS.Text.Trim())&& !"--全部--".Equals(cb_ME_STATUS.Text.Trim()))
                {
                    if (cb_ME_STATUS.Text.Equals("待发送"))
                    {
                        sb.AppendFormat(" and t.STATUS=-1");
                    }
                    else if (cb_ME_STATUS.Text.Equals("发送成功"))
                    {
                        sb.AppendFormat(" and t.STATUS=0");
                    }
                    else
                    {
                        sb.AppendFormat(" and t.STATUS NOT IN(-1,0)");
                    }
                }
                // Send type is matched as a substring, while bill code, site, sender and phone
                // type must match exactly. Each value is trimmed and skipped when empty, so the
                // single-space defaults of the text boxes add nothing.
                if (!string.IsNullOrEmpty(txt_ME_TYPE.Text.Trim()))
                {
                    sb.AppendFormat(" and t.SEND_TYPE like '%{0}%'", SqlText(txt_ME_TYPE.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txt_ME_BILLCODE.Text.Trim()))
                {
                    sb.AppendFormat(" and t.BILL_CODE = '{0}'", SqlText(txt_ME_BILLCODE.Text.Trim()));
                }

                if (!string.IsNullOrEmpty(cur_search_site.Text.Trim()))
                {
                    sb.AppendFormat(" and t.SITE_NAME = '{0}'", SqlText(cur_search_site.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(curComBoxGrid1.Text.Trim()))
                {
                    sb.AppendFormat(" and t.SEND_MAN = '{0}'", SqlText(curComBoxGrid1.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txt_ME_PHONETYPE.Text.Trim()))
                {
                    sb.AppendFormat(" and t.PHONE_TYPE = '{0}'", SqlText(txt_ME_PHONETYPE.Text.Trim()));
                }
            }
            return sb;

        }


        /// <summary>
        /// Double-clicking a summary row passes the whole row, because the detail query needs its
        /// day, site, sender and status.
        /// </summary>
        private void gv_Count_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)//左键点击
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2)
                    {
                        DataRow dr = gv_Count.GetFocusedDataRow();
                        if (dr != null)
                        {
                            GetStatisticsToDetail(dr, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 明细数据 ，采用传一行作为条件
        /// </summary>
        /// <param name="row"></param>
        private void GetStatisticsToDetail(DataRow row, bool isCellClick)
        {
            // Lists full message rows. A null row means a plain search from the panel. A row with
            // an empty DATE1 falls back to the panel filters plus the null-SEND_DATE rule;
            // otherwise the row's day, site, sender and status are applied exactly.
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(@"SELECT T.* FROM TAB_MESSAGES T WHERE 1 = 1");
                bool isViteSite = true;
                if (row == null)
                {
                    StringBuilder where = GetSqlWhere(ref isViteSite);
                    if (where == null) return;//条件未通过校验，已提示
                    sb.Append(where.ToString());
                }
                else
                {
                    string strDate = row[DATE1.FieldName].ToString();//获取时间条件
                    if (string.IsNullOrWhiteSpace(strDate))
                    {
                        StringBuilder where = GetSqlWhere(ref isViteSite);
                        if (where == null) return;//条件未通过校验，已提示
                        sb.Append(where.ToString());
                        if (isCellClick && !ck_ME_PHONE.Checked && !ck_ME_BILLCODE.Checked)//添加为空的判断，按视图点击
                            sb.Append(" AND T.SEND_DATE IS NULL");
                    }
                    else
                    {
                        sb.AppendFormat(@" AND T.SEND_DATE BETWEEN TO_DATE('{0} 00:00:00','YYYY-MM-DD HH24:MI:SS') AND TO_DATE('{0} 23:59:59','YYYY-MM-DD HH24:MI:SS') ", SqlText(strDate));
                        sb.AppendFormat(" and t.SITE_NAME = '{0}'", SqlText(row[SITE_NAME.FieldName].ToString()));
                        sb.AppendFormat(" and t.SEND_MAN = '{0}'", SqlText(row[SEND_MAN.FieldName].ToString()));
                        sb.AppendFormat(" and t.STATUS = {0}", row[STATUS.FieldName].ToString());
                        // The row already fixes SITE_NAME, so the hierarchy filter is turned off
                        // for this branch. The panel's other filters still follow through
                        // GetSqlWhere, with dates skipped.
                        isViteSite = false;
                        StringBuilder where = GetSqlWhere(ref isViteSite, false);
                        if (where == null) return;//条件未通过校验，已提示
                        sb.Append(where.ToString());
                    }
                }
                if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Contains("总部"))
                {
                    if (isViteSite)
                    {
                        if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                        {
                            sb.AppendFormat(@" AND T.SITE_NAME IN (SELECT SITE_NAME
                                   FROM TAB_SITE
                                  START WITH SITE_NAME ='{0}'
                                 CONNECT BY PRIOR SITE_NAME = (CASE SITE_NAME
                                               WHEN '{0}' THEN
                                                ''
                                               ELSE
                                                SUPERIOR_SITE
                                             END)) ", SqlText(BaseInfoCommon.CurrentUser.OWNER_SITE));
                        }
                    }
                }
                // There is no GROUP BY here: T.* returns every matching message.
                DataSet tmp_querySet = Utility.GetQueryResult(sb.ToString());
                if (Utility.IsTranOK(tmp_querySet))
                {
                    if (Utility.GetRowCount(tmp_querySet.Tables[0]) > 0)
                    {
                        dt_Detail = tmp_querySet.Tables[0];
                    }
                    else
                    {
                        dt_Detail.Rows.Clear();
                    }
                    curDataSource4.RemoveFilter();
                    curDataSource4.DataSource = dt_Detail;
                    dt_Detail.AcceptChanges();
                    xt_All.SelectedTabPage = xt_Detail;
                }
                else
                {
                    XtraMessageBox.Show("查询失败:" + Utility.GetError(tmp_querySet.Tables[0]), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("UI-Error:" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //选了手机号 运单号不能选
        private void ck_ME_PHONE_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking one box leaves the other unchanged, so both can be off, which returns
            // GetSqlWhere to the normal filters.
            if (ck_ME_PHONE.Checked)
            {
                ck_ME_BILLCODE.Checked = false;
            }
        }
        //选了运单号 手机号不能选
        private void ck_ME_BILLCODE_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_ME_BILLCODE.Checked)
            {
                ck_ME_PHONE.Checked = false;
            }
        }

        //退出
        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// Picks the CurDataSource of the visible tab and exports it under the form name plus the
        /// tab text. A tab with no match exports nothing.
        /// </summary>
        public override void Export()
        {
            CurDataSource source = null;
            switch (xt_All.SelectedTabPage.Text)
            {
                case "按月统计":
                    source = curDataSource1;
                    break;
                case "按日统计":
                    source = curDataSource2;
                    break;
                case "统计数据":
                    source = curDataSource3;
                    break;
                case "明细数据":
                    source = curDataSource4;
                    break;
            }
            if (source != null)
            {
                source.ExportData(this.Name + "-" + xt_All.SelectedTabPage.Text);
            }
        }

        /// <summary>
        /// Empties the code list. If a code-list mode is still checked, the next search then warns.
        /// </summary>
        private void btn_clear_Click(object sender, EventArgs e)
        {
            mme_code.Text = "";
            mme_code.Focus();
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab Text values set here are the exact strings that Serach and Export compare. Grid
        /// columns bind by FieldName to the SQL aliases MONTH, DAY, NUM and DATE1 or to
        /// TAB_MESSAGES column names, so renaming either side breaks the binding. The status image
        /// combos display -2, -1 and 0 as 发送失败, 待发送 and 发送成功.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.txt_ME_PHONETYPE = new DevExpress.XtraEditors.TextEdit();
            this.txt_ME_TYPE = new DevExpress.XtraEditors.TextEdit();
            this.cb_ME_STATUS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ME_BILLCODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cb_dateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ck_ME_BILLCODE = new DevExpress.XtraEditors.CheckEdit();
            this.ck_ME_PHONE = new DevExpress.XtraEditors.CheckEdit();
            this.mme_code = new DevExpress.XtraEditors.MemoEdit();
            this.btn_clear = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.xt_All = new DevExpress.XtraTab.XtraTabControl();
            this.xt_MonthCount = new DevExpress.XtraTab.XtraTabPage();
            this.gc_MonthCount = new DevExpress.XtraGrid.GridControl();
            this.gv_MonthCount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MONTH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xt_DayCount = new DevExpress.XtraTab.XtraTabPage();
            this.gc_DayCount = new DevExpress.XtraGrid.GridControl();
            this.gv_DayCount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NUM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DATE11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xt_CountData = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Count1 = new DevExpress.XtraGrid.GridControl();
            this.gv_Count = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.NUM3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DATE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xt_Detail = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Detail2 = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ME_SENDSITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ME_BILLCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ME_SENDER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ME_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ME_CONTENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ME_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATEDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ME_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ME_SENDTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ME_SENDWAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ME_ERR_MSG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            this.curDataSource2 = new CurDataSource();
            this.curDataSource3 = new CurDataSource();
            this.curDataSource4 = new CurDataSource();
            this.cur_search_site = new CurButtonEdit();
            this.curComBoxGrid1 = new CurButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ME_PHONETYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ME_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ME_STATUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ME_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_dateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ME_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ME_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xt_All)).BeginInit();
            this.xt_All.SuspendLayout();
            this.xt_MonthCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_MonthCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_MonthCount)).BeginInit();
            this.xt_DayCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_DayCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_DayCount)).BeginInit();
            this.xt_CountData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Count1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.xt_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_search_site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curComBoxGrid1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(957, 150);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.curComBoxGrid1);
            this.panelControl3.Controls.Add(this.cur_search_site);
            this.panelControl3.Controls.Add(this.txt_ME_PHONETYPE);
            this.panelControl3.Controls.Add(this.txt_ME_TYPE);
            this.panelControl3.Controls.Add(this.cb_ME_STATUS);
            this.panelControl3.Controls.Add(this.labelControl8);
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Controls.Add(this.labelControl6);
            this.panelControl3.Controls.Add(this.txt_ME_BILLCODE);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(458, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(395, 146);
            this.panelControl3.TabIndex = 5;
            // 
            // txt_ME_PHONETYPE
            // 
            this.txt_ME_PHONETYPE.EditValue = " ";
            this.txt_ME_PHONETYPE.Location = new System.Drawing.Point(260, 97);
            this.txt_ME_PHONETYPE.Name = "txt_ME_PHONETYPE";
            this.txt_ME_PHONETYPE.Size = new System.Drawing.Size(120, 20);
            this.txt_ME_PHONETYPE.TabIndex = 5;
            this.txt_ME_PHONETYPE.Tag = "PHONE_TYPE";
            // 
            // txt_ME_TYPE
            // 
            this.txt_ME_TYPE.Location = new System.Drawing.Point(260, 61);
            this.txt_ME_TYPE.Name = "txt_ME_TYPE";
            this.txt_ME_TYPE.Size = new System.Drawing.Size(120, 20);
            this.txt_ME_TYPE.TabIndex = 3;
            this.txt_ME_TYPE.Tag = "SEND_TYPE";
            // 
            // cb_ME_STATUS
            // 
            this.cb_ME_STATUS.EditValue = "--全部--";
            this.cb_ME_STATUS.Location = new System.Drawing.Point(260, 27);
            this.cb_ME_STATUS.Name = "cb_ME_STATUS";
            this.cb_ME_STATUS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_ME_STATUS.Properties.Items.AddRange(new object[] {
            "--全部--",
            "待发送",
            "发送成功",
            "发送失败"});
            this.cb_ME_STATUS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_ME_STATUS.Size = new System.Drawing.Size(120, 20);
            this.cb_ME_STATUS.TabIndex = 1;
            this.cb_ME_STATUS.Tag = "STATUS";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(209, 100);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "电话类型";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(209, 65);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "发送类型";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(209, 30);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "发送状态";
            // 
            // txt_ME_BILLCODE
            // 
            this.txt_ME_BILLCODE.EditValue = " ";
            this.txt_ME_BILLCODE.Location = new System.Drawing.Point(75, 97);
            this.txt_ME_BILLCODE.Name = "txt_ME_BILLCODE";
            this.txt_ME_BILLCODE.Size = new System.Drawing.Size(120, 20);
            this.txt_ME_BILLCODE.TabIndex = 4;
            this.txt_ME_BILLCODE.Tag = "BILL_CODE";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(21, 100);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "运单编号";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(33, 64);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "发送人";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(21, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "发送站点";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cb_dateType);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(232, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(226, 146);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "时间范围（一年以内）";
            // 
            // cb_dateType
            // 
            this.cb_dateType.EditValue = "发送时间";
            this.cb_dateType.Location = new System.Drawing.Point(63, 31);
            this.cb_dateType.Name = "cb_dateType";
            this.cb_dateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_dateType.Properties.Items.AddRange(new object[] {
            "发送时间",
            "创建时间"});
            this.cb_dateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_dateType.Size = new System.Drawing.Size(150, 20);
            this.cb_dateType.TabIndex = 0;
            this.cb_dateType.Tag = "";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(10, 35);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "时间类型";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "终止时间";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "起始时间";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(63, 63);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "";
            this.date_Start.Size = new System.Drawing.Size(150, 20);
            this.date_Start.TabIndex = 1;
            this.date_Start.Tag = "beginDate";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(63, 94);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "";
            this.date_End.Size = new System.Drawing.Size(150, 20);
            this.date_End.TabIndex = 2;
            this.date_End.Tag = "endDate";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.ck_ME_BILLCODE);
            this.panelControl2.Controls.Add(this.ck_ME_PHONE);
            this.panelControl2.Controls.Add(this.mme_code);
            this.panelControl2.Controls.Add(this.btn_clear);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(230, 146);
            this.panelControl2.TabIndex = 0;
            // 
            // ck_ME_BILLCODE
            // 
            this.ck_ME_BILLCODE.Location = new System.Drawing.Point(21, 32);
            this.ck_ME_BILLCODE.Name = "ck_ME_BILLCODE";
            this.ck_ME_BILLCODE.Properties.Caption = "按运单编号查询";
            this.ck_ME_BILLCODE.Size = new System.Drawing.Size(118, 19);
            this.ck_ME_BILLCODE.TabIndex = 12;
            this.ck_ME_BILLCODE.Tag = "BILL_CODE";
            this.ck_ME_BILLCODE.CheckedChanged += new System.EventHandler(this.ck_ME_BILLCODE_CheckedChanged);
            // 
            // ck_ME_PHONE
            // 
            this.ck_ME_PHONE.Location = new System.Drawing.Point(21, 9);
            this.ck_ME_PHONE.Name = "ck_ME_PHONE";
            this.ck_ME_PHONE.Properties.Caption = "按手机号查询";
            this.ck_ME_PHONE.Size = new System.Drawing.Size(118, 19);
            this.ck_ME_PHONE.TabIndex = 12;
            this.ck_ME_PHONE.Tag = "PHONE";
            this.ck_ME_PHONE.CheckedChanged += new System.EventHandler(this.ck_ME_PHONE_CheckedChanged);
            // 
            // mme_code
            // 
            this.mme_code.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mme_code.EditValue = " ";
            this.mme_code.Location = new System.Drawing.Point(2, 62);
            this.mme_code.Name = "mme_code";
            this.mme_code.Size = new System.Drawing.Size(226, 82);
            this.mme_code.TabIndex = 2;
            this.mme_code.UseOptimizedRendering = true;
            // 
            // btn_clear
            // 
            this.btn_clear.Location = new System.Drawing.Point(170, 12);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(41, 40);
            this.btn_clear.TabIndex = 1;
            this.btn_clear.Text = "清空";
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.xt_All);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 150);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(957, 426);
            this.panelControl4.TabIndex = 1;
            // 
            // xt_All
            // 
            this.xt_All.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xt_All.Location = new System.Drawing.Point(2, 2);
            this.xt_All.Name = "xt_All";
            this.xt_All.SelectedTabPage = this.xt_MonthCount;
            this.xt_All.Size = new System.Drawing.Size(953, 422);
            this.xt_All.TabIndex = 0;
            this.xt_All.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xt_MonthCount,
            this.xt_DayCount,
            this.xt_CountData,
            this.xt_Detail});
            // 
            // xt_MonthCount
            // 
            this.xt_MonthCount.Controls.Add(this.gc_MonthCount);
            this.xt_MonthCount.Name = "xt_MonthCount";
            this.xt_MonthCount.Size = new System.Drawing.Size(947, 393);
            this.xt_MonthCount.Text = "按月统计";
            // 
            // gc_MonthCount
            // 
            this.gc_MonthCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_MonthCount.Location = new System.Drawing.Point(0, 0);
            this.gc_MonthCount.MainView = this.gv_MonthCount;
            this.gc_MonthCount.Name = "gc_MonthCount";
            this.gc_MonthCount.Size = new System.Drawing.Size(947, 393);
            this.gc_MonthCount.TabIndex = 0;
            this.gc_MonthCount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_MonthCount});
            // 
            // gv_MonthCount
            // 
            this.gv_MonthCount.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_MonthCount.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_MonthCount.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_MonthCount.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_MonthCount.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MONTH,
            this.NUM});
            this.gv_MonthCount.GridControl = this.gc_MonthCount;
            this.gv_MonthCount.Name = "gv_MonthCount";
            this.gv_MonthCount.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_MonthCount.OptionsBehavior.Editable = false;
            this.gv_MonthCount.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_MonthCount.OptionsSelection.MultiSelect = true;
            this.gv_MonthCount.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_MonthCount.OptionsView.ColumnAutoWidth = false;
            this.gv_MonthCount.OptionsView.ShowFooter = true;
            this.gv_MonthCount.OptionsView.ShowGroupPanel = false;
            this.gv_MonthCount.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_MonthCount_RowCellClick);
            // 
            // MONTH
            // 
            this.MONTH.Caption = "发送年月";
            this.MONTH.FieldName = "MONTH";
            this.MONTH.Name = "MONTH";
            this.MONTH.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.MONTH.Visible = true;
            this.MONTH.VisibleIndex = 0;
            this.MONTH.Width = 150;
            // 
            // NUM
            // 
            this.NUM.AppearanceCell.Options.UseTextOptions = true;
            this.NUM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NUM.Caption = "条数";
            this.NUM.FieldName = "NUM";
            this.NUM.Name = "NUM";
            this.NUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.NUM.Visible = true;
            this.NUM.VisibleIndex = 1;
            this.NUM.Width = 120;
            // 
            // xt_DayCount
            // 
            this.xt_DayCount.Controls.Add(this.gc_DayCount);
            this.xt_DayCount.Name = "xt_DayCount";
            this.xt_DayCount.Size = new System.Drawing.Size(947, 393);
            this.xt_DayCount.Text = "按日统计";
            // 
            // gc_DayCount
            // 
            this.gc_DayCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_DayCount.Location = new System.Drawing.Point(0, 0);
            this.gc_DayCount.MainView = this.gv_DayCount;
            this.gc_DayCount.Name = "gc_DayCount";
            this.gc_DayCount.Size = new System.Drawing.Size(947, 393);
            this.gc_DayCount.TabIndex = 0;
            this.gc_DayCount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_DayCount});
            // 
            // gv_DayCount
            // 
            this.gv_DayCount.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_DayCount.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_DayCount.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_DayCount.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_DayCount.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DAY,
            this.NUM1,
            this.DATE11});
            this.gv_DayCount.GridControl = this.gc_DayCount;
            this.gv_DayCount.Name = "gv_DayCount";
            this.gv_DayCount.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_DayCount.OptionsBehavior.Editable = false;
            this.gv_DayCount.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_DayCount.OptionsSelection.MultiSelect = true;
            this.gv_DayCount.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_DayCount.OptionsView.ColumnAutoWidth = false;
            this.gv_DayCount.OptionsView.ShowFooter = true;
            this.gv_DayCount.OptionsView.ShowGroupPanel = false;
            this.gv_DayCount.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_DayCount_RowCellClick);
            // 
            // DAY
            // 
            this.DAY.Caption = "发送日期";
            this.DAY.FieldName = "DAY";
            this.DAY.Name = "DAY";
            this.DAY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.DAY.Visible = true;
            this.DAY.VisibleIndex = 0;
            this.DAY.Width = 150;
            // 
            // NUM1
            // 
            this.NUM1.AppearanceCell.Options.UseTextOptions = true;
            this.NUM1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NUM1.Caption = "发送条数";
            this.NUM1.FieldName = "NUM";
            this.NUM1.Name = "NUM1";
            this.NUM1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.NUM1.Visible = true;
            this.NUM1.VisibleIndex = 1;
            this.NUM1.Width = 120;
            // 
            // DATE11
            // 
            this.DATE11.Caption = "统计当日日期";
            this.DATE11.FieldName = "DATE1";
            this.DATE11.Name = "DATE11";
            // 
            // xt_CountData
            // 
            this.xt_CountData.Controls.Add(this.gc_Count1);
            this.xt_CountData.Name = "xt_CountData";
            this.xt_CountData.Size = new System.Drawing.Size(947, 393);
            this.xt_CountData.Text = "统计数据";
            // 
            // gc_Count1
            // 
            this.gc_Count1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Count1.Location = new System.Drawing.Point(0, 0);
            this.gc_Count1.MainView = this.gv_Count;
            this.gc_Count1.Name = "gc_Count1";
            this.gc_Count1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.gc_Count1.Size = new System.Drawing.Size(947, 393);
            this.gc_Count1.TabIndex = 0;
            this.gc_Count1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Count});
            // 
            // gv_Count
            // 
            this.gv_Count.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Count.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Count.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Count.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Count.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SITE_NAME,
            this.SEND_MAN,
            this.STATUS,
            this.NUM3,
            this.DATE1});
            this.gv_Count.GridControl = this.gc_Count1;
            this.gv_Count.Name = "gv_Count";
            this.gv_Count.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Count.OptionsBehavior.Editable = false;
            this.gv_Count.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Count.OptionsSelection.MultiSelect = true;
            this.gv_Count.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Count.OptionsView.ColumnAutoWidth = false;
            this.gv_Count.OptionsView.ShowFooter = true;
            this.gv_Count.OptionsView.ShowGroupPanel = false;
            this.gv_Count.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_Count_RowCellClick);
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.SITE_NAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SITE_NAME.Caption = "发送站点";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 0;
            this.SITE_NAME.Width = 120;
            // 
            // SEND_MAN
            // 
            this.SEND_MAN.Caption = "发送人";
            this.SEND_MAN.FieldName = "SEND_MAN";
            this.SEND_MAN.Name = "SEND_MAN";
            this.SEND_MAN.Visible = true;
            this.SEND_MAN.VisibleIndex = 1;
            // 
            // STATUS
            // 
            this.STATUS.AppearanceCell.Options.UseTextOptions = true;
            this.STATUS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.STATUS.Caption = "发送状态";
            this.STATUS.ColumnEdit = this.repositoryItemImageComboBox1;
            this.STATUS.FieldName = "STATUS";
            this.STATUS.Name = "STATUS";
            this.STATUS.Visible = true;
            this.STATUS.VisibleIndex = 2;
            this.STATUS.Width = 100;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("发送失败", -2D, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("待发送", -1D, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("发送成功", 0D, -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // NUM3
            // 
            this.NUM3.AppearanceCell.Options.UseTextOptions = true;
            this.NUM3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NUM3.Caption = "条数";
            this.NUM3.FieldName = "NUM";
            this.NUM3.Name = "NUM3";
            this.NUM3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.NUM3.Visible = true;
            this.NUM3.VisibleIndex = 4;
            this.NUM3.Width = 100;
            // 
            // DATE1
            // 
            this.DATE1.Caption = "发送日期";
            this.DATE1.FieldName = "DATE1";
            this.DATE1.Name = "DATE1";
            this.DATE1.Visible = true;
            this.DATE1.VisibleIndex = 3;
            this.DATE1.Width = 100;
            // 
            // xt_Detail
            // 
            this.xt_Detail.Controls.Add(this.gc_Detail2);
            this.xt_Detail.Name = "xt_Detail";
            this.xt_Detail.Size = new System.Drawing.Size(947, 393);
            this.xt_Detail.Text = "明细数据";
            // 
            // gc_Detail2
            // 
            this.gc_Detail2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail2.Location = new System.Drawing.Point(0, 0);
            this.gc_Detail2.MainView = this.gv_Detail;
            this.gc_Detail2.Name = "gc_Detail2";
            this.gc_Detail2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox2});
            this.gc_Detail2.Size = new System.Drawing.Size(947, 393);
            this.gc_Detail2.TabIndex = 0;
            this.gc_Detail2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // gv_Detail
            // 
            this.gv_Detail.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ME_SENDSITE,
            this.ME_BILLCODE,
            this.ME_SENDER,
            this.ME_STATUS,
            this.ME_CONTENT,
            this.ME_PHONE,
            this.CREATEDATE,
            this.ME_TYPE,
            this.ME_SENDTIME,
            this.ME_SENDWAY,
            this.ME_ERR_MSG});
            this.gv_Detail.GridControl = this.gc_Detail2;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Detail.OptionsBehavior.Editable = false;
            this.gv_Detail.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Detail.OptionsSelection.MultiSelect = true;
            this.gv_Detail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Detail.OptionsView.ColumnAutoWidth = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            // 
            // ME_SENDSITE
            // 
            this.ME_SENDSITE.Caption = "发送站点";
            this.ME_SENDSITE.FieldName = "SITE_NAME";
            this.ME_SENDSITE.Name = "ME_SENDSITE";
            this.ME_SENDSITE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.ME_SENDSITE.Visible = true;
            this.ME_SENDSITE.VisibleIndex = 0;
            this.ME_SENDSITE.Width = 100;
            // 
            // ME_BILLCODE
            // 
            this.ME_BILLCODE.Caption = "运单编号";
            this.ME_BILLCODE.FieldName = "BILL_CODE";
            this.ME_BILLCODE.Name = "ME_BILLCODE";
            this.ME_BILLCODE.Visible = true;
            this.ME_BILLCODE.VisibleIndex = 1;
            this.ME_BILLCODE.Width = 120;
            // 
            // ME_SENDER
            // 
            this.ME_SENDER.Caption = "发送人";
            this.ME_SENDER.FieldName = "SEND_MAN";
            this.ME_SENDER.Name = "ME_SENDER";
            this.ME_SENDER.Visible = true;
            this.ME_SENDER.VisibleIndex = 2;
            this.ME_SENDER.Width = 100;
            // 
            // ME_STATUS
            // 
            this.ME_STATUS.Caption = "发送状态";
            this.ME_STATUS.ColumnEdit = this.repositoryItemImageComboBox2;
            this.ME_STATUS.FieldName = "STATUS";
            this.ME_STATUS.Name = "ME_STATUS";
            this.ME_STATUS.Visible = true;
            this.ME_STATUS.VisibleIndex = 3;
            this.ME_STATUS.Width = 100;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("发送失败", -2D, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("待发送", -1D, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("发送成功", 0D, -1)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // ME_CONTENT
            // 
            this.ME_CONTENT.Caption = "内容";
            this.ME_CONTENT.FieldName = "CONTENT";
            this.ME_CONTENT.Name = "ME_CONTENT";
            this.ME_CONTENT.Visible = true;
            this.ME_CONTENT.VisibleIndex = 4;
            this.ME_CONTENT.Width = 100;
            // 
            // ME_PHONE
            // 
            this.ME_PHONE.Caption = "发送电话";
            this.ME_PHONE.FieldName = "PHONE";
            this.ME_PHONE.Name = "ME_PHONE";
            this.ME_PHONE.Visible = true;
            this.ME_PHONE.VisibleIndex = 5;
            this.ME_PHONE.Width = 130;
            // 
            // CREATEDATE
            // 
            this.CREATEDATE.Caption = "创建日期";
            this.CREATEDATE.FieldName = "CREATE_DATE";
            this.CREATEDATE.Name = "CREATEDATE";
            this.CREATEDATE.Visible = true;
            this.CREATEDATE.VisibleIndex = 6;
            this.CREATEDATE.Width = 140;
            // 
            // ME_TYPE
            // 
            this.ME_TYPE.Caption = "发送类型";
            this.ME_TYPE.FieldName = "SEND_TYPE";
            this.ME_TYPE.Name = "ME_TYPE";
            this.ME_TYPE.Visible = true;
            this.ME_TYPE.VisibleIndex = 7;
            this.ME_TYPE.Width = 100;
            // 
            // ME_SENDTIME
            // 
            this.ME_SENDTIME.Caption = "发送日期";
            this.ME_SENDTIME.FieldName = "SEND_DATE";
            this.ME_SENDTIME.Name = "ME_SENDTIME";
            this.ME_SENDTIME.Visible = true;
            this.ME_SENDTIME.VisibleIndex = 8;
            this.ME_SENDTIME.Width = 130;
            // 
            // ME_SENDWAY
            // 
            this.ME_SENDWAY.Caption = "发送通道";
            this.ME_SENDWAY.FieldName = "SEND_WAY";
            this.ME_SENDWAY.Name = "ME_SENDWAY";
            this.ME_SENDWAY.Visible = true;
            this.ME_SENDWAY.VisibleIndex = 9;
            this.ME_SENDWAY.Width = 100;
            // 
            // ME_ERR_MSG
            // 
            this.ME_ERR_MSG.Caption = "失败信息";
            this.ME_ERR_MSG.FieldName = "ERR_MSG";
            this.ME_ERR_MSG.Name = "ME_ERR_MSG";
            this.ME_ERR_MSG.Visible = true;
            this.ME_ERR_MSG.VisibleIndex = 10;
            this.ME_ERR_MSG.Width = 100;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_MonthCount;
            this.curDataSource1.CurGridView = this.gv_MonthCount;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gc_DayCount;
            this.curDataSource2.CurGridView = this.gv_DayCount;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // curDataSource3
            // 
            this.curDataSource3.CurAddCellValueChanged = true;
            this.curDataSource3.CurAddLeave = true;
            this.curDataSource3.CurGridControl = this.gc_Count1;
            this.curDataSource3.CurGridView = this.gv_Count;
            this.curDataSource3.CurLockRow = true;
            this.curDataSource3.CurPanelControl = null;
            this.curDataSource3.FrmFullName = null;
            // 
            // curDataSource4
            // 
            this.curDataSource4.CurAddCellValueChanged = true;
            this.curDataSource4.CurAddLeave = true;
            this.curDataSource4.CurGridControl = this.gc_Detail2;
            this.curDataSource4.CurGridView = this.gv_Detail;
            this.curDataSource4.CurLockRow = true;
            this.curDataSource4.CurPanelControl = null;
            this.curDataSource4.FrmFullName = null;
            // 
            // cur_search_site
            // 
            this.cur_search_site.Config = null;
            this.cur_search_site.ConnectTxt = null;
            this.cur_search_site.Location = new System.Drawing.Point(75, 27);
            this.cur_search_site.Name = "cur_search_site";
            this.cur_search_site.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_search_site.Result = null;
            this.cur_search_site.Searchcolumn = null;
            this.cur_search_site.Showtextcolumn = null;
            this.cur_search_site.Size = new System.Drawing.Size(120, 20);
            this.cur_search_site.SourceData = null;
            this.cur_search_site.TabIndex = 10;
            this.cur_search_site.Tag = "";
            // 
            // curComBoxGrid1
            // 
            this.curComBoxGrid1.Config = null;
            this.curComBoxGrid1.ConnectTxt = null;
            this.curComBoxGrid1.Location = new System.Drawing.Point(75, 62);
            this.curComBoxGrid1.Name = "curComBoxGrid1";
            this.curComBoxGrid1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.curComBoxGrid1.Result = null;
            this.curComBoxGrid1.Searchcolumn = null;
            this.curComBoxGrid1.Showtextcolumn = null;
            this.curComBoxGrid1.Size = new System.Drawing.Size(120, 20);
            this.curComBoxGrid1.SourceData = null;
            this.curComBoxGrid1.TabIndex = 11;
            this.curComBoxGrid1.Tag = "";
            // 
            // FrmSMSQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(957, 576);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSMSQuery";
            this.Text = "短信查询";
            this.Load += new System.EventHandler(this.FrmSMSQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ME_PHONETYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ME_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ME_STATUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ME_BILLCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_dateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_ME_BILLCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ME_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xt_All)).EndInit();
            this.xt_All.ResumeLayout(false);
            this.xt_MonthCount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_MonthCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_MonthCount)).EndInit();
            this.xt_DayCount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_DayCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_DayCount)).EndInit();
            this.xt_CountData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Count1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.xt_Detail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_search_site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curComBoxGrid1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
