/*
 * Builds and runs the shuttle-bus trip query behind this form and fills its grid. On load, the
 * table columns are created and bound, the date range defaults to today, and the line and site
 * pickers are filled from a server query and a local SQLite table. Serach builds one Oracle SELECT
 * as text, either by a list of codes or by date range plus optional filters. It sends that text to
 * the interface service and rebinds the grid to the returned table. A double-click on a grid row
 * switches to the second tab and passes that row's LIST_CODE to GetNewMing.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

#endregion

namespace TALTARIA
{
    public partial class FrmShuttleBusCostQuery : BaseFrm
    {
        private void FrmShuttleBusCostQuery_Load(object sender, EventArgs e)
        {
            // Columns must exist and be bound before any search, so that an empty result can still
            // clear a grid that has the expected shape.
            InitColumns();

            // Defaults cover the whole current day, from midnight to 23:59:59, in the same format
            // that the TO_DATE mask in Serach parses.
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            // Only sites with BL_NOT_INPUT = 0 are offered; both the send-site and arrival-site
            // pickers share this one table.
            DataTable dtSite = sqlite.GetSqliteData("TAB_SITE", " AND BL_NOT_INPUT = 0 ");

            DataSet dsLineName = Utility.GetQueryResult(@" SELECT L.LINE_CODE,L.LINE_NAME
  FROM TAB_TRUCK_LINE L
 WHERE 1 = 1
   AND NVL(IS_ADD, 0) = 0

 ");
            // Each picker is only set up when its source has rows, so an empty line or site list
            // leaves that control unconfigured.
            if (Utility.GetRowCount(dsLineName) > 0)
            {
                List<string> liCol = new List<string>();

                liCol.Add("线路编号;LINE_CODE*");
                liCol.Add("线路名称;LINE_NAME");

                cur_LINE_NAME_Sel.SetControl(dsLineName.Tables[0], panelControl2, this, liCol);
            }

            if (Utility.GetRowCount(dtSite) > 0)
            {
                cur_send_site.SetControl(dtSite, panelControl2, this, LocalDataType.TAB_SITE);
                cur_come_site.SetControl(dtSite, panelControl2, this, LocalDataType.TAB_SITE);
            }
        }

        /// <summary>
        /// Adds a fixed set of columns to dtInfo and binds it. It is called once from Load; calling
        /// it again would throw, because the column names would be duplicates.
        /// </summary>
        void InitColumns()
        {
            dtInfo.Columns.Add("LIST_CODE");
            dtInfo.Columns.Add("BL_CHECK");
            dtInfo.Columns.Add("SEND_DATE");
            dtInfo.Columns.Add("COME_DATE");
            dtInfo.Columns.Add("TRUCK_NUM");
            dtInfo.Columns.Add("LINE_NAME");
            dtInfo.Columns.Add("BL_LATE");
            dtInfo.Columns.Add("BL_TEMP_LINE");
            dtInfo.Columns.Add("BL_TEMP_WORK");
            dtInfo.Columns.Add("BL_TEMP_CAR");
            dtInfo.Columns.Add("TOTAL_FEE");

            curDataSource1.DataSource = dtInfo;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. A null value is returned unchanged.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        public override void Serach()
        {
            // Shows the list tab first, so results appear there even if the detail tab was open.
            xtraTabControl1.SelectedTabPageIndex = 0;

            Dictionary<string, string> dict = new Dictionary<string, string>();
            StringBuilder sbSql = new StringBuilder();

            // The CASE columns turn 0/1 flags into display text, with NULL counted as 0. SJ_DATE
            // is the Oracle date difference in days rounded to 2 places, so a 12-hour trip gives
            // 0.5. A NULL date becomes SYSDATE, fails the <> test and yields '无'.
            sbSql.Append(@"SELECT T.*,
                               CASE
                                 WHEN NVL(T.BL_TEMP_WORK, 0) = 1 THEN
                                  '是'
                                 ELSE
                                  '否'
                               END BL_TEMP_WORK_Z,
                               CASE
                                 WHEN NVL(T.BL_TEMP_CAR, 0) = 1 THEN
                                  '是'
                                 ELSE
                                  '否'
                               END BL_TEMP_CAR_Z,
                               CASE
                                 WHEN NVL(T.BL_TEMP_LINE, 0) = 1 THEN
                                  '是'
                                 ELSE
                                  '否'
                               END BL_TEMP_LINE_Z,
                               CASE
                                 WHEN NVL(T.BL_LATE, 0) = 1 THEN
                                  '是'
                                 ELSE
                                  '否'
                               END BL_LATE_Z,
                               CASE
                                 WHEN NVL(T.COME_DATE, SYSDATE) <> SYSDATE AND
                                      NVL(T.SEND_DATE, SYSDATE) <> SYSDATE THEN
                                  TO_CHAR(ROUND(T.COME_DATE - T.SEND_DATE, 2))
                                 ELSE
                                  '无'
                               END AS SJ_DATE
                          FROM TAB_TRUCK_LIST T
                         WHERE 1 = 1  ");

            // A non-empty code list takes precedence: the date range, line, site, truck and flag
            // filters are then ignored entirely.
            if (!string.IsNullOrWhiteSpace(memoEdit1.Text))
            {
                // The 1000-line cap counts raw lines, blank ones included, and the query is
                // aborted before anything is sent.
                if (memoEdit1.Lines.Length > 1000)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("按单号查询不能超过1000个！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    memoEdit1.Focus();
                    return;
                }
                else
                {
                    sbSql.Append(string.Format(" AND LIST_CODE IN {0}", "(" + Utility.GetCodes(memoEdit1.Lines, 1) + ")"));
                }
            }
            else
            {
                // rdo_type picks which date column is filtered: index 1 uses the arrival date, and
                // any other index uses the send date.
                string strDateType = "SEND_DATE";

                if (rdo_type.SelectedIndex == 1)
                {
                    strDateType = "COME_DATE";
                }

                string BEG_DATE = date_Start.Text;
                string END_DATE = date_End.Text;

                if (string.IsNullOrWhiteSpace(BEG_DATE) || string.IsNullOrWhiteSpace(END_DATE))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("时间不能为空！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK);
                    date_Start.Focus(); return;
                }

                // Convert.ToDateTime throws if the text does not parse, so these checks assume the
                // editors hold valid dates.
                if (Convert.ToDateTime(END_DATE) < Convert.ToDateTime(BEG_DATE))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK);
                    date_End.Focus(); return;
                }
                // The span may reach exactly 31 days. For a start at midnight of day 1, the limit
                // is midnight of day 32, so an end at 23:59:59 on day 32 is rejected.
                if (Convert.ToDateTime(BEG_DATE).AddDays(31) < Convert.ToDateTime(END_DATE))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK);
                    date_End.Focus(); return;
                }

                // Both bounds are inclusive, and the same column name is used for both through
                // placeholder {0}.
                sbSql.AppendFormat(" AND {0} >= TO_DATE('{1}', 'YYYY-MM-DD HH24:MI:SS') AND {0} <= TO_DATE('{2}', 'YYYY-MM-DD HH24:MI:SS')", strDateType, SqlText(date_Start.Text.Trim()), SqlText(date_End.Text.Trim()));

                if (!string.IsNullOrWhiteSpace(cur_LINE_NAME_Sel.Text))
                {
                    sbSql.Append(" AND LINE_CODE='" + SqlText(cur_LINE_NAME_Sel.Text) + "'");
                }

                if (!string.IsNullOrWhiteSpace(cur_send_site.Text))
                {
                    sbSql.Append(" AND SEND_SITE='" + SqlText(cur_send_site.Text) + "'");
                }

                if (!string.IsNullOrWhiteSpace(cur_come_site.Text))
                {
                    sbSql.Append(" AND COME_SITE='" + SqlText(cur_come_site.Text) + "'");
                }

                if (!string.IsNullOrWhiteSpace(txt_TRUCK_NUM_Sel.Text))
                {
                    sbSql.Append(" AND TRUCK_NUM='" + SqlText(txt_TRUCK_NUM_Sel.Text) + "'");
                }

                // Each flag combo adds a filter only when it is neither blank nor "全部". Only the
                // one matching text maps to 1, and any other text maps to 0.
                if (!string.IsNullOrWhiteSpace(cbo_BL_CHECK.Text) && !cbo_BL_CHECK.Text.Equals("全部"))
                {
                    sbSql.Append(" AND nvl(BL_CHECK,0) = " + (cbo_BL_CHECK.Text.ToString().Equals("已审核") ? "1" : "0"));
                }

                if (!string.IsNullOrWhiteSpace(cbo_BL_LATE.Text) && !cbo_BL_LATE.Text.Equals("全部"))
                {
                    sbSql.Append(" AND nvl(BL_LATE,0) = " + (cbo_BL_LATE.Text.ToString().Equals("已晚点") ? "1" : "0"));
                }

                if (!string.IsNullOrWhiteSpace(cbo_BL_TEMP_LINE.Text) && !cbo_BL_TEMP_LINE.Text.Equals("全部"))
                {
                    sbSql.Append(" AND nvl(BL_TEMP_LINE,0) = " + (cbo_BL_TEMP_LINE.Text.ToString().Equals("是") ? "1" : "0"));
                }

                if (!string.IsNullOrWhiteSpace(cbo_BL_TEMP_WORK.Text) && !cbo_BL_TEMP_WORK.Text.Equals("全部"))
                {
                    sbSql.Append(" AND nvl(BL_TEMP_WORK,0) = " + (cbo_BL_TEMP_WORK.Text.ToString().Equals("是") ? "1" : "0"));
                }

                if (!string.IsNullOrWhiteSpace(cbo_BL_TEMP_CAR.Text) && !cbo_BL_TEMP_CAR.Text.Equals("全部"))
                {
                    sbSql.Append(" AND nvl(BL_TEMP_CAR,0) = " + (cbo_BL_TEMP_CAR.Text.ToString().Equals("是") ? "1" : "0"));
                }
            }

            // The whole statement travels as the single "SQL" entry, wrapped as a DATABASE_QRY
            // table for the interface call.
            dict.Add("SQL", sbSql.ToString());

            string JsonData = JsonConvertHelper.DicToTableJson(dict, "DATABASE_QRY");
            DataSet dsResult = HttpHelper.TransData(ServerName.INTERFACE, "qryDATABASE_INTERFACE", JsonData);

            if (Utility.IsTranOK(dsResult))
            {
                if (Utility.GetRowCount(dsResult) > 0)
                {
                    // The result table replaces dtInfo, so its columns come from the query (T.*
                    // plus the CASE aliases), not from InitColumns.
                    dtInfo = dsResult.Tables[0];

                    ShuttleBusServer.HandleData(dtInfo);
                }
                else
                {
                    // With no rows, the existing table is emptied but keeps its columns, so the
                    // grid layout stays intact.
                    dtInfo.Clear();
                }

                // The filter is removed before rebinding so that an old grid filter does not hide
                // rows of the new result.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dtInfo;
                // Marks every row as unchanged after loading, so later edits can be told apart
                // from the fetched data.
                dtInfo.AcceptChanges();
            }
            else
            {
                // On failure, the error text is read from the first table of the response, and the
                // grid keeps its previous data.
                DevExpress.XtraEditors.XtraMessageBox.Show("查询失败!" + Utility.GetError(dsResult.Tables[0]), "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }

        public override void Exit()
        {
            this.Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.memoEdit1.Text = string.Empty;
        }

        private void gv1_RowClick(object sender, RowClickEventArgs e)
        {
            // Reacts only to a left double-click on a data row; negative row handles, such as
            // group rows, are excluded.
            if ((e.Button == System.Windows.Forms.MouseButtons.Left) && (e.Clicks == 2) && (e.RowHandle >= 0))
            {
                if (this.gv1.SelectedRowsCount <= 0)
                    return;

                // The focused row is used rather than the clicked handle; after a click these
                // normally coincide.
                DataRow currentRow = this.gv1.GetFocusedDataRow();

                if (currentRow != null)
                {
                    this.xtraTabControl1.SelectedTabPageIndex = 1;

                    GetNewMing(currentRow["LIST_CODE"].ToString());
                }
            }
        }
    }
}
