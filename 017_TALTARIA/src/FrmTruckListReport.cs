/*
 * Builds a truck-fee report in two stages. Serach runs BindDate, which checks the date range,
 * builds a grouped SQL query from the filter controls and sends it to the common server. The
 * result is bound to curDataSource1, which feeds the summary grid on the first tab.
 * Double-clicking a summary row runs a second, ungrouped query for that card, line, owner and
 * truck, using the same date filter. It then fills in the expected arrival times and shows the
 * rows in the detail grid on the second tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TALTARIA;

namespace TALTARIA
{
    public partial class FrmTruckListReport : BaseFrm
    {
        /// <summary>
        /// Summary result bound to gc_List. It is replaced by the server's table when rows come
        /// back, and only has its rows cleared when none do.
        /// </summary>
        DataTable dt_Info = new DataTable();
        /// <summary>
        /// Detail rows for the summary row that was last double-clicked, bound to gc_Info through
        /// curDataSource2.
        /// </summary>
        DataTable dt_Detail = new DataTable();
        /// <summary>
        /// Site rows read from the local SQLite table TAB_SITE. They are the lookup source for both
        /// site pickers.
        /// </summary>
        DataTable dt_Site = new DataTable();
        SQLiteBusiness sqlLite = new SQLiteBusiness();

        /// <summary>
        /// 班车费用报表
        /// </summary>
        public FrmTruckListReport()
        {
            InitializeComponent();
        }

        private void FrmTruckListReport_Load(object sender, EventArgs e)
        {
            // The default window runs from 00:00:00 three days ago to 23:59:59 today, which stays
            // inside the 31-day limit that BindDate enforces.
            date_Begin.Text = DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            dt_Site = this.sqlLite.GetSqliteData("TAB_SITE");
            // The pickers are configured only when the local site table has rows. If it is empty
            // they stay unconfigured and the site filters can only be typed in.
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                curSendSite.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
                curComeSite.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            }
        }

        public override void Serach()
        {
            BindDate();
        }

        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// Validates the date range, then queries fee totals and trip counts per card, line, owner
        /// and truck plate. Each summary row sums CLASS_FEE over the matching tab_truck_list rows
        /// and counts them in LINE_SUM.
        /// </summary>
        private void BindDate()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(@"select l.list_card,
       l.LIST_LINE,
       a.TRCUK_OWER,
       a.truck_num,
       sum(l.CLASS_FEE) as CLASS_FEE,
       count(1) as LINE_SUM
  from tab_truck_list l
  left join tab_truck_line a
    on l.list_card = a.card_code
  left join tab_truck_info i
    on i.truck_name = a.line_name
 where 1 = 1 ");

            string dateType = string.Empty;
            // The combo's text editor is disabled, so its text is one of its two items. That item
            // decides whether departure or arrival actual time is filtered.
            if (cb_DateType.Text == "发车日期")
            {
                dateType = "l.LSIT_SEND_TIME1";
            }
            else if (cb_DateType.Text == "到车日期")
            {
                dateType = "l.LSIT_COME_TIME1";
            }
            string dateStart = this.date_Begin.Text; 
            string dateEnd = this.date_End.Text;
            // Despite its name, this holds begin plus 31 days and serves as the upper bound for
            // the range check below. A blank field yields MinValue, but that case is stopped by
            // the next check before the value is used.
            DateTime dateTimeStart = string.IsNullOrWhiteSpace(dateStart) ? DateTime.MinValue : Convert.ToDateTime(this.date_Begin.Text).AddDays(31);
            DateTime dateTimeEnd = string.IsNullOrWhiteSpace(dateEnd) ? DateTime.MinValue : Convert.ToDateTime(this.date_End.Text);
            if (string.IsNullOrWhiteSpace(dateStart) || string.IsNullOrWhiteSpace(dateEnd))
            {
                XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.date_Begin.Focus();
            }
            else if (Convert.ToDateTime(dateEnd) < Convert.ToDateTime(dateStart))
            {
                XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.date_End.Focus();
            }
            else
            {
                // Example: a begin of day 1 00:00:00 allows an end up to day 32 00:00:00. An end
                // of day 32 00:00:01 is rejected.
                if (dateTimeEnd > dateTimeStart)
                {
                    XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.date_End.Focus();
                }
                else
                {
                    // The to_date pattern matches the date editors' yyyy-MM-dd HH:mm:ss format.
                    // Single quotes are doubled so the text stays inside the SQL string literal.
                    sbSql.Append(" AND " + dateType + ">=to_date('" + this.date_Begin.Text.Trim().Replace("'", "''") + "','yyyy-mm-dd hh24:mi:ss')");
                    sbSql.Append(" AND " + dateType + "<=to_date('" + this.date_End.Text.Trim().Replace("'", "''") + "','yyyy-mm-dd hh24:mi:ss')");

                    // Each optional filter is added only when its control has non-blank text, and
                    // compares for exact equality.
                    if (!string.IsNullOrWhiteSpace(this.txt_List.Text.Trim()))
                    {
                        sbSql.AppendFormat(" and l.LIST_CODE='{0}'", this.txt_List.Text.Trim().Replace("'", "''"));
                    }
                    if (!string.IsNullOrWhiteSpace(this.txt_Card.Text.Trim()))
                    {
                        sbSql.AppendFormat(" and l.LIST_CARD='{0}'", this.txt_Card.Text.Trim().Replace("'", "''"));
                    }
                    if (!string.IsNullOrWhiteSpace(this.txt_Line.Text.Trim()))
                    {
                        sbSql.AppendFormat(" and l.LIST_LINE='{0}'", this.txt_Line.Text.Trim().Replace("'", "''"));
                    }
                    if (!string.IsNullOrWhiteSpace(this.curSendSite.Text.Trim()))
                    {
                        sbSql.AppendFormat(" and l.LIST_SEND_SITE='{0}'", this.curSendSite.Text.Trim().Replace("'", "''"));
                    }
                    if (!string.IsNullOrWhiteSpace(this.curComeSite.Text.Trim()))
                    {
                        sbSql.AppendFormat(" and l.LIST_COME_SITE='{0}'", this.curComeSite.Text.Trim().Replace("'", "''"));
                    }

                    // The group by must follow every where condition, so it is appended after all
                    // the filters.
                    sbSql.AppendFormat(@" group by l.list_card, l.LIST_LINE, a.TRCUK_OWER, a.truck_num");

                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // Carriage returns, tabs and newlines are stripped, so the statement travels
                    // as a single line in the SQL entry of the DATABASE_QRY payload.
                    dic.Add("SQL", sbSql.ToString().Replace("\r",
                                                            "").Replace("\t", "").
                                       Replace("\n", ""));

                    string node = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.COMMON, MethodName.qryDATABASE_INTERFACE, node);
                    if (Utility.IsTranOK(ds))
                    {
                        // When no rows come back, the old table's rows are cleared rather than the
                        // table being replaced. The grid keeps its columns and simply shows no
                        // rows.
                        if (Utility.GetRowCount(ds.Tables[0]) == 0)
                        {
                            this.dt_Info.Rows.Clear();
                        }
                        else
                        {
                            this.dt_Info = ds.Tables[0];
                        }

                        this.curDataSource1.RemoveFilter();
                        this.curDataSource1.DataSource = this.dt_Info;
                        // Accepting changes leaves the freshly bound rows in the unchanged state.
                        this.dt_Info.AcceptChanges();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // The tool flag is reset only on server failure. Validation messages
                        // return without touching it.
                        BaseFrm.Istool = false;
                        return;
                    }
                }

            }
        }

        private void gv_List_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Only a double click opens the detail view. The detail tab, at index 1, is selected
            // before the query runs.
            if (e.Clicks == 2)
            {
                DataRow dr = this.gv_List.GetFocusedDataRow();
                if (dr != null)
                {
                    this.xtraTabControl1.SelectedTabPageIndex = 1;    

                    StringBuilder sbSql = new StringBuilder();
                    // The empty arrive_date column reserves a slot that the loop below fills in.
                    // DataTable column lookup is case-insensitive, so item["ARRIVE_DATE"] finds
                    // it.
                    sbSql.Append(@"select l.*, a.TRCUK_OWER, a.truck_num, '' as arrive_date
  from tab_truck_list l
  left join tab_truck_line a on l.list_card=a.card_code
  left join tab_truck_info i
    on i.truck_name = a.line_name
 where 1 = 1 ");

                    sbSql.AppendFormat(" and l.LIST_CARD='{0}'", dr["LIST_CARD"].ToString().Replace("'", "''"));
                    // Line, owner and truck plate are filtered only when the summary row has a
                    // value for them. A group whose owner came back null therefore matches every
                    // owner for that card.
                    if (!string.IsNullOrWhiteSpace(dr["LIST_LINE"].ToString()))
                    {
                        sbSql.AppendFormat(" and l.LIST_LINE='{0}'", dr["LIST_LINE"].ToString().Replace("'", "''"));
                    }
                    if (!string.IsNullOrWhiteSpace(dr["TRCUK_OWER"].ToString()))
                    {
                        sbSql.AppendFormat(" and a.TRCUK_OWER='{0}'", dr["TRCUK_OWER"].ToString().Replace("'", "''"));
                    }

                    string dateType = string.Empty;
                    if (cb_DateType.Text == "发车日期")
                    {
                        dateType = "l.LSIT_SEND_TIME1";
                    }
                    else if (cb_DateType.Text == "到车日期")
                    {
                        dateType = "l.LSIT_COME_TIME1";
                    }
                    // The range comes from the controls as they are now, not as they were when the
                    // summary was searched. It is not re-validated here.
                    sbSql.Append(" AND " + dateType + ">=to_date('" + this.date_Begin.Text.Trim().Replace("'", "''") + "','yyyy-mm-dd hh24:mi:ss')");
                    sbSql.Append(" AND " + dateType + "<=to_date('" + this.date_End.Text.Trim().Replace("'", "''") + "','yyyy-mm-dd hh24:mi:ss')");
                    if (!string.IsNullOrWhiteSpace(dr["TRUCK_NUM"].ToString()))
                    {
                        sbSql.AppendFormat(" and a.TRUCK_NUM='{0}'", dr["TRUCK_NUM"].ToString().Replace("'", "''"));
                    }

                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("SQL", sbSql.ToString().Replace("\r",
                                                            "").Replace("\t", "").
                                       Replace("\n", ""));

                    string node = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.COMMON, MethodName.qryDATABASE_INTERFACE, node);
                    if (Utility.IsTranOK(ds))
                    {
                        if (Utility.GetRowCount(ds.Tables[0]) == 0)
                        {
                            this.dt_Detail.Rows.Clear();
                        }
                        else
                        {
                            foreach (DataRow item in ds.Tables[0].Rows)
                            {
                                if (!string.IsNullOrWhiteSpace(item["LIST_TIME"].ToString()))
                                {
                                    // Expected arrival is actual departure plus LIST_TIME hours.
                                    // For example, a departure of 08:30:00 with LIST_TIME 5.5
                                    // gives 14:00:00. Rows with a blank LIST_TIME keep the empty
                                    // value.
                                    item["ARRIVE_DATE"] = DateTime.Parse(item["LSIT_SEND_TIME1"].ToString()).AddHours(double.Parse(item["LIST_TIME"].ToString())).ToString("yyyy-MM-dd HH:mm:ss");                                
                                }
                            }
                            this.dt_Detail = ds.Tables[0];
                        }

                        this.curDataSource2.RemoveFilter();
                        this.curDataSource2.DataSource = this.dt_Detail;
                        this.dt_Detail.AcceptChanges();
                    }
                    else
                    {
                        // Unlike BindDate, a failure here shows the message but leaves the tool
                        // flag and the previous detail rows unchanged.
                        XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }

            }

        }

    }
}
