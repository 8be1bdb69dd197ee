/*
 * Queries arrival statistics per site for a chosen time window and shows them in the top grid,
 * with waybill details in the bottom grid. Serach turns the filter controls into a key/value
 * dictionary, sends it as table JSON to the server and binds the returned table through
 * curDataSource1. After a successful search, that dictionary is copied into dic_shown.
 * Double-clicking a count cell calls GetDetile, which reuses dic_shown, swaps in the clicked site
 * as the station filter and binds the detail rows through curDataSource2. A detail query therefore
 * only has filters after at least one search has succeeded; before that, dic_shown is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Data;

namespace TALTARIA
{
    /// <summary>
    /// 网点到件时间监控
    /// </summary>
    public partial class FrmPointSend :BaseFrm
    {
        /// <summary>
        /// Filters of the last search that completed and was bound. A search that fails validation,
        /// fails on the server or throws leaves this unchanged, so details always match the summary
        /// rows on screen.
        /// </summary>
        Dictionary<string, string> dic_shown = new Dictionary<string, string>();
        public FrmPointSend()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets today's full-day window, fills the lookup editors from the local SQLite tables,
        /// then builds the empty table columns before binding both grids. Binding comes last so the
        /// grids first see tables that already have their columns.
        /// </summary>
        private void FrmPointSend_Load(object sender, EventArgs e)
        {
            cbe_date.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            dateBegin.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            dateEnd.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            // Finance centers; the editor stays empty if the table has no rows. The designer
            // disables this editor, so the user's own center (set at the end of this method) is
            // what shows.
            dt_center = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE = '财务中心'");
            if (Utility.GetRowCount(dt_center) > 0)
            {
                cbe_SUPERIOR_FINANCE_CENTER.SetButtonEditConfig(dt_center, LocalDataType.TAB_SITE);
            }

            // Scan centers are limited to the current user's finance center. A null center becomes
            // an empty string, and single quotes are doubled so the value stays one SQL string
            // literal.
            dt_Scancenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE = '中心' and SUPERIOR_FINANCE_CENTER='" + (BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER ?? string.Empty).Replace("'", "''") + "'");
            if (Utility.GetRowCount(dt_Scancenter) > 0)
            {
                cbe_SCAN_SITE.SetButtonEditConfig(dt_Scancenter, LocalDataType.TAB_SITE);
            }

            dt_site = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(dt_site) > 0)
            {
                // Site users are tied to their own site: the scan center is taken from that site's
                // SUPERIOR_SITE, and the next-station editor is filled and locked. Other users get
                // a lookup list instead.
                if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
                {
                    // Quotes are doubled here too, because DataTable.Select parses the filter as
                    // an expression with quoted string literals.
                    DataRow[] rows = dt_site.Select("SITE_NAME='" + (BaseInfoCommon.CurrentUser.OWNER_SITE ?? string.Empty).Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        cbe_SCAN_SITE.Text = rows[0]["SUPERIOR_SITE"].ToString();
                    }
                    cbe_PRE_OR_NEXT_STATION.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    cbe_PRE_OR_NEXT_STATION.Enabled = false;
                    
                }
                else
                {
                    cbe_PRE_OR_NEXT_STATION.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
                }
            }

            cbe_SUPERIOR_FINANCE_CENTER.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            CreateColumns();
            curDataSource1.DataSource = dt_data;
            curDataSource2.DataSource = dt_struc;
        }
        /// <summary>
        /// Only the shape of the tables is defined here. Serach and GetDetile replace the tables
        /// with server results whenever rows come back, so the columns shown then come from the
        /// server.
        /// </summary>
        private void CreateColumns()
        {
            //统计汇总
            dt_data.Columns.Add("FINE");//罚款
            dt_data.Columns.Add("SITE_NAME");//网点名称 
            dt_data.Columns.Add("CENTERCOUNT");//中心发件数量　
            dt_data.Columns.Add("SITECOMECOUNT");//网点到件数量
            dt_data.Columns.Add("SITENORECCOMECOUNT");//网点无到件数量
            dt_data.Columns.Add("COMEPROBLEMCOUNT");//登记到件问题件数量
            dt_data.Columns.Add("COMERATE");//网点到件扫描率

            //构件明细
            dt_struc.Columns.Add("BILL_CODE");//运单编号
            dt_struc.Columns.Add("SCAN_DATE");//扫描时间
            dt_struc.Columns.Add("SCAN_SITE");//扫描中心
            dt_struc.Columns.Add("PRE_OR_NEXT_STATION");//中心发件扫描下一网点网点
            dt_struc.Columns.Add("COME_DATE");//网点到件时间
            dt_struc.Columns.Add("COME_SITE");//网点到件上一网点
            dt_struc.Columns.Add("DISP_DATE");//派件时间
            dt_struc.Columns.Add("DISPATCH_OR_SEND_MAN");//派件员
       }
        /// <summary>
        /// 查询主表数据
        /// </summary>
        public override void Serach()
        {
            // Each validation failure calls CloseWait and returns before the request is sent.
            // Whatever was already added to dic is then dropped on the next search, because dic is
            // cleared at the start.
            ShowWait();
            try
            {
                // GetDetile repeats the filters of the last completed search (dic_shown).
                // Clearing it first keeps the Add calls from throwing on duplicate keys.
                dic.Clear();
                dic.Add("timeColumn", "SCAN_DATE");
                string beginDate = dateBegin.Text;
                string endDate = dateEnd.Text;
                if (string.IsNullOrWhiteSpace(beginDate) || string.IsNullOrWhiteSpace(endDate))
                {
                    XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dateBegin.Focus(); CloseWait(); return;
                }
                // The keys come from the editor Tags, "beginDate" and "endDate", and carry the
                // exact times.
                dic.Add(dateBegin.Tag.ToString(), dateBegin.Text.Trim());
                dic.Add(dateEnd.Tag.ToString(), dateEnd.Text.Trim());
                dic.Add("timeColumn1", "SCAN_DATE");
                // Second window widened to whole days. For example, a night shift from D 21:00:00
                // to D+1 12:00:00 gives D 00:00:00 to D+1 23:59:59. Text that Convert.ToDateTime
                // cannot parse throws and ends in the catch block.
                dic.Add("beginDate1", Convert.ToDateTime(dateBegin.Text.Trim()).ToString("yyyy-MM-dd") + " 00:00:00");
                dic.Add("endDate1", Convert.ToDateTime(dateEnd.Text.Trim()).ToString("yyyy-MM-dd") + " 23:59:59");
                if (!string.IsNullOrWhiteSpace(cbe_SCAN_SITE.Text))
                {
                    dic.Add(cbe_SCAN_SITE.Tag.ToString(), cbe_SCAN_SITE.Text);
                }
                else
                {
                    XtraMessageBox.Show("扫描中心不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cbe_SCAN_SITE.Focus(); CloseWait(); return;
                }
                if (!string.IsNullOrWhiteSpace(cbe_PRE_OR_NEXT_STATION.Text))
                {
                    dic.Add(cbe_PRE_OR_NEXT_STATION.Tag.ToString(), cbe_PRE_OR_NEXT_STATION.Text);
                }
                else
                {
                    // With no station chosen, the user's finance center is sent under SITE_NAME
                    // instead of a station filter.
                    dic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                }
                if (chk_ChildFiltering.Checked)
                {
                    // The key is added only when the box is checked; otherwise it is absent, not
                    // "0".
                    dic.Add("qryType1", "1");//过滤子单
                }
                dic.Add("LOGIN_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_SCAN_SEND_QRY");
                DataSet otherds = HttpHelper.TransData(ServerName.FIRST_SERVER, MethodName.qrySCAN_SITE_COME_CONTROL, json);
                if (Utility.IsTranOK(otherds))
                {
                    // An empty result clears the rows but keeps the existing table, and so its
                    // columns. A non-empty result replaces the table with the server's.
                    if (Utility.GetRowCount(otherds.Tables[0]) == 0)
                    {
                        dt_data.Rows.Clear();
                    }
                    else
                    {
                        dt_data = otherds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    CloseWait(); return;
                }
                // The data source is reassigned because dt_data may now be a different object. Any
                // grid filter is dropped first so all new rows show.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_data;
                dt_data.AcceptChanges();
                // A copy is taken so later changes to dic (GetDetile edits its own copy) cannot
                // change the saved filters.
                dic_shown = new Dictionary<string, string>(dic);
            }
            catch (Exception ex)
            {
                Istool = false;
                CloseWait();
                LogHelper.Error("查询网点派件报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            CloseWait();
        }
        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// Sets the scan window from the date and the shift. Index 0 (中班) runs from 11:00 to 20:00
        /// on the same day. Index 1 (晚班) runs from 21:00 to 12:00 the next day. Any other index,
        /// such as -1 when nothing is selected, gives the whole day. An unparsable date leaves both
        /// fields as they are.
        /// </summary>
        private void cbe_Class_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateTime day;
            if (!DateTime.TryParse(cbe_date.Text, out day)) return;
            if (cbe_Class.SelectedIndex == 0)
            {
                dateBegin.Text = Convert.ToDateTime(cbe_date.Text).AddHours(11).ToString("yyyy-MM-dd HH:mm:ss");
                dateEnd.Text = Convert.ToDateTime(cbe_date.Text).AddHours(20).ToString("yyyy-MM-dd HH:mm:ss");
            }
            else if (cbe_Class.SelectedIndex == 1)
            {
                dateBegin.Text = Convert.ToDateTime(cbe_date.Text).AddHours(21).ToString("yyyy-MM-dd HH:mm:ss");
                dateEnd.Text = Convert.ToDateTime(cbe_date.Text).AddDays(1).AddHours(12).ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                dateBegin.Text = cbe_date.Text + " 00:00:00";
                dateEnd.Text = cbe_date.Text + " 23:59:59";
            }
        }

        /// <summary>
        /// Acts only on a left-button double click on a data row; negative handles, such as group
        /// rows, are ignored.
        /// </summary>
        private void gv_Point_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.Clicks != 2 || e.RowHandle < 0) return;
            string curCellKey = e.Column.Name;

            // Matching is on the column's Name, not its caption. Double-clicks on the site,
            // center-count, rate and fine columns do nothing.
            switch (curCellKey)
            {
                case "SITECOMECOUNT"://网点到件数量
                    GetDetile(MethodName.qrySCAN_COME_CONTROL_DETAIL);
                    break;
                case "SITENORECCOMECOUNT"://网点无到件数量
                    GetDetile(MethodName.qrySCAN_NO_COME_CONTROL_DETAIL);
                    break;
                case "COMEPROBLEMCOUNT"://登记到件问题件数量
                    GetDetile(MethodName.qryPROBLEM_COME_CONTROL_DETAIL);
                    break;
                case "NOCOMEPROBLEMCOUNT"://未登记问题件数量
                    GetDetile(MethodName.qryPROBLEM_NO_COME_CONTROL_DETAIL);
                    break;
            }
        }
        /// <summary>
        /// 查询明细
        /// </summary>
        /// <param name="name">接口名称</param>
        private void GetDetile(string name)
        {
            ShowWait();
            try
            {
                // A fresh copy is made so the station swap below never alters dic_shown. Repeated
                // clicks on different rows therefore start from the same search filters.
                dic = new Dictionary<string, string>(dic_shown);
                // In cell-select mode a clicked cell usually counts as selected. If nothing is
                // selected, the query runs with the search filters unchanged.
                if (gv_Point.SelectedRowsCount > 0)
                {
                    string site = gv_Point.GetFocusedRowCellValue(SITE_NAME).ToString();

                    // Dictionary.Add throws on an existing key, so the station filter of the search
                    // is removed first and the clicked row's site takes its place.
                    if (dic.Keys.Contains("PRE_OR_NEXT_STATION"))
                    {
                        dic.Remove("PRE_OR_NEXT_STATION");
                    }
                    dic.Add("PRE_OR_NEXT_STATION", gv_Point.GetFocusedRowCellValue(SITE_NAME).ToString());
                }
                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_SCAN_SEND_QRY");
                DataSet otherds = HttpHelper.TransData(ServerName.FIRST_SERVER, name, json);
                if (Utility.IsTranOK(otherds))
                {
                    // Same handling as the summary: an empty result keeps the current table and
                    // clears its rows, while rows returned replace the table.
                    if (Utility.GetRowCount(otherds.Tables[0]) == 0)
                    {
                        dt_struc.Rows.Clear();
                    }
                    else
                    {
                        dt_struc = otherds.Tables[0];
                    }
                }
                else
                {
                    CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }

                // Rebinding is needed because dt_struc may now be a new table object.
                curDataSource2.RemoveFilter();
                curDataSource2.DataSource = dt_struc;
                dt_struc.AcceptChanges();
            }
            catch (Exception ex)
            {
                CloseWait();
                Istool = false;
                LogHelper.Error("查询网点到件明细报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            CloseWait();
        }
        private void btn_ExportNode_Click(object sender, EventArgs e)
        {
            // Exports the summary grid's data, passing the form name.
            curDataSource1.ExportData(this.Name);
       }

        private void btn_ExportStructurc_Click(object sender, EventArgs e)
        {
            // Exports the detail grid's data the same way.
            curDataSource2.ExportData(this.Name);
        }

        /// <summary>
        /// Same windows as cbe_Class_SelectedIndexChanged, chosen by shift text rather than index.
        /// Any shift text other than 中班 takes the night window. The parse check applies only when a
        /// shift is set. With no shift, the date text is joined to fixed day-start and day-end
        /// times without parsing.
        /// </summary>
        private void cbe_date_EditValueChanged(object sender, EventArgs e)
        {
            DateTime day;
            if (!string.IsNullOrWhiteSpace(cbe_Class.Text) && !DateTime.TryParse(cbe_date.Text, out day)) return;
            if (string.IsNullOrWhiteSpace(cbe_Class.Text))
            {
                dateBegin.Text = cbe_date.Text + " 00:00:00";
                dateEnd.Text = cbe_date.Text + " 23:59:59";
            }
            else if (cbe_Class.Text == "中班")
            {
                dateBegin.Text = Convert.ToDateTime(cbe_date.Text).AddHours(11).ToString("yyyy-MM-dd HH:mm:ss");
                dateEnd.Text = Convert.ToDateTime(cbe_date.Text).AddHours(20).ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                dateBegin.Text = Convert.ToDateTime(cbe_date.Text).AddHours(21).ToString("yyyy-MM-dd HH:mm:ss");
                dateEnd.Text = Convert.ToDateTime(cbe_date.Text).AddDays(1).AddHours(12).ToString("yyyy-MM-dd HH:mm:ss");
            }
        }
    }
}
