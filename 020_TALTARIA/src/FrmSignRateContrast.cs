/*
 * Compares, per day and per receiving site, how many waybills a center site scanned out toward
 * that site with how many of them that site signed for before a cutoff time. Serach checks the
 * date inputs and builds an Oracle SQL string for the active tab: per site on tab 0, or grouped by
 * the value of F_SITE_FB_CENTER on tab 1. It posts the SQL through HttpHelper and binds the result
 * to the matching CurDataSource. Double-clicking a send or sign count calls GetDetail, which lists
 * the waybills behind that cell on the detail tab. Filters are read from the controls at query
 * time, so GetDetail uses the current center and cutoff values, even if they changed after the
 * summary was built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;

/// <summary>
/// 签收网点和签收公司扫描数对比统计
/// </summary>
namespace TALTARIA {
    public partial class FrmSignRateContrast : BaseFrm {
        /// <summary>
        /// Reads the local SQLite cache that supplies the site lists for the two filter combos at
        /// load time.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Sites whose TYPE ends in 网点; these are the choices for the next-station filter.
        /// </summary>
        DataTable dt_site = new DataTable();
        /// <summary>
        /// Sites whose TYPE is exactly 中心; these are the choices for the scanning-center filter.
        /// </summary>
        DataTable dt_Center_Site = new DataTable();
        /// <summary>
        /// A regular-expression pattern that every query passes to REGEXP_INSTR, so only bill codes
        /// matching it are counted or listed; it is read once, when the form is built.
        /// </summary>
        private string mainBillRule = Utility.GetMainBillRules();

        DataTable dtInfo = new DataTable();//日期分组数据
        DataTable dtInfoCenter = new DataTable();//日期和中心分组数据
        DataTable dtDetail = new DataTable();//明细数据

        public FrmSignRateContrast() {
            InitializeComponent();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value) {
            // Doubles each single quote so a typed or grid value cannot end the SQL string literal
            // it is placed in; for example a'b becomes a''b, and null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 加载页面
        /// </summary>
        private void FrmSignRateContrast_Load(object sender, EventArgs e) {
            // The defaults cover all of yesterday, from 00:00:00 to 23:59:59, and the sign cutoff
            // is the current moment.
            this.date_Start.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 00:00:00");
            this.date_End.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59:59");
            this.de_Sign_End.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // Each combo is bound only when the cache returns rows; otherwise it stays unbound,
            // and its text is still used as a free-typed filter.
            dt_site = sqlitehelper.GetSqliteData("loginSiteOwner", " AND TYPE like '%网点'");
            if (Utility.GetRowCount(dt_site) > 0) {
                cbg_NEXT_STATION.SetControl(dt_site, this.panelControl2, this, LocalDataType.TAB_SITE);
            }

            dt_Center_Site = sqlitehelper.GetSqliteData("TAB_SITE", " AND TYPE = '中心'");
            if (Utility.GetRowCount(dt_Center_Site) > 0) {
                cbg_SCNA_SITE.SetControl(dt_Center_Site, this.panelControl2, this, LocalDataType.TAB_SITE);
            }
        }

        /// <summary>
        /// 查询出相对应数据
        /// </summary>
        public override void Serach() {
            // Checks run in this order: cutoff present, both send times present, end not before
            // start, and a span of at most 31 days; the first failure shows a warning, focuses its
            // field and stops.
            if (string.IsNullOrWhiteSpace(this.de_Sign_End.Text.Trim())) {
                XtraMessageBox.Show("截止签收时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.de_Sign_End.Focus();

            } else {
                string date_Start = this.date_Start.Text;
                string date_End = this.date_End.Text;

                if (string.IsNullOrWhiteSpace(date_Start) || string.IsNullOrWhiteSpace(date_End)) {
                    XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.date_Start.Focus();

                } else if (Convert.ToDateTime(date_End) < Convert.ToDateTime(date_Start)) {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.date_End.Focus();

                } else {

                    // The limit is start plus 31 days, so with a start at 00:00:00 on day D an end
                    // at 00:00:00 on D+31 passes and one second later fails.
                    DateTime Rate = Convert.ToDateTime(this.date_Start.Text).AddDays(31);
                    DateTime endTime = Convert.ToDateTime(this.date_End.Text);
                    if (endTime > Rate) {
                        XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_End.Focus();

                    } else {
                        //按日期分组，统计
                        if (xtraTabControl1.SelectedTabPageIndex == 0) {
                            // Only tabs 0 and 1 run a query; when the detail tab is selected,
                            // Serach does nothing after validation.
                            try {
                                Dictionary<string, string> pDictionary = new Dictionary<string, string>();
                                //拼接SQL语句
                                StringBuilder sb = new StringBuilder();
                                // Each send scan counts 1 in SEND_COUNT, and SIGN_COUNT adds 1
                                // when a TAB_SIGN row for the same bill is signed at that same
                                // next station. The rate truncates the ratio to 4 places and then
                                // scales it: 7 signed of 9 sent gives 0.7777, shown as 77.77%.
                                sb.Append(@" SELECT T.REGISTER_DATE,
       T.PRE_OR_NEXT_STATION AS SITE_NAME,
       COUNT(SEND_COUNT) AS SEND_COUNT,
       SUM(SIGN_COUNT) AS SIGN_COUNT,
       ROUND((TRUNC((SUM(SIGN_COUNT) / SUM(SEND_COUNT)), 4) * 100), 2) || '%' AS SIGN_RATE
  FROM (SELECT TO_CHAR(S.REGISTER_DATE, 'yyyy-mm-dd') AS REGISTER_DATE,
               S.PRE_OR_NEXT_STATION,
               1 AS SEND_COUNT,
               NVL((SELECT 1
                     FROM TAB_SIGN C
                    WHERE C.BILL_CODE = S.BILL_CODE
                      AND C.SIGN_SITE = S.PRE_OR_NEXT_STATION");
                                // The sign cutoff is always present here because of the check
                                // above, so the strict less-than bound is always added.
                                if (!string.IsNullOrWhiteSpace(this.de_Sign_End.Text.Trim())) {
                                    sb.AppendFormat(@" AND C.SIGN_DATE < TO_DATE('{0}',
                                  'yyyy-mm-dd hh24:mi:ss')", EscapeSql(this.de_Sign_End.Text.Trim()));
                                }
                                // Only scans made by a center site toward a site whose type
                                // contains 网点 are counted, and only for bill codes that match the
                                // main bill rule.
                                sb.AppendFormat(@"),
                   0) AS SIGN_COUNT
          FROM TAB_SCAN_SEND S
         WHERE 1 = 1
           AND F_SITE_TYPE(S.SCAN_SITE) = '中心'
           AND INSTR(F_SITE_TYPE(S.PRE_OR_NEXT_STATION), '网点') > 0
           AND REGEXP_INSTR(s.BILL_CODE,'{0}',1,1)>0"
 , mainBillRule
);

                                // BETWEEN includes both ends, so with the default times every scan
                                // from yesterday's 00:00:00 through 23:59:59 is counted.
                                sb.AppendFormat(" and S.REGISTER_DATE between to_date('{0}', 'yyyy-mm-dd hh24:mi:ss') and to_date('{1}', 'yyyy-mm-dd hh24:mi:ss')", EscapeSql(this.date_Start.Text.Trim()), EscapeSql(this.date_End.Text.Trim()));
                                // A chosen next station is matched exactly; if none is chosen,
                                // users outside 总部 have the clause from
                                // Utility.GetUnderlingSiteName appended instead, while 总部 users
                                // get no site restriction.
                                if (!string.IsNullOrWhiteSpace(this.cbg_NEXT_STATION.Text.Trim())) {
                                    sb.AppendFormat(" AND S.PRE_OR_NEXT_STATION='{0}'", EscapeSql(this.cbg_NEXT_STATION.Text.Trim()));
                                } else {
                                    if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部")) {
                                        sb.AppendFormat(Utility.GetUnderlingSiteName("S.PRE_OR_NEXT_STATION", BaseInfoCommon.CurrentUser.OWNER_SITE));
                                    }
                                }

                                // The scanning-center filter is optional and adds an exact match
                                // on the scanning site.
                                if (!string.IsNullOrWhiteSpace(this.cbg_SCNA_SITE.Text.Trim())) {
                                    sb.AppendFormat(" AND S.SCAN_SITE='{0}'", EscapeSql(this.cbg_SCNA_SITE.Text.Trim()));
                                }

                                // The outer query groups by the day string and the next station,
                                // so each grid row is one site on one day.
                                sb.AppendFormat(@" ) T
 GROUP BY T.REGISTER_DATE,
          T.PRE_OR_NEXT_STATION");

                                #region 提交服务器查询数据
                                // The SQL travels inside a dictionary that is turned into JSON
                                // under the DATABASE_QRY key and posted to the query service
                                // method.
                                pDictionary.Add("SQL", sb.ToString());
                                ShowWait();
                                string Json = JsonConvertHelper.DicToTableJson(pDictionary, "DATABASE_QRY");
                                DataSet ds = HttpHelper.TransData(ServerName.K9ServiceApi, MethodName.qryDATABASE_INTERFACE, Json);
                                // If the call succeeds with no rows, the previous table is cleared
                                // so the grid does not keep stale results; if it fails, the
                                // server's message is shown and the method returns, and the
                                // finally block still closes the wait dialog.
                                if (Utility.IsTranOK(ds)) {
                                    if (Utility.GetRowCount(ds) > 0) {
                                        dtInfo = ds.Tables[0];
                                    }
                                    else {
                                        dtInfo.Clear();
                                    }
                                }
                                else {
                                    XtraMessageBox.Show(Utility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Istool = false;
                                    return;
                                }
                                #endregion

                                #region 界面赋值
                                // Any grid filter is removed before rebinding, so rows that the
                                // new data would hide under an old filter still show.
                                curDataSource1.RemoveFilter();
                                curDataSource1.DataSource = dtInfo;
                                dtInfo.AcceptChanges();
                                xtraTabControl1.SelectedTabPageIndex = 0;
                                #endregion

                            } catch (Exception ex) {
                                Istool = false;
                                LogHelper.Error(ex.Message);
                                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            } finally {
                                CloseWait();
                            }
                        }
                        else if (xtraTabControl1.SelectedTabPageIndex == 1) {
                            try {
                                Dictionary<string, string> pDictionary = new Dictionary<string, string>();
                                //拼接SQL语句
                                StringBuilder sb = new StringBuilder();
                                // Unlike tab 0, the station is mapped through F_SITE_FB_CENTER for
                                // grouping, and a sign counts only if it was inserted after the
                                // scan. The sign match inside the subquery still uses the raw
                                // station column of TAB_SCAN_SEND, not the mapped alias.
                                sb.Append(@" SELECT T.REGISTER_DATE,
       T.PRE_OR_NEXT_STATION AS SITE_NAME,
       COUNT(SEND_COUNT) AS SEND_COUNT,
       SUM(SIGN_COUNT) AS SIGN_COUNT,
       ROUND((TRUNC((SUM(SIGN_COUNT) / SUM(SEND_COUNT)), 4) * 100), 2) || '%' AS SIGN_RATE
  FROM (SELECT TO_CHAR(S.REGISTER_DATE, 'yyyy-mm-dd') AS REGISTER_DATE,
               F_SITE_FB_CENTER(S.PRE_OR_NEXT_STATION) as PRE_OR_NEXT_STATION,
               1 AS SEND_COUNT,
               NVL((SELECT 1
                     FROM TAB_SIGN C
                    WHERE C.BILL_CODE = S.BILL_CODE
                      AND C.SIGN_SITE = S.PRE_OR_NEXT_STATION
                      AND C.INSERT_DATE > S.REGISTER_DATE");
                                if (!string.IsNullOrWhiteSpace(this.de_Sign_End.Text.Trim())) {
                                    sb.AppendFormat(@" AND C.SIGN_DATE < TO_DATE('{0}',
                                  'yyyy-mm-dd hh24:mi:ss')", EscapeSql(this.de_Sign_End.Text.Trim()));
                                }
                                sb.AppendFormat(@"),
                   0) AS SIGN_COUNT
          FROM TAB_SCAN_SEND S
         WHERE 1 = 1
           AND F_SITE_TYPE(S.SCAN_SITE) = '中心'
           AND INSTR(F_SITE_TYPE(S.PRE_OR_NEXT_STATION), '网点') > 0
           AND REGEXP_INSTR(s.BILL_CODE,'{0}',1,1)>0"                           
, mainBillRule);
                                
                                sb.AppendFormat(" and S.REGISTER_DATE between to_date('{0}', 'yyyy-mm-dd hh24:mi:ss') and to_date('{1}', 'yyyy-mm-dd hh24:mi:ss')", EscapeSql(this.date_Start.Text.Trim()), EscapeSql(this.date_End.Text.Trim()));
                                if (!string.IsNullOrWhiteSpace(this.cbg_NEXT_STATION.Text.Trim())) {
                                    sb.AppendFormat(" AND S.PRE_OR_NEXT_STATION='{0}'", EscapeSql(this.cbg_NEXT_STATION.Text.Trim()));
                                } else {
                                    if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部")) {
                                        sb.AppendFormat(Utility.GetUnderlingSiteName("S.PRE_OR_NEXT_STATION", BaseInfoCommon.CurrentUser.OWNER_SITE));
                                    }
                                }

                                if (!string.IsNullOrWhiteSpace(this.cbg_SCNA_SITE.Text.Trim())) {
                                    sb.AppendFormat(" AND S.SCAN_SITE='{0}'", EscapeSql(this.cbg_SCNA_SITE.Text.Trim()));
                                }

                                sb.AppendFormat(@" ) T
 GROUP BY T.REGISTER_DATE,
          T.PRE_OR_NEXT_STATION"
 );

                                #region 提交服务器查询数据
                                pDictionary.Add("SQL", sb.ToString());
                                ShowWait();
                                string Json = JsonConvertHelper.DicToTableJson(pDictionary, "DATABASE_QRY");
                                DataSet ds = HttpHelper.TransData(ServerName.K9ServiceApi, MethodName.qryDATABASE_INTERFACE, Json);
                                if (Utility.IsTranOK(ds)) {
                                    if (Utility.GetRowCount(ds) > 0) {
                                        dtInfoCenter = ds.Tables[0];
                                    }
                                    else {
                                        dtInfoCenter.Clear();
                                    }
                                }
                                else {
                                    XtraMessageBox.Show(Utility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Istool = false;
                                    return;
                                }
                                #endregion

                                #region 界面赋值
                                // Same binding steps as tab 0, but for the center-level table and
                                // its own data source.
                                curDataSource3.RemoveFilter();
                                curDataSource3.DataSource = dtInfoCenter;
                                dtInfoCenter.AcceptChanges();
                                xtraTabControl1.SelectedTabPageIndex = 1;
                                #endregion

                            } catch (Exception ex) {
                                Istool = false;
                                LogHelper.Error(ex.Message);
                                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            } finally {
                                CloseWait();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 统计情况双击事件
        /// </summary>
        private void gv_Info_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e) {
            // A left double-click on a data row starts the drill-down; negative row handles, which
            // are not data rows, are ignored, as are clicks on any column other than the two
            // counts.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0) {
                if (e.Column == SEND_COUNT) {//查询当天所有S扫描记录
                    GetDetail(true);
                } else if (e.Column == SIGN_COUNT) {//查询当天签收状态扫描件
                    GetDetail(false);
                }
            }
        }

        /// <summary>
        /// 查询明细
        /// </summary>
        /// <param name="isOk">true 查询所有件 false查询签收件</param>
        public void GetDetail(bool isOk) {
            try {
                // The row is read from the grid of the active statistics tab; its SITE_NAME and
                // REGISTER_DATE pick the site and day to list.
                DataRow focusedRow = gv_Info.GetFocusedDataRow();
                if (xtraTabControl1.SelectedTabPageIndex == 0) {
                    focusedRow = gv_Info.GetFocusedDataRow();
                } else if (xtraTabControl1.SelectedTabPageIndex == 1) {
                    focusedRow = gv_InfoCenter.GetFocusedDataRow();
                }
                Dictionary<string, string> pDictionary = new Dictionary<string, string>();
                //拼接SQL语句
                StringBuilder sb = new StringBuilder();
                // The left joins keep unsigned waybills in the result, with an empty SIGN_DATE,
                // and the scalar subquery joins all problem causes of a bill into one text value.
                sb.AppendFormat(@" SELECT S.BILL_CODE, B.SEND_SITE, B.SEND_DATE, B.DISPATCH_SITE, S.REGISTER_DATE, S.SCAN_SITE,C.SIGN_DATE,(select wm_concat(P.PROBLEM_CAUSE) from tab_problem P WHERE P.BILL_CODE=S.BILL_CODE) AS PROBLEM_CAUSE
  FROM TAB_SCAN_SEND S
  LEFT JOIN TAB_BILL B 
    ON B.BILL_CODE = S.BILL_CODE
 LEFT JOIN TAB_SIGN C ON C.BILL_CODE = S.BILL_CODE
 WHERE 1 = 1
   AND REGEXP_INSTR(S.BILL_CODE, '{0}', 1, 1) > 0
   AND F_SITE_TYPE(S.SCAN_SITE) = '中心'
   AND INSTR(F_SITE_TYPE(S.PRE_OR_NEXT_STATION), '网点') > 0 ", mainBillRule);

                // On tab 0 SITE_NAME is a station name and is matched directly; on tab 1 it is a
                // center, so each scan's station is mapped through the same function before
                // comparing.
                if (xtraTabControl1.SelectedTabPageIndex == 0) {
                    sb.AppendFormat(" AND S.PRE_OR_NEXT_STATION = '{0}'", EscapeSql(focusedRow["SITE_NAME"].ToString()));
                }
                else if (xtraTabControl1.SelectedTabPageIndex == 1) {
                    sb.AppendFormat(" AND F_SITE_FB_CENTER(S.PRE_OR_NEXT_STATION) = '{0}'", EscapeSql(focusedRow["SITE_NAME"].ToString()));
                }

                // REGISTER_DATE in the row is the day string from the summary, so it is widened to
                // that whole day; the form's send-time range is not applied here.
                sb.AppendFormat(@" AND S.REGISTER_DATE BETWEEN
       TO_DATE('{0} 00:00:00', 'yyyy-mm-dd hh24:mi:ss') AND
       TO_DATE('{0} 23:59:59', 'yyyy-mm-dd hh24:mi:ss')"
 , EscapeSql(focusedRow["REGISTER_DATE"].ToString()));
                if (!string.IsNullOrWhiteSpace(this.cbg_SCNA_SITE.Text.Trim())) {
                    sb.AppendFormat(" AND S.SCAN_SITE='{0}'", EscapeSql(this.cbg_SCNA_SITE.Text.Trim()));
                }
                // For the sign count, only bills signed at the next station before the cutoff are
                // kept; on tab 1 the sign must also be inserted after the scan, matching how that
                // tab counted signs. An empty cutoff stops the method before any request is sent.
                if (!isOk) {
                    if (string.IsNullOrWhiteSpace(this.de_Sign_End.Text.Trim())) {
                        XtraMessageBox.Show("截止签收时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.de_Sign_End.Focus();
                        return;
                    }
                    sb.AppendFormat(@"  AND EXISTS
 (SELECT 1
          FROM TAB_SIGN C
         WHERE C.BILL_CODE = S.BILL_CODE
           AND C.SIGN_SITE = S.PRE_OR_NEXT_STATION{1}
           AND C.SIGN_DATE <
               TO_DATE('{0}', 'yyyy-mm-dd hh24:mi:ss'))",
EscapeSql(this.de_Sign_End.Text.Trim()), xtraTabControl1.SelectedTabPageIndex == 1 ? " AND C.INSERT_DATE > S.REGISTER_DATE" : "");
                }

                #region 提交服务器查询数据
                pDictionary.Add("SQL", sb.ToString());
                ShowWait();
                string Json = JsonConvertHelper.DicToTableJson(pDictionary, "DATABASE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.K9ServiceApi, MethodName.qryDATABASE_INTERFACE, Json);
                // On failure a fixed message is shown rather than the server's text, and the
                // method returns without touching the detail grid.
                if (Utility.IsTranOK(ds)) {
                    if (Utility.GetRowCount(ds) > 0) {
                        dtDetail = ds.Tables[0];
                    }
                    else {
                        dtDetail.Rows.Clear();
                    }
                }
                else {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                #endregion

                #region 界面赋值
                // After binding, the view switches to the detail tab, so a later Export writes the
                // detail rows.
                curDataSource2.RemoveFilter();
                curDataSource2.DataSource = dtDetail;
                dtDetail.AcceptChanges();
                xtraTabControl1.SelectedTabPageIndex = 2;
                #endregion
            } catch (Exception ex) {
                Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } finally {
                CloseWait();
            }
        }

        /// <summary>
        /// 退出窗口
        /// </summary>
        public override void Exit() {
            this.Close();
        }

        /// <summary>
        /// 导出结果
        /// </summary>
        public override void Export() {
            // Tab 0 exports the per-site table, tab 1 the center table, and any other tab the
            // detail table.
            if (xtraTabControl1.SelectedTabPageIndex == 0) {
                curDataSource1.ExportData(this.Name);
            }
            else if (xtraTabControl1.SelectedTabPageIndex == 1) {
                curDataSource3.ExportData(this.Name);
            }
            else {
                curDataSource2.ExportData(this.Name);
            }
        }

        /// <summary>
        /// 中心统计过滤明细双击事件
        /// </summary>
        private void gv_InfoCenter_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e) {
            // Works like the tab 0 handler, but for the center-level grid's own count columns;
            // GetDetail reads the active tab to choose this grid's focused row.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0) {
                if (e.Column == SEND_COUNT2) {//查询当天所有S扫描记录
                    GetDetail(true);
                } else if (e.Column == SIGN_COUNT2) {//查询当天签收状态扫描件
                    GetDetail(false);
                }
            }
        }
    }
}
