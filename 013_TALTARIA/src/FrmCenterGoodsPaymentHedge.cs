/*
 * Shows cash-on-delivery totals for each branch and lets staff open the waybills behind them.
 * BindGrid builds a filter dictionary from the pickers and the sign-time range, sends it to the
 * server, and binds the result to the upper summary grid. Double-clicking a send or dispatch cell
 * copies that dictionary, adds the row's branch name, and loads matching waybills into one of the
 * two detail tabs. Changing the settlement date checks it against the server's latest hedging date
 * and resets the time range. dicSite is the shared state between these steps, so detail lookups
 * reflect the last query that was run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    /// <summary>
    /// 中心代收款对冲处理
    /// </summary>
    public partial class FrmCenterGoodsPaymentHedge : BaseFrm
    {
        /// <summary>
        /// Filters of the most recent query. BindGrid clears and refills it, and the row
        /// double-click handler copies it. It stays empty until a query runs, so an early
        /// double-click sends only the branch key and isManyCodes2.
        /// </summary>
        Dictionary<string, string> dicSite = new Dictionary<string, string>();
        /// <summary>
        /// Local store that supplies the rows for the site and finance-centre pickers.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        public FrmCenterGoodsPaymentHedge()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载界面，初始化数据
        /// </summary>
        private void FrmCenterGoodsPaymentHedge_Load(object sender, EventArgs e)
        {
            date_HedgeDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // Default window runs from 15:00:00 the day before to 14:59:00 today. For a day D this
            // gives D-1 15:00:00 to D 14:59:00.
            date_Start.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 15:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 14:59:00");
            // Each picker is configured only when the local table returns rows. Otherwise it keeps
            // its designer state with no source data.
            DataTable tableSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(tableSite) > 0)
            {
                cur_Site.SetButtonEditConfig(tableSite, LocalDataType.TAB_SITE);
            }
            DataTable tableSite1 = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心'");
            if (Utility.GetRowCount(tableSite1) > 0)
            {
                cur_FinanceCenter.SetButtonEditConfig(tableSite1, LocalDataType.TAB_SITE);
            }
            // Defaults to the user's superior finance centre. The designer disables this picker,
            // so this value is the one BindGrid sends.
            cur_FinanceCenter.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // Runs the query; all validation happens inside BindGrid.
            BindGrid();
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// 左侧表格双击事件处理
        /// </summary>
        private void gv_Hedge_RowClick(object sender, RowClickEventArgs e)
        {
            // Acts only on a left double-click, and only when the hit test lands on a data cell
            // with a column. Header, footer and empty-area clicks are ignored.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                GridHitInfo hi = gv_Hedge.CalcHitInfo(new Point(e.X, e.Y));
                if (hi.InRow && hi.Column != null)
                {
                    DataRow currentRow = this.gv_Hedge.GetFocusedDataRow();
                    if (currentRow != null)
                    {
                        // Works on a copy so the per-click keys never leak into dicSite, which the
                        // next query and the next double-click reuse.
                        Dictionary<string, string> someSite = new Dictionary<string, string>();
                        foreach (String key in dicSite.Keys)
                        {
                            someSite.Add(key, dicSite[key]);
                        }
                        //寄件网点双击事件
                        List<string> sendSiteList = new List<string>();
                        // Send count or send money opens waybills sent by this row's branch in the
                        // first tab. A column has one field name, so at most one of the two
                        // branches runs per click.
                        sendSiteList.Add("SEND_COUNT");
                        sendSiteList.Add("SEND_MONEY");
                        if (sendSiteList.Contains(hi.Column.FieldName))
                        {
                            // Removing an existing key first keeps Add from throwing on a
                            // duplicate key.
                            if (someSite.ContainsKey("SEND_SITE"))
                            {
                                someSite.Remove("SEND_SITE");
                            }
                            someSite.Add("SEND_SITE", currentRow["SITE_NAME"].ToString());
                            someSite.Add("isManyCodes2", "1");
                            string someSiteJson = JsonConvertHelper.DicToTableJson(someSite, "TAB_GOODS_QRY");
                            DataSet dsGoods = HttpHelper.TransData(ServerName.K9CmdWebService, MethodName.qryTAB_GOODS, someSiteJson);
                            if (Utility.IsTranOK(dsGoods))
                            {
                                // The old grid filter is dropped before rebinding so rows of the
                                // new list are not hidden by it.
                                curDataSource2.RemoveFilter();
                                curDataSource2.DataSource = dsGoods.Tables[0];
                                tab_Detail.SelectedTabPageIndex = 0;
                            }
                            else
                            {
                                // On a failed call the tab and its grid keep their previous
                                // contents.
                                DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        // Dispatch count or dispatch money mirrors the send branch, filtering by
                        // dispatching branch and filling the second tab.
                        List<string> dispSiteList = new List<string>();
                        dispSiteList.Add("DISPATCH_COUNT");
                        dispSiteList.Add("DISPATCH_MONEY");
                        if (dispSiteList.Contains(hi.Column.FieldName))
                        {
                            if (someSite.ContainsKey("DISPATCH_SITE"))
                            {
                                someSite.Remove("DISPATCH_SITE");
                            }
                            someSite.Add("DISPATCH_SITE", currentRow["SITE_NAME"].ToString());
                            someSite.Add("isManyCodes2", "1");
                            string someSiteJson = JsonConvertHelper.DicToTableJson(someSite, "TAB_GOODS_QRY");
                            DataSet dsGoods = HttpHelper.TransData(ServerName.K9CmdWebService, MethodName.qryTAB_GOODS, someSiteJson);
                            if (Utility.IsTranOK(dsGoods))
                            {
                                curDataSource3.RemoveFilter();
                                curDataSource3.DataSource = dsGoods.Tables[0];
                                tab_Detail.SelectedTabPageIndex = 1;
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }
                }
            }
        }

        private void date_HedgeDate_EditValueChanged(object sender, EventArgs e)
        {
            // Empty text skips both the check and the range reset.
            if (!string.IsNullOrEmpty(date_HedgeDate.Text))
            {
                try
                {
                    // Sent with no filters, so the server is asked for the overall latest hedging
                    // date.
                    Dictionary<string, string> someDic = new Dictionary<string, string>();
                    string strJson = JsonConvertHelper.DicToTableJson(someDic, "TAB_GOODS_QRY");
                    DataSet dsMaxData = HttpHelper.TransData(ServerName.K9CmdWebService, MethodName.qryTAB_GOODS_MAXHEDGINGDATE1, strJson);
                    if (Utility.IsTranOK(dsMaxData))
                    {
                        if (Utility.GetRowCount(dsMaxData) > 0)
                        {
                            // A chosen date earlier than the server's latest one shows a message
                            // and returns, leaving the start and end fields untouched. An equal
                            // date passes.
                            if (Convert.ToDateTime(dsMaxData.Tables[0].Rows[0]["HEDGING_DATE"]) > Convert.ToDateTime(date_HedgeDate.Text))
                            {
                                XtraMessageBox.Show("对冲日期必须大于" + this.date_HedgeDate.Text, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error("查询最大对冲日期错误", ex);
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Derives the sign-time window from the chosen date. Date D yields D-1 15:00:00 to
                // D 14:59:00, matching the window set on load.
                DateTime datetime = DateTime.Parse(date_HedgeDate.Text);
                date_Start.Text = datetime.AddDays(-1).ToString("yyyy-MM-dd 15:00:00");
                date_End.Text = datetime.ToString("yyyy-MM-dd 14:59:00");
            }
        }

        /// <summary>
        /// This handler compares against the PROBLEM_DEAL column object, which belongs to the send
        /// grid. The dispatch grid's matching column is gridColumn9, so its handler compares by
        /// field name instead.
        /// </summary>
        private void gv_SendDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            //处理状态
            if (e.Column == PROBLEM_DEAL)
            {
                // Codes 1 and 2 get labels and 0 shows blank. Any other value is displayed as it
                // came from the data.
                switch (e.Value.ToString().Trim())
                {
                    case "1":
                        e.DisplayText = "已恢复";
                        break;
                    case "2":
                        e.DisplayText = "已处理";
                        break;
                    case "0":
                        e.DisplayText = "";
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Uses the field name because this grid's column object for PROBLEM_DEAL is gridColumn9.
        /// </summary>
        private void gv_DispDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            //处理状态
            if (e.Column.FieldName == "PROBLEM_DEAL")
            {
                switch (e.Value.ToString().Trim())
                {
                    case "1":
                        e.DisplayText = "已恢复";
                        break;
                    case "2":
                        e.DisplayText = "已处理";
                        break;
                    case "0":
                        e.DisplayText = "";
                        break;
                    default:
                        break;
                }
            }
        }

        #region 自定义函数
        /// <summary>
        /// 表格绑定数据
        /// </summary>
        private void BindGrid()
        {
            try
            {
                // Cleared first so each query sends only the current filters.
                dicSite.Clear();
                if (!string.IsNullOrWhiteSpace(cur_Site.Text))
                {
                    // Each control's Tag is the key name sent to the server. For example, the site
                    // picker sends SITE_NAME and the finance centre sends DISPATCH_FINANCE_CENTER.
                    dicSite.Add(cur_Site.Tag.ToString(), cur_Site.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(cur_FinanceCenter.Text))
                {
                    dicSite.Add(cur_FinanceCenter.Tag.ToString(), cur_FinanceCenter.Text.Trim());
                }
                string startTime = date_Start.Text.Trim();
                string endTime = date_End.Text.Trim();
                // A validation return leaves dicSite holding only the branch filters added above,
                // and later double-clicks reuse that partial set.
                if (string.IsNullOrWhiteSpace(startTime) || string.IsNullOrWhiteSpace(endTime))
                {
                    XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_Start.Focus();
                    return;
                }
                // The limit is start plus 31 days, and only a strictly later end is rejected. A
                // start of D 15:00:00 allows an end up to D+31 15:00:00, while 15:00:01 fails.
                DateTime beforeTime = Convert.ToDateTime(date_Start.Text).AddDays(31);
                DateTime afterTime = Convert.ToDateTime(date_End.Text);
                if (Convert.ToDateTime(endTime) < Convert.ToDateTime(startTime))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_End.Focus();
                    return;
                }
                if (afterTime > beforeTime)
                {
                    XtraMessageBox.Show("查询时间范围应小于31天！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_End.Focus();
                    return;
                }
                // Tells the server to apply the begin and end values to DISPATCH_DATE. Their keys
                // come from the date Tags, beginDate and endDate.
                dicSite.Add("timeColumn", "DISPATCH_DATE");
                dicSite.Add(date_Start.Tag.ToString(), date_Start.Text.Trim());
                dicSite.Add(date_End.Tag.ToString(), date_End.Text.Trim());
                string strJson =JsonConvertHelper.DicToTableJson(dicSite, "TAB_GOODS_QRY");
                DataSet dsbefore = HttpHelper.TransData(ServerName.K9CmdWebService, MethodName.qryTAB_GOODS_BEFOREHEDGING, strJson);
                if (Utility.IsTranOK(dsbefore))
                {
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dsbefore.Tables[0];
                    // Detail grids are emptied only when the new summary loads, so they never show
                    // waybills from an older summary.
                    gc_SendDetail.DataSource = null;
                    gc_DispDetail.DataSource = null;
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("中心代收款对冲：查询操作报错", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void btn_Export_Click(object sender, EventArgs e)
        {
            // Indexes follow the combo's item order: summary, send details, dispatch details. Any
            // other index exports nothing.
            if (ddl_Export.SelectedIndex == 0)
            {
                this.curDataSource1.ExportData(this.Name);
            }
            if (ddl_Export.SelectedIndex == 1)
            {
                this.curDataSource2.ExportData(this.Name);
            }
            if (ddl_Export.SelectedIndex == 2)
            {
                this.curDataSource3.ExportData(this.Name);
            }
        }

        /// <summary>
        /// 处理对冲汇总
        /// </summary>
        private void gv_Hedge_RowStyle(object sender, RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Paints the focused summary row salmon so it stays visible alongside the cell-select
            // highlighting.
            if (e.RowHandle == this.gv_Hedge.FocusedRowHandle)
            {
                e.Appearance.BackColor = System.Drawing.Color.Salmon;
            }
        }

        /// <summary>
        /// 处理寄件对冲明细
        /// </summary>
        private void gv_SendDetail_RowStyle(object sender, RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Same focused-row highlight for the send detail grid.
            if (e.RowHandle == this.gv_SendDetail.FocusedRowHandle)
            {
                e.Appearance.BackColor = System.Drawing.Color.Salmon;
            }
        }

        /// <summary>
        /// 处理派件对冲明细
        /// </summary>
        private void gv_DispDetail_RowStyle(object sender, RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Same focused-row highlight for the dispatch detail grid.
            if (e.RowHandle == this.gv_DispDetail.FocusedRowHandle)
            {
                e.Appearance.BackColor = System.Drawing.Color.Salmon;
            }
        }
    }
}
