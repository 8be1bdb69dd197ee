/*
 * Runs the overdue-arrival penalty lookup as a two-level drill-down. On load it fills the filter
 * pickers from local SQLite tables. Serach calls BindGrid, which checks the date range, builds a
 * grouped SQL query over Tab_Sign_Out2, sends it as JSON to the scan server and binds the result
 * to the summary grid through curDataSource1. A double-click on a summary row, or switching to the
 * detail tab, calls GetDetail. GetDetail takes the site and date from the focused summary row and
 * fetches the matching raw rows into the detail grid through curDataSource2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    public partial class FrmArriveOverTime : BaseFrm
    {
        /// <summary>
        /// Reads the cached lookup tables used only by the load handler to fill the filter pickers.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private DataTable dt_Allsite = new DataTable();
        private DataTable dt_signTime1 = new DataTable();
        private DataTable dt_province = new DataTable();
        private DataTable dt_superiorFinanceCenter = new DataTable();
        /// <summary>
        /// Holds the last summary result. It is replaced when a query returns rows and only cleared
        /// when a query returns none, so the grid stays bound to a table object.
        /// </summary>
        private DataTable dt_count = new DataTable();
        /// <summary>
        /// Holds the last detail result, with the same replace-or-clear rule as dt_count.
        /// </summary>
        private DataTable dt_detail = new DataTable();

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmArriveOverTime()
        {
            InitializeComponent();
        }

        #region 窗体基本操作
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmArriveOverTime_Load(object sender, EventArgs e)
        {
            //初始化界面数据
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            // The defaults cover the whole current day, for example 00:00:00 through 23:59:59 of
            // today.
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            //查询站点
            dt_Allsite = sqlitehelper.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(dt_Allsite) > 0)
            {
                ube_SITE_NAME.SetButtonEditConfig(dt_Allsite, LocalDataType.TAB_SITE);
            }
            //查询时效类型
            dt_signTime1 = sqlitehelper.GetSqliteData("TAB_SIGN_TIME1", " and SIGN_TYPE='到件'");
            // Loads only sign-time rules whose SIGN_TYPE is 到件, so the picker offers arrival rules
            // only.
            if (Utility.GetRowCount(dt_signTime1) > 0)
            {
                Dictionary<string, string> nameList = new Dictionary<string, string>();
                nameList.Add("时效名称", "SIGN_TIME_NAME");
                // This picker is wired by hand instead of through SetButtonEditConfig: it shows
                // and searches by SIGN_TIME_NAME.
                ube_SIGN_TIME_NAME1.SourceData = dt_signTime1;
                ube_SIGN_TIME_NAME1.Showtextcolumn = "SIGN_TIME_NAME";
                ube_SIGN_TIME_NAME1.Searchcolumn = "SIGN_TIME_NAME";
            }
            //查询省份
            dt_province = sqlitehelper.GetSqliteData("TAB_PROVINCE");
            if (Utility.GetRowCount(dt_province) > 0)
            {
                ube_PROVINCE.SetButtonEditConfig(dt_province, LocalDataType.TAB_PROVINCE);
            }
            //查询财务中心
            dt_superiorFinanceCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE = '财务中心'");
            // Loads only sites of TYPE 财务中心, and configures them with the site layout.
            if (Utility.GetRowCount(dt_superiorFinanceCenter) > 0)
            {
                ube_SUPERIOR_FINANCE_CENTER.SetButtonEditConfig(dt_superiorFinanceCenter, LocalDataType.TAB_SITE);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // Entry point from the shared menu. Searching only refreshes the summary; the detail
            // is loaded on demand.
            BindGrid();
        }

        /// <summary>
        /// 绑定表格
        /// </summary>
        public void BindGrid()
        {
            ((BaseFrm)(MdiParent)).SetMenuStatus(FrmName, MenuStatus.Serach.ToString());
            // The cast requires the MDI parent to be a BaseFrm. This call sits outside the try, so
            // a failure here is not handled by this method's catch.
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string beginDate = date_Start.Text.Trim();
                string endDate = date_End.Text.Trim();
                string signTimeName = ube_SIGN_TIME_NAME1.Text.Trim();
                string siteName = ube_SITE_NAME.Text.Trim();
                string province = ube_PROVINCE.Text.Trim();
                string superiorFinanceCenter = ube_SUPERIOR_FINANCE_CENTER.Text.Trim();
                // Both dates must be present before Convert.ToDateTime is reached; the parse would
                // throw on empty text.
                if (string.IsNullOrWhiteSpace(beginDate) || string.IsNullOrWhiteSpace(endDate))
                {
                    XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    date_Start.Focus();
                    return;
                }
                // Equal start and end values pass this check; only a reversed range is rejected.
                if (Convert.ToDateTime(endDate) < Convert.ToDateTime(beginDate))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                    date_End.Focus();
                    return;
                }
                StringBuilder builder = new StringBuilder();
                // Groups by date, site and rule. Summoney adds the second and third penalties only
                // when their Bl_Penalty flags equal 1. Example: Delay_Money 10, second 5 with flag
                // 1, third 3 with flag 0 gives 15 for that bill, and the bills in each group are
                // then summed.
                builder.AppendFormat(@"Select Sign_Rate_Date,Site_Name,Sign_Time_Name,Sum(Nvl(Delay_Money, 0)) Delay_Money,
                                 Sum(Nvl(Delay_Money_Second, 0)) Delay_Money_Second,
                                 Sum(Nvl(Delay_Money_Third, 0)) Delay_Money_Third,
                                 Sum(Nvl(Delay_Money, 0) + Nvl(Case When Nvl(a.Bl_Penalty_Second, 0) = 1 Then
                                  Nvl(Delay_Money_Second, 0)
                                 Else
                                  0
                                End,
                                0) + Nvl(Case When Nvl(a.Bl_Penalty_Third, 0) = 1 Then Nvl(Delay_Money_Third, 0)
                                          Else
                                           0
                                        End,
                                        0)) Summoney,
                                        Count(Bill_Code) as BILL_COUNT
                                        From Tab_Sign_Out2 a
                                        Where 1=1");
                builder.AppendFormat(@"and Sign_Type = '到件'");
                // Each value has its single quotes doubled so it stays inside its SQL string
                // literal; the same is done for every filter below.
                builder.AppendFormat(@" And Sign_Rate_Date Between To_Date('{0}', 'yyyy-mm-dd hh24:mi:ss') And To_Date('{1}', 'yyyy-mm-dd hh24:mi:ss')", beginDate.Replace("'", "''"), endDate.Replace("'", "''"));
                if (!string.IsNullOrWhiteSpace(siteName))
                    builder.AppendFormat(" and a.Site_Name = '{0}'", siteName.Replace("'", "''"));
                // Province and finance center live on tab_site, so they filter through an EXISTS
                // subquery matched on site_name instead of a column of Tab_Sign_Out2.
                if (!string.IsNullOrWhiteSpace(province))
                    builder.AppendFormat(@" and exists (select /*+index(s,TAB_SITE_U)+*/ 1 from tab_site s where s.site_name=a.site_name and s.PROVINCE='{0}')", province.Replace("'", "''"));
                if (!string.IsNullOrWhiteSpace(signTimeName))
                    builder.AppendFormat("and a.SIGN_TIME_NAME='{0}'", signTimeName.Replace("'", "''"));
                if (!string.IsNullOrWhiteSpace(superiorFinanceCenter))
                    builder.AppendFormat(@" and exists (select /*+index(s,TAB_SITE_U)+*/ 1 from tab_site s where s.site_name=a.site_name and s.SUPERIOR_FINANCE_CENTER='{0}')", superiorFinanceCenter.Replace("'", "''"));
                // Excludes bills flagged BL_FIN_CENTER or BL_HQ; a null flag counts as 0 and is
                // kept. GetDetail applies the same exclusion, so detail rows match the summary
                // totals.
                builder.AppendFormat("and nvl(a.BL_FIN_CENTER,0)<>1 and nvl(a.BL_HQ,0)<>1 group by sign_rate_date,site_name,SIGN_TIME_NAME");
                dic.Add("SQL", builder.ToString());
                // The query travels as a dictionary under key SQL, wrapped as table SCAN_QRY, and
                // runs on the scan server instead of locally.
                string json = JsonConvertHelper.DicToTableJson(dic, "SCAN_QRY");
                ShowWait();
                DataSet ds = HttpHelper.TransData(ServerName.SCAN_SERVER_NAME, MethodName.qrySCAN_INTERFACE, json);
                CloseWait();
                // Only the first table of the returned DataSet is read.
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_count.Rows.Clear();
                    }
                    else
                    {
                        dt_count = ds.Tables[0];
                    }
                    // The old filter is removed before rebinding, so a previous grid filter does
                    // not hide rows of the new result.
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dt_count;
                    // Resets all row states to Unchanged right after binding.
                    dt_count.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // The wait dialog must be closed here too, because an exception between ShowWait
                // and CloseWait would otherwise leave it open.
                CloseWait();
                LogHelper.Error("超时到件罚款查询：查询操作报错", ex);
                XtraMessageBox.Show((ex.Message), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 绑定明细表格
        /// </summary>
        private void GetDetail()
        {
            try
            {
                // With nothing selected in the summary, the detail grid is unbound and no query is
                // sent.
                if (gv_Count.SelectedRowsCount == 0)
                {
                    gc_Detail.DataSource = null;
                    return;
                }
                //根据站点和时间查询
                string siteName = gv_Count.GetFocusedRowCellValue(SITE_NAME_COUNT).ToString();
                // The cell text is fed to To_Date with the yyyy-mm-dd hh24:mi:ss layout, so the
                // summary date must render in that form.
                string signtime = gv_Count.GetFocusedRowCellValue(SIGN_RATE_DATE1).ToString();
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string beginDate = date_Start.Text.Trim();
                string endDate = date_End.Text.Trim();
                string signTimeName = ube_SIGN_TIME_NAME1.Text.Trim();
                // The date range is validated here but not put into the SQL; the focused row's own
                // date limits the detail query.
                if (string.IsNullOrWhiteSpace(beginDate) || string.IsNullOrWhiteSpace(endDate))
                {
                    XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    date_Start.Focus();
                    return;
                }
                if (Convert.ToDateTime(endDate) < Convert.ToDateTime(beginDate))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                    date_End.Focus();
                    return;
                }
                StringBuilder builder = new StringBuilder();
                // Returns every column of the matching bills, limited below to one site and one
                // exact Sign_Rate_Date, the same key as the clicked summary row.
                builder.AppendFormat(@"Select /*+index(a,TAB_SIGN_OUT2_I3)*/ a.*From Tab_Sign_Out2 a Where Sign_Type = '到件'");
                builder.AppendFormat(@"  And Sign_Rate_Date = To_Date('{0}', 'yyyy-mm-dd hh24:mi:ss')", signtime.Replace("'", "''"));
                builder.AppendFormat("And Site_Name = '{0}'", siteName.Replace("'", "''"));
                // The time-rule filter is read again from the picker, so a picker changed after
                // Serach no longer matches the summary row.
                if (!string.IsNullOrWhiteSpace(signTimeName))
                    builder.AppendFormat(@" And a.Sign_Time_Name = '{0}'", signTimeName.Replace("'", "''"));
                builder.AppendFormat(@"  And Nvl(a.Bl_Fin_Center, 0) <> 1   And Nvl(a.Bl_Hq, 0) <> 1"); //不能有 财务中心开单或者总部公司开单
                dic.Add("SQL", builder.ToString());
                string json = JsonConvertHelper.DicToTableJson(dic, "SCAN_QRY");
                ShowWait();
                DataSet ds = HttpHelper.TransData(ServerName.SCAN_SERVER_NAME, MethodName.qrySCAN_INTERFACE, json);
                CloseWait();
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_detail.Rows.Clear();
                    }
                    else
                    {
                        dt_detail = ds.Tables[0];
                    }
                    curDataSource2.RemoveFilter();
                    curDataSource2.DataSource = dt_detail;
                    dt_detail.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                CloseWait();
                LogHelper.Error("超时到件罚款明细查询：查询操作报错", ex);
                XtraMessageBox.Show((ex.Message), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Unlike BindGrid, this rethrows after logging and showing the message, so each
                // caller must handle the exception.
                throw;
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            Close();
        }
        #endregion
        #region 汇总页面鼠标单击触发
        /// <summary>
        /// 汇总页面鼠标单击触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Count_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Reacts only to a left double-click on a data row; negative handles such as group
                // or filter rows are ignored.
                if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
                {
                    GetDetail();
                }
            }
            catch (Exception)
            {
                // Closes the wait dialog a second time before rethrowing, covering a failure that
                // escaped GetDetail.
                CloseWait();
                throw;
            }
          
        }
        #endregion

        /// <summary>
        /// 光标选择明细数据tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Matches the detail page by its caption, so changing the tabDetail text in the
            // designer would disable this reload.
            if (tabInfo.SelectedTabPage.Text == "明细数据")
            {
                try
                {
                    // Any exception is swallowed here because GetDetail has already logged and
                    // shown it.
                    GetDetail();
                }
                catch (Exception)
                {
                    //GetDetail中已记录日志并提示
                }
            }

        }

     
    }
}
