/*
 * Runs the workbench guide form: backstage menu highlighting, a shared-file notice and eight
 * department grids, a seven-day send and dispatch chart, and a one-row scan summary. Every query
 * is built here as SQL text, wrapped into table JSON and sent through HttpHelper.TransData, and
 * results are kept in form fields (dtInfo, SDdt to SDdt3, SCANdt). Serach1 must fill dtInfo before
 * GetHint and BindGrid read it, and BindChart runs GetSendDispCountData before BindSendDispCount
 * so the chart reads fresh tables. Each failed request shows a warning and sets Istool to false. A
 * timer moves the notice label leftwards across its panel.
 */
using DevExpress.XtraBars.Ribbon;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;

namespace TALTARIA
{
    /// <summary>
    /// 功能说明：工作台-攻略
    /// </summary>
    public partial class FrmOperationGuide : BaseFrm
    {
        #region 选中菜单
        /// <summary>
        /// 概    要：点击页面跳转转换页面
        /// </summary>
        private void SetCleckPage(BackstageViewButtonItem bvb, List<BackstageViewButtonItem> listBvb, object TabPage)
        {
            // The clicked button is marked orange, then the tab is chosen by parsing TabPage's
            // string form as an integer, so a non-numeric value throws FormatException here.
            bvb.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            xtraTabControl1.SelectedTabPageIndex = Int32.Parse(TabPage.ToString());

            // Every button in listBvb is reset to Color.Empty, which makes it fall back to its
            // default text colour; this runs after the orange is set.
            foreach (BackstageViewButtonItem bv in listBvb)
            {
                bv.Appearance.ForeColor = Color.Empty;
            }
        }

        /// <summary>
        /// 鼠标划过颜色同序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backstageViewButtonItem1_ItemHover(object sender, BackstageViewItemEventArgs e)
        {

            // The sender is cast directly, so this handler must only be wired to
            // BackstageViewButtonItem instances or the cast throws InvalidCastException.
            ChangeForeColor((BackstageViewButtonItem)sender);
        }

        /// <summary>
        /// 更改颜色
        /// </summary>
        /// <param name="bvb"></param>
        private void ChangeForeColor(BackstageViewButtonItem bvb)
        {
            // Copying the normal colour into the hover colour keeps the orange selected button
            // orange under the mouse and leaves the other buttons on their default colour.
            bvb.AppearanceHover.ForeColor = bvb.Appearance.ForeColor;
        }
        #endregion

        #region 绑定攻略数据
        /// <summary>
        /// 功能说明：获取提示文字
        /// </summary>
        private void GetHint()
        {
            // A run of spaces separates the two announcements inside the single scrolling label.
            string blank = "                            ";
            // The text is appended to whatever the label already shows, so its existing text stays
            // as a prefix; row 0 is the newest upload because Serach1 sorts by UPLOAD_DATE
            // descending.
            if (Utility.GetRowCount(dtInfo) > 0)
            {
                // Builds uploader, "在", date and ",上传了文件:" followed by the file name, for example
                // "A在2-digit date,上传了文件:x.doc" style text from the three columns.
                lbl_Notice.Text = lbl_Notice.Text + dtInfo.Rows[0]["UPLOAD_MAN"].ToString() + "在" + dtInfo.Rows[0]["UPLOAD_DATE"].ToString() + ",上传了文件:" + dtInfo.Rows[0]["NAME"].ToString();
            }
            // At most two uploads are announced; with exactly one row only the first block is
            // appended.
            if (Utility.GetRowCount(dtInfo) > 1)
            {
                // The second entry is joined after the blank separator so both read as one moving
                // line.
                lbl_Notice.Text = lbl_Notice.Text + blank + dtInfo.Rows[1]["UPLOAD_MAN"].ToString() + "在" + dtInfo.Rows[1]["UPLOAD_DATE"].ToString() + ",上传了文件: " + dtInfo.Rows[1]["NAME"].ToString();
            }

        }

