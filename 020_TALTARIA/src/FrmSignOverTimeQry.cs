/*
 * Queries overdue-sign penalty data from a remote server and shows it both as a per-site summary
 * and as per-bill detail. On load, the filter pickers are filled from local SQLite lookup tables
 * and the date range defaults to the current day. BindGrid and GetDetail each build an SQL string
 * from the filter controls and send it through HttpHelper.TransData. They then bind the returned
 * table to the summary or detail grid through curDataSource1 or curDataSource2. Serach picks one
 * of the two by the selected tab's caption, while a tab switch or a double-click on a summary row
 * loads detail through GetDetail(true).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;

namespace TALTARIA
{
    public partial class FrmSignOverTimeQry : BaseFrm
    {
        /// <summary>
        /// Supplies the local lookup tables that feed the site, time-limit name, province and
        /// finance-center pickers.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        #region    DataTable
        DataTable dt_Allsite = new DataTable();
        DataTable dt_signTime1 = new DataTable();
        DataTable dt_province = new DataTable();
        DataTable dt_superiorFinanceCenter = new DataTable();
         /// <summary>
         /// Hold the last result sets between queries. They stay bound through curDataSource1 and
         /// curDataSource2, so an empty server reply clears their rows instead of replacing the
         /// table.
         /// </summary>
         DataTable dt_count = new DataTable();
        DataTable dt_detail = new DataTable();
        #endregion
        public FrmSignOverTimeQry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escapes text for a single-quoted SQL literal by doubling each apostrophe, so O'Neil
        /// becomes O''Neil; null passes through as null. Every user value placed into the query
        /// strings below goes through here.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void FrmSignOverTimeQry_Load(object sender, EventArgs e)
        {
            // The default window covers the whole current day. The text format matches the
            // 'yyyy-mm-dd hh24:mi:ss' mask that To_Date uses in the queries.
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text =DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            //站点
            dt_Allsite = sqlitehelper.GetSqliteData("TAB_SITE");
            // Each picker is configured only when its lookup table has rows, so an empty local
            // table leaves that picker unset.
            if (Utility.GetRowCount(dt_Allsite) > 0)
            {
                ube_SITE_NAME.SetButtonEditConfig(dt_Allsite, LocalDataType.TAB_SITE);
            }
            //时效名称
            dt_signTime1 = sqlitehelper.GetSqliteData("TAB_SIGN_TIME1", " and SIGN_TYPE='签收'");
            // Only time-limit entries whose SIGN_TYPE is 签收 are offered, and the picker both shows
            // and searches by SIGN_TIME_NAME.
            if (Utility.GetRowCount(dt_signTime1) > 0)
            {
                Dictionary<string, string> config2 = new Dictionary<string, string>();
                config2.Add("时效名称", "SIGN_TIME_NAME");
                this.ube_SIGN_TIME_NAME1.SourceData = dt_signTime1;
                this.ube_SIGN_TIME_NAME1.Showtextcolumn = "SIGN_TIME_NAME";
                this.ube_SIGN_TIME_NAME1.Searchcolumn = "SIGN_TIME_NAME";
            }
            //省份
            dt_province = sqlitehelper.GetSqliteData("TAB_PROVINCE");
            if (Utility.GetRowCount(dt_province) > 0)
            {
                ube_PROVINCE.SetButtonEditConfig(dt_province, LocalDataType.TAB_PROVINCE);
            }
            //财务中心
            dt_superiorFinanceCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE = '财务中心'");
            if (Utility.GetRowCount(dt_superiorFinanceCenter) > 0)
            {
                ube_SUPERIOR_FINANCE_CENTER.SetButtonEditConfig(dt_superiorFinanceCenter, LocalDataType.TAB_SITE);
            }

        }

        /// <summary>
        /// Entry point for the search command. The branch depends on the caption text, so renaming
        /// the tab 明细数据 changes which query runs; GetDetail(false) builds detail from the filter
        /// controls rather than from the summary row.
        /// </summary>
        public override void Serach()
        {
            if (this.tabInfo.SelectedTabPage.Text == "明细数据")
            {
                GetDetail(false);
            }
            else
            {
                BindGrid();
            }
        }

        /// <summary>
        /// Runs the summary query and binds the result to the summary grid. The menu-status call
        /// sits outside the try block and needs an MDI parent that is a BaseFrm.
        /// </summary>
        public void BindGrid()
        {
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Search.ToString());
            try
            {
                Dictionary<string, string> ParamsDic = new Dictionary<string, string>();
                String statTimeStr = date_Start.Text.Trim();
                String endTimeStr = date_End.Text.Trim();
                String signTime1 = ube_SIGN_TIME_NAME1.Text.Trim();
                string site_name = ube_SITE_NAME.Text.Trim();
                string province = ube_PROVINCE.Text.Trim();
                string super_fin_center = ube_SUPERIOR_FINANCE_CENTER.Text.Trim();
                // Both dates must be present and the end may not precede the start; otherwise the
                // user is told, focus returns to that editor and no query is sent.
                // Convert.ToDateTime throws on text it cannot parse, which lands in the catch
                // below.
                if (string.IsNullOrWhiteSpace(statTimeStr) || string.IsNullOrWhiteSpace(endTimeStr))
                {
                    XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.date_Start.Focus();
                    return;
                }
                else if (Convert.ToDateTime(endTimeStr) < Convert.ToDateTime(statTimeStr))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                    this.date_End.Focus();
                    return;
                }

                StringBuilder s = new StringBuilder();
                // Groups by date, site and time-limit name. Summoney adds the second and third
                // penalties only when their flag is 1. For example, Delay_Money 10,
                // Delay_Money_Second 5 flagged 1 and Delay_Money_Third 3 flagged 0 give 15.
                // BILL_COUNT counts non-null bill codes.
                s.AppendFormat(@"Select Sign_Rate_Date,Site_Name,Sign_Time_Name,Sum(Nvl(Delay_Money, 0)) Delay_Money,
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
                s.AppendFormat(@"and Sign_Type = '签收'");
                // Between is inclusive at both ends, so the default times cover the full day from
                // 00:00:00 to 23:59:59.
                s.AppendFormat(@" And Sign_Rate_Date Between To_Date('{0}', 'yyyy-mm-dd hh24:mi:ss') And To_Date('{1}', 'yyyy-mm-dd hh24:mi:ss')", SqlValue(statTimeStr), SqlValue(endTimeStr));
                if (!string.IsNullOrWhiteSpace(signTime1))
                {
                    s.AppendFormat("and a.SIGN_TIME_NAME='{0}'", SqlValue(signTime1));
                }
                if (!string.IsNullOrWhiteSpace(site_name))
                {
                    s.AppendFormat(" and a.Site_Name = '{0}'", SqlValue(site_name));
                }
                if (!string.IsNullOrWhiteSpace(province))
                {
                    // This filter matches the row's site name against tab_site through an EXISTS
                    // subquery instead of reading a column of Tab_Sign_Out2; the finance-center
                    // filter below works the same way.
                    s.AppendFormat(" and exists (select /*+index(s,TAB_SITE_U)+*/ 1 from tab_site s where s.site_name=a.site_name and s.PROVINCE='{0}')", SqlValue(province));
                }
                if (!string.IsNullOrWhiteSpace(super_fin_center))
                {
                    s.AppendFormat(" and exists (select /*+index(s,TAB_SITE_U)+*/ 1 from tab_site s where s.site_name=a.site_name and s.SUPERIOR_FINANCE_CENTER='{0}')", SqlValue(super_fin_center));
                }
                // Rows with 1 in BL_FIN_CENTER or BL_HQ are excluded, with null treated as 0. The
                // GROUP BY has to list every non-aggregated column of the select.
                s.AppendFormat(@"and nvl(a.BL_FIN_CENTER,0)<>1 and nvl(a.BL_HQ,0)<>1 group by sign_rate_date,site_name,SIGN_TIME_NAME");



                ParamsDic.Add("SQL", s.ToString());
                // The SQL travels as the single entry of a JSON table named SCAN_QRY and is run by
                // the server.
                string QueryParams = JsonConvertHelper.DicToTableJson(ParamsDic, "SCAN_QRY");
                ShowWait();
                DataSet ds = HttpHelper.TransData(ServerName.CURVESERVER, MethodName.qrySCAN_INTERFACE, QueryParams);
                CloseWait();
                // On success an empty reply keeps the bound table and clears its rows, while a
                // non-empty reply replaces dt_count. The filter is removed first so that an
                // earlier grid filter does not hide the new rows, and AcceptChanges leaves every
                // row in the unchanged state.
                if (Utility.IsTranOK(ds))
                {
                    //处理返回结果
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_count.Rows.Clear();
                    }
                    else
                    {
                        dt_count = ds.Tables[0];
                    }
                    //绑定主Grid
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dt_count;
                    dt_count.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Istool is inherited from the base form; it is set to false only on this
                    // server-failure path.
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Closes the wait indicator in case TransData threw after ShowWait. The error is
                // logged and shown but not rethrown here.
                CloseWait();
                LogHelper.Error("超时签收罚款查询：查询操作报错", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// Loads detail rows. With sir true it follows the summary grid and uses the focused
        /// summary row's site; with sir false it uses the filter controls and checks the dates
        /// first. Exceptions are logged, shown and then rethrown, so every caller must catch them.
        /// </summary>
        private void GetDetail(bool sir)
        {
            try
            {
                // When no summary row is selected, the detail grid is unbound and no query is
                // sent.
                if (sir && this.gv_Count_Sign.SelectedRowsCount == 0)
                {
                    this.gc_Detail_Sign.DataSource = null;
                    return;
                }
                Dictionary<string, string> ParamsDic = new Dictionary<string, string>();
                string statTimeStr = date_Start.Text.Trim();
                string endTimeStr = date_End.Text.Trim();
                string site_name = ube_SITE_NAME.Text.Trim();
                string province = ube_PROVINCE.Text.Trim();
                StringBuilder s = new StringBuilder();
                // The hint names index TAB_SIGN_OUT2_I3, and every column of each matching row is
                // returned.
                s.AppendFormat(@"Select /*+index(a,TAB_SIGN_OUT2_I3)*/ a.*From Tab_Sign_Out2 a Where Sign_Type = '签收'");
                s.AppendFormat(@" And Sign_Rate_Date Between To_Date('{0}', 'yyyy-mm-dd hh24:mi:ss') And To_Date('{1}', 'yyyy-mm-dd hh24:mi:ss')", SqlValue(statTimeStr), SqlValue(endTimeStr));
                if (sir)   //双击查询
                {
                    s.AppendFormat(@"And Site_Name = '{0}'", SqlValue(this.gv_Count_Sign.GetFocusedRowCellValue(this.SITE_NAME).ToString()));
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(statTimeStr) || string.IsNullOrWhiteSpace(endTimeStr))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                        this.date_Start.Focus();
                        return ;
                    }
                    else if (Convert.ToDateTime(endTimeStr) < Convert.ToDateTime(statTimeStr))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                        this.date_End.Focus();
                        return ;
                    }
                    if (!string.IsNullOrWhiteSpace(site_name))
                    {
                        s.AppendFormat(@"And Site_Name = '{0}'", SqlValue(site_name));
                    }
                    if (!string.IsNullOrWhiteSpace(province))
                    {
                        s.AppendFormat(" and exists (select /*+index(s,TAB_SITE_U)+*/ 1 from tab_site s where s.site_name=a.site_name and s.PROVINCE='{0}')", SqlValue(province));
                    }
                }
                // Applies the same BL_FIN_CENTER and BL_HQ exclusion as BindGrid.
                s.AppendFormat(@"  And Nvl(a.Bl_Fin_Center, 0) <> 1   And Nvl(a.Bl_Hq, 0) <> 1");
                ParamsDic.Add("SQL", s.ToString());
                string QueryParams = JsonConvertHelper.DicToTableJson(ParamsDic, "SCAN_QRY");
                ShowWait();
                DataSet ds = HttpHelper.TransData(ServerName.CURVESERVER, MethodName.qrySCAN_INTERFACE, QueryParams);
                CloseWait();
                if (Utility.IsTranOK(ds))
                {
                    //处理返回结果
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_detail.Rows.Clear();
                    }
                    else
                    {
                        dt_detail = ds.Tables[0];
                    }
                    //绑定主Grid
                    curDataSource2.RemoveFilter();
                    curDataSource2.DataSource = dt_detail;
                    dt_detail.AcceptChanges();
                    // After a successful load the detail tab is brought to the front.
                    this.tabInfo.SelectedTabPage = this.tabDetail;
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return ;
                }
            }
            catch (Exception ex)
            {
                CloseWait();
                LogHelper.Error("超时签收罚款明细查询：查询操作报错", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Rethrows after reporting, which leaves handling to tabInfo_SelectedPageChanged
                // or gv_Count_Sign_RowClick.
                throw;
            }
        }

        /// <summary>
        /// Switching to the detail tab reloads detail for the selected summary row. The empty catch
        /// relies on GetDetail having already logged and shown the error.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (this.tabInfo.SelectedTabPage.Text == "明细数据")
            {
                try
                {
                    GetDetail(true);
                }
                catch (Exception)
                {
                    //GetDetail中已记录日志并提示
                }
            }
        }

        private void gv_Count_Sign_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Only a left-button double-click on a data row loads detail; negative row handles
                // are ignored.
                if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
                {
                    GetDetail(true);
                }
            }
            catch (Exception)
            {
                // CloseWait runs again before the exception leaves the event handler, so the wait
                // indicator does not stay open.
                CloseWait();
                throw;
            }
        }

        /// <summary>
        /// The base form's Exit command closes this window.
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

    }
}
