/*
 * Turns server data into what this form shows: one row of scan statistics becomes label amounts
 * and percentages, two notice queries become a department-grouped tree, and problem-log rows are
 * bound to two data sources. Queries travel as SQL text or field filters, wrapped by
 * JsonConvertHelper.DicToTableJson, sent through HttpHelper.TransData, and used only after
 * Utility.IsTranOK accepts the result set. SerachNoSee must fill dt_notice and dt_notice1 before
 * LoadTree runs, since LoadTree walks the departments in dt_notice1 and pulls the matching notices
 * from dt_notice. Tree focus changes store the chosen node's values in guid and TITLE, and grid
 * double-clicks either save an attachment or open a notice dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraCharts;
using System.Net;

namespace TALTARIA
{
    public partial class FrmOperationGuide : BaseFrm
    {
        #region 初始化数据

        /// <summary>
        /// 品控扫货分享数据
        /// </summary>
        private void BindScanData()
        {
            // Only the first row of SCANdt is read; a null or empty table falls to the else branch
            // instead.
            if (SCANdt != null && SCANdt.Rows.Count > 0)
            {
                DataRow dr = SCANdt.Rows[0];
                if (dr != null)
                {

                    // Each column goes through Convert.ToDecimal, so a DBNull in any of them
                    // throws, and this method has no catch.
                    this.labelControl65.Text = Convert.ToDecimal(dr["ZXFJ"]).ToString("#0.00");
                    this.labelControl64.Text = Convert.ToDecimal(dr["WDDJ"]).ToString("#0.00");
                    // Percentage is WDDJ / ZXFJ * 100 with two decimals, e.g. WDDJ 25 and ZXFJ 200
                    // give "12.50%"; when ZXFJ prints as "0" the text is "0.00" with no percent
                    // sign.
                    this.labelControl63.Text = (dr["ZXFJ"].ToString().Equals("0") ? "0.00" : (Convert.ToDecimal(dr["WDDJ"]) / Convert.ToDecimal(dr["ZXFJ"]) * 100).ToString("#0.00") + "%");
                    this.labelControl20.Text = Convert.ToDecimal(dr["ZXFJ"]).ToString("#0.00");
                    this.labelControl30.Text = Convert.ToDecimal(dr["WDQS"]).ToString("#0.00");
                    // Same ratio pattern as above, WDQS over ZXFJ.
                    this.labelControl32.Text = (dr["ZXFJ"].ToString().Equals("0") ? "0.00" : (Convert.ToDecimal(dr["WDQS"]) / Convert.ToDecimal(dr["ZXFJ"]) * 100).ToString("#0.00") + "%");
                    this.labelControl33.Text = Convert.ToDecimal(dr["WDZC"]).ToString("#0.00");
                    this.labelControl34.Text = Convert.ToDecimal(dr["WDZCCL"]).ToString("#0.00");
                    // Ratio of WDZCCL to WDZC, guarded on WDZC printing as "0".
                    this.labelControl22.Text = (dr["WDZC"].ToString().Equals("0") ? "0.00" : (Convert.ToDecimal(dr["WDZCCL"]) / Convert.ToDecimal(dr["WDZC"]) * 100).ToString("#0.00") + "%");
                    this.labelControl57.Text = Convert.ToDecimal(dr["yykh"]).ToString("#0.00");
                    this.labelControl55.Text = Convert.ToDecimal(dr["yykhcl"]).ToString("#0.00");
                    // Ratio of yykhcl to yykh, guarded on yykh printing as "0".
                    this.labelControl38.Text = (dr["yykh"].ToString().Equals("0") ? "0.00" : (Convert.ToDecimal(dr["yykhcl"]) / Convert.ToDecimal(dr["yykh"]) * 100).ToString("#0.00") + "%");
                }
            }
            else
            {
                // With no data every label reads "0%", including the ones that otherwise show
                // plain amounts.
                this.labelControl65.Text = "0%";
                this.labelControl64.Text = "0%";
                this.labelControl63.Text = "0%";
                this.labelControl20.Text = "0%";
                this.labelControl30.Text = "0%";
                this.labelControl32.Text = "0%";
                this.labelControl33.Text = "0%";
                this.labelControl34.Text = "0%";
                this.labelControl22.Text = "0%";
                this.labelControl57.Text = "0%";
                this.labelControl55.Text = "0%";
                this.labelControl38.Text = "0%";
            }
        }

        private void BindScanChart(string type)
        {
        }

        private void label13_Click(object sender, EventArgs e)
        {
            // The sender is cast to Label, so wiring this handler to any other control type throws
            // InvalidCastException; the label's own text is passed on as the chart type.
            Label lb = (Label)sender;
            BindScanChart(lb.Text);
            lb.ForeColor = Color.Chocolate;
        }


        #endregion
        private void FrmOperationGuide_Activated(object sender, EventArgs e)
        {
            if (this.backstageViewButtonItem3.Visible)
            {
            }
        }
        private void 财务_Click_1(object sender, EventArgs e)
        {
            // Hides all three panels that the picture handlers below toggle.
            this.panelControl10.Visible = false;
            this.panelControl11.Visible = false;
            this.panelControl12.Visible = false;
        }

        private void pictureEdit15_Click_1(object sender, EventArgs e)
        {
            // Flips panelControl11; the next two handlers flip panelControl10 and panelControl12
            // the same way.
            this.panelControl11.Visible = (!Convert.ToBoolean(this.panelControl11.Visible)) ? true : false;
        }

        private void pictureEdit16_Click_1(object sender, EventArgs e)
        {
            this.panelControl10.Visible = (!Convert.ToBoolean(this.panelControl10.Visible)) ? true : false;
        }

        private void pictureEdit23_Click_1(object sender, EventArgs e)
        {
            this.panelControl12.Visible = (!Convert.ToBoolean(this.panelControl12.Visible)) ? true : false;
        }

        #region 公告
        private void gv1_RowClick(object sender, RowClickEventArgs e)
        {
            GridView gv1 = (GridView)sender;
            // Reacts only to a left double-click on a data row; negative row handles are not data
            // rows and are skipped.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                DataRow dr = gv1.GetFocusedDataRow();

                // A row with an empty or whitespace PATH has no attachment, so nothing happens.
                string filePath = dr["PATH"].ToString();
                if (!string.IsNullOrWhiteSpace(filePath))
                {
                    SaveFileDialog zipFileDialog = new SaveFileDialog();
                    // The suggested file name is the file-name part of NAME, so any directory
                    // prefix stored there is dropped.
                    zipFileDialog.FileName = Path.GetFileName(dr["NAME"].ToString());
                    zipFileDialog.Title = "请选择附件保存的位置";
                    if (zipFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string FilePath = zipFileDialog.FileName;
                        if (!string.IsNullOrEmpty(FilePath))
                        {
                            // filePath is the server-side path from the row and FilePath is the
                            // local target chosen in the dialog; the two names differ only by
                            // case.
                            BussHelper.DownloadFileNew(filePath, FilePath);
                        }
                    }
                }
            }
        }

        public static void DownloadFile(string filepath, string savePath)
        {
            string postdataStr = string.Empty;
            try
            {
                using (WebClient webClient = new WebClient())
                {
                    webClient.Encoding = Encoding.UTF8;
                    string url = "http://203.0.113.10:8070/download/";
                    url = url.Replace("basedata", "down?");
                    // Backslashes become forward slashes for the URL, e.g. "docs\a.pdf" is
                    // appended to the base address as "docs/a.pdf".
                    url = string.Format("{0}{1}", url, filepath.Replace("\\", "/"));
                    webClient.DownloadFile(new Uri(url), savePath);
                }
            }
            catch (Exception e)
            {
                // Errors are logged, then rethrown as a plain Exception carrying only the original
                // message.
                LogHelper.Error("下载文件出错", e);
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// 查看详细
        /// </summary>
        public override void Serach()
        {
            // The search entry point inherited from the base form delegates to Serach1.
            Serach1();
        }

        private void gv1_RowClick_1(object sender, RowClickEventArgs e)
        {
            GridView gv1 = (GridView)sender;
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                DataRow dr = gv1.GetFocusedDataRow();
                // Opens the notice detail form modally for the double-clicked row.
                FrmNoticeQuery frm = new FrmNoticeQuery()
                {
                    Row = dr
                };
                frm.ShowDialog();
            }
        }

        private static string EscapeSql(string value)
        {
            // Doubles single quotes so a value such as O'Neil becomes O''Neil inside a quoted SQL
            // literal; null stays null and AppendFormat prints it as empty.
            return value == null ? null : value.Replace("'", "''");
        }

        private void SerachNoSee()
        {
            try
            {
                Dictionary<string, string> condis = new Dictionary<string, string>();
                #region 时间范围限制（近7日）


                DateTime time = System.DateTime.Now;
                // Formatting to "yyyy-MM-dd" and parsing back drops the time of day, leaving
                // midnight of today.
                time = Convert.ToDateTime(time.ToString("yyyy-MM-dd"));
                DateTime dt = new DateTime();
                // Window start: midnight seven days before today.
                dt = time.AddDays(-7);
                time = System.DateTime.Now;
                time = Convert.ToDateTime(time.ToString("yyyy-MM-dd"));
                DateTime d2 = new DateTime();
                // Window end: today at 23:59:59, so a call at any time on day D covers D-7
                // 00:00:00 through D 23:59:59.
                d2 = time.AddDays(1).AddSeconds(-1);

                #endregion
                StringBuilder cnd = new StringBuilder();
                cnd.Append("SELECT  ");
                // The subquery takes at most one department name per notice (ROWNUM < 2), matched
                // on the sender's name and sending site.
                cnd.Append("(SELECT DEPT_NAME FROM TAB_EMPLOYEE TE WHERE TE.EMPLOYEE_NAME = T.PERSON AND TE.OWNER_SITE = T.SEND_SITE AND ROWNUM < 2) AS DEPT_NAME,");

                // BL_FILE is 1 when FILE_PATH is set and 0 otherwise; WHERE 1=1 lets every later
                // filter start with AND.
                cnd.Append("T.NOTICE_DATETIME, T.TITLE, T.REC_SITE, T.CONTENT, T.SEND_SITE, T.GUID, T.PERSON, T.ALLOW_RESTORE, T.CONTENT1, T.CONTENT2, T.BL_MUST_SEE, T.BL_MUST_REPLY, T.SPECIFY_PERSON, T.FILE_PATH, (CASE WHEN T.FILE_PATH IS NULL THEN 0 ELSE 1 END) AS BL_FILE, T.NOTICE_NAME, T.FILE_NAME FROM TAB_NOTICE T WHERE 1=1");
                // REC_SITE either equals '全体' or holds the user's own, finance-centre or superior
                // site between semicolons, e.g. ";S1;S2;" matches S2; dates use the invariant
                // culture to match the to_date mask.
                cnd.AppendFormat(" AND ( 1=2 OR T.REC_SITE = '全体' OR T.REC_SITE LIKE '%;{0};%' OR T.REC_SITE LIKE '%;{1};%' OR T.REC_SITE LIKE '%;{2};%' ) AND T.NOTICE_DATETIME >= to_date('{3}','yyyy-mm-dd hh24:mi:ss') AND T.NOTICE_DATETIME <= to_date('{4}','yyyy-mm-dd hh24:mi:ss') AND T.NOTICE_NAME = '公告'", EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE), EscapeSql(BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER), EscapeSql(BaseInfoCommon.CurrentUser.SUPERIOR_SITE), dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), d2.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));

                condis.Add("SQL", cnd.ToString());

                // The SQL travels as the single "SQL" entry of a DATABASE_QRY table in the JSON
                // request.
                string json = JsonConvertHelper.DicToTableJson(condis, "DATABASE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.COMMON_SERVER, MethodName.qryDATABASE_INTERFACE, json);

                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        // dt_notice is replaced here even if the department query below returns
                        // nothing, in which case the tree keeps its previous nodes.
                        dt_notice = ds.Tables[0];

                        StringBuilder sql = new StringBuilder();

                        // Same filter as the first query, wrapped and grouped so the result has
                        // one row per distinct department value.
                        sql.Append(" SELECT " +
"DEPT_NAME FROM ( SELECT " +
"(SELECT DEPT_NAME FROM TAB_EMPLOYEE TE WHERE TE.EMPLOYEE_NAME = T.PERSON AND TE.OWNER_SITE = T.SEND_SITE AND ROWNUM < 2) AS DEPT_NAME" +
" FROM TAB_NOTICE T WHERE 1=1");
                        sql.AppendFormat
(" AND ( 1=2 OR T.REC_SITE = '全体' OR T.REC_SITE LIKE '%;{0};%' OR T.REC_SITE LIKE '%;{1};%' OR T.REC_SITE LIKE '%;{2};%' ) AND T.NOTICE_DATETIME >= to_date('{3}','yyyy-mm-dd hh24:mi:ss') AND T.NOTICE_DATETIME <= to_date('{4}','yyyy-mm-dd hh24:mi:ss') AND T.NOTICE_NAME = '公告')" +

        "  GROUP BY DEPT_NAME ", EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE), EscapeSql(BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER), EscapeSql(BaseInfoCommon.CurrentUser.SUPERIOR_SITE), dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), d2.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));


                        Dictionary<string, string> condis1 = new Dictionary<string, string>();
                        condis1.Add("SQL", sql.ToString());
                        string json1 = JsonConvertHelper.DicToTableJson(condis1, "DATABASE_QRY");
                        DataSet ds1 = HttpHelper.TransData(ServerName.COMMON_SERVER, MethodName.qryDATABASE_INTERFACE, json1);
                        // The tree is rebuilt only when at least one department row comes back.
                        if (Utility.GetRowCount(ds1.Tables[0]) > 0)
                        {
                            dt_notice = ds.Tables[0];
                            dt_notice1 = ds1.Tables[0];
                            LoadTree();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception from building, sending or reading the queries ends here with a
                // generic message plus a log entry.
                XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LogHelper.Error("消息处理窗体, 查询未查看消息时出错.", e);
            }
        }

        #endregion

        /// <summary>
        /// 跟踪问题
        /// </summary>
        private void GuideOperation()
        {
            try
            {
                // Filters problem-log rows by REGISTER_DATE between date3 and date4, sent by the
                // current user's site, with BL_REVERSION 0.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("timeColumn", "REGISTER_DATE");
                dic.Add("beginDate", date3.ToString("yyyy-MM-dd HH:mm:ss"));
                dic.Add("endDate", date4.ToString("yyyy-MM-dd HH:mm:ss"));
                dic.Add("SEND_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dic.Add("BL_REVERSION", "0");
                // CloseWait sits in a finally block, so the wait indicator closes even when
                // TransData throws.
                ShowWait();
                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_PROBLEMLOG_QRY");
                DataSet ds;
                try
                {
                    ds = HttpHelper.TransData(ServerName.COMMON_SERVER, MethodName.qryTAB_PROBLEMLOG, json);
                }
                finally
                {
                    CloseWait();
                }
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        // An empty result clears the existing rows in place, leaving both data
                        // sources bound to the same table.
                        dt_first.Rows.Clear();
                    }
                    else
                    {
                        // Filters are removed before rebinding, and both data sources share the
                        // one accepted table, so they show the same rows.
                        dt_first = ds.Tables[0];
                        dt_first.AcceptChanges();
                        curDataSource3.RemoveFilter();
                        curDataSource3.DataSource = dt_first;
                        curDataSource4.RemoveFilter();
                        curDataSource4.DataSource = dt_first;
                    }
                }
                else
                {
                    // A result set rejected by IsTranOK only shows an error; dt_first keeps its
                    // old rows.
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }

            }
            catch (Exception ex)
            {
                LogHelper.Error("查询出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 装载Tree
        /// </summary>
        private void LoadTree()
        {
            // Nodes are cleared first, so a null or empty dt_notice leaves an empty tree.
            tree_GG.ClearNodes();
            if (dt_notice != null && dt_notice.Rows.Count > 0)
            {
                // Node additions are batched between BeginUnboundLoad and EndUnboundLoad.
                tree_GG.BeginUnboundLoad();
                TreeListNode node2 = null;
                // The root node has no parent; its first value is the char '1', as on department
                // nodes, while notice leaves carry the notice GUID there.
                TreeListNode node = this.tree_GG.AppendNode(new object[] { '1', "全部" }, node2);
                foreach (DataRow drp in dt_notice1.Rows)
                {
                    TreeListNode nodep = this.tree_GG.AppendNode(new object[] { '1', drp["DEPT_NAME"].ToString() }, node);
                    // Quotes in the department name are doubled so the DataTable filter expression
                    // stays valid.
                    DataRow[] drs = dt_notice.Select(" DEPT_NAME='" + drp["DEPT_NAME"].ToString().Replace("'", "''") + "'");
                    foreach (DataRow dr in drs)
                    {
                        TreeListNode node1 = this.tree_GG.AppendNode(new object[] { dr["GUID"].ToString(), dr["TITLE"].ToString() }, nodep);
                    }
                }
                tree_GG.EndUnboundLoad();
            }
        }

        private void tree_GG_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node != null)
            {
                // Column 0 holds the GUID for notice leaves and '1' for the root and department
                // nodes; column 1 holds the title or department text.
                this.guid = e.Node.GetValue(0).ToString();
                this.TITLE = e.Node.GetValue(1).ToString();
            }
            else
            {
                // With no focused node both values reset to empty strings.
                this.guid = string.Empty;
                this.TITLE = string.Empty;
            }
        }

        /// <summary>
        /// 设定图形数据源
        /// </summary>
        /// <returns></returns>
        private DataTable CreateChartData()
        {
            // Builds a fixed two-column table of five rows, A to E, with values 10, 20, 40, 20 and
            // 30, summing to 120.
            DataTable dt = new DataTable("Table1");
            DataColumn dc;
            DataRow dr;

            dc = new DataColumn("Name", typeof(string));
            dt.Columns.Add(dc);
            dc = new DataColumn("Value", typeof(int));
            dt.Columns.Add(dc);


            dr = dt.NewRow();
            dr["Name"] = "A";
            dr["Value"] = 10;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Name"] = "B";
            dr["Value"] = 20;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Name"] = "C";
            dr["Value"] = 40;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Name"] = "D";
            dr["Value"] = 20;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Name"] = "E";
            dr["Value"] = 30;
            dt.Rows.Add(dr);

            return dt;

        }

  }
}