        /// <summary>
        /// 获取数据
        /// </summary>
        private void Serach1()
        {
            // Returns up to 4999 shared resources, newest first, with UPLOAD_DATE reformatted as
            // YYYY-MM-DD text; the ordering sits in the subquery so the ROWNUM limit keeps the
            // newest rows.
            StringBuilder str = new StringBuilder();
            str.Append(@" SELECT * FROM (SELECT GUID, 
                                    NAME, 
                                    UPLOAD_MAN, 
                                     TO_CHAR(TO_DATE(UPLOAD_DATE), 'YYYY-MM-DD' ) AS UPLOAD_DATE, 
                                    UPLOAD_SITE, 
                                    USE_CENTER, 
                                    PATH, 
                                    VIEW_COUNT, 
                                    CONTENT FROM TAB_SHARED_RESOURCES ORDER BY  UPLOAD_DATE DESC) WHERE ROWNUM < 5000");
         
            // The SQL travels as the single "SQL" entry of a dictionary, converted to table JSON
            // named CUSTOMERSERVICE_QRY; every query in this file is sent the same way.
            Dictionary<string, string> serachParm = new Dictionary<string, string>();
            serachParm.Add("SQL", str.ToString());
            var AreaJson = JsonConvertHelper.DicToTableJson(serachParm, "CUSTOMERSERVICE_QRY");
            DataSet Areads = HttpHelper.TransData(ServerName.OutPoint, MethodName.qryCUSTOMERSERVICE_INTERFACE, AreaJson);
            // Utility.IsTranOK decides whether the returned DataSet counts as a successful
            // transfer.
            if (Utility.IsTranOK(Areads))
            {
                // An empty result clears the existing rows rather than replacing the table, so
                // dtInfo keeps its columns.
                if (Utility.GetRowCount(Areads.Tables[0]) == 0)//没取到数据
                {
                    dtInfo.Rows.Clear();
                }
                else
                {
                    // A non-empty result replaces the dtInfo reference with the server's table.
                    dtInfo = Areads.Tables[0];
                }
            }
            else
            {
                // On failure the method returns before the grids are bound and before the
                // scrolling timer starts.
                DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
                return;
            }


            // Hint and grids are refreshed only when rows exist; otherwise each grid keeps its
            // previous data source.
            if (Utility.GetRowCount(dtInfo) > 0)
            {
                GetHint();
                // Each department name is matched against USE_CENTER inside BindGrid, and each
                // grid pair shows only the records tagged for that department.
                BindGrid("董事会", gc1, gv1);
                BindGrid("总经办", gc2, gv2);
                BindGrid("信息管理中心", gc3, gv3);
                BindGrid("人事管理中心", gc4, gv4);
                BindGrid("客服管理中心", gc5, gv5);
                BindGrid("财务管理中心", gc6, gv6);
                BindGrid("网络管理中心", gc7, gv7);
                BindGrid("运营管理中心", gc8, gv8);
            }

            ///启动定时器，滚动显示
            timer_serach.Start();
        }


        /// <summary>
        /// 展示GRID数据
        /// </summary>
        /// <param name="type">类型： 董事会，总经办，信息管理中心，人事管理中心，客服管理中心，财务管理中心，网络管理中心，运营管理中心</param>
        /// <param name="con">表格控件</param>
        /// <param name="gv">表格Gridview</param>
        public void BindGrid(string type, GridControl con, GridView gv)
        {
            // USE_CENTER must hold a semicolon-delimited list with a semicolon on both sides of
            // each name, so ";董事会;总经办;" matches both departments while "董事会;总经办" matches neither.
            DataRow[] dr = dtInfo.Select("USE_CENTER LIKE '%;" + type + ";%' ");
            // When no record is tagged for the department the grid is left untouched.
            if (dr.Length > 0)
            {
                // Clone copies only the schema; ImportRow then copies each matched row, since a
                // row that belongs to dtInfo cannot be added to another table with Rows.Add.
                DataTable dtBind = dtInfo.Clone();
                foreach (DataRow item in dr)
                {
                    dtBind.ImportRow(item);
                }
                con.DataSource = dtBind;
                // Widens the row indicator to 30 pixels so the row numbers drawn below fit.
                gv.IndicatorWidth = 30;
                // The row-number drawing is attached each time a grid is bound with data.
                gv.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridView_CustomDrawRowIndicator);
            }
        }

