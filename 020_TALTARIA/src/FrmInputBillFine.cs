/*
 * Queries fine records from TAB_INPUT_BILL_FINE for a date range and shows them two ways: a
 * per-site, per-date summary on the first tab and the raw rows on the second. On load the form
 * sets the date editors to today's bounds and fills the site and province pickers from local
 * SQLite tables. Serach routes by the selected tab to BindGrid or GetDetail. Both build a SQL
 * string, wrap it as JSON, post it through HttpHelper and bind the first returned table through a
 * CurDataSource wrapper. Double-clicking a summary row calls GetDetail(true) to load that site's
 * rows and switch to the detail tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace TALTARIA
{
    public partial class FrmInputBillFine : BaseFrm
    {
        /// <summary>
        /// Local SQLite access, used here only on load to read the site and province lookup tables.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        public FrmInputBillFine()
        {
            InitializeComponent();
        }

        /// <summary>
        /// dt_count and dt_detail are what the two grids are bound to; each is replaced by the
        /// server's result table, or cleared in place when the server returns no rows.
        /// </summary>
        DataTable dt_Allsite = new DataTable();
        DataTable dt_province = new DataTable();
        DataTable dt_superiorFinanceCenter = new DataTable();
        DataTable dt_count = new DataTable();
        DataTable dt_detail = new DataTable();
        /// <summary>
        /// 初始化
        /// </summary>
        private void FrmSignOverTimeQry_Load(object sender, EventArgs e)
        {
            // The two format strings span the whole current day, for example today 00:00:00
            // through today 23:59:59.
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            //查询网点数据
            dt_Allsite = sqlitehelper.GetSqliteData("TAB_SITE");
            // The picker is configured only when the lookup table has rows; with an empty table it
            // keeps the designer defaults.
            if (Utility.GetRowCount(dt_Allsite) > 0)
            {
                this.ube_SITE_NAME.SetButtonEditConfig(dt_Allsite, LocalDataType.TAB_SITE);
            }
            dt_province = sqlitehelper.GetSqliteData("TAB_PROVINCE");
            if (Utility.GetRowCount(dt_province) > 0)
            {
                this.ube_PROVINCE.SetButtonEditConfig(dt_province, LocalDataType.TAB_PROVINCE);
            }
        }
       /// <summary>
        /// 查询时做的操作
        /// </summary>
        public override void Serach()
        {
            // The tab is matched by its caption text, so changing tabDetail.Text would send every
            // search to the summary query.
            if (tabInfo.SelectedTabPage.Text == "明细数据")
            {
                GetDetail(false);
            }
            else
            {
                BindGrid();
            }
        }
       /// <summary>
       /// 查询汇总数据
       /// </summary>
        public void BindGrid()
        {
            try
            {
                //弱查询参数
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // These texts go straight into the SQL string after single quotes are doubled,
                // which keeps each value inside its quoted literal.
                string dateStart = date_Start.Text.Trim();
                string dateEnd = date_End.Text.Trim();
                string site_Name = ube_SITE_NAME.Text.Trim();
                string PROVINCE = ube_PROVINCE.Text.Trim();
                //判断
                if (string.IsNullOrWhiteSpace(dateStart) || string.IsNullOrWhiteSpace(dateEnd))
                {
                    XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.date_Start.Focus();
                    return;
                }
                // Convert.ToDateTime throws on text it cannot parse; the catch below shows that
                // message instead of running the query.
                if (Convert.ToDateTime(dateEnd) < Convert.ToDateTime(dateStart))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                    this.date_End.Focus();
                    return;
                }
                //弱查询处理
                StringBuilder strWhere = new StringBuilder();
                // The query groups by site and rate date: PS counts the rows in each group and
                // PENALTY sums their fines. The site filter is appended after HAVING 1 = 1, so it
                // filters groups by INPUT_SITE, which is one of the grouping columns. TO_DATE
                // expects the date text in 'YYYY-MM-DD HH24:MI:SS' form.
                strWhere.AppendFormat(@"SELECT T.INPUT_SITE,
                                           T.INPUT_RATE_DATE,
                                           COUNT(1) AS PS,
                                           SUM(T.PENALTY) AS PENALTY
                                      FROM TAB_INPUT_BILL_FINE T
                                     WHERE 1 = 1
                                       AND T.INPUT_RATE_DATE >= TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS')
                                       AND T.INPUT_RATE_DATE <= TO_DATE('{1}', 'YYYY-MM-DD HH24:MI:SS')
                                     GROUP BY T.INPUT_SITE, T.INPUT_RATE_DATE HAVING 1 = 1 ", dateStart.Replace("'", "''"), dateEnd.Replace("'", "''"));
                if (!string.IsNullOrWhiteSpace(site_Name))
                {
                    strWhere.AppendFormat(" AND T.INPUT_SITE = '{0}' ", site_Name.Replace("'", "''"));
                }
                // The payload is a single "SQL" entry, which DicToTableJson wraps under the
                // "SCAN_QRY" table name.
                dic.Add("SQL", strWhere.ToString());
                //查询结果
                string jsonSign = JsonConvertHelper.DicToTableJson(dic, "SCAN_QRY");
                // The wait dialog covers the blocking HTTP call. The catch block also calls
                // CloseWait so the dialog does not stay open after an exception.
                this.ShowWait();
                DataSet dsSign = HttpHelper.TransData(ServerName.POST_SCAN_QRY, MethodName.qrySCAN_INTERFACE, jsonSign);
                base.CloseWait();
                if (Utility.IsTranOK(dsSign))
                {
                    // On an empty result the existing table is cleared rather than replaced, so
                    // the grid keeps the columns of the previous result.
                    if (Utility.GetRowCount(dsSign.Tables[0]) == 0)
                    {
                        dt_count.Rows.Clear();
                    }
                    else
                    {
                        dt_count = dsSign.Tables[0];
                    }
                    // Any filter from the previous data is removed before rebinding. AcceptChanges
                    // then marks the loaded rows as unchanged.
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dt_count;
                    dt_count.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Istool = false;
                    return;
                }
            }
            catch (Exception exp)
            {
                base.CloseWait();
                XtraMessageBox.Show(exp.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
         /// <summary>
         /// 获取明细数据
         /// </summary>
         /// <param name="sir">是否按汇总表当前行的站点查询</param>
        private void GetDetail(bool sir)
        {
            try
            {
                //弱查询参数
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string dateStart = date_Start.Text.Trim();
                string dateEnd = date_End.Text.Trim();
                string site_Name = ube_SITE_NAME.Text.Trim();
                string PROVINCE = ube_PROVINCE.Text.Trim();
                //弱查询处理
                StringBuilder strWhere = new StringBuilder();
                strWhere.AppendFormat("SELECT * FROM  TAB_INPUT_BILL_FINE T WHERE 1 = 1 ");
                // BETWEEN includes both ends, matching the >= and <= bounds of the summary query.
                strWhere.AppendFormat(" AND INPUT_RATE_DATE BETWEEN TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS') AND TO_DATE('{1}', 'YYYY-MM-DD HH24:MI:SS')", dateStart.Replace("'", "''"), dateEnd.Replace("'", "''"));
                // The empty-date and order checks in the else branch apply only to a toolbar
                // search; a drill-down from the summary uses the dates as they currently stand.
                if (sir== true)
                {
                    // Filters on the site shown in the focused summary row, with its quotes
                    // doubled.
                    strWhere.AppendFormat("And T.INPUT_SITE = '{0}'", gv_Count.GetFocusedRowCellValue(INPUT_SITE).ToString().Replace("'", "''"));
                }
                else
                {
                    //判断
                    if (string.IsNullOrWhiteSpace(dateStart) || string.IsNullOrWhiteSpace(dateEnd))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                        this.date_Start.Focus();
                        return;
                    }
                    if (Convert.ToDateTime(dateEnd) < Convert.ToDateTime(dateStart))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                        this.date_End.Focus();
                        return;
                    }
                    if (!string.IsNullOrWhiteSpace(site_Name))
                    {
                        strWhere.AppendFormat("And T.INPUT_SITE = '{0}'", site_Name.Replace("'", "''"));
                    }
                }
                dic.Add("SQL", strWhere.ToString());
                //查询结果
                string jsonSign = JsonConvertHelper.DicToTableJson(dic, "SCAN_QRY");
                base.ShowWait();
                DataSet dsSign = HttpHelper.TransData(ServerName.POST_SCAN_QRY, MethodName.qrySCAN_INTERFACE, jsonSign);
                base.CloseWait();
                if (Utility.IsTranOK(dsSign))
                {
                    if (Utility.GetRowCount(dsSign.Tables[0]) == 0)
                    {
                        dt_detail.Rows.Clear();
                    }
                    else
                    {
                        dt_detail = dsSign.Tables[0];
                    }
                    curDataSource2.RemoveFilter();
                    curDataSource2.DataSource = dt_detail;
                    dt_detail.AcceptChanges();
                    // Switching tabs shows the loaded detail rows; this applies both to a
                    // drill-down and to a search run from the detail tab.
                    tabInfo.SelectedTabPage = this.tabDetail;
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Istool = false;
                    return;
                }
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After the message the exception is rethrown to the caller; the RowClick handler
                // closes the wait dialog and rethrows it again.
                throw;
            }

           
        }
        /// <summary>
        /// 导出EXCEL
        /// </summary>
        public override void Export()
        {
            // Index 0 is tabCount, the first page added to tabInfo, so this exports the summary
            // grid.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                this.curDataSource1.ExportData("录单时效罚款汇总");
            }
            else
            {
                this.curDataSource2.ExportData("录单时效罚款明细");
            }
        }
        /// <summary>
        /// 双击
        /// </summary>
        private void gv_Count_Sign_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // RowClick fires for single clicks too. Requiring the left button with Clicks == 2
                // limits the drill-down to double-clicks, and RowHandle >= 0 limits it to data
                // rows, because DevExpress gives non-data rows negative handles.
                if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
                {
                    GetDetail(true);
                }
            }
            catch (Exception)
            {
                base.CloseWait();
                throw;
            }
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }
    }
}
