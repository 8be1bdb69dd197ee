/*
 * Shows, per sorting center, how many send scans and how many arrival scans fall in a chosen time
 * window of at most 31 days, and lets the user drill into the scans behind a count. BindData
 * checks the window, builds one SQL text, posts it to the server's balance query method and binds
 * the returned table to the summary grid. On success it also saves the window in strQryStart and
 * strQryEnd. A left double-click on a count cell calls GetDetail, which reuses that saved window
 * rather than the date boxes, fills the detail grid and switches to the detail tab. A summary
 * query must therefore succeed before a drill-down shows matching rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public class FrmSiteBalanceZidanQry : BaseFrm
    {
        DataTable dtSite = new DataTable();
        DataTable dtSite1 = new DataTable();
        /// <summary>
        /// Summary rows bound to curDataSource1: replaced by the server's table when it has rows,
        /// otherwise emptied in place.
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// Detail rows bound to curDataSource2, with the same replace-or-clear rule as dtInfo.
        /// </summary>
        DataTable dtInfoDetail = new DataTable();
        /// <summary>
        /// Together with strQryEnd, holds the window of the last successful summary query, so
        /// drill-downs match the displayed counts even if the date boxes are edited afterwards.
        /// </summary>
        string strQryStart = "";
        string strQryEnd = "";
        SQLiteBusiness sqlLite = new SQLiteBusiness();
        SQLiteBusiness SqlliteHelper = new SQLiteBusiness();
        public FrmSiteBalanceZidanQry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the default window to the whole current day, 00:00:00 to 23:59:59, and reads the
        /// local site rows whose TYPE is '中心'.
        /// </summary>
        private void FrmSiteBalanceTotal_Load(object sender, EventArgs e)
        {
            date_sitestart.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_siteend.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            //获取对账网点信息
            dtSite = sqlLite.GetSqliteData("TAB_SITE", " AND TYPE='中心' ");
            if (Utility.GetRowCount(dtSite) > 0) { }
        }
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            BindData();
        }
        /// <summary>
        /// Runs three checks in order: both dates present, end not before start, and end no more
        /// than 31 days after start. Each failed check shows a message, focuses the offending box
        /// and returns without querying. Because the last test is a strict greater-than, an end
        /// exactly 31 days after the start passes, while one a second later is rejected.
        /// </summary>
        private void BindData()
        {
            string startTime = date_sitestart.Text;
            string endTime = date_siteend.Text;

            if (string.IsNullOrWhiteSpace(startTime) || string.IsNullOrWhiteSpace(endTime))
            {
                XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_sitestart.Focus();
                return;
            }
            else if (Convert.ToDateTime(endTime) < Convert.ToDateTime(startTime))
            {
                XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_siteend.Focus();
                return;
            }
            else if (Convert.ToDateTime(endTime) > Convert.ToDateTime(startTime).AddDays(31))
            {
                XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_siteend.Focus();
                return;
            }
            else
            {
                base.ShowWait();
                StringBuilder sb = new StringBuilder();
                // For each TAB_SITE row of type '中心', two correlated subqueries count scans at
                // that site inside the window: FJ from TAB_SCAN_SEND and DJ from TAB_SCAN_COME.
                // The left join to bill and sub-bill rows, combined with BILL_CODE_SUB IS NOT
                // NULL, keeps only scans whose BILL_CODE matches a sub-bill code. Single quotes in
                // the date text are doubled before being placed in the literals.
                sb.AppendFormat(@"
SELECT T.SITE_NAME,
       (SELECT COUNT(1)
          FROM TAB_SCAN_SEND TSS
          LEFT JOIN (SELECT B.BILL_CODE_SUB,
                           A.DESTINATION_CENTER,
                           A.SEND_DATE,
                           A.DESTINATION
                      FROM TAB_BILL A
                      LEFT JOIN TAB_BILL_SUB B
                        ON A.BILL_CODE = B.BILL_CODE) A
            ON A.BILL_CODE_SUB = TSS.BILL_CODE
         WHERE TSS.SCAN_DATE >=
               TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS')
           AND TSS.SCAN_DATE <=
               TO_DATE('{1}', 'YYYY-MM-DD HH24:MI:SS')
           AND TSS.SCAN_SITE = T.SITE_NAME    AND  A.BILL_CODE_SUB IS NOT NULL) AS FJ,
       (SELECT COUNT(1)
          FROM TAB_SCAN_COME TSS
          LEFT JOIN (SELECT B.BILL_CODE_SUB,
                           A.DESTINATION_CENTER,
                           A.SEND_DATE,
                           A.DESTINATION
                      FROM TAB_BILL A
                      LEFT JOIN TAB_BILL_SUB B
                        ON A.BILL_CODE = B.BILL_CODE) A
            ON A.BILL_CODE_SUB = TSS.BILL_CODE
         WHERE TSS.SCAN_DATE >=
               TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS')
           AND TSS.SCAN_DATE <=
               TO_DATE('{1}', 'YYYY-MM-DD HH24:MI:SS')
           AND TSS.SCAN_SITE = T.SITE_NAME    AND  A.BILL_CODE_SUB IS NOT NULL) AS DJ
  FROM TAB_SITE T
 WHERE T.TYPE = '中心'
", this.date_sitestart.Text.Trim().Replace("'", "''"), this.date_siteend.Text.Trim().Replace("'", "''"));
                // The server receives the whole SQL text as the single "SQL" entry, wrapped by
                // DicToTableJson under the table name BALANCE_QRY, and returns the result as a
                // DataSet.
                Dictionary<string, string> dicInput = new Dictionary<string, string>();
                dicInput.Add("SQL", sb.ToString());
                //json
                string strJson = JsonConvertHelper.DicToTableJson(dicInput, "BALANCE_QRY");
                DataSet dsRtn = HttpHelper.TransData(ServerName.Server0, MethodName.qryBALANCE_INTERFACE, strJson);

                // The wait indicator is closed before branching, so it disappears on both
                // outcomes.
                base.CloseWait();
                if (Utility.IsTranOK(dsRtn))
                {
                    // With zero rows, the old table is emptied instead of being swapped out, so
                    // the grid keeps its columns and shows nothing.
                    if (Utility.GetRowCount(dsRtn.Tables[0]) == 0)
                    {
                        dtInfo.Rows.Clear();
                    }
                    else
                    {
                        dtInfo = dsRtn.Tables[0];

                    }
                    // Clearing any filter before rebinding keeps a filter left over from the
                    // previous result from hiding new rows.
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dtInfo;
                    // The window is stored only on success, so after a failed query drill-downs
                    // still use the last good window.
                    strQryStart = startTime.Trim();
                    strQryEnd = endTime.Trim();
                }
                else
                {
                    base.CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Istool = false;
                }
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
        /// Drills down only on a left double-click on a cell outside SITE_NAME while the summary
        /// grid has rows. The clicked column's caption tells GetDetail which scan table to query.
        /// Any exception raised while loading detail is shown in a message box rather than
        /// propagated.
        /// </summary>
        private void bandedGridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (bandedGridView14.DataRowCount > 0)
            {
                // Field names listed here do not trigger a drill-down; add a field to exclude its
                // column.
                List<string> strList = new List<string>() { "SITE_NAME"};
                if (!strList.Contains(e.Column.FieldName))
                {
                    if (e.Clicks == 2 && e.Button == System.Windows.Forms.MouseButtons.Left)
                    {
                        DataRow dr = bandedGridView14.GetFocusedDataRow();
                        if (dr != null)
                        {
                            try
                            {
                                // The Caption, not the FieldName, selects the query, so changing
                                // the captions "发件件数" or "到件件数" in the designer stops the
                                // drill-down from matching.
                                GetDetail(dr, e.Column.Caption);
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a per-site query whose two variants differ only in the scan table, send or
        /// arrival. If the caption matches neither, sb stays empty and an empty SQL text is still
        /// sent.
        /// </summary>
        public void GetDetail(DataRow row,string strFeeType)
        {
                StringBuilder sb = new StringBuilder();
                if (strFeeType.Equals("发件件数"))
                {
                    // Mirrors the summary's filters: the window saved at the last successful
                    // summary query, site type '中心' (here via a join to TAB_SITE), the clicked
                    // row's SITE_NAME with quotes doubled, and a non-null sub-bill code. Each
                    // returned row is one scan counted in the clicked cell.
                    sb.AppendFormat(@"SELECT TSS.SCAN_SITE,
       A.BILL_CODE_SUB,
       A.DESTINATION,
       A.SEND_SITE,
       TSS.SCAN_MAN,
       TSS.SCAN_DATE,
       TSS.PRE_OR_NEXT_STATION
  FROM tab_scan_send tss
  left join (SELECT B.BILL_CODE_SUB,
                    A.DESTINATION_CENTER,
                    A.SEND_DATE,
                    A.SEND_SITE,
                    A.DESTINATION
               FROM TAB_BILL A
               LEFT JOIN TAB_BILL_SUB B
                 ON A.BILL_CODE = B.BILL_CODE) A
    on A.BILL_CODE_SUB = tss.BILL_CODE
  LEFT JOIN TAB_SITE TS
    ON tss.SCAN_SITE = tS.site_name
 where TSS.SCAN_DATE >=
       TO_DATE('{0}', 'yyyy-mm-dd hh24:mi:ss')
   AND TSS.SCAN_DATE <=
       TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss')
   AND TS.TYPE = '中心' AND TSS.SCAN_SITE='{2}'     AND  A.BILL_CODE_SUB IS NOT NULL", strQryStart.Replace("'", "''"), strQryEnd.Replace("'", "''"), row["SITE_NAME"].ToString().Replace("'", "''"));
                }
                if (strFeeType.Equals("到件件数"))
                {
                    sb.AppendFormat(@"SELECT TSS.SCAN_SITE,
       A.BILL_CODE_SUB,
       A.DESTINATION,
       A.SEND_SITE,
       TSS.SCAN_MAN,
       TSS.SCAN_DATE,
       TSS.PRE_OR_NEXT_STATION
  FROM TAB_SCAN_COME TSS
  left join (SELECT B.BILL_CODE_SUB,
                    A.DESTINATION_CENTER,
                    A.SEND_DATE,
                    A.SEND_SITE,
                    A.DESTINATION
               FROM TAB_BILL A
               LEFT JOIN TAB_BILL_SUB B
                 ON A.BILL_CODE = B.BILL_CODE) A
    on A.BILL_CODE_SUB = tss.BILL_CODE
  LEFT JOIN TAB_SITE TS
    ON tss.SCAN_SITE = tS.site_name
 where TSS.SCAN_DATE >=
       TO_DATE('{0}', 'yyyy-mm-dd hh24:mi:ss')
   AND TSS.SCAN_DATE <=
       TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss')
   AND TS.TYPE = '中心' AND TSS.SCAN_SITE='{2}'  AND  A.BILL_CODE_SUB IS NOT NULL ", strQryStart.Replace("'", "''"), strQryEnd.Replace("'", "''"), row["SITE_NAME"].ToString().Replace("'", "''"));
                }
                Dictionary<string, string> dicInput = new Dictionary<string, string>();
                dicInput.Add("SQL", sb.ToString());
                //json
                string strJson = JsonConvertHelper.DicToTableJson(dicInput, "BALANCE_QRY");
                // The wait indicator covers only the server call.
                base.ShowWait();
                DataSet dsRtn = HttpHelper.TransData(ServerName.Server0, MethodName.qryBALANCE_INTERFACE, strJson);
                base.CloseWait();
                if (Utility.IsTranOK(dsRtn))
                {
                    if (Utility.GetRowCount(dsRtn.Tables[0]) == 0)
                    {
                        dtInfoDetail.Rows.Clear();
                    }
                    else
                    {
                        dtInfoDetail = dsRtn.Tables[0];
                    }
                    curDataSource2.RemoveFilter();
                    curDataSource2.DataSource = dtInfoDetail;
                }
                else
                {
                    // Returning here skips the tab switch, so the user stays on the summary tab
                    // after a failed call.
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            // Index 1 is the detail page; it is selected after every successful call, even when no
            // rows come back.
            xtraTabControl3.SelectedTabPageIndex = 1;
        }
        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Only the summary grid is exported, under the form's Name.
            curDataSource1.ExportData(this.Name);
        }

        private void xtraTabControl3_Click(object sender, EventArgs e)
        {

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases designer components when disposing, then lets the base form finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout. Column FJ is captioned "发件件数" and column DJ is captioned "到件件数",
        /// which are the captions GetDetail matches. Both grids color cells red above zero and blue
        /// below zero. RowCellClick and Load are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.date_sitestart = new DevExpress.XtraEditors.DateEdit();
            this.date_siteend = new DevExpress.XtraEditors.DateEdit();
            this.curDataSource1 = new CurDataSource();
            this.gridControl14 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand28 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITE_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand32 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand33 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource2 = new CurDataSource();
            this.gc_Info8 = new DevExpress.XtraGrid.GridControl();
            this.gv_Info8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.BILL_CODE_SUB = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.SCAN_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand82 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand85 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info8)).BeginInit();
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
            this.panelControl9.Controls.Add(this.groupControl3);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl9.Location = new System.Drawing.Point(0, 0);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(1143, 88);
            this.panelControl9.TabIndex = 6;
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
            this.SITE_NAME,
            this.bandedGridColumn5,
            this.bandedGridColumn4});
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
            // gridBand28
            // 
            this.gridBand28.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand28.Columns.Add(this.SITE_NAME);
            this.gridBand28.Name = "gridBand28";
            this.gridBand28.VisibleIndex = 0;
            this.gridBand28.Width = 182;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.SITE_NAME.AppearanceCell.Options.UseForeColor = true;
            this.SITE_NAME.Caption = "分拨中心名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.Width = 182;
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
            this.bandedGridColumn5.Caption = "发件件数";
            this.bandedGridColumn5.FieldName = "FJ";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.Width = 153;
            // 
            // gridBand33
            // 
            this.gridBand33.Columns.Add(this.bandedGridColumn4);
            this.gridBand33.Name = "gridBand33";
            this.gridBand33.VisibleIndex = 2;
            this.gridBand33.Width = 178;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn4.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn4.Caption = "到件件数";
            this.bandedGridColumn4.FieldName = "DJ";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 178;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit6.ValueChecked = "1";
            this.repositoryItemCheckEdit6.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            this.repositoryItemCheckEdit7.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit7.ValueChecked = 1D;
            this.repositoryItemCheckEdit7.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit5.ValueChecked = 1D;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit4.ValueChecked = 1D;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0D;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = false;
            this.curDataSource2.CurAddLeave = false;
            this.curDataSource2.CurGridControl = this.gc_Info8;
            this.curDataSource2.CurGridView = this.gv_Info8;
            this.curDataSource2.CurLockRow = false;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // gc_Info8
            // 
            this.gc_Info8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Info8.Location = new System.Drawing.Point(0, 0);
            this.gc_Info8.MainView = this.gv_Info8;
            this.gc_Info8.Name = "gc_Info8";
            this.gc_Info8.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit13,
            this.repositoryItemCheckEdit14});
            this.gc_Info8.Size = new System.Drawing.Size(1137, 430);
            this.gc_Info8.TabIndex = 19;
            this.gc_Info8.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Info8});
            // 
            // gv_Info8
            // 
            this.gv_Info8.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_Info8.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info8.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Info8.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info8.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Info8.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info8.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand82,
            this.gridBand85});
            this.gv_Info8.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BILL_CODE_SUB,
            this.SEND_SITE,
            this.DESTINATION,
            this.PRE_OR_NEXT_STATION,
            this.SCAN_SITE,
            this.SCAN_MAN,
            this.SCAN_DATE});
            this.gv_Info8.FixedLineWidth = 1;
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
            this.gv_Info8.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition3,
            styleFormatCondition4});
            this.gv_Info8.GridControl = this.gc_Info8;
            this.gv_Info8.Name = "gv_Info8";
            this.gv_Info8.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Info8.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_Info8.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Info8.OptionsSelection.MultiSelect = true;
            this.gv_Info8.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Info8.OptionsView.ColumnAutoWidth = false;
            this.gv_Info8.OptionsView.ShowFooter = true;
            this.gv_Info8.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE_SUB
            // 
            this.BILL_CODE_SUB.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.BILL_CODE_SUB.AppearanceCell.Options.UseForeColor = true;
            this.BILL_CODE_SUB.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.BILL_CODE_SUB.AppearanceHeader.Options.UseForeColor = true;
            this.BILL_CODE_SUB.Caption = "子单号";
            this.BILL_CODE_SUB.FieldName = "BILL_CODE_SUB";
            this.BILL_CODE_SUB.Name = "BILL_CODE_SUB";
            this.BILL_CODE_SUB.OptionsColumn.AllowEdit = false;
            this.BILL_CODE_SUB.Visible = true;
            this.BILL_CODE_SUB.Width = 120;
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
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.PRE_OR_NEXT_STATION.AppearanceCell.Options.UseForeColor = true;
            this.PRE_OR_NEXT_STATION.Caption = "上一站/下一站";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.OptionsColumn.AllowEdit = false;
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.Width = 159;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.SCAN_SITE.AppearanceCell.Options.UseForeColor = true;
            this.SCAN_SITE.Caption = "分拨中心名称";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.Width = 104;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit13
            // 
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Caption = "Check";
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            this.repositoryItemCheckEdit13.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit13.ValueChecked = 1D;
            this.repositoryItemCheckEdit13.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit14
            // 
            this.repositoryItemCheckEdit14.AutoHeight = false;
            this.repositoryItemCheckEdit14.Caption = "Check";
            this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            this.repositoryItemCheckEdit14.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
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
            this.xtraTabPage3.Controls.Add(this.gc_Info8);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1137, 430);
            this.xtraTabPage3.Text = "数据明细";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // SCAN_MAN
            // 
            this.SCAN_MAN.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.SCAN_MAN.AppearanceCell.Options.UseForeColor = true;
            this.SCAN_MAN.Caption = "扫描人";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.SCAN_DATE.AppearanceCell.Options.UseForeColor = true;
            this.SCAN_DATE.Caption = "扫描时间";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            // 
            // gridBand82
            // 
            this.gridBand82.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand82.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand82.Columns.Add(this.BILL_CODE_SUB);
            this.gridBand82.Columns.Add(this.SCAN_SITE);
            this.gridBand82.Columns.Add(this.SEND_SITE);
            this.gridBand82.Name = "gridBand82";
            this.gridBand82.VisibleIndex = 0;
            this.gridBand82.Width = 361;
            // 
            // gridBand85
            // 
            this.gridBand85.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand85.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand85.Columns.Add(this.DESTINATION);
            this.gridBand85.Columns.Add(this.PRE_OR_NEXT_STATION);
            this.gridBand85.Columns.Add(this.SCAN_MAN);
            this.gridBand85.Columns.Add(this.SCAN_DATE);
            this.gridBand85.Name = "gridBand85";
            this.gridBand85.VisibleIndex = 1;
            this.gridBand85.Width = 443;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelControl1.Location = new System.Drawing.Point(645, 60);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(180, 14);
            this.labelControl1.TabIndex = 152;
            this.labelControl1.Text = "发件对应下一站，到件对应上一站";
            // 
            // FrmSiteBalanceZidanQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1143, 547);
            this.Controls.Add(this.xtraTabControl3);
            this.Controls.Add(this.panelControl9);
            this.Name = "FrmSiteBalanceZidanQry";
            this.Text = "系统分拨出货数据";
            this.Load += new System.EventHandler(this.FrmSiteBalanceTotal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.panelControl9.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info8)).EndInit();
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

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.DateEdit date_sitestart;
        private DevExpress.XtraEditors.DateEdit date_siteend;
        /// <summary>
        /// Binds the summary grid; RemoveFilter, DataSource and ExportData act on gridControl14 and
        /// bandedGridView14 through it.
        /// </summary>
        private CurDataSource curDataSource1;
        /// <summary>
        /// Binds the detail grid gc_Info8 and gv_Info8, which GetDetail fills.
        /// </summary>
        private CurDataSource curDataSource2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridControl14;
        /// <summary>
        /// Summary view whose DataRowCount and focused row drive the drill-down.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl gc_Info8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Info8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESTINATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE_SUB;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand28;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand32;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand33;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_SITE;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand82;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand85;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_DATE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