        /// <summary>
        /// 功能说明：grid下拉序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only row indicator cells are changed; other custom-drawn cells keep their default
            // text.
            if (e.Info.IsRowIndicator)
            {
                // RowHandle is zero-based, so handle 0 is shown as "1" and handle 9 as "10".
                e.Info.DisplayText = e.RowHandle + 1 + "";
            }
        }

        /// <summary>
        /// 功能说明：计时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_serach_Tick(object sender, EventArgs e)
        {
            // Recentres pc_NoticeTop1 inside pc_NoticeTop0 on every tick, for example widths 800
            // and 200 give Left = 300.
            pc_NoticeTop1.Left = (pc_NoticeTop0.Width - pc_NoticeTop1.Width) / 2;
            // Once the label's right edge has passed the left edge of its container, it restarts
            // at the right edge and the offset i returns to 0.
            if (lbl_Notice.Right <= 0)
            {
                lbl_Notice.Location = new Point(pc_NoticeTop2.Width, 5);
                i = 0;
            }
            else
            {
                // Otherwise the label sits i pixels left of the right edge, so with a width of 600
                // successive ticks place it at 590, 580, 570 and so on.
                lbl_Notice.Location = new Point(pc_NoticeTop2.Width - i, 5);
            }
            // The offset grows by 10 even on the reset tick, so the label moves 10 pixels left per
            // tick from the restart onward.
            i = i + 10;
        }


        /// <summary>
        /// 绑定图表数据
        /// </summary>
        public void BindChart()
        {
            // Fetching must come first because BindSendDispCount only reads SDdt to SDdt3; if a
            // request fails, the chart is drawn from the tables left by an earlier fetch.
            GetSendDispCountData();
            BindSendDispCount();
        }

        /// <summary>
        /// 日期值改变后触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // An empty date is ignored so clearing the editor does not trigger a query.
            if (string.IsNullOrEmpty(dateEdit1.Text)) return;
            // The editor text is parsed with Convert.ToDateTime, so it must be a string the
            // current culture can read as a date.
            DateTime day = Convert.ToDateTime(dateEdit1.Text);
            // The comparison is against the current moment minus one day, so yesterday at midnight
            // passes while any time today fails; at 10:00, yesterday 00:00 is earlier than
            // yesterday 10:00.
            if (day > DateTime.Now.AddDays(-1))
            {
                // Statistics stop at yesterday, so a later date is rejected with a warning.
                XtraMessageBox.Show("统计数据在昨天为止,时间不可超过今天！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The editor is reset to yesterday's date in yyyy-MM-dd form before returning.
                dateEdit1.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
                return;
            }
            // A valid date reloads the data and redraws the chart for the seven days ending on it.
            BindChart();
        }

        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL or
            // DataTable.Select literal, for example O'Brien becomes O''Brien; null is passed
            // through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 概    要：获取发点出港单量数据
        /// </summary>
        public void GetSendDispCountData()
        {
            // Any exception from the four requests is caught below, logged, and shown as the same
            // server warning.
            try
            {
                //获取当前机构的父级机构
                string fjjg = string.Empty;
                // fjjg takes the AREA_NAME of the dt_site row whose SITE_NAME equals the user's
                // site, and stays empty if dt_site has no rows or no match.
                if (Utility.GetRowCount(dt_site) > 0)
                {
                    // DataTable.Select filters also use single-quoted literals, so the site name
                    // is escaped here too.
                    DataRow[] sites = dt_site.Select(" SITE_NAME = '" + EscapeSqlText(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
                    if (sites.Length > 0)
                    {
                        // Only the first matching site row supplies the area.
                        fjjg = sites[0]["AREA_NAME"].ToString();
                    }
                }
                // 页面时间
                string days = dateEdit1.DateTime.ToString("yyyy-MM-dd HH:mm:ss");
                #region 近7天发件量
                // Builds the send query for the seven days ending on the selected date, from
                // days-6 00:00 up to but not including days+1 00:00, so a selected day D covers
                // D-6 through D.
                Dictionary<string, string> serachParm1 = new Dictionary<string, string>();
                // Innermost level sums SETTLEMENT_WEIGHT per send site per day and ranks all sites
                // per day with DENSE_RANK into QGMC; the hierarchy filter under OWNER_SITE applies
                // after ranking, so QGMC is a rank among every site; rows are then summed per day
                // and QGMC.
                string Sql = string.Format(@"SELECT SEND_DATE,SUM(JPL) AS JPL,QGMC FROM  (SELECT * FROM (SELECT SEND_SITE,
                                           TO_CHAR(TO_DATE(SEND_DATE),
                                           'YYYY-MM-DD' ) AS SEND_DATE,
                                           NVL(SUM(SETTLEMENT_WEIGHT),0) AS JPL,
                                           DENSE_RANK() OVER(PARTITION BY TO_CHAR(TO_DATE(SEND_DATE), 'YYYY-MM-DD') ORDER BY SUM(SETTLEMENT_WEIGHT) DESC) AS QGMC
                                      FROM TAB_BILL
                                     WHERE SEND_DATE >=
                                           TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS') - 6
                                       AND SEND_DATE < TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS')+1
                                     GROUP BY SEND_SITE, TO_CHAR(TO_DATE(SEND_DATE), 'YYYY-MM-DD')) a
                                     WHERE A.SEND_SITE  IN (SELECT SITE_NAME
                                        FROM TAB_SITE A
                                       START WITH SITE_NAME = '{1}'
                                      CONNECT BY PRIOR SITE_NAME = (CASE TO_CHAR(SITE_NAME)
                                                    WHEN '{1}' THEN
                                                     ''
                                                    ELSE
                                                     TO_CHAR(SUPERIOR_SITE)
                                                  END)))  C  GROUP BY SEND_DATE,QGMC  ORDER BY SEND_DATE,QGMC ",
                                    days, EscapeSqlText(BaseInfoCommon.CurrentUser.OWNER_SITE));
                // The request goes to the scan interface as table JSON named SCAN_QRY, like the
                // three queries that follow.
                serachParm1.Add("SQL", Sql);
                var AreaJson1 = JsonConvertHelper.DicToTableJson(serachParm1, "SCAN_QRY");
                DataSet Areads1 = HttpHelper.TransData(ServerName.OutPoint, MethodName.qrySCAN_INTERFACE, AreaJson1);
                // A successful result becomes SDdt, which feeds the first chart series and the
                // send labels.
                if (Utility.IsTranOK(Areads1))//获取数据成功
                {
                    SDdt = new DataTable();
                    SDdt = Areads1.Tables[0];
                }
                else
                {
                    // Returning here leaves SDdt1 to SDdt3 with whatever an earlier call stored.
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                #endregion

                #region 近7天发件量（分区）
                // Same send query restricted to sites whose AREA_NAME equals fjjg, so QGMC here
                // ranks a site among those in its own area.
                Dictionary<string, string> serachParm3 = new Dictionary<string, string>();
                // The site table is joined on SEND_SITE to read AREA_NAME; the area name is
                // escaped like the site name.
                string Sql1 =
                     string.Format(@"SELECT SEND_DATE,SUM(JPL) AS JPL,QGMC FROM  (SELECT * FROM (SELECT SEND_SITE,
                                           TO_CHAR(TO_DATE(SEND_DATE),
                                           'YYYY-MM-DD' ) AS SEND_DATE,SEND_FINANCE_CENTER,
                                           NVL(SUM(A.SETTLEMENT_WEIGHT),0) AS JPL,
                                           DENSE_RANK() OVER(PARTITION BY TO_CHAR(TO_DATE(SEND_DATE), 'YYYY-MM-DD') ORDER BY SUM(A.SETTLEMENT_WEIGHT) DESC) AS QGMC
                                      FROM TAB_BILL A
                                       LEFT JOIN  TAB_SITE B
                                        ON A.SEND_SITE = B.SITE_NAME
                                     WHERE SEND_DATE >=
                                           TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS') - 6
                                       AND SEND_DATE < TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS')+1
                                       AND AREA_NAME = '{2}'
                                     GROUP BY SEND_SITE,SEND_FINANCE_CENTER,TO_CHAR(TO_DATE(SEND_DATE), 'YYYY-MM-DD')) a
                                     WHERE  A.SEND_SITE  IN (SELECT SITE_NAME
                                        FROM TAB_SITE A
                                       START WITH SITE_NAME = '{1}'
                                      CONNECT BY PRIOR SITE_NAME = (CASE TO_CHAR(SITE_NAME)
                                                    WHEN '{1}' THEN
                                                     ''
                                                    ELSE
                                                     TO_CHAR(SUPERIOR_SITE)
                                                  END)))  C  GROUP BY SEND_DATE,QGMC  ORDER BY SEND_DATE,QGMC",
                                    days, EscapeSqlText(BaseInfoCommon.CurrentUser.OWNER_SITE), EscapeSqlText(fjjg));
                // This result becomes SDdt1, read only for the area rank label.
                serachParm3.Add("SQL", Sql1);
                var AreaJson3 = JsonConvertHelper.DicToTableJson(serachParm3, "SCAN_QRY");
                DataSet Areads3 = HttpHelper.TransData(ServerName.OutPoint, MethodName.qrySCAN_INTERFACE, AreaJson3);
                if (Utility.IsTranOK(Areads3))//获取数据成功
                {
                    // SDdt1 is replaced only after a successful transfer.
                    SDdt1 = new DataTable();
                    SDdt1 = Areads3.Tables[0];
                }
                else
                {
                    // Failure here skips both dispatch queries.
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                #endregion

                //获取一级分拨
                DataTable SiteType = sqlhelper.GetSqliteData("loginSiteOwner");
                // Collects SITE_NAME values from the local "loginSiteOwner" table as a quoted,
                // comma-terminated list, for example 'A','B', with the trailing comma left in
                // place.
                StringBuilder SiteTypes = new StringBuilder();
                if (Utility.GetRowCount(SiteType) > 0)
                {
                    foreach (DataRow dr in SiteType.Rows)
                    {
                        // Each name is wrapped in single quotes without escaping.
                        SiteTypes.Append("'" + dr["SITE_NAME"] + "'" + ",");
                    }
                }

                #region 近7天的派件量
                // The dispatch query mirrors the send query but groups by DISPATCH_SITE and sums
                // into PPL, while the seven-day window still filters on SEND_DATE.
                Dictionary<string, string> serachParm2 = new Dictionary<string, string>();
                // The hierarchy filter under OWNER_SITE applies to DISPATCH_SITE, and ranking is
                // again done across all dispatch sites before that filter.
                string Sql2 =
                     string.Format(@" SELECT SEND_DATE,SUM(PPL) AS PPL,QGMC FROM  (SELECT * FROM (SELECT DISPATCH_SITE,
                                           TO_CHAR(TO_DATE(SEND_DATE),
                                           'YYYY-MM-DD' ) AS SEND_DATE,DISPATCH_FINANCE_CENTER,
                                           NVL(SUM(SETTLEMENT_WEIGHT),0) AS PPL,
                                           DENSE_RANK() OVER(PARTITION BY TO_CHAR(TO_DATE(SEND_DATE), 'YYYY-MM-DD') ORDER BY SUM(SETTLEMENT_WEIGHT) DESC) AS QGMC
                                      FROM TAB_BILL
                                     WHERE SEND_DATE >=
                                           TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS') - 6
                                       AND SEND_DATE < TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS')+1
                                     GROUP BY DISPATCH_SITE,DISPATCH_FINANCE_CENTER, TO_CHAR(TO_DATE(SEND_DATE), 'YYYY-MM-DD')) a
                                      WHERE  A.DISPATCH_SITE  IN (SELECT SITE_NAME
                                        FROM TAB_SITE A
                                       START WITH SITE_NAME = '{1}'
                                      CONNECT BY PRIOR SITE_NAME = (CASE TO_CHAR(SITE_NAME)
                                                    WHEN '{1}' THEN
                                                     ''
                                                    ELSE
                                                     TO_CHAR(SUPERIOR_SITE)
                                                  END)))  C  GROUP BY SEND_DATE,QGMC  ORDER BY SEND_DATE,QGMC ",
                                    days, EscapeSqlText(BaseInfoCommon.CurrentUser.OWNER_SITE));
                // This result becomes SDdt2, feeding the second chart series and the dispatch
                // labels.
                serachParm2.Add("SQL", Sql2);
                var AreaJson2 = JsonConvertHelper.DicToTableJson(serachParm2, "SCAN_QRY");
                DataSet Areads2 = HttpHelper.TransData(ServerName.OutPoint, MethodName.qrySCAN_INTERFACE, AreaJson2);
                if (Utility.IsTranOK(Areads2))//获取数据成功
                {
                    // SDdt2 is replaced only when the transfer succeeds.
                    SDdt2 = new DataTable();
                    SDdt2 = Areads2.Tables[0];
                }
                else
                {
                    // Failure here skips the area dispatch query, so SDdt3 keeps its earlier
                    // value.
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                #endregion

                #region 近7天的派件量（分区的）
                // Area variant of the dispatch query, joining the site table on DISPATCH_SITE and
                // keeping only sites in area fjjg.
                Dictionary<string, string> serachParm4 = new Dictionary<string, string>();
                // QGMC here is the rank among dispatch sites in the same area.
                string Sql3 =
                     string.Format(@" SELECT SEND_DATE,SUM(PPL) AS PPL,QGMC FROM  (SELECT * FROM (SELECT DISPATCH_SITE,
                                           TO_CHAR(TO_DATE(SEND_DATE),
                                           'YYYY-MM-DD' ) AS SEND_DATE,DISPATCH_FINANCE_CENTER,
                                           NVL(SUM(A.SETTLEMENT_WEIGHT),0) AS PPL,
                                           DENSE_RANK() OVER(PARTITION BY TO_CHAR(TO_DATE(SEND_DATE), 'YYYY-MM-DD') ORDER BY SUM(A.SETTLEMENT_WEIGHT) DESC) AS QGMC
                                      FROM TAB_BILL A
                                       LEFT JOIN  TAB_SITE B
                                        ON A.DISPATCH_SITE = B.SITE_NAME
                                     WHERE SEND_DATE >=
                                           TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS') - 6
                                       AND SEND_DATE < TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS')+1
                                       AND AREA_NAME = '{2}'
                                     GROUP BY DISPATCH_SITE,DISPATCH_FINANCE_CENTER, TO_CHAR(TO_DATE(SEND_DATE), 'YYYY-MM-DD')) a
                                      WHERE  A.DISPATCH_SITE  IN (SELECT SITE_NAME
                                        FROM TAB_SITE A
                                       START WITH SITE_NAME = '{1}'
                                      CONNECT BY PRIOR SITE_NAME = (CASE TO_CHAR(SITE_NAME)
                                                    WHEN '{1}' THEN
                                                     ''
                                                    ELSE
                                                     TO_CHAR(SUPERIOR_SITE)
                                                  END)))  C  GROUP BY SEND_DATE,QGMC  ORDER BY SEND_DATE,QGMC",
                                    days, EscapeSqlText(BaseInfoCommon.CurrentUser.OWNER_SITE), EscapeSqlText(fjjg));
                // This result becomes SDdt3, read only for the area dispatch rank label.
                serachParm4.Add("SQL", Sql3);
                var AreaJson4 = JsonConvertHelper.DicToTableJson(serachParm4, "SCAN_QRY");
                DataSet Areads4 = HttpHelper.TransData(ServerName.OutPoint, MethodName.qrySCAN_INTERFACE, AreaJson4);
                if (Utility.IsTranOK(Areads4))//获取数据成功
                {
                    // SDdt3 is assigned from the first table of the returned set.
                    SDdt3 = new DataTable();
                    SDdt3 = Areads4.Tables[0];
                }
                else
                {
                    // Same warning and Istool reset as the other three requests.
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                #endregion

            }
            catch (Exception ex)
            {
                // ex.ToString() includes the stack trace in the log, while the user only sees the
                // generic warning.
                LogHelper.Error("访问服务器失败！" + ex.ToString());
                DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }

        /// <summary>
        /// 概    要：绑定 发点出港单量
        /// </summary>  
        private void BindSendDispCount()
        {
            // The chart must already define at least two series: index 0 for sends and index 1 for
            // dispatches.
            Series Series1, Series2;
            Series1 = chartControl1.Series[0];
            Series2 = chartControl1.Series[1];

            // Points are cleared first so a redraw does not append a second set of seven points.
            Series1.Points.Clear();
            Series2.Points.Clear();
            SeriesPoint p, p1;
            p = null;
            p1 = null;
            //获取近7天时间  
            for (int s = 6; s >= 0; s--)
            {
                // An empty date defaults to yesterday; after the first pass the text is set, so
                // later passes reuse it.
                if (dateEdit1.Text == "")
                {
                    dateEdit1.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
                }
                // s counts down from 6 to 0, so points are added oldest first: for selected day D
                // the x-axis runs D-6, D-5 through D.
                DateTime day = Convert.ToDateTime(dateEdit1.Text);
                day = day.AddDays(-s);
                // The yyyy-MM-dd key matches the SEND_DATE text the queries produce with TO_CHAR
                // YYYY-MM-DD.
                string time7 = day.ToString("yyyy-MM-dd");

                #region 图表数据1
                //图表数据1
                //数据处理 7天的趋势只获取最近7天的
                if (SDdt != null && SDdt.Rows.Count > 0)
                {
                    // A day can return several rows, one per QGMC value, and only the first match
                    // is plotted.
                    DataRow[] Sdrow = SDdt.Select("SEND_DATE = '" + time7 + "'");
                    p = new SeriesPoint(time7);
                    // The JPL value of the first matching row becomes the point's only value.
                    if (Sdrow.Length > 0)
                    {
                        p.Values = new double[] { Convert.ToDouble(Sdrow[0]["JPL"]) };
                        Series1.Points.Add(p);
                    }
                    else
                    {
                        // A day without rows is plotted as 0, so each of the seven days always
                        // gets a point.
                        p.Values = new double[] { Convert.ToDouble("0.00") };
                        Series1.Points.Add(p);
                    }
                }
                else
                {
                    // A null or empty SDdt still yields seven zero-valued points so the axis stays
                    // complete.
                    p = new SeriesPoint(time7);
                    p.Values = new double[] { Convert.ToDouble("0.00") };
                    Series1.Points.Add(p);
                }

                #endregion

                #region 图表数据2
                //数据处理 7天的趋势只获取最近7天的
                if (SDdt2 != null && SDdt2.Rows.Count > 0)
                {
                    // Dispatch points are looked up the same way in SDdt2 using the PPL column.
                    DataRow[] drow = SDdt2.Select("SEND_DATE = '" + time7 + "'");
                    p1 = new SeriesPoint(time7);
                    if (drow.Length > 0)
                    {
                        // Only the first row for the day is used for the dispatch point.
                        p1.Values = new double[] { Convert.ToDouble(drow[0]["PPL"]) };
                        Series2.Points.Add(p1);
                    }
                    else
                    {
                        // Missing dispatch days are plotted as 0.
                        p1.Values = new double[] { Convert.ToDouble("0.00") };
                        Series2.Points.Add(p1); ;
                    }
                }
                else
                {
                    // A null or empty SDdt2 gives a flat zero line over the seven days.
                    p1 = new SeriesPoint(time7);
                    p1.Values = new double[] { Convert.ToDouble("0.00") };
                    Series2.Points.Add(p1);
                }

                #endregion

            }
            // The labels below the chart describe only the selected day, the last point of the
            // series.
            DateTime days = Convert.ToDateTime(dateEdit1.Text);
            string days1 = days.ToString("yyyy-MM-dd");

            #region 图表下方数据

            //图表下方 昨日发件  昨日排名 数据
            if (SDdt != null && SDdt.Rows.Count > 0)
            {
                // If the selected day has no row, the send count and rank labels keep their
                // previous text.
                DataRow[] Sdrow1 = SDdt.Select("SEND_DATE = '" + days1 + "'");
                if (Sdrow1.Length > 0)
                {
                    // The total is shown in parentheses, for example "(1520)", and the rank as
                    // "第3名".
                    lbl_SendCount.Text = "(" + Sdrow1[0]["JPL"].ToString() + ")";
                    lbl_S_QPanking.Text = "第" + Sdrow1[0]["QGMC"].ToString() + "名";
                }
            }
            //图表下方 昨日（分区）
            if (SDdt1 != null && SDdt1.Rows.Count > 0)
            {
                // The area rank for sends comes from SDdt1 for the same day.
                DataRow[] Sdrow = SDdt1.Select("SEND_DATE = '" + days1 + "'");

                if (Sdrow.Length > 0)
                {
                    // Only the rank is shown for the area query; no area total is displayed.
                    lbl_S_PPanking.Text = "第" + Sdrow[0]["QGMC"].ToString() + "名";
                }
            }
            //图表下方 昨日派件  昨日排名 数据
            if (SDdt2 != null && SDdt2.Rows.Count > 0)
            {
                // Dispatch total and overall rank come from the first SDdt2 row for the day.
                DataRow[] drow = SDdt2.Select("SEND_DATE = '" + days1 + "'");

                if (drow.Length > 0)
                {
                    // Formatted like the send labels: total in parentheses, rank as "第N名".
                    lbl_DispCount.Text = "(" + drow[0]["PPL"].ToString() + ")";
                    lbl_D_QPanking.Text = "第" + drow[0]["QGMC"].ToString() + "名";
                }
            }
            //图表下方 昨日派件（分区） 
            if (SDdt3 != null && SDdt3.Rows.Count > 0)
            {
                // The area dispatch rank is read from SDdt3.
                DataRow[] Sdrow = SDdt3.Select("SEND_DATE = '" + days1 + "'");
                if (Sdrow.Length > 0)
                {
                    // Left unchanged when SDdt3 has no row for the selected day.
                    lbl_D_PPanking.Text = "第" + Sdrow[0]["QGMC"].ToString() + "名";
                }
            }
            #endregion
        }
        #endregion

        #region 工作台数据

        /// <summary>
        /// 获取快件扫描数据
        /// </summary>
        public void GetScanData()
        {
            // Any exception in building or sending the scan query is logged and reported with the
            // same warning.
            try
            {
                // Users whose site TYPE is "二级网点" get no scan summary and SCANdt is left as it
                // was.
                string siteType = BaseInfoCommon.CurrentUser.TYPE;
                // Equals is called on TYPE directly, so a null TYPE throws and lands in the catch
                // below.
                if (siteType.Equals("二级网点")) return;
                Dictionary<string, string> serachParm = new Dictionary<string, string>();
                // Returns one row from DUAL with seven counts: {0} is SUPERIOR_SITE, {1}
                // OWNER_SITE, {2} today; ZXFJ, WDDJ and WDQS cover today 00:00:00 to 23:59:59,
                // with WDDJ and WDQS limited to bills in today's ZXFJ sends, while WDZC, WDZCCL,
                // YYKH and YYKHCL parse {2} as today 00:00, covering day T-7 00:00 exclusive to T
                // 00:00 inclusive.
                string Sql = string.Format(@"SELECT (SELECT COUNT(1)
                                              FROM TAB_SCAN_SEND TSS
                                             WHERE TSS.SCAN_SITE = '{0}'
                                               AND TSS.PRE_OR_NEXT_STATION = '{1}'
                                               AND TSS.SCAN_DATE >=
                                                   TO_DATE('{2} 00:00:00', 'yyyy-mm-dd hh24:mi:ss')
                                               AND TSS.SCAN_DATE <=
                                                   TO_DATE('{2} 23:59:59', 'yyyy-mm-dd hh24:mi:ss')) AS ZXFJ,
                                           (SELECT COUNT(1)
                                              FROM TAB_SCAN_COME TSC
                                             WHERE TSC.SCAN_SITE = '{1}'
                                               AND TSC.PRE_OR_NEXT_STATION = '{0}'
                                               AND TSC.SCAN_DATE >=
                                                   TO_DATE('{2} 00:00:00', 'yyyy-mm-dd hh24:mi:ss')
                                               AND TSC.SCAN_DATE <=
                                                   TO_DATE('{2} 23:59:59', 'yyyy-mm-dd hh24:mi:ss')
                                               AND TSC.BILL_CODE IN
                                                           (SELECT TSS.BILL_CODE
                                                              FROM TAB_SCAN_SEND TSS
                                                             WHERE TSS.SCAN_SITE = '{0}'
                                                               AND TSS.PRE_OR_NEXT_STATION = '{1}'
                                                               AND TSS.SCAN_DATE >=
                                                                   TO_DATE('{2} 00:00:00', 'yyyy-mm-dd hh24:mi:ss')
                                                               AND TSS.SCAN_DATE <=
                                                                   TO_DATE('{2} 23:59:59', 'yyyy-mm-dd hh24:mi:ss'))) AS WDDJ,
                                           (SELECT COUNT(1)
                                              FROM TAB_SIGN TS
                                             WHERE TS.SIGN_SITE = '{1}'
                                               AND TS.SIGN_DATE >=
                                                   TO_DATE('{2} 00:00:00', 'yyyy-mm-dd hh24:mi:ss')
                                               AND TS.SIGN_DATE <=
                                                   TO_DATE('{2} 23:59:59', 'yyyy-mm-dd hh24:mi:ss')
                                               AND TS.BILL_CODE IN
                                                           (SELECT TSS.BILL_CODE
                                                              FROM TAB_SCAN_SEND TSS
                                                             WHERE TSS.SCAN_SITE = '{0}'
                                                               AND TSS.PRE_OR_NEXT_STATION = '{1}'
                                                               AND TSS.SCAN_DATE >=
                                                                   TO_DATE('{2} 00:00:00', 'yyyy-mm-dd hh24:mi:ss')
                                                               AND TSS.SCAN_DATE <=
                                                                   TO_DATE('{2} 23:59:59', 'yyyy-mm-dd hh24:mi:ss'))) AS WDQS,
                                           (SELECT COUNT(1)
                                              FROM TAB_EXCEPTION1 TE
                                             WHERE TE.EXCEPTIONSITE = '{1}'
                                               AND TE.REGISTER_DATE <= to_date('{2}', 'yyyy-mm-dd hh24:mi:ss')
                                               AND TE.REGISTER_DATE >
                                                   to_date('{2}', 'yyyy-mm-dd hh24:mi:ss') - 7) AS WDZC,
                                           (SELECT COUNT(1)
                                              FROM TAB_EXCEPTION1 TE
                                             WHERE TE.EXCEPTIONSITE = '{1}'
                                               AND BL_AGREE2 = '1'
                                               AND TE.REGISTER_DATE <= to_date('{2}', 'yyyy-mm-dd hh24:mi:ss')
                                               AND TE.REGISTER_DATE >
                                                   to_date('{2}', 'yyyy-mm-dd hh24:mi:ss') - 7) AS WDZCCL,
                                           (SELECT COUNT(1)
                                              FROM TAB_OPERATE_ASSESSMENT_INFO TOAI
                                             WHERE TOAI.REGISTER_SITE = '{1}'
                                               AND TOAI.REGISTER_DATE <= to_date('{2}', 'yyyy-mm-dd hh24:mi:ss')
                                               AND TOAI.REGISTER_DATE >
                                                   to_date('{2}', 'yyyy-mm-dd hh24:mi:ss') - 7) AS YYKH,
                                           (SELECT COUNT(1)
                                              FROM TAB_OPERATE_ASSESSMENT_INFO TOAI
                                             WHERE TOAI.REGISTER_SITE = '{1}'
                                               AND TOAI.HQ_CHECK = '1'
                                               AND TOAI.REGISTER_DATE <= to_date('{2}', 'yyyy-mm-dd hh24:mi:ss')
                                               AND TOAI.REGISTER_DATE >
                                                   to_date('{2}', 'yyyy-mm-dd hh24:mi:ss') - 7) AS YYKHCL
                                      FROM DUAL", EscapeSqlText(BaseInfoCommon.CurrentUser.SUPERIOR_SITE), EscapeSqlText(BaseInfoCommon.CurrentUser.OWNER_SITE), DateTime.Now.ToString("yyyy-MM-dd"));
                // The SQL is wrapped as the "SQL" entry in the same table JSON form as the chart
                // queries.
                serachParm.Add("SQL", Sql);
                var AreaJson = JsonConvertHelper.DicToTableJson(serachParm, "SCAN_QRY");
                DataSet Areads2 = HttpHelper.TransData(ServerName.OutPoint, MethodName.qrySCAN_INTERFACE, AreaJson);
                if (Utility.IsTranOK(Areads2))//获取数据成功
                {
                    // SCANdt receives the one-row result table on success.
                    SCANdt = Areads2.Tables[0];
                }
                else
                {
                    // On failure SCANdt keeps its previous contents and Istool is set to false.
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // The full exception text is logged before the generic warning is shown.
                LogHelper.Error("访问服务器失败！" + ex.ToString());
                DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }
        #endregion
    }
}
