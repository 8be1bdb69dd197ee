/*
 * Builds query conditions from the filter panel, sends them to the server, shows the per-site
 * summary in gv_Count and, on a double-click there, loads matching detail rows into gv_Detail.
 * Load fills the center, site and range lookups from local SQLite tables, and changing the range
 * re-scopes the site lookup. BindGrid stores the conditions of the last search in dic, and the
 * row-click handler copies them, so a drill-down only carries filters after a search has run.
 * Export writes whichever grid's tab is showing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmNoReturnPaymentQuery : BaseFrm
    {
        /// <summary>
        /// Conditions of the last search. BindGrid clears it first, so after a search rejected by
        /// validation it is empty.
        /// </summary>
        Dictionary<string, string> dic = new Dictionary<string, string>();

        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        public FrmNoReturnPaymentQuery()
        {
            InitializeComponent();
        }

        #region Event
        private void FrmNoReturnPaymentQuery_Load(object sender, EventArgs e)
        {
            // Start at midnight today and end at 23:59:59 today, a range that passes the 31-day
            // check in BindGrid.
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00"); //开始日期
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59"); //结束日期
            //cur_DispCenter
            cur_DispCenter.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            //查找本地sqlite数据
            DataTable dt = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心'");
            // A lookup is configured only when its table has rows; otherwise the editor keeps its
            // designer defaults.
            if (Utility.GetRowCount(dt) > 0)
            {
                cur_DispCenter.SetButtonEditConfig(dt, LocalDataType.TAB_SITE);
            }
            //cur_DispSite
            DataTable dt_DispSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(dt_DispSite) > 0)
            {
                cur_DispSite.SetButtonEditConfig(dt_DispSite, LocalDataType.TAB_SITE);
            }
            // Finds the current user's own site so its PROVINCE can scope the range lookup; when
            // no row matches, null is passed on and the range lookup is not configured from it.
            DataRow[] dr = dt_DispSite.Select(" SITE_NAME='" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
            //cb_RANGE_NAME
            DataTable dt_RANGE_NAME = dr.Length > 0 ? sqlitehelper.GetSqliteData("TAB_RANGE", " and province='"+ EscapeSql(dr[0]["PROVINCE"].ToString()) +"'") : null;
            if (Utility.GetRowCount(dt_RANGE_NAME) > 0)
            {
                cb_RANGE_NAME.SetButtonEditConfig(dt_RANGE_NAME, LocalDataType.TAB_RANGE);
            }
        }

        //查询
        public override void Serach()
        {
            BindGrid();
            // Each search brings the summary tab to the front, even if the detail tab was open.
            tab_All.SelectedTabPageIndex = 0;
        }

        //退出
        public override void Exit()
        {
            Istool = false;
            this.Close();
        }

        //导出
        public override void Export()
        {
            // Index 0 is the summary tab (curDataSource1); any other index exports the detail
            // grid.
            if (tab_All.SelectedTabPageIndex == 0)
            {
                this.curDataSource1.ExportData(this.Name);
            }
            else
            {
                this.curDataSource2.ExportData(this.Name);
            }
        }

        #endregion

        /// <summary>
        /// Wired to both gv_Count and gv_Detail, but hit-testing and the site value always come
        /// from gv_Count, whichever view raised the event.
        /// </summary>
        private void bandedGridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Only a left-button double-click on a cell with a column starts a detail query.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gv_Count.CalcHitInfo(new Point(e.X, e.Y));
                if (info.InRow && info.Column != null)
                {
                    //根据查询条件获取明细数据
                    Dictionary<string, string> dic1 = new Dictionary<string, string>();
                    // Works on a copy so the narrowing below does not change the saved conditions
                    // used by the next drill-down.
                    foreach (string key in this.dic.Keys)
                    {
                        dic1.Add(key, this.dic[key]);
                    }
                    //判断是否已选择仅显示该网点
                    if (!chk_ShowAll.Checked)
                    {
                        // Dictionary.Add throws on a duplicate key, and DISPATCH_SITE is already
                        // present when the panel's site box was filled, so it is removed first.
                        dic1.Remove("DISPATCH_SITE");
                        dic1.Add("DISPATCH_SITE", gv_Count.GetFocusedRowCellValue(DISPATCH_SITE).ToString());
                        //判断是否选中了问题件
                        List<string> lstName = new List<string>();
                        lstName.Add("PROBLEM_VOTES");
                        lstName.Add("PROBLEM_MONEY");
                        // Column Name picks the problem flag: a double-click on PROBLEM_MONEY adds
                        // BL_QUESTION_ID=1, on NOTPROBLEM_VOTES adds 0, and on VOTES adds neither,
                        // returning all pieces for the site.
                        if (lstName.Contains(info.Column.Name))
                        {
                            dic1.Add("BL_QUESTION_ID", "1");
                        }
                        //判断是否选中了非问题件
                        List<string> lstName2 = new List<string>();
                        lstName2.Add("NOTPROBLEM_VOTES");
                        lstName2.Add("NOTPROBLEM_MONEY");
                        if (lstName2.Contains(info.Column.Name))
                        {
                            dic1.Add("BL_QUESTION_ID", "0");
                        }
                    }
                    string strJson = JsonConvertHelper.DicToTableJson(dic1, "TAB_GOODS_QRY");
                    //请求服务器获取数据
                    DataSet ds = HttpHelper.TransData(ServerName.K9Server, MethodName.qryTAB_GOODS_NO_RETURN_DETAIL, strJson);
                    if (Utility.IsTranOK(ds))
                    {
                        // The previous filter is dropped before the new table is bound, so it
                        // cannot hide rows of the new result.
                        curDataSource2.RemoveFilter();
                        curDataSource2.DataSource = ds.Tables[0]; //给表格找数据源
                        tab_All.SelectedTabPageIndex = 1;
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Re-scopes the site lookup to the typed range, or to all sites when blank, and clears the
        /// site text so a site outside the new range is not kept.
        /// </summary>
        private void cb_RANGE_NAME_TextChanged(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            if (!string.IsNullOrWhiteSpace(cb_RANGE_NAME.Text))
            {
                dt = sqlitehelper.GetSqliteData("loginSiteOwner", " AND RANGE_NAME='" + EscapeSql(cb_RANGE_NAME.Text) +"'");
            }
            else
            {
                dt = sqlitehelper.GetSqliteData("loginSiteOwner");
            }
            cur_DispSite.SetButtonEditConfig(dt, LocalDataType.TAB_SITE);
            cur_DispSite.Text = string.Empty;
        }

        //转义单引号，防止拼接条件被破坏
        private static string EscapeSql(string value)
        {
            // Null passes through; for example a'b becomes a''b, so the value stays inside the
            // quoted literal of the filter.
            return value == null ? null : value.Replace("'", "''");
        }

        private void BindGrid()
        {
            try
            {
                dic.Clear();
                string strTime = string.Empty;
                // Index 0 queries SEND_DATE and 1 REGISTER_DATE; with no selection timeColumn is
                // sent as an empty string.
                switch (ddl_SelectDate.SelectedIndex)
                {
                    case 0:
                        strTime = "SEND_DATE";
                        break;
                    case 1:
                        strTime = "REGISTER_DATE";
                        break;
                }
                string strBeginDate = date_Start.Text.Trim();
                string strEndDate = date_End.Text.Trim();
                if (string.IsNullOrWhiteSpace(strBeginDate) || string.IsNullOrWhiteSpace(strEndDate))
                {
                    XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_Start.Focus();
                    return;
                }
                // The end may be at most 31 days after the start: with a start of day D at
                // 00:00:00, an end of 23:59:59 on D+30 passes and any time after midnight of D+31
                // fails. Text that does not parse throws and is reported by the catch below.
                DateTime QueryBeginTime = Convert.ToDateTime(date_Start.Text).AddDays(31);
                DateTime QueryEndTime = Convert.ToDateTime(date_End.Text);
                if (Convert.ToDateTime(strEndDate) < Convert.ToDateTime(strBeginDate))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_End.Focus();
                    return;
                }
                if (QueryEndTime > QueryBeginTime)
                {
                    XtraMessageBox.Show("查询时间范围应小于31天！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_End.Focus();
                    return;
                }
                // Keys beginDate and endDate come from the date editors' Tag values.
                dic.Add("timeColumn", strTime);
                dic.Add(date_Start.Tag.ToString(), date_Start.Text.Trim());
                dic.Add(date_End.Tag.ToString(), date_End.Text.Trim());
                //派件财务中心
                if (!string.IsNullOrWhiteSpace(cur_DispCenter.Text.Trim()))
                {
                    dic.Add(cur_DispCenter.Tag.ToString(), cur_DispCenter.Text.Trim());
                }
                //所属区域
                if (!string.IsNullOrWhiteSpace(cb_RANGE_NAME.Text))
                {
                    dic.Add(cb_RANGE_NAME.Tag.ToString(), cb_RANGE_NAME.Text);
                }
                //派件网点
                if (!string.IsNullOrWhiteSpace(cur_DispSite.Text.Trim()))
                {
                    dic.Add(cur_DispSite.Tag.ToString(), cur_DispSite.Text.Trim());
                }
                //货款类型
                if (ddl_GoodsPaymentType.SelectedIndex == 0)
                {
                    dic.Add(ddl_GoodsPaymentType.Tag.ToString(), "0");
                }
                else
                {
                    dic.Add(ddl_GoodsPaymentType.Tag.ToString(), "1");
                }
                // Added on every search, so results stay limited to the logged-in user's own site
                // whatever the panel holds.
                dic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);   //仅查看当前用户网点数据  
                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_GOODS_QRY");
                ShowWait();
                DataSet ds = HttpHelper.TransData(ServerName.K9Server, MethodName.qryTAB_GOODS_NO_RETURN, strJson);
                CloseWait();
                // The summary grid is replaced only on a successful reply; on failure the previous
                // result stays on screen.
                if (Utility.IsTranOK(ds))
                {
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = ds.Tables[0]; //给表格找数据源
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including date parsing, is logged and shown instead of escaping the
                // handler.
                LogHelper.Error("寄件网点代收货款查询：查询操作报错", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gv_Count_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView View = sender as GridView;

            // Paints the focused summary row salmon; other rows keep the default style.
            if (e.RowHandle == this.gv_Count.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.Salmon;
            }
        }

        //明细事件
        private void gv_Detail_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView View = sender as GridView;

            // Same salmon highlight for the focused detail row.
            if (e.RowHandle == this.gv_Detail.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.Salmon;
            }
        }
    }
}
