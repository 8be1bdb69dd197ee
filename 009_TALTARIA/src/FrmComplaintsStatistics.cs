/*
 * Backs a complaint statistics form. On load it fills a default date range, presets the
 * finance-center and site pickers from the current user and loads complaint types from the network
 * service. Serach validates the range, builds one SQL text that counts complaints per site, both
 * as the complaining party and as the complained-against party, sends it in a JSON request and
 * binds the result to the summary grid through curDataSource1. Clicking a count cell fetches the
 * matching complaint rows through curDataSource2 and shows the detail tab. dt_data and dt_info
 * keep the current summary and detail tables between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;

namespace TALTARIA {
    public partial class FrmComplaintsStatistics : BaseFrm {
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Current summary table. Serach either clears its rows or replaces it with the returned
        /// table.
        /// </summary>
        DataTable dt_data = new DataTable();
        DataTable dt_Side = new DataTable();
        DataTable dt_Site = new DataTable();
        /// <summary>
        /// Current detail table, refreshed by gv_SummaryStatistics_RowCellClick in the same
        /// clear-or-replace way as dt_data.
        /// </summary>
        DataTable dt_info = new DataTable();
        DataTable dt_expt = new DataTable();
        DataRow row = null;
        private SQLiteBusiness sqlite = new SQLiteBusiness();

        public FrmComplaintsStatistics() {
            InitializeComponent();
        }

        private void Inet() {
            dt_data.Columns.Add("SUPERIOR_FINANCE_CENTER");//财务中心
            dt_data.Columns.Add("SITE_NAME");//投诉方网点
            dt_data.Columns.Add("SUM_COUNT1");//投诉总数
            dt_data.Columns.Add("FIRST_AGREE1");//初审总数
            dt_data.Columns.Add("CENTER_AGREE1");//总部处理总数
            dt_data.Columns.Add("CHECK_COUNT1");//总部仲裁总数
            dt_data.Columns.Add("AUDIT_COUNT1");//总部审核总数
            dt_data.Columns.Add("AUDIT_COUNT1");
            dt_data.Columns.Add("SUM_COUNT2");//投诉总数
            dt_data.Columns.Add("FIRST_AGREE2");//初审总数
            dt_data.Columns.Add("CENTER_AGREE2");//总部处理总数
            dt_data.Columns.Add("CHECK_COUNT2");//总部仲裁总数
            dt_data.Columns.Add("CHECK_COUNT2");
            dt_data.Columns.Add("AUDIT_COUNT2");//总部审核总数
            dt_data.Columns.Add("EXCEPTIONID");//投诉流水号
            dt_data.Columns.Add("EXCEPTION_DATE");//投诉日期
            dt_data.Columns.Add("EXCEPTIONSITE");//投诉方网点
            dt_data.Columns.Add("ANTIMAN");//投诉人
            dt_data.Columns.Add("SUPERIOR_FINANCE_CENTER");//投诉方所属中心
            dt_data.Columns.Add("bill_code");//投诉单号
            dt_data.Columns.Add("EXCEPTION_TYPE");//投诉类型
            dt_data.Columns.Add("QUESTION");//投诉内容
            dt_data.Columns.Add("EXCEPTIONSITE_SIDE");//被投诉网点
            dt_data.Columns.Add("DISPATCH_FINANCE_CENTER");//被投诉方所属中心
            dt_data.Columns.Add("BEANTI_RESULT");//回复内容
            dt_data.Columns.Add("BEANTI_RESULT_DATE");//回复日期
            dt_data.Columns.Add("BEANTI_RESULT_MAN");//回复人
            dt_data.Columns.Add("CENTER_MAN_2");//处理人
            dt_data.Columns.Add("CENTER_DATE_2");//处理日期
            dt_data.Columns.Add("CENTER_DISPOSE_RESULT");//处理结果
            dt_data.Columns.Add("CENTER_CHECK_MAN");//仲裁人
            dt_data.Columns.Add("CENTER_CHECK_Date");//仲裁时间
            dt_data.Columns.Add("CENTER_CHECK_RESULT");//仲裁结果
            dt_data.Columns.Add("AUDIT_MAN");//审核人
            dt_data.Columns.Add("AUDIT_DATE");//审核时间
            dt_data.Columns.Add("AUDIT_NOTE");//审核说明
            dt_data.Columns.Add("PAY_FEE");//实赔金额
            dt_data.Columns.Add("SEND_DATE");//寄件日期
            dt_data.Columns.Add("FEE");//索赔金额
        }

        private void FrmComplaintsStatistics_Load(object sender, EventArgs e) {
            // The default range runs from midnight six days ago to 23:59:59 today, seven calendar
            // days in all, so it passes the 31-day check in Validate.
            date_Start.Text = System.DateTime.Now.AddDays(-6).ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            dt_Site = sqlitehelper.GetSqliteData("TAB_SITE");
            DataTable dt_Side = sqlitehelper.GetSqliteData("loginSiteOwner", "and TYPE like '财务中心'");

            DataTable dt = sqlitehelper.GetSqliteData("loginSiteOwner");

            // Users whose TYPE contains 中心 may pick any finance center and site from the lookups.
            // Everyone else is pinned to their own center, with that picker disabled, and has
            // their own site prefilled.
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("中心")) {
                ubtn_SUPERIOR_FINANCE_CENTER.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                // Lookups are configured only when the local table has rows, so an empty table
                // leaves the picker without a source list.
                if (Utility.GetRowCount(dt_Side) > 0) {
                    this.ubtn_SUPERIOR_FINANCE_CENTER.SetButtonEditConfig(dt_Side, LocalDataType.TAB_SITE);
                }

                if (Utility.GetRowCount(dt) > 0) {
                    this.ubtn_TYPE_NAME.SetButtonEditConfig(dt, LocalDataType.TAB_SITE);
                }
            } else {
                if (Utility.GetRowCount(dt) > 0) {
                    this.ubtn_TYPE_NAME.SetButtonEditConfig(dt, LocalDataType.TAB_SITE);
                }
                ubtn_SUPERIOR_FINANCE_CENTER.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                ubtn_SUPERIOR_FINANCE_CENTER.Enabled = false;
                // ubtn_TYPE_NAME holds a site name despite its name. Serach compares it with
                // m.SITE_NAME.
                ubtn_TYPE_NAME.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            }
            // Complaint types come from the network service, not local SQLite. A failure here is
            // logged and shown, and the combo keeps only its 全部 entry.
            try {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string txt = JsonConvertHelper.DicToTableJson(dic, "TAB_EXCEPTION_TYPE_QRY");
                // 网络DB3
                DataSet ds = HttpHelper.TransData(ServerName.NETWORKDBWEBSERVICE, MethodName.qryTAB_EXCEPTION_TYPE, txt);
                if (Utility.IsTranOK(ds)) {
                    DataTable dt_type = ds.Tables[0];
                    // The combo is filled only when the service returned at least one type row.
                    if (dt_type != null && dt_type.Rows.Count > 0) {
                        // 绑定下拉框
                        Utility.SetCombox(dt_type, "TYPE_NAME", combox_TYPE_NAME);
                    }
                }
            } catch (Exception ex) {
                LogHelper.Error("投诉统计报错:", ex);
                XtraMessageBox.Show(ex.Message
                    , ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// 查看详细信息
        /// </summary>
        /// <param name="dt">数据源</param>
        /// <param name="row">行数据</param>
        /// <param name="panel">面板</param>
        private void ShowDetail(DataTable dt, DataRow row, PanelControl panel) {
            Utility.BindControl(dt, row, panel.Controls);
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside one SQL string literal; for example,
        /// O'Neil becomes O''Neil. A null value is returned as null.
        /// </summary>
        private static string EscapeSql(string value) {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the summary SQL as two grouped selects over TAB_EXCEPTION1 joined by union all.
        /// The first counts by EXCEPTIONSITE and fills the *1 columns with zeros in the *2 columns;
        /// the second does the reverse by EXCEPTIONSITE_SIDE. The outer query joins tab_site for
        /// the finance center and sums per center and site, so each site ends up on one row. For
        /// example, site X with 3 complaints filed and 2 received yields (X,3,…,0) and (X,0,…,2),
        /// which merge into (X,3,…,2).
        /// </summary>
        public override void Serach() {
            Dictionary<string, string> dic = new Dictionary<string, string>();

            StringBuilder strSql = new StringBuilder();
            // 汇总统计
            strSql.Append(@"select m.*
  from (select a.SUPERIOR_FINANCE_CENTER,
               t.SITE_NAME,
               sum(t.SUM_COUNT1) SUM_COUNT1,
               sum(t.NO_AGREE1) NO_AGREE1,
               sum(t.FIRST_AGREE1) FIRST_AGREE1,
               sum(t.CENTER_AGREE1) CENTER_AGREE1,
               sum(t.CHECK_COUNT1) CHECK_COUNT1,
               sum(t.AUDIT_COUNT1) AUDIT_COUNT1,
               sum(t.SUM_COUNT2) SUM_COUNT2,
               sum(t.NO_AGREE2) NO_AGREE2,
               sum(t.FIRST_AGREE2) FIRST_AGREE2,
               sum(t.CENTER_AGREE2) CENTER_AGREE2,
               sum(t.CHECK_COUNT2) CHECK_COUNT2,
               sum(t.AUDIT_COUNT2) AUDIT_COUNT2
          from (select /*+index(a,)*/
                 a.EXCEPTIONSITE as SITE_NAME,
                 count(*) SUM_COUNT1,
                 sum(case
                       when CENTER_DATE_1 is null then
                        1
                       else
                        0
                     end) NO_AGREE1,
                 sum(case
                       when CENTER_DATE_1 is not null then
                        1
                       else
                        0
                     end) FIRST_AGREE1,
                 sum(case
                       when CENTER_DATE_2 is not null then
                        1
                       else
                        0
                     end) CENTER_AGREE1,
                 sum(case
                       when CENTER_CHECK_DATE is not null then
                        1
                       else
                        0
                     end) CHECK_COUNT1,
                 sum(case
                       when AUDIT_DATE is not null then
                        1
                       else
                        0
                     end) AUDIT_COUNT1,
                 0 as SUM_COUNT2,
                 0 as NO_AGREE2,
                 0 as FIRST_AGREE2,
                 0 as CENTER_AGREE2,
                 0 as CHECK_COUNT2,
                 0 as AUDIT_COUNT2
                  from TAB_EXCEPTION1 a
                 where a.EXCEPTION_DATE between");
            // Validation runs only after the first SQL fragment is built. If it fails, the method
            // returns before the try block, so the tab switch in finally does not run. Unparsable
            // date text makes Convert.ToDateTime throw here, outside any catch.
            if (!Validate()) return;
            strSql.AppendFormat(@"          to_date('{0}', 'yyyy-mm-dd hh24:mi:ss') and to_date('{1}', 'yyyy-mm-dd hh24:mi:ss')", date_Start.Text.Trim(), date_End.Text.Trim());

            // "----全部---" is the combo's "all" entry and means no type filter. Any other value is
            // applied to each half of the union.
            if (!(combox_TYPE_NAME.Text.Trim()).Equals("----全部---")) {
                strSql.AppendFormat(@"and a.EXCEPTION_TYPE = '" + EscapeSql(combox_TYPE_NAME.Text.Trim()) + "'");
            }
            strSql.AppendFormat(@"group by a.EXCEPTIONSITE
                union all
                select /*+index(a,)*/
                 a.EXCEPTIONSITE_SIDE as SITE_NAME,
                 0 as SUM_COUNT1,
                 0 as NO_AGREE1,
                 0 as FIRST_AGREE1,
                 0 as CENTER_AGREE1,
                 0 as CHECK_COUNT1,
                 0 as AUDIT_COUNT1,
                 count(*) SUM_COUNT2,
                 sum(case
                       when CENTER_DATE_1 is null then
                        1
                       else
                        0
                     end) NO_AGREE2,
                 sum(case
                       when CENTER_DATE_1 is not null then
                        1
                       else
                        0
                     end) FIRST_AGREE2,
                 sum(case
                       when CENTER_DATE_2 is not null then
                        1
                       else
                        0
                     end) CENTER_AGREE2,
                 sum(case
                       when CENTER_CHECK_DATE is not null then
                        1
                       else
                        0
                     end) CHECK_COUNT2,
                 sum(case
                       when AUDIT_DATE is not null then
                        1
                       else
                        0
                     end) AUDIT_COUNT2
                  from TAB_EXCEPTION1 a
                 where a.EXCEPTION_DATE between");
            // The second half repeats the same date bounds, so both halves count the same
            // complaints.
            strSql.AppendFormat(@"          to_date('{0}', 'yyyy-mm-dd hh24:mi:ss') and to_date('{1}', 'yyyy-mm-dd hh24:mi:ss')", date_Start.Text.Trim(), date_End.Text.Trim());

            if (!(combox_TYPE_NAME.Text.Trim()).Equals("----全部---")) {
                strSql.AppendFormat(@"and a.EXCEPTION_TYPE = '" + EscapeSql(combox_TYPE_NAME.Text.Trim()) + "'");
            }
            strSql.AppendFormat(@"group by a.EXCEPTIONSITE_SIDE) t
          left join tab_site a
            on t.site_name = a.site_name
         group by a.SUPERIOR_FINANCE_CENTER, t.site_name) m where 1=1");

            // Center and site filters apply to the merged result m, after the join with tab_site,
            // not inside the union halves.
            if (!Convert.ToString(ubtn_SUPERIOR_FINANCE_CENTER.Text).Equals(""))//财务中心
            {
                strSql.AppendFormat(@" and m.SUPERIOR_FINANCE_CENTER = '" + EscapeSql(ubtn_SUPERIOR_FINANCE_CENTER.Text.Trim()) + "'");
            }
            if (!Convert.ToString(ubtn_TYPE_NAME.Text).Equals(""))//投诉方网点
            {
                strSql.AppendFormat(@" and m.SITE_NAME = '" + EscapeSql(ubtn_TYPE_NAME.Text.Trim()) + "'");
            }
            // The chosen type is also sent as a separate request entry, keyed by the combo's Tag,
            // TYPE_NAME.
            if (!(combox_TYPE_NAME.Text.Trim()).Equals("----全部---")) {
                dic.Add(combox_TYPE_NAME.Tag.ToString(), combox_TYPE_NAME.Text.Trim());
            }
            try {
                // 添加查询sql进配置
                dic.Add("SQL", strSql.ToString());
                string txt = JsonConvertHelper.DicToTableJson(dic, "ARBITRATION_QRY");
                // 网络DB3
                DataSet ds = HttpHelper.TransData(ServerName.NETWORKDBWEBSERVICE, MethodName.qryARBITRATION_INTERFACE, txt);

                if (Utility.IsTranOK(ds)) {
                    // With no returned rows, the existing table is emptied in place and stays
                    // bound. Otherwise the returned table replaces it.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0) {
                        dt_data.Rows.Clear();
                    } else {
                        dt_data = ds.Tables[0];
                    }
                    this.curDataSource1.RemoveFilter();//移除过滤条件
                    this.curDataSource1.DataSource = dt_data;//设置界面数据源 
                    //数据绑定完成后设置原始数据状态
                    dt_data.AcceptChanges();
                } else {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK);
                    // On a failed transfer, the first ErrorCode of the ErrorList table is logged
                    // after the message is shown.
                    LogHelper.Error(Convert.ToString(ds.Tables["ErrorList"].Rows[0]["ErrorCode"]));
                }
            }
            catch (Exception ex) {
                XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK);
                LogHelper.Error(ex.ToString());
            }
            finally {
                // Runs after success or any caught failure and brings the summary tab to the
                // front.
                this.xtraTabControl1.SelectedTabPageIndex = 0;
            }
        }

        public override void Exit() {
            this.Close();
        }

        /// <summary>
        /// Requires both dates to be present, end not earlier than start, and a span of fewer than
        /// 31 whole days. For example, from day 1 00:00:00 to day 31 23:59:59 gives Days = 30 and
        /// passes, while day 1 to day 32 00:00:00 gives 31 and is rejected.
        /// </summary>
        private bool Validate() {
            string start = date_Start.Text;
            string end = date_End.Text;

            if (string.IsNullOrWhiteSpace(start) || string.IsNullOrWhiteSpace(end)) {
                XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                date_Start.Focus();
                return false;
            }

            if (Convert.ToDateTime(end) < Convert.ToDateTime(start)) {
                XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                date_End.Focus();
                return false;
            }

            if ((Convert.ToDateTime(end) - Convert.ToDateTime(start)).Days >= 31) {
                XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK);
                date_End.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the focused row, which the click has made current, and rebuilds a detail query
        /// with the same date range and type filter that Serach uses.
        /// </summary>
        private void gv_SummaryStatistics_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e) {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            StringBuilder strSql = new StringBuilder();
            DataRow row = gv_SummaryStatistics.GetFocusedDataRow();
            //数据汇总
            strSql.Append(@"select * from TAB_EXCEPTION1 where 1=1");
            strSql.AppendFormat(@" and EXCEPTION_DATE between to_date('{0}', 'yyyy-mm-dd hh24:mi:ss') and to_date('{1}', 'yyyy-mm-dd hh24:mi:ss') ", date_Start.Text.Trim(), date_End.Text.Trim());
            if (!(combox_TYPE_NAME.Text.Trim()).Equals("----全部---")) {
                strSql.Append(@" and EXCEPTION_TYPE = '" + EscapeSql(combox_TYPE_NAME.Text.Trim()) + "' ");
            }

            // Each *1 column narrows the query by the complaining site, EXCEPTIONSITE, and each *2
            // column by the complained-against site, EXCEPTIONSITE_SIDE, both using the row's
            // SITE_NAME. A click on any other column adds no site condition, so every complaint in
            // the range and type is fetched.
            if (row != null) {
                if (e.Column.Name == "SUM_COUNT1") {
                    strSql.AppendFormat(@"and EXCEPTIONSITE='" + EscapeSql(row["SITE_NAME"].ToString()) + "'");
                }
                if (e.Column.Name == "NO_AGREE1") {
                    strSql.AppendFormat(@"and BL_AGREE2=0 and BL_NO_AGREE2=0 and EXCEPTIONSITE='" + EscapeSql(row["SITE_NAME"].ToString()) + "'");
                }
                if (e.Column.Name == "FIRST_AGREE1") {
                    strSql.AppendFormat(@"and CENTER_MAN_1 is not null and EXCEPTIONSITE='" + EscapeSql(row["SITE_NAME"].ToString()) + "'");
                }
                if (e.Column.Name == "CENTER_AGREE1") {
                    strSql.AppendFormat(@"and CENTER_MAN_2 is not null and EXCEPTIONSITE='" + EscapeSql(row["SITE_NAME"].ToString()) + "'");
                }
                if (e.Column.Name == "CHECK_COUNT1") {
                    strSql.AppendFormat(@"and CENTER_CHECK_MAN is not null and EXCEPTIONSITE='" + EscapeSql(row["SITE_NAME"].ToString()) + "'");
                }
                if (e.Column.Name == "AUDIT_COUNT1") {
                    strSql.AppendFormat(@"and AUDIT_MAN is not null and EXCEPTIONSITE='" + EscapeSql(row["SITE_NAME"].ToString()) + "'");
                }
                if (e.Column.Name == "SUM_COUNT2") {
                    strSql.AppendFormat(@"and EXCEPTIONSITE_SIDE='" + EscapeSql(row["SITE_NAME"].ToString()) + "'");
                }
                if (e.Column.Name == "NO_AGREE2") {
                    // Here the site condition comes before the BL_ flags, the reverse of
                    // NO_AGREE1. The concatenation puts the closing quote directly against "and".
                    strSql.AppendFormat(@"and EXCEPTIONSITE_SIDE='" + EscapeSql(row["SITE_NAME"].ToString()) + "'and BL_AGREE2=0 and BL_NO_AGREE2=0 ");
                }
                if (e.Column.Name == "FIRST_AGREE2") {
                    strSql.AppendFormat(@"and CENTER_MAN_1 is not null and EXCEPTIONSITE_SIDE='" + EscapeSql(row["SITE_NAME"].ToString()) + "'");
                }
                if (e.Column.Name == "CENTER_AGREE2") {
                    strSql.AppendFormat(@"and CENTER_MAN_2 is not null and EXCEPTIONSITE_SIDE='" + EscapeSql(row["SITE_NAME"].ToString()) + "'");
                }
                if (e.Column.Name == "CHECK_COUNT2") {
                    strSql.AppendFormat(@"and CENTER_CHECK_MAN is not null and EXCEPTIONSITE_SIDE='" + EscapeSql(row["SITE_NAME"].ToString()) + "'");
                }
                if (e.Column.Name == "AUDIT_COUNT2") {
                    strSql.AppendFormat(@"and AUDIT_MAN is not null and EXCEPTIONSITE_SIDE='" + EscapeSql(row["SITE_NAME"].ToString()) + "'");
                }

                // The query is sent only when a row is focused. Without one, nothing is fetched
                // and the tab stays as it is.
                try {
                    // 添加查询sql进配置
                    dic.Add("SQL", strSql.ToString());
                    string txt = JsonConvertHelper.DicToTableJson(dic, "ARBITRATION_QRY");
                    // 网络DB3
                    DataSet ds = HttpHelper.TransData(ServerName.NETWORKDBWEBSERVICE, MethodName.qryARBITRATION_INTERFACE, txt);

                    if (Utility.IsTranOK(ds)) {
                        if (Utility.GetRowCount(ds.Tables[0]) == 0) {
                            dt_info.Rows.Clear();
                        } else {
                            dt_info = ds.Tables[0];
                        }
                        this.curDataSource2.RemoveFilter();//移除过滤条件
                        this.curDataSource2.DataSource = dt_info;//设置界面数据源 
                        //数据绑定完成后设置原始数据状态
                        dt_info.AcceptChanges();
                        // The detail tab is shown only after a successful load. On failure the
                        // summary tab stays visible.
                        xtraTabControl1.SelectedTabPageIndex = 1;
                    } else {
                        XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK);
                        LogHelper.Error(Convert.ToString(ds.Tables["ErrorList"].Rows[0]["ErrorCode"]));
                    }
                }
                catch (Exception ex) {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK);
                    LogHelper.Error(ex.ToString());
                }
            }
        }

    }
}
