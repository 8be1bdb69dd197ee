/*
 * Shows a monitoring screen that compares, for each destination sorting center, scan site and
 * destination, how many pieces were sent on and how many were not. It can also drill into the
 * bills behind a count. On load the form sets the date range to today and fills a center picker
 * from the local SQLite site table. Serach runs BindData, which checks the range, builds an SQL
 * aggregate, sends it to the server through HttpHelper.TransData and binds the result to the
 * summary grid. BindData saves the range it queried. A left double-click on a count cell then
 * calls GetDetail, which reuses that saved range and the clicked row's keys to fill the detail
 * grid. Load and BindData both check CurrentUser.OWNER_SITE and TYPE, in the same way, to decide
 * which destination centers a user may see.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using System.Data;
using DevExpress.XtraGrid.Columns;
using System.Text;
using DevExpress.XtraGrid;
using System.Drawing;

namespace TALTARIA
{
    public class FrmSiteBalanceFenBo : BaseFrm
    {
        /// <summary>
        /// All TAB_SITE rows of type 中心; Load binds them to the picker for headquarters users.
        /// </summary>
        System.Data.DataTable dtSite = new System.Data.DataTable();
        /// <summary>
        /// Only the centers whose SUPERIOR_FINANCE_CENTER equals the user's own site; Load binds
        /// them to the picker for users of type 财务中心.
        /// </summary>
        System.Data.DataTable dtSite1 = new System.Data.DataTable();
        /// <summary>
        /// Summary rows bound to the top grid. When a query returns no rows, the old table's rows
        /// are cleared rather than the table being replaced, so the grid keeps its columns and
        /// shows nothing.
        /// </summary>
        DataTable dtInfo = new DataTable();
        DataTable dtInfoDetail = new DataTable();
        /// <summary>
        /// Start and end text of the last summary query that reached the server. GetDetail takes
        /// its range from these, not from the date editors, so changing the dates without querying
        /// again does not change the detail range.
        /// </summary>
        string strQryStart = "";
        string strQryEnd = "";
        /// <summary>
        /// Local SQLite lookup that Load uses to read the site table for the picker.
        /// </summary>
        SQLiteBusiness sqlLite = new SQLiteBusiness();
        SQLiteBusiness SqlliteHelper = new SQLiteBusiness();
        public FrmSiteBalanceFenBo()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// O'B becomes O''B. Null gives an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private void FrmSiteBalanceTotal_Load(object sender, EventArgs e)
        {
            // Sets the range to the whole current day, in the same pattern the editors' mask uses
            // and the to_date calls in the queries parse.
            date_sitestart.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_siteend.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            //目的分拨中心
            dtSite = sqlLite.GetSqliteData("TAB_SITE", " AND TYPE='中心' ");
            dtSite1 = sqlLite.GetSqliteData("TAB_SITE", " AND TYPE='中心' AND SUPERIOR_FINANCE_CENTER='" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "' ");
            // The picker is set up only when at least one center exists; otherwise it stays hidden
            // along with its label.
            if (Utility.GetRowCount(dtSite) > 0)
            {
                cur_sitecountcenter.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
                //总部专员只有这个
                if (BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部") || BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
                {
                    if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
                    {
                        //财务中心，下属的中心查询
                        cur_sitecountcenter.SetButtonEditConfig(dtSite1, LocalDataType.TAB_SITE);
                    }
                    else
                    {
                        cur_sitecountcenter.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
                    }
                    cur_sitecountcenter.Text = string.Empty;
                    cur_sitecountcenter.Visible = true;
                    labelControl39.Visible = true;
                }
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            BindData();
        }

        /// <summary>
        /// Builds the summary query in three parts, appended in order: the fixed aggregate ending
        /// in WHERE 1 = 1, then the date and role filters, then the GROUP BY that closes derived
        /// table D. The outer select adds SML, the share of pieces not sent. For example, WF 3 of
        /// ZS 8 gives 37.5%, and a group with ZS 0 shows 0% through decode instead of dividing by
        /// zero.
        /// </summary>
        private void BindData()
        {
            StringBuilder strSql = new StringBuilder();

            // The inner union lists each sub bill code, joined from TAB_BILL_SUB, and each main
            // bill code, all with the main bill's center, date and destination. The right join
            // pairs these with TAB_SCAN_SEND records whose next station is the bill's destination
            // center. YF counts the pairs that also have a send scan at that center toward the
            // bill's destination; WF is the rest of the group and ZS is the whole group.
            strSql.AppendFormat(@"
SELECT D.*, ROUND(decode(ZS,0,0,WF/ZS * 100), 2) || '%' AS SML FROM (
SELECT A.DESTINATION_CENTER,
       B.SCAN_SITE,
       A.DESTINATION,
       SUM(CASE
             WHEN exists (SELECT 1
                     FROM TAB_SCAN_SEND
                    WHERE BILL_CODE = A.BILL_CODE
                      AND SCAN_SITE = a.DESTINATION_CENTER
                      AND PRE_OR_NEXT_STATION = A.DESTINATION) then
              1
             ELSE
              0
           end) AS YF,
       COUNT(1) - SUM(CASE
                        WHEN exists (SELECT 1
                                FROM TAB_SCAN_SEND
                               WHERE BILL_CODE = A.BILL_CODE
                                 AND SCAN_SITE = a.DESTINATION_CENTER
                                 AND PRE_OR_NEXT_STATION = A.DESTINATION) then
                         1
                        ELSE
                         0
                      end) AS WF,
                      count(1) zs
  FROM (SELECT B.BILL_CODE_SUB AS BILL_CODE,
               A.DESTINATION_CENTER,
               A.SEND_DATE,
               A.DESTINATION
          FROM TAB_BILL A
          LEFT JOIN TAB_BILL_SUB B
            ON A.BILL_CODE = B.BILL_CODE
        UNION
        SELECT BILL_CODE, DESTINATION_CENTER, SEND_DATE, DESTINATION
          FROM TAB_BILL) A
 RIGHT JOIN TAB_SCAN_SEND B
    ON A.BILL_CODE = B.BILL_CODE
   AND A.DESTINATION_CENTER = B.PRE_OR_NEXT_STATION
 WHERE 1 = 1");
            string sDate = date_sitestart.Text; string eDate = date_siteend.Text;

            if (string.IsNullOrWhiteSpace(sDate) || string.IsNullOrWhiteSpace(eDate))
            {
                XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_sitestart.Focus();
                return;
            }
            // The upper bound is start plus 31 days. A start of day 1 00:00:00 allows an end up to
            // day 32 00:00:00 exactly and rejects day 32 00:00:01. Convert.ToDateTime throws on
            // text it cannot parse; the blank check above catches only empty text.
            DateTime sDate1 = Convert.ToDateTime(date_sitestart.Text).AddDays(31);
            DateTime eDate1 = Convert.ToDateTime(date_siteend.Text);
            if (Convert.ToDateTime(eDate) < Convert.ToDateTime(sDate))
            {
                XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_siteend.Focus();
                return;
            }
            if (eDate1 > sDate1)
            {
                XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_siteend.Focus();
                return;
            }

            // Both bounds are inclusive. Because this filter tests A.SEND_DATE, scan records with
            // no matching bill (null after the right join) fail it, so only matched pairs are
            // counted.
            strSql.Append(string.Format(" AND A.SEND_DATE >=to_date('{0}','yyyy-mm-dd hh24:mi:ss')", date_sitestart.Text.Trim()));
            strSql.Append(string.Format(" AND A.SEND_DATE <=to_date('{0}','yyyy-mm-dd hh24:mi:ss')", date_siteend.Text.Trim()));
            // Keeps only scans made at sites listed in tab_site with TYPE 中心.
            strSql.Append(string.Format("  AND EXISTS (SELECT 1 FROM tab_site WHERE SITE_NAME = B.SCAN_SITE  AND TYPE = '中心')"));
            //总部专员
            if (BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部") || BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
            {
                // An empty picker adds no single-center filter. A finance-center user is still
                // held to the IN clause below, while a headquarters user sees every center.
                if (!cur_sitecountcenter.Text.Equals(""))
                {
                    strSql.Append(" AND A.DESTINATION_CENTER ='" + EscapeSql(cur_sitecountcenter.Text) + "' ");
                }

                if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
                {
                    strSql.Append(" AND A.DESTINATION_CENTER  IN (select site_name from tab_site where type='中心' and SUPERIOR_FINANCE_CENTER='" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "')");
                }
            }
            else
            {
                //非总部，则只能自己查询
                strSql.Append(" AND A.DESTINATION_CENTER ='" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "' ");
            }
            // Closes derived table D, so the SELECT D.* and SML at the head of the query apply to
            // these grouped rows.
            strSql.Append(@"   GROUP BY A.DESTINATION_CENTER, B.SCAN_SITE, A.DESTINATION)D ");

            ShowWait();

            // The SQL text travels as the value of key SQL in a JSON table named BALANCE_QRY. The
            // reply is checked with Utility.IsTranOK before Tables[0] is read.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("SQL", strSql.ToString());
            string JsonStr = JsonConvertHelper.DicToTableJson(dictionary, "BALANCE_QRY");
            DataSet dataSet = HttpHelper.TransData(ServerName.PDA, MethodName.qryBALANCE_INTERFACE, JsonStr);

            CloseWait();

            if (Utility.IsTranOK(dataSet))
            {
                if (Utility.GetRowCount(dataSet.Tables[0]) == 0)
                {
                    dtInfo.Rows.Clear();
                }
                else
                {
                    dtInfo = dataSet.Tables[0];
                }
                // RemoveFilter before rebinding, so the new rows show without any filter the user
                // set on the old data. The range is saved only here, after success, so a failed or
                // rejected query leaves the last good range for GetDetail.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dtInfo;
                strQryStart = sDate.Trim();
                strQryEnd = eDate.Trim();
            }
            else
            {
                CloseWait();
                XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Istool = false;
                return;
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// Opens the detail for a summary cell only on a left double-click. Clicks on the key
        /// columns and on the ratio column are ignored, so only the WF and YF cells get through.
        /// The row comes from the focused row, and the column caption tells GetDetail which bills
        /// to list.
        /// </summary>
        private void bandedGridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (bandedGridView14.DataRowCount <= 0)
            {
                return;
            }
            if (new List<string>() { "DESTINATION_CENTER", "SCAN_SITE", "DESTINATION", "DESTINATION", "SML" }.Contains(e.Column.FieldName))
            {
                return;
            }
            MouseEventArgs row = ((MouseEventArgs)e);
            if (row.Clicks == 2 && row.Button == System.Windows.Forms.MouseButtons.Left)
            {
                DataRow dr = bandedGridView14.GetFocusedDataRow();
                if (dr == null)
                {
                    return;
                }
                try
                {
                    // Any exception from building or running the detail query is shown in a
                    // message box rather than leaving the event handler.
                    GetDetail(dr,e.Column.Caption);
                }
                catch (Exception Ex)
                {
                    XtraMessageBox.Show(Ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Runs the summary aggregate again at bill level, also grouped by bill code, send site,
        /// send date, scanner and scan time. It uses the range saved by the last successful
        /// BindData and narrows the result to the clicked row's center, scan site and destination.
        /// </summary>
        public void GetDetail(DataRow row,string strFeeType)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat(@"SELECT * 
  FROM (SELECT A.DESTINATION_CENTER,
               B.SCAN_SITE,
               A.DESTINATION,
               A.BILL_CODE,
               A.SEND_SITE,
               A.SEND_DATE,
               B.SCAN_MAN,
               B.SCAN_DATE,
               SUM(CASE
             WHEN exists (SELECT 1
                     FROM TAB_SCAN_SEND
                    WHERE BILL_CODE = A.BILL_CODE
                      AND SCAN_SITE = a.DESTINATION_CENTER
                      AND PRE_OR_NEXT_STATION = A.DESTINATION) then
              1
             ELSE
              0
           end) AS YF,
            COUNT(1) - SUM(CASE
                        WHEN exists (SELECT 1
                                FROM TAB_SCAN_SEND
                               WHERE BILL_CODE = A.BILL_CODE
                                 AND SCAN_SITE = a.DESTINATION_CENTER
                                 AND PRE_OR_NEXT_STATION = A.DESTINATION) then
                         1
                        ELSE
                         0
                      end) AS WF
          FROM (SELECT B.BILL_CODE_SUB AS BILL_CODE,
                       A.DESTINATION_CENTER,
                       A.SEND_DATE,
                       A.DESTINATION,
                       A.SEND_SITE
                  FROM TAB_BILL A
                  LEFT JOIN TAB_BILL_SUB B
                    ON A.BILL_CODE = B.BILL_CODE
                UNION
                SELECT BILL_CODE, DESTINATION_CENTER, SEND_DATE, DESTINATION,SEND_SITE
                  FROM TAB_BILL) A
         RIGHT JOIN TAB_SCAN_SEND B
            ON A.BILL_CODE = B.BILL_CODE
           AND A.DESTINATION_CENTER = B.PRE_OR_NEXT_STATION
         WHERE 1 = 1
and
                  A.SEND_DATE >=
                  to_date('{0}', 'yyyy-mm-dd hh24:mi:ss') AND
                  A.SEND_DATE <=
                  to_date('{1}', 'yyyy-mm-dd hh24:mi:ss') AND
                  EXISTS (SELECT 1
                            FROM tab_site
                           WHERE SITE_NAME = B.SCAN_SITE
                             AND TYPE = '中心')
         GROUP BY A.DESTINATION_CENTER, B.SCAN_SITE, A.DESTINATION, A.BILL_CODE,A.SEND_DATE,A.SEND_SITE, B.SCAN_MAN,
               B.SCAN_DATE) D WHERE 1=1", EscapeSql(strQryStart), EscapeSql(strQryEnd));

            // The key values are read as text from the summary row and escaped before they go into
            // the literals.
            strSql.Append(" AND D.DESTINATION_CENTER='"+EscapeSql(row["DESTINATION_CENTER"].ToString())+"'");
            strSql.Append(" AND D.SCAN_SITE='"+EscapeSql(row["SCAN_SITE"].ToString())+"'");
            strSql.Append(" and D.DESTINATION='"+EscapeSql(row["DESTINATION"].ToString())+"'");
            // The choice rests on caption text. The 未发件数量 column lists rows where WF is not 0; the
            // only other column that reaches here, 已发件数量, lists rows where YF is not 0.
            if (strFeeType.Equals("未发件数量"))
            {
                strSql.Append(" and D.WF!=0");
            }
            else
            {
                strSql.Append(" and D.YF!=0");
            }

            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("SQL", strSql.ToString());
            string JsonStr = JsonConvertHelper.DicToTableJson(dictionary, "BALANCE_QRY");
            ShowWait();
            DataSet dataSet = HttpHelper.TransData(ServerName.PDA, MethodName.qryBALANCE_INTERFACE, JsonStr);
            CloseWait();

            if (Utility.IsTranOK(dataSet))
            {
                if (Utility.GetRowCount(dataSet.Tables[0]) == 0)
                {
                    dtInfoDetail.Rows.Clear();
                }
                else
                {
                    dtInfoDetail = dataSet.Tables[0];
                }
                curDataSource2.RemoveFilter();
                curDataSource2.DataSource = dtInfoDetail;
            }
            else
            {
                XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Switches to the second tab, the detail grid, only after a successful query; on
            // failure the method returns first and the summary tab stays in view.
            xtraTabControl3.SelectedTabPageIndex = 1;
        }
        /// <summary>
        /// EXCEL导出
        /// </summary>
        public override void Export()
        {
            // Exports only the summary grid bound to curDataSource1, passing the form's Name; the
            // detail grid is not exported.
            curDataSource1.ExportData(this.Name);
        }

        private void xtraTabControl3_Click(object sender, EventArgs e)
        {

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components when called from code, then lets the base form release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a top panel holding the date range and center picker, and a tab control. Its
        /// first page holds the summary grid, sorted by WF ascending with footer sums of WF and YF.
        /// Its second page holds the detail grid. It also wires the Load and RowCellClick handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.cur_sitecountcenter = new CurButtonEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.date_sitestart = new DevExpress.XtraEditors.DateEdit();
            this.date_siteend = new DevExpress.XtraEditors.DateEdit();
            this.curDataSource1 = new CurDataSource();
            this.gridControl14 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource2 = new CurDataSource();
            this.gc_Info6 = new DevExpress.XtraGrid.GridControl();
            this.gv_Info6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand82 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand85 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITE_NAME2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand107 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DESTINATION_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand84 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SCAN_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand83 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SCAN_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand28 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand32 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand33 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_sitecountcenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_sitestart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_sitestart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_siteend.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_siteend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            this.xtraTabControl3.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.labelControl39);
            this.panelControl9.Controls.Add(this.cur_sitecountcenter);
            this.panelControl9.Controls.Add(this.groupControl3);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl9.Location = new System.Drawing.Point(0, 0);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(1143, 88);
            this.panelControl9.TabIndex = 6;
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(244, 36);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(72, 14);
            this.labelControl39.TabIndex = 154;
            this.labelControl39.Text = "目的分拨中心";
            this.labelControl39.Visible = false;
            // 
            // cur_sitecountcenter
            // 
            this.cur_sitecountcenter.Config = null;
            this.cur_sitecountcenter.ConnectTxt = null;
            this.cur_sitecountcenter.EnterMoveNextControl = true;
            this.cur_sitecountcenter.Location = new System.Drawing.Point(322, 33);
            this.cur_sitecountcenter.Name = "cur_sitecountcenter";
            this.cur_sitecountcenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_sitecountcenter.Result = null;
            this.cur_sitecountcenter.Searchcolumn = null;
            this.cur_sitecountcenter.Showtextcolumn = null;
            this.cur_sitecountcenter.Size = new System.Drawing.Size(105, 20);
            this.cur_sitecountcenter.SourceData = null;
            this.cur_sitecountcenter.TabIndex = 152;
            this.cur_sitecountcenter.Visible = false;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl43);
            this.groupControl3.Controls.Add(this.labelControl44);
            this.groupControl3.Controls.Add(this.date_sitestart);
            this.groupControl3.Controls.Add(this.date_siteend);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl3.Location = new System.Drawing.Point(2, 2);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(229, 84);
            this.groupControl3.TabIndex = 151;
            this.groupControl3.Text = "时间范围(31天以内)";
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(14, 58);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(24, 14);
            this.labelControl43.TabIndex = 20;
            this.labelControl43.Text = "结束";
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(14, 34);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(24, 14);
            this.labelControl44.TabIndex = 19;
            this.labelControl44.Text = "开始";
            // 
            // date_sitestart
            // 
            this.date_sitestart.EditValue = null;
            this.date_sitestart.Location = new System.Drawing.Point(44, 31);
            this.date_sitestart.Name = "date_sitestart";
            this.date_sitestart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_sitestart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_sitestart.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_sitestart.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_sitestart.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_sitestart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_sitestart.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_sitestart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_sitestart.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_sitestart.Size = new System.Drawing.Size(140, 20);
            this.date_sitestart.TabIndex = 1;
            // 
            // date_siteend
            // 
            this.date_siteend.EditValue = null;
            this.date_siteend.Location = new System.Drawing.Point(44, 55);
            this.date_siteend.Name = "date_siteend";
            this.date_siteend.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_siteend.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_siteend.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_siteend.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_siteend.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_siteend.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_siteend.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_siteend.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_siteend.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_siteend.Size = new System.Drawing.Size(140, 20);
            this.date_siteend.TabIndex = 4;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gridControl14;
            this.curDataSource1.CurGridView = this.bandedGridView14;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // gridControl14
            // 
            this.gridControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl14.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl14.Location = new System.Drawing.Point(0, 0);
            this.gridControl14.MainView = this.bandedGridView14;
            this.gridControl14.Name = "gridControl14";
            this.gridControl14.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit4});
            this.gridControl14.Size = new System.Drawing.Size(1137, 430);
            this.gridControl14.TabIndex = 19;
            this.gridControl14.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView14});
            // 
            // bandedGridView14
            // 
            this.bandedGridView14.Appearance.BandPanel.Options.UseTextOptions = true;
            this.bandedGridView14.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView14.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.bandedGridView14.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView14.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.bandedGridView14.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView14.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand28,
            this.gridBand32,
            this.gridBand33});
            this.bandedGridView14.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn5,
            this.bandedGridColumn4,
            this.bandedGridColumn6,
            this.bandedGridColumn3});
            this.bandedGridView14.FixedLineWidth = 1;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            styleFormatCondition1.Value1 = "0";
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition2.Value1 = "0";
            this.bandedGridView14.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.bandedGridView14.GridControl = this.gridControl14;
            this.bandedGridView14.Name = "bandedGridView14";
            this.bandedGridView14.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.bandedGridView14.OptionsBehavior.Editable = false;
            this.bandedGridView14.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.bandedGridView14.OptionsCustomization.AllowQuickHideColumns = false;
            this.bandedGridView14.OptionsSelection.MultiSelect = true;
            this.bandedGridView14.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.bandedGridView14.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView14.OptionsView.ShowFooter = true;
            this.bandedGridView14.OptionsView.ShowGroupPanel = false;
            this.bandedGridView14.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.bandedGridColumn5, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.bandedGridView14.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.bandedGridView1_RowCellClick);
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn1.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn1.Caption = "扫描中心";
            this.bandedGridColumn1.FieldName = "SCAN_SITE";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 168;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.bandedGridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn2.Caption = "目的分拨中心";
            this.bandedGridColumn2.FieldName = "DESTINATION_CENTER";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 182;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn5.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn5.Caption = "未发件数量";
            this.bandedGridColumn5.FieldName = "WF";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "wf", "")});
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.Width = 153;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn4.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn4.Caption = "已发件数量";
            this.bandedGridColumn4.FieldName = "YF";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "yf", "")});
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 178;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn6.Caption = "未发件比例";
            this.bandedGridColumn6.FieldName = "SML";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.Visible = true;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit6.ValueChecked = "1";
            this.repositoryItemCheckEdit6.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            this.repositoryItemCheckEdit7.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit7.ValueChecked = 1D;
            this.repositoryItemCheckEdit7.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit5.ValueChecked = 1D;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit4.ValueChecked = 1D;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0D;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = false;
            this.curDataSource2.CurAddLeave = false;
            this.curDataSource2.CurGridControl = this.gc_Info6;
            this.curDataSource2.CurGridView = this.gv_Info6;
            this.curDataSource2.CurLockRow = false;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // gc_Info6
            // 
            this.gc_Info6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Info6.Location = new System.Drawing.Point(0, 0);
            this.gc_Info6.MainView = this.gv_Info6;
            this.gc_Info6.Name = "gc_Info6";
            this.gc_Info6.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit13,
            this.repositoryItemCheckEdit14});
            this.gc_Info6.Size = new System.Drawing.Size(1137, 430);
            this.gc_Info6.TabIndex = 19;
            this.gc_Info6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Info6});
            // 
            // gv_Info6
            // 
            this.gv_Info6.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_Info6.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info6.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Info6.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info6.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Info6.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info6.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand82,
            this.gridBand85,
            this.gridBand107,
            this.gridBand84,
            this.gridBand83});
            this.gv_Info6.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.SEND_SITE,
            this.BILL_CODE,
            this.DESTINATION_CENTER,
            this.DESTINATION,
            this.SITE_NAME2,
            this.SCAN_MAN,
            this.SCAN_DATE});
            this.gv_Info6.FixedLineWidth = 1;
            styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition3.Appearance.Options.UseFont = true;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            styleFormatCondition3.Value1 = "0";
            styleFormatCondition4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition4.Appearance.Options.UseFont = true;
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition4.Value1 = "0";
            this.gv_Info6.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition3,
            styleFormatCondition4});
            this.gv_Info6.GridControl = this.gc_Info6;
            this.gv_Info6.Name = "gv_Info6";
            this.gv_Info6.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Info6.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_Info6.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Info6.OptionsSelection.MultiSelect = true;
            this.gv_Info6.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Info6.OptionsView.ColumnAutoWidth = false;
            this.gv_Info6.OptionsView.ShowFooter = true;
            this.gv_Info6.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand82
            // 
            this.gridBand82.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand82.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand82.Columns.Add(this.BILL_CODE);
            this.gridBand82.Columns.Add(this.SEND_SITE);
            this.gridBand82.Name = "gridBand82";
            this.gridBand82.VisibleIndex = 0;
            this.gridBand82.Width = 257;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.BILL_CODE.AppearanceCell.Options.UseForeColor = true;
            this.BILL_CODE.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.BILL_CODE.AppearanceHeader.Options.UseForeColor = true;
            this.BILL_CODE.Caption = "主单号/子单号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.OptionsColumn.AllowEdit = false;
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.Width = 120;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.SEND_SITE.AppearanceCell.Options.UseForeColor = true;
            this.SEND_SITE.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.SEND_SITE.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.SEND_SITE.AppearanceHeader.Options.UseBackColor = true;
            this.SEND_SITE.AppearanceHeader.Options.UseForeColor = true;
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.OptionsColumn.AllowEdit = false;
            this.SEND_SITE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BALANCE_ORDER", "总行数:{0}")});
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.Width = 137;
            // 
            // gridBand85
            // 
            this.gridBand85.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand85.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand85.Columns.Add(this.SITE_NAME2);
            this.gridBand85.Columns.Add(this.DESTINATION);
            this.gridBand85.Name = "gridBand85";
            this.gridBand85.VisibleIndex = 1;
            this.gridBand85.Width = 293;
            // 
            // SITE_NAME2
            // 
            this.SITE_NAME2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.SITE_NAME2.AppearanceCell.Options.UseForeColor = true;
            this.SITE_NAME2.Caption = "寄件日期";
            this.SITE_NAME2.FieldName = "SEND_DATE";
            this.SITE_NAME2.Name = "SITE_NAME2";
            this.SITE_NAME2.OptionsColumn.AllowEdit = false;
            this.SITE_NAME2.Visible = true;
            this.SITE_NAME2.Width = 159;
            // 
            // DESTINATION
            // 
            this.DESTINATION.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.DESTINATION.AppearanceCell.Options.UseForeColor = true;
            this.DESTINATION.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.DESTINATION.AppearanceHeader.Options.UseForeColor = true;
            this.DESTINATION.Caption = "目的网点";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.OptionsColumn.AllowEdit = false;
            this.DESTINATION.Visible = true;
            this.DESTINATION.Width = 134;
            // 
            // gridBand107
            // 
            this.gridBand107.Columns.Add(this.DESTINATION_CENTER);
            this.gridBand107.Name = "gridBand107";
            this.gridBand107.VisibleIndex = 2;
            this.gridBand107.Width = 153;
            // 
            // DESTINATION_CENTER
            // 
            this.DESTINATION_CENTER.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.DESTINATION_CENTER.AppearanceCell.Options.UseForeColor = true;
            this.DESTINATION_CENTER.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.DESTINATION_CENTER.AppearanceHeader.Options.UseForeColor = true;
            this.DESTINATION_CENTER.Caption = "目的分拨中心";
            this.DESTINATION_CENTER.FieldName = "DESTINATION_CENTER";
            this.DESTINATION_CENTER.Name = "DESTINATION_CENTER";
            this.DESTINATION_CENTER.OptionsColumn.AllowEdit = false;
            this.DESTINATION_CENTER.Visible = true;
            this.DESTINATION_CENTER.Width = 153;
            // 
            // gridBand84
            // 
            this.gridBand84.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand84.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand84.Columns.Add(this.SCAN_MAN);
            this.gridBand84.Name = "gridBand84";
            this.gridBand84.VisibleIndex = 3;
            this.gridBand84.Width = 90;
            // 
            // SCAN_MAN
            // 
            this.SCAN_MAN.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.SCAN_MAN.AppearanceCell.Options.UseForeColor = true;
            this.SCAN_MAN.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.SCAN_MAN.AppearanceHeader.Options.UseForeColor = true;
            this.SCAN_MAN.Caption = "扫描人";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.OptionsColumn.AllowEdit = false;
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.Width = 90;
            // 
            // gridBand83
            // 
            this.gridBand83.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand83.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand83.Columns.Add(this.SCAN_DATE);
            this.gridBand83.Name = "gridBand83";
            this.gridBand83.VisibleIndex = 4;
            this.gridBand83.Width = 104;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.SCAN_DATE.AppearanceCell.Options.UseForeColor = true;
            this.SCAN_DATE.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.SCAN_DATE.AppearanceHeader.Options.UseForeColor = true;
            this.SCAN_DATE.Caption = "扫描时间";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.OptionsColumn.AllowEdit = false;
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.Width = 104;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit13
            // 
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Caption = "Check";
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            this.repositoryItemCheckEdit13.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit13.ValueChecked = 1D;
            this.repositoryItemCheckEdit13.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit14
            // 
            this.repositoryItemCheckEdit14.AutoHeight = false;
            this.repositoryItemCheckEdit14.Caption = "Check";
            this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            this.repositoryItemCheckEdit14.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit14.ValueChecked = 1D;
            this.repositoryItemCheckEdit14.ValueUnchecked = 0D;
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl3.Location = new System.Drawing.Point(0, 88);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl3.Size = new System.Drawing.Size(1143, 459);
            this.xtraTabControl3.TabIndex = 8;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage3});
            this.xtraTabControl3.Click += new System.EventHandler(this.xtraTabControl3_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControl14);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1137, 430);
            this.xtraTabPage2.Text = "数据汇总";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gc_Info6);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1137, 430);
            this.xtraTabPage3.Text = "数据明细";
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn3.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn3.Caption = "目的网点";
            this.bandedGridColumn3.FieldName = "DESTINATION";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.Visible = true;
            // 
            // gridBand28
            // 
            this.gridBand28.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand28.Columns.Add(this.bandedGridColumn2);
            this.gridBand28.Columns.Add(this.bandedGridColumn1);
            this.gridBand28.Name = "gridBand28";
            this.gridBand28.VisibleIndex = 0;
            this.gridBand28.Width = 350;
            // 
            // gridBand32
            // 
            this.gridBand32.Columns.Add(this.bandedGridColumn3);
            this.gridBand32.Columns.Add(this.bandedGridColumn5);
            this.gridBand32.Name = "gridBand32";
            this.gridBand32.VisibleIndex = 1;
            this.gridBand32.Width = 228;
            // 
            // gridBand33
            // 
            this.gridBand33.Columns.Add(this.bandedGridColumn4);
            this.gridBand33.Columns.Add(this.bandedGridColumn6);
            this.gridBand33.Name = "gridBand33";
            this.gridBand33.VisibleIndex = 2;
            this.gridBand33.Width = 253;
            // 
            // FrmSiteBalanceFenBo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1143, 547);
            this.Controls.Add(this.xtraTabControl3);
            this.Controls.Add(this.panelControl9);
            this.Name = "FrmSiteBalanceFenBo";
            this.Text = "分拨漏发件对比监控";
            this.Load += new System.EventHandler(this.FrmSiteBalanceTotal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.panelControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_sitecountcenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_sitestart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_sitestart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_siteend.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_siteend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            this.xtraTabControl3.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.DateEdit date_sitestart;
        private DevExpress.XtraEditors.DateEdit date_siteend;
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        /// <summary>
        /// Center picker, hidden at design time. Load shows it only for headquarters and
        /// finance-center users, and BindData reads its Text as an optional center filter.
        /// </summary>
        private CurButtonEdit cur_sitecountcenter;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridControl14;
        /// <summary>
        /// Read-only summary view; its focused row is the one the double-click handler passes to
        /// GetDetail.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl gc_Info6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Info6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESTINATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_NAME2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESTINATION_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_MAN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_DATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand82;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand85;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand107;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand84;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand83;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand28;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand32;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand33;

    }
}
