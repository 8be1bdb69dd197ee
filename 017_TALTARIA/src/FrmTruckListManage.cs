/*
 * Lists truck-list records for a date window and optional filters. On load, the form sets a
 * default date range and fills the two site pickers from the local SQLite site table. Serach runs
 * BindDate, which checks the range and builds one SQL query from the filter boxes. BindDate sends
 * that query through the HTTP helper, adds an estimated arrival time to each row and binds the
 * result to the grid through curDataSource1. dt_Info holds the grid's rows from one search to the
 * next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmTruckListManage : BaseFrm
    {
        /// <summary>
        /// Grid data. It is replaced by the server table when a search returns rows, and emptied in
        /// place when a search returns none.
        /// </summary>
        DataTable dt_Info = new DataTable();
        DataTable dt_Site = new DataTable();
        SQLiteBusiness sqlLite = new SQLiteBusiness();

        //初始化
        public FrmTruckListManage()
        {
            InitializeComponent();
        }

        //加载窗体
        private void FrmTruckListManage_Load(object sender, EventArgs e)
        {
            //时间控件默认日期
            date_Begin.Text = DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd 00:00:00");
            // The default window runs from midnight three days ago to the end of today, well
            // inside the 31-day limit BindDate enforces.
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            //查询网点
            dt_Site = sqlLite.GetSqliteData("TAB_SITE");
            // The send and arrival site pickers are configured only when the local site table has
            // rows; otherwise they keep their null designer settings.
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                curSendSite.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
                curComeSite.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            }
        }

        //查询
        public override void Serach()
        {
            BindDate();
        }

        //退出
        public override void Exit()
        {
            this.Close();
        }

        private void BindDate()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(@"select l.*, a.TRCUK_OWER, a.truck_num, '' as arrive_date
  from tab_truck_list l
  left join tab_truck_line a on l.list_card=a.card_code
  left join tab_truck_info i
    on i.truck_name = a.line_name
 where 1 = 1");

            string DateType = string.Empty;
            // The first combo item filters on the actual send time column and the second on the
            // actual arrival time column.
            if (cb_DateType.Text == "发车日期")
            {
                DateType = "l.LSIT_SEND_TIME1";
            }
            else if (cb_DateType.Text == "到车日期")
            {
                DateType = "l.LSIT_COME_TIME1";
            }

            string sBegin = date_Begin.Text;
            string sEnd = date_End.Text;

            if (string.IsNullOrWhiteSpace(sBegin) || string.IsNullOrWhiteSpace(sEnd))
            {
                XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                date_Begin.Focus();
                return;
            }
            // The limit is the begin time plus 31 days. With a begin of midnight on day 1, an end
            // up to exactly midnight on day 32 passes, and one second later is rejected.
            DateTime sMaxDate = Convert.ToDateTime(date_Begin.Text).AddDays(31);
            DateTime sTimeEnd = Convert.ToDateTime(date_End.Text);
            if (Convert.ToDateTime(sEnd) < Convert.ToDateTime(sBegin))
            {
                XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                date_End.Focus();
                return;
            }
            if (sTimeEnd > sMaxDate)
            {
                XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                date_End.Focus();
                return;
            }
            // Both bounds are inclusive, and the to_date pattern matches the editors' yyyy-MM-dd
            // HH:mm:ss mask.
            sbSql.Append(" AND " + DateType + ">=to_date('" + date_Begin.Text.Trim() + "','yyyy-mm-dd hh24:mi:ss')");
            sbSql.Append(" AND " + DateType + "<=to_date('" + date_End.Text.Trim() + "','yyyy-mm-dd hh24:mi:ss')");

            if (!string.IsNullOrWhiteSpace(txt_List.Text.Trim()))
            {
                // Doubling single quotes keeps the typed value inside the quoted literal; the site
                // and line filters below do the same.
                sbSql.AppendFormat(" and l.LIST_CODE='{0}'", txt_List.Text.Trim().Replace("'", "''"));
            }

            if (!string.IsNullOrWhiteSpace(txt_Card.Text.Trim()))
            {
                sbSql.AppendFormat(" and l.LIST_CARD='{0}'", txt_Card.Text.Trim().Replace("'", "''"));
            }

            if (!string.IsNullOrWhiteSpace(txt_Line.Text.Trim()))
            {
                sbSql.AppendFormat(" and l.LIST_LINE='{0}'", txt_Line.Text.Trim().Replace("'", "''"));
            }
            if (!string.IsNullOrWhiteSpace(curSendSite.Text.Trim()))
            {
                sbSql.AppendFormat(" and l.LIST_SEND_SITE='{0}'", curSendSite.Text.Trim().Replace("'", "''"));
            }
            if (!string.IsNullOrWhiteSpace(curComeSite.Text.Trim()))
            {
                sbSql.AppendFormat(" and l.LIST_COME_SITE='{0}'", curComeSite.Text.Trim().Replace("'", "''"));
            }

            var dicPar = new Dictionary<string, string>();
            // CR, tab and LF are removed so the multi-line query text is passed as a single line.
            dicPar.Add("SQL", sbSql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
            string strPar = JsonConvertHelper.DicToTableJson(dicPar, "DATABASE_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.K3BSERVICE, MethodName.qryDATABASE_INTERFACE, strPar);
            if (Utility.IsTranOK(ds))
            {
                // Clearing rows rather than swapping tables leaves the bound grid empty but keeps
                // its columns.
                if (Utility.GetRowCount(ds.Tables[0]) == 0)
                {
                    dt_Info.Rows.Clear();
                }
                else
                {
                    foreach (DataRow _row in ds.Tables[0].Rows)
                    {
                        // ARRIVE_DATE, selected as an empty placeholder, becomes the actual send
                        // time plus LIST_TIME hours. For example, a send time of 08:00:00 with
                        // LIST_TIME 5.5 gives 13:30:00.
                        if (!string.IsNullOrWhiteSpace(_row["LIST_TIME"].ToString()))
                            _row["ARRIVE_DATE"] = DateTime.Parse(_row["LSIT_SEND_TIME1"].ToString()).AddHours(double.Parse(_row["LIST_TIME"].ToString())).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    dt_Info = ds.Tables[0];
                }
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_Info;
                // Accepting changes keeps the computed ARRIVE_DATE values from staying marked as
                // row modifications.
                dt_Info.AcceptChanges();
            }
            else
            {
                XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }
    }
}
