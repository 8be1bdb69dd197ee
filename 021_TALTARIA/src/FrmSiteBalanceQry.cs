/*
 * Queries the bills sent in a date range through a remote service and shows them in two ways:
 * counts and weights per destination center and sending-side center, and a per-piece list for one
 * chosen pair. On load, the date editors and the two center pickers get their defaults. Serach
 * calls BindData, which checks the dates, builds one WHERE fragment, places it in both halves of
 * an aggregate SQL, sends it through HttpHelper.TransData and binds the result to curDataSource1.
 * A successful search also stores its date bounds, and GetDetail reuses those bounds when a
 * summary row is double-clicked. GetDetail fills curDataSource2 and switches to the detail tab, so
 * a search must succeed before details can be loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
namespace TALTARIA
{
    public class FrmSiteBalanceQry : BaseFrm
    {


        /// <summary>
        /// Center rows read from local SQLite in Load; the same table configures both center
        /// pickers.
        /// </summary>
        private DataTable dtSite = new DataTable();
        private DataTable dtSite1 = new DataTable();
     
        /// <summary>
        /// Summary table shown by curDataSource1. An empty server result clears its rows instead of
        /// replacing it, so the grid empties but keeps the previous columns.
        /// </summary>
        private DataTable dtInfo = new DataTable();
      
        /// <summary>
        /// Detail table shown by curDataSource2, replaced or cleared the same way as dtInfo.
        /// </summary>
        private DataTable dtInfoDetail = new DataTable();
        /// <summary>
        /// Trimmed start bound of the last successful search. GetDetail uses it instead of the
        /// editor text, so details match the summary on screen even if the editors have been
        /// changed since.
        /// </summary>
        private string strQryStart = "";
        private string strQryEnd = "";
        /// <summary>
        /// Local SQLite access used by Load to read the center list.
        /// </summary>
        SQLiteBusiness sqlLite = new SQLiteBusiness();
        SQLiteBusiness SqlliteHelper = new SQLiteBusiness();

        public FrmSiteBalanceQry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the range to the whole current day, from 00:00:00 to 23:59:59. The pickers are
        /// configured only when the local query returns at least one row; otherwise they keep the
        /// null settings from InitializeComponent.
        /// </summary>
        private void FrmSiteBalanceTotal_Load(object sender, EventArgs e)
        {
            date_sitestart.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_siteend.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            dtSite = sqlLite.GetSqliteData("loginSiteOwner", " AND TYPE='中心' ");
            if (dtSite.GetRowCount() > 0)
            {
                cur_sitecountcenter.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
                cur_sendcountcenter.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
            }
        }

        /// <summary>
        /// Search hook overridden from BaseFrm; it runs the summary query.
        /// </summary>
        public override void Serach()
        {
            BindData();
        }

        /// <summary>
        /// Checks run in order: empty text first, then end before start, then a span over 31 days.
        /// For example, a start at 00:00:00 on day 1 and an end at 00:00:00 on day 32 is exactly 31
        /// days and passes, while 23:59:59 on day 32 fails. Text that Convert.ToDateTime cannot
        /// parse throws a FormatException here.
        /// </summary>
        private void BindData()
        {
            string strStartSiteDate = date_sitestart.Text;
            string strEndSiteDate = date_siteend.Text;

            if (string.IsNullOrWhiteSpace(strStartSiteDate) || string.IsNullOrWhiteSpace(strEndSiteDate))
            {
                XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_sitestart.Focus();
            }
            else if (Convert.ToDateTime(strEndSiteDate) < Convert.ToDateTime(strStartSiteDate))
            {
                XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_siteend.Focus();
            }
            else if (Convert.ToDateTime(strEndSiteDate) > Convert.ToDateTime(strStartSiteDate).AddDays(31))
            {
                XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_siteend.Focus();
            }
            else
            {
                // This fragment goes into both halves of the UNION below. Every condition must
                // therefore use the aliases A and C, which both halves define.
                StringBuilder strWhere = new StringBuilder();

                // Matches the sending-side center with the same CASE that produces FENBO: for one
                // site TYPE it is the site's SUPERIOR_SITE, for the other it is the SUPERIOR_SITE
                // of that superior. Quotes are doubled so the picked name stays a single SQL
                // literal.
                if (!string.IsNullOrWhiteSpace(cur_sitecountcenter.Text))
                {
                    strWhere.AppendFormat(
                        " AND (CASE WHEN C.TYPE = '一级网点' THEN\r\n                                          C.SUPERIOR_SITE\r\n                                     WHEN C.TYPE = '二级网点' THEN\r\n                                          (SELECT SI.SUPERIOR_SITE FROM TAB_SITE SI WHERE SI.SITE_NAME = C.SUPERIOR_SITE)\r\n                                      END) ='{0}'",
                        cur_sitecountcenter.Text.Replace("'", "''"));
                }
                else
                {
                    // With no sending-side center chosen, a user whose OWNER_SITE is not the
                    // headquarters value is limited to the send sites given by
                    // Utility.GetUnderlingSiteName. A headquarters user gets no site limit.
                    if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                    {
                        strWhere.AppendFormat(Utility.GetUnderlingSiteName("A.SEND_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE));
                    }
                }
                // The destination is either the chosen center or at least not null, so bills
                // without a destination never reach the grouping.
                if (!string.IsNullOrWhiteSpace(cur_sendcountcenter.Text))
                {
                    strWhere.AppendFormat(" AND A.DESTINATION_CENTER='{0}'", cur_sendcountcenter.Text.Replace("'", "''"));
                }
                else
                {
                    strWhere.Append(" AND A.DESTINATION_CENTER IS NOT NULL");
                }

                // Subquery D has one row per piece. The first half turns each sub-bill into a row
                // with its sub code and BILL_COUNT 0, or gives the master code with BILL_COUNT 1
                // when there is no sub-bill. The second half gives each master bill once with
                // BILL_COUNT 1. UNION removes rows that are equal in every column. A bill with no
                // sub-bills comes out the same from both halves, so it counts once: NUMBERS 1,
                // BILL_COUNT 1. The outer GROUP BY gives one row per destination and FENBO pair,
                // and the weight is rounded after summing. Both date bounds are inclusive.
                StringBuilder strSql = new StringBuilder();
                strSql.AppendFormat(@"
SELECT D.DESTINATION_CENTER,
       D.FENBO,
       round(SUM(D.SETTLEMENT_WEIGHT))AS SETTLEMENT_WEIGHT,
       COUNT(1) AS NUMBERS,
       SUM(D.BILL_COUNT) AS BILL_COUNT
  FROM (SELECT (CASE WHEN C.TYPE = '一级网点' THEN
                          C.SUPERIOR_SITE
                     WHEN C.TYPE = '二级网点' THEN
                          (SELECT SI.SUPERIOR_SITE FROM TAB_SITE SI WHERE SI.SITE_NAME = C.SUPERIOR_SITE)
                      END) AS FENBO,
               A.DESTINATION_CENTER,
               A.SEND_DATE,
               A.send_site,a.dispatch_site,
               (CASE
                 WHEN B.BILL_CODE_SUB IS NULL THEN
                  A.BILL_CODE
                 ELSE
                  B.BILL_CODE_SUB
               END) AS BILL_CODE,
               (A.SETTLEMENT_WEIGHT / PIECE_NUMBER) as SETTLEMENT_WEIGHT,
            (CASE
                 WHEN B.BILL_CODE_SUB IS NULL THEN
                  1
                 ELSE
                  0
               END) as BILL_COUNT
          FROM TAB_BILL A
          LEFT JOIN TAB_BILL_SUB B
            ON A.BILL_CODE = B.BILL_CODE
          LEFT JOIN TAB_SITE C
            ON A.SEND_SITE = C.SITE_NAME
         WHERE A.SEND_DATE >=
               TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS')
           AND A.SEND_DATE < =
               TO_DATE('{1}', 'YYYY-MM-DD HH24:MI:SS') {2}
        UNION 
        SELECT (CASE WHEN C.TYPE = '一级网点' THEN
                          C.SUPERIOR_SITE
                     WHEN C.TYPE = '二级网点' THEN
                          (SELECT SI.SUPERIOR_SITE FROM TAB_SITE SI WHERE SI.SITE_NAME = C.SUPERIOR_SITE)
                      END) AS FENBO,
               A.DESTINATION_CENTER,
               A.SEND_DATE,
               A.send_site,A.dispatch_site,
               A.BILL_CODE,
               (A.SETTLEMENT_WEIGHT / A.PIECE_NUMBER) as SETTLEMENT_WEIGHT,
               1 AS BILL_COUNT
          FROM TAB_BILL A
          LEFT JOIN TAB_SITE C
            ON A.SEND_SITE = C.SITE_NAME
         WHERE A.SEND_DATE >=
               TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS')
           AND A.SEND_DATE < =
               TO_DATE('{1}', 'YYYY-MM-DD HH24:MI:SS') {2}) D GROUP BY D.DESTINATION_CENTER, D.FENBO ",
                    date_sitestart.Text.Trim(), date_siteend.Text.Trim(), strWhere.ToString());
                // The request blocks while the wait indicator shows. The SQL is sent as the single
                // field "SQL" of a JSON table named "BALANCE_QRY".
                ShowWait();
                Dictionary<string, string> tableParams = new Dictionary<string, string> { { "SQL", strSql.ToString() } };
                string inparam = JsonConvertHelper.DicToTableJson(tableParams, "BALANCE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.LIS16WAY, MethodName.qryBALANCE_INTERFACE, inparam);
                CloseWait();
                // The query bounds are stored only on success, so a failed search leaves GetDetail
                // using the previous range.
                if (Utility.IsTranOK(ds))
                {
                    if (ds.Tables[0].GetRowCount() == 0)
                    {
                        dtInfo.Rows.Clear();
                    }
                    else
                    {
                        this.dtInfo = ds.Tables[0];
                    }
                    this.curDataSource1.RemoveFilter();
                    this.curDataSource1.DataSource = dtInfo;
                    strQryStart = strStartSiteDate.Trim();
                    strQryEnd = strEndSiteDate.Trim();
                }
                else
                {
                    CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Istool = false;
                }
            }
        }

        /// <summary>
        /// Exit hook from BaseFrm; closes the form.
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// Acts only on a left-button double-click while the summary has rows. Any exception from
        /// GetDetail is shown in a message box and does not leave the event handler.
        /// </summary>
        private void bandedGridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (bandedGridView14.DataRowCount > 0)
            {
                List<string> list = new List<string>();

                if (!list.Contains(e.Column.FieldName))
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        // GetFocusedDataRow returns null when no data row has focus, for example
                        // on a group row; then nothing happens.
                        DataRow row1 = this.bandedGridView14.GetFocusedDataRow();
                        if (row1 != null)
                        {
                            try
                            {
                                GetDetail(row1, e.Column.Caption);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lists the individual pieces behind one summary row, using the date range stored by
        /// BindData and the row's DESTINATION_CENTER and FENBO. The FENBO test accepts a send site
        /// whose superior, or whose superior's superior, is that value, which covers both branches
        /// of the summary CASE. It has the same UNION layout as the summary, without the weight and
        /// count columns.
        /// </summary>
        public void GetDetail(DataRow row, string strFeeType)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat(@"
SELECT (CASE WHEN C.TYPE = '一级网点' THEN
                          C.SUPERIOR_SITE
                     WHEN C.TYPE = '二级网点' THEN
                          (SELECT SI.SUPERIOR_SITE FROM TAB_SITE SI WHERE SI.SITE_NAME = C.SUPERIOR_SITE)
                      END) AS FENBO,
               A.DESTINATION_CENTER,
               A.SEND_DATE,
               A.SEND_SITE, A.DISPATCH_SITE,
               (CASE
                 WHEN B.BILL_CODE_SUB IS NULL THEN
                  A.BILL_CODE
                 ELSE
                  B.BILL_CODE_SUB
               END) AS BILL_CODE
          FROM TAB_BILL A
          LEFT JOIN TAB_BILL_SUB B
            ON A.BILL_CODE = B.BILL_CODE
          LEFT JOIN TAB_SITE C
            ON A.SEND_SITE = C.SITE_NAME
          where 1=1
            and a.SEND_DATE >=
                TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS')
            AND a.SEND_DATE < =
                TO_DATE('{1}', 'YYYY-MM-DD HH24:MI:SS') 
            and A.DESTINATION_CENTER='{2}'
            and (C.SUPERIOR_SITE='{3}' or exists(SELECT 1 FROM TAB_SITE SI WHERE SI.SITE_NAME = C.SUPERIOR_SITE and si.SUPERIOR_SITE='{3}'))
        UNION
        SELECT (CASE WHEN C.TYPE = '一级网点' THEN
                          C.SUPERIOR_SITE
                     WHEN C.TYPE = '二级网点' THEN
                          (SELECT SI.SUPERIOR_SITE FROM TAB_SITE SI WHERE SI.SITE_NAME = C.SUPERIOR_SITE)
                      END) AS FENBO,
               TB.DESTINATION_CENTER,
               TB.SEND_DATE,
               TB.send_site,TB.dispatch_site,
               TB.BILL_CODE
          FROM TAB_BILL TB 
          LEFT JOIN TAB_SITE C
            ON TB.SEND_SITE = C.SITE_NAME
          where 1=1 
            and TB.SEND_DATE >=
                TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS')
            AND TB.SEND_DATE < =
                TO_DATE('{1}', 'YYYY-MM-DD HH24:MI:SS') 
            and TB.DESTINATION_CENTER='{2}'
            and (C.SUPERIOR_SITE='{3}' or exists(SELECT 1 FROM TAB_SITE SI WHERE SI.SITE_NAME = C.SUPERIOR_SITE and si.SUPERIOR_SITE='{3}'))
",
            strQryStart, strQryEnd, row["DESTINATION_CENTER"].ToString().Replace("'", "''"), row["FENBO"].ToString().Replace("'", "''"));
            Dictionary<string, string> tableParams = new Dictionary<string, string> { { "SQL", strSql.ToString() } };
            string inparam = JsonConvertHelper.DicToTableJson(tableParams, "BALANCE_QRY");
            ShowWait();
            DataSet ds = HttpHelper.TransData(ServerName.LIS16WAY, MethodName.qryBALANCE_INTERFACE, inparam);
            CloseWait();
            // On failure the method returns before the tab switch, so the current tab stays open.
            if (Utility.IsTranOK(ds))
            {
                if (ds.Tables[0].GetRowCount() == 0)
                {
                    dtInfoDetail.Rows.Clear();
                }
                else
                {
                    this.dtInfoDetail = ds.Tables[0];
                }
                this.curDataSource2.RemoveFilter();
                this.curDataSource2.DataSource = dtInfoDetail;
            }
            else
            {
                XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Index 1 is xtraTabPage3, the page that holds the detail grid gc_Info7.
            xtraTabControl3.SelectedTabPageIndex = 1;
        }

        /// <summary>
        /// Exports only the summary grid, using the form name as the export name.
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }

        private void xtraTabControl3_Click(object sender, EventArgs e)
        {

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container when called with disposing true and it is not null,
        /// then lets the base form release its own resources.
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
        /// Builds the layout. A top panel holds the date group and the two center pickers, and a
        /// tab control below holds the summary grid on its first page and the detail grid on its
        /// second. It also wires the Load and RowCellClick handlers. Both grids colour cell values
        /// below 0 in bold red and above 0 in bold blue. The summary footer counts FENBO and sums
        /// weight, pieces and bill count.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cur_sendcountcenter = new CurButtonEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.cur_sitecountcenter = new CurButtonEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.date_sitestart = new DevExpress.XtraEditors.DateEdit();
            this.date_siteend = new DevExpress.XtraEditors.DateEdit();
            this.curDataSource1 = new CurDataSource();
            this.gridControl15 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand28 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand32 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand33 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource2 = new CurDataSource();
            this.gc_Info7 = new DevExpress.XtraGrid.GridControl();
            this.gv_Info7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand82 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand85 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DESTINATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SITE_NAME2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand107 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand84 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_sendcountcenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_sitecountcenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_sitestart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_sitestart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_siteend.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_siteend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info7)).BeginInit();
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
            this.panelControl9.Controls.Add(this.labelControl1);
            this.panelControl9.Controls.Add(this.cur_sendcountcenter);
            this.panelControl9.Controls.Add(this.labelControl39);
            this.panelControl9.Controls.Add(this.cur_sitecountcenter);
            this.panelControl9.Controls.Add(this.groupControl3);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl9.Location = new System.Drawing.Point(0, 0);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(1143, 88);
            this.panelControl9.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(240, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 154;
            this.labelControl1.Text = "寄件分拨中心";
            // 
            // cur_sendcountcenter
            // 
            this.cur_sendcountcenter.Config = null;
            this.cur_sendcountcenter.ConnectTxt = null;
            this.cur_sendcountcenter.EnterMoveNextControl = true;
            this.cur_sendcountcenter.Location = new System.Drawing.Point(318, 55);
            this.cur_sendcountcenter.Name = "cur_sendcountcenter";
            this.cur_sendcountcenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_sendcountcenter.Result = null;
            this.cur_sendcountcenter.Searchcolumn = null;
            this.cur_sendcountcenter.Showtextcolumn = null;
            this.cur_sendcountcenter.Size = new System.Drawing.Size(105, 20);
            this.cur_sendcountcenter.SourceData = null;
            this.cur_sendcountcenter.TabIndex = 152;
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(240, 57);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(72, 14);
            this.labelControl39.TabIndex = 154;
            this.labelControl39.Text = "派件分拨中心";
            // 
            // cur_sitecountcenter
            // 
            this.cur_sitecountcenter.Config = null;
            this.cur_sitecountcenter.ConnectTxt = null;
            this.cur_sitecountcenter.EnterMoveNextControl = true;
            this.cur_sitecountcenter.Location = new System.Drawing.Point(318, 22);
            this.cur_sitecountcenter.Name = "cur_sitecountcenter";
            this.cur_sitecountcenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_sitecountcenter.Result = null;
            this.cur_sitecountcenter.Searchcolumn = null;
            this.cur_sitecountcenter.Showtextcolumn = null;
            this.cur_sitecountcenter.Size = new System.Drawing.Size(105, 20);
            this.cur_sitecountcenter.SourceData = null;
            this.cur_sitecountcenter.TabIndex = 152;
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
            this.curDataSource1.CurGridControl = this.gridControl15;
            this.curDataSource1.CurGridView = this.bandedGridView14;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // gridControl15
            // 
            this.gridControl15.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl15.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl15.Location = new System.Drawing.Point(0, 0);
            this.gridControl15.MainView = this.bandedGridView14;
            this.gridControl15.Name = "gridControl15";
            this.gridControl15.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit4});
            this.gridControl15.Size = new System.Drawing.Size(1137, 430);
            this.gridControl15.TabIndex = 19;
            this.gridControl15.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.bandedGridColumn7});
            this.bandedGridView14.FixedLineWidth = 1;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition1.Value1 = "0";
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            styleFormatCondition2.Value1 = "0";
            this.bandedGridView14.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.bandedGridView14.GridControl = this.gridControl15;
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
            this.bandedGridView14.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.bandedGridView1_RowCellClick);
            // 
            // gridBand28
            // 
            this.gridBand28.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand28.Columns.Add(this.bandedGridColumn1);
            this.gridBand28.Columns.Add(this.bandedGridColumn2);
            this.gridBand28.Name = "gridBand28";
            this.gridBand28.VisibleIndex = 0;
            this.gridBand28.Width = 350;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn1.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn1.Caption = "寄件分拨中心";
            this.bandedGridColumn1.FieldName = "FENBO";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 168;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.bandedGridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn2.Caption = "目的分拨中心";
            this.bandedGridColumn2.FieldName = "DESTINATION_CENTER";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 182;
            // 
            // gridBand32
            // 
            this.gridBand32.Columns.Add(this.bandedGridColumn5);
            this.gridBand32.Name = "gridBand32";
            this.gridBand32.VisibleIndex = 1;
            this.gridBand32.Width = 153;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn5.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn5.Caption = "总重量";
            this.bandedGridColumn5.FieldName = "SETTLEMENT_WEIGHT";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.Width = 153;
            // 
            // gridBand33
            // 
            this.gridBand33.Columns.Add(this.bandedGridColumn4);
            this.gridBand33.Columns.Add(this.bandedGridColumn7);
            this.gridBand33.Name = "gridBand33";
            this.gridBand33.VisibleIndex = 2;
            this.gridBand33.Width = 224;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn4.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn4.Caption = "件数";
            this.bandedGridColumn4.FieldName = "NUMBERS";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 126;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn7.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn7.Caption = "票数";
            this.bandedGridColumn7.FieldName = "BILL_COUNT";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BILL_COUNT", "{0}")});
            this.bandedGridColumn7.Visible = true;
            this.bandedGridColumn7.Width = 98;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit6.ValueChecked = "1";
            this.repositoryItemCheckEdit6.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            this.repositoryItemCheckEdit7.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit7.ValueChecked = 1D;
            this.repositoryItemCheckEdit7.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = 1D;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = 1D;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0D;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = false;
            this.curDataSource2.CurAddLeave = false;
            this.curDataSource2.CurGridControl = this.gc_Info7;
            this.curDataSource2.CurGridView = this.gv_Info7;
            this.curDataSource2.CurLockRow = false;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // gc_Info7
            // 
            this.gc_Info7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Info7.Location = new System.Drawing.Point(0, 0);
            this.gc_Info7.MainView = this.gv_Info7;
            this.gc_Info7.Name = "gc_Info7";
            this.gc_Info7.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit13,
            this.repositoryItemCheckEdit14});
            this.gc_Info7.Size = new System.Drawing.Size(1137, 430);
            this.gc_Info7.TabIndex = 19;
            this.gc_Info7.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Info7});
            // 
            // gv_Info7
            // 
            this.gv_Info7.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_Info7.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info7.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Info7.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info7.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Info7.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info7.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand82,
            this.gridBand85,
            this.gridBand107,
            this.gridBand84});
            this.gv_Info7.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BILL_CODE,
            this.SEND_SITE,
            this.DESTINATION,
            this.SITE_NAME2,
            this.bandedGridColumn6,
            this.bandedGridColumn3});
            this.gv_Info7.FixedLineWidth = 1;
            styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition3.Appearance.Options.UseFont = true;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition3.Value1 = "0";
            styleFormatCondition4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition4.Appearance.Options.UseFont = true;
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            styleFormatCondition4.Value1 = "0";
            this.gv_Info7.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition3,
            styleFormatCondition4});
            this.gv_Info7.GridControl = this.gc_Info7;
            this.gv_Info7.Name = "gv_Info7";
            this.gv_Info7.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Info7.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_Info7.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Info7.OptionsSelection.MultiSelect = true;
            this.gv_Info7.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Info7.OptionsView.ColumnAutoWidth = false;
            this.gv_Info7.OptionsView.ShowFooter = true;
            this.gv_Info7.OptionsView.ShowGroupPanel = false;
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
            this.SEND_SITE.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(0, 0, 192);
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
            this.gridBand85.Columns.Add(this.DESTINATION);
            this.gridBand85.Columns.Add(this.SITE_NAME2);
            this.gridBand85.Name = "gridBand85";
            this.gridBand85.VisibleIndex = 1;
            this.gridBand85.Width = 293;
            // 
            // DESTINATION
            // 
            this.DESTINATION.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.DESTINATION.AppearanceCell.Options.UseForeColor = true;
            this.DESTINATION.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.DESTINATION.AppearanceHeader.Options.UseForeColor = true;
            this.DESTINATION.Caption = "目的网点";
            this.DESTINATION.FieldName = "DISPATCH_SITE";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.OptionsColumn.AllowEdit = false;
            this.DESTINATION.Visible = true;
            this.DESTINATION.Width = 134;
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
            // gridBand107
            // 
            this.gridBand107.Columns.Add(this.bandedGridColumn6);
            this.gridBand107.Name = "gridBand107";
            this.gridBand107.VisibleIndex = 2;
            this.gridBand107.Width = 95;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn6.Caption = "寄件分拨中心";
            this.bandedGridColumn6.FieldName = "FENBO";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.Visible = true;
            this.bandedGridColumn6.Width = 95;
            // 
            // gridBand84
            // 
            this.gridBand84.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand84.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand84.Columns.Add(this.bandedGridColumn3);
            this.gridBand84.Name = "gridBand84";
            this.gridBand84.VisibleIndex = 3;
            this.gridBand84.Width = 175;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn3.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn3.Caption = "目的分拨中心";
            this.bandedGridColumn3.FieldName = "DESTINATION_CENTER";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 175;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit13
            // 
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Caption = "Check";
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            this.repositoryItemCheckEdit13.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit13.ValueChecked = 1D;
            this.repositoryItemCheckEdit13.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit14
            // 
            this.repositoryItemCheckEdit14.AutoHeight = false;
            this.repositoryItemCheckEdit14.Caption = "Check";
            this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            this.repositoryItemCheckEdit14.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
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
            this.xtraTabPage2.Controls.Add(this.gridControl15);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1137, 430);
            this.xtraTabPage2.Text = "数据汇总";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gc_Info7);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1137, 430);
            this.xtraTabPage3.Text = "数据明细";
            // 
            // FrmSiteBalanceQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1143, 547);
            this.Controls.Add(this.xtraTabControl3);
            this.Controls.Add(this.panelControl9);
            this.Name = "FrmSiteBalanceQry";
            this.Text = "系统分拨出货数据";
            this.Load += new System.EventHandler(this.FrmSiteBalanceTotal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.panelControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_sendcountcenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_sitecountcenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_sitestart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_sitestart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_siteend.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_siteend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info7)).EndInit();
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
        /// <summary>
        /// Range editors whose text uses yyyy-MM-dd HH:mm:ss, the same format that TO_DATE parses
        /// in the queries.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit date_sitestart;
        private DevExpress.XtraEditors.DateEdit date_siteend;
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        /// <summary>
        /// Sending-side center picker; its text filters on the computed FENBO value.
        /// </summary>
        private CurButtonEdit cur_sitecountcenter;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridControl15;
        /// <summary>
        /// Read-only summary view; its RowCellClick handler opens the details.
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
        private DevExpress.XtraGrid.GridControl gc_Info7;
        /// <summary>
        /// Detail view. The view itself stays editable; edit is switched off only on the BILL_CODE,
        /// SEND_SITE, DESTINATION and SITE_NAME2 columns.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Info7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_SITE;
        /// <summary>
        /// Bound to DISPATCH_SITE, not to a destination field.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESTINATION;
        /// <summary>
        /// Bound to SEND_DATE.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_NAME2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Destination center picker; its text is compared with A.DESTINATION_CENTER.
        /// </summary>
        private CurButtonEdit cur_sendcountcenter;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand82;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand85;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand107;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand84;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand28;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand32;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand33;
    }
}
