/*
 * Shows, for each finance center, the transfer fees and delivery fees in a chosen date window, and
 * opens the detail rows behind a summary cell when that cell is double-clicked. Serach calls
 * BindData, which checks the date range and builds a SQL string. BindData sends the SQL as JSON to
 * a remote query interface through HttpHelper.TransData and binds the returned table to the
 * summary grid through curDataSource1. The window is copied into strQryStart and strQryEnd only
 * after a successful query. GetDetail reuses that stored window, so details always match the last
 * successful search and not whatever is in the date boxes now. On load, the date boxes are set to
 * today and the finance-center picker is filled from local SQLite data, depending on the current
 * user.
 */
namespace TALTARIA
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Report form with two tabs. Tab 0 holds the summary grid (gridControl9 / bandedGridView8, fed
    /// by curDataSource1). Tab 1 holds the detail grid (gc_Info2 / gv_Info2, fed by
    /// curDataSource2).
    /// </summary>
    public class FrmSiteBalanceCai : BaseFrm
    {
        private PanelControl panelControl9;
        private GroupControl groupControl3;
        private LabelControl labelControl43;
        private LabelControl labelControl44;
        private DateEdit date_sitestart;
        private DateEdit date_siteend;
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private LabelControl labelControl39;
        private CurButtonEdit cur_sitecountcenter;
        private XtraTabControl xtraTabControl3;
        private XtraTabPage xtraTabPage2;
        private GridControl gridControl9;
        private BandedGridView bandedGridView8;
        private GridBand gridBand28;
        private BandedGridColumn bandedGridColumn1;
        private GridBand gridBand29;
        private BandedGridColumn bandedGridColumn2;
        private GridBand gridBand31;
        private BandedGridColumn bandedGridColumn3;
        private GridBand gridBand32;
        private BandedGridColumn bandedGridColumn5;
        private GridBand gridBand33;
        private BandedGridColumn bandedGridColumn4;
        private RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private XtraTabPage xtraTabPage3;
        private GridControl gc_Info2;
        private BandedGridView gv_Info2;
        private GridBand gridBand82;
        private BandedGridColumn BALANCE_ORDER;
        private GridBand gridBand85;
        private BandedGridColumn CENTER_NAME2;
        private GridBand gridBand107;
        private BandedGridColumn SITE_NAME2;
        private GridBand gridBand84;
        private BandedGridColumn BALANCE_DATE;
        private GridBand gridBand83;
        private BandedGridColumn FINANCE_DATE;
        private GridBand gridBand2;
        private BandedGridColumn BALANCE_TYPE;
        private GridBand gridBand86;
        private BandedGridColumn BALANCE_CUR_MONEY;
        private BandedGridColumn SEND_SITE;
        private GridBand gridBand6;
        private BandedGridColumn SOURCE_TYPE;
        private GridBand gridBand8;
        private BandedGridColumn REMARK2;
        private BandedGridColumn BL_SITE;
        private RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private BandedGridColumn SITE_MAN;
        private BandedGridColumn SITE_DATE;
        private BandedGridColumn BL_CENTER;
        private RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private BandedGridColumn CENTER_MAN;
        private BandedGridColumn CENTER_DATE;
        private BandedGridColumn BALANCE_SITE;
        private BandedGridColumn BALANCE_MAN;
        private BandedGridColumn BALANCE_MAN_CODE;
        private BandedGridColumn GUID;
        private BandedGridColumn CHECK;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        /// <summary>
        /// dtSite lists every local finance center and dtSite2 only the user's own one; Load picks
        /// one of them for the picker.
        /// </summary>
        private DataTable dtSite = new DataTable();
        private DataTable dtSite2 = new DataTable();
        /// <summary>
        /// dtInfo backs the summary grid and dtInfoDetail the detail grid. Each is replaced by the
        /// server's table when rows come back and only emptied when none do, so the previous column
        /// schema stays bound.
        /// </summary>
        private DataTable dtInfo = new DataTable();
        private DataTable dtInfoDetail = new DataTable();
        /// <summary>
        /// Set by BindData after a successful query and read by GetDetail. They stay empty until
        /// the first successful search.
        /// </summary>
        private string strQryStart = "";
        private string strQryEnd = "";
        /// <summary>
        /// Local SQLite access used by Load to read TAB_SITE.
        /// </summary>
        private SQLiteBusiness sqlLite = new SQLiteBusiness();
        private SQLiteBusiness SqlliteHelper = new SQLiteBusiness();
        private IContainer components = null;

        public FrmSiteBalanceCai()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Drill-down trigger: reacts only to a left-button double-click on a fee cell when the
        /// summary grid has rows. The column caption becomes the fee-type key for GetDetail, so
        /// renaming a caption in InitializeComponent breaks the matching branch there.
        /// </summary>
        private void bandedGridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (this.bandedGridView8.DataRowCount > 0)
            {
                List<string> list = new List<string>();
                list.Add("CENTER_NAME");
                list.Add("SITE_NAME");
                list.Add("AMONEY");
                list.Add("HMONEY");
                list.Add("TOTAL");
                // With the current columns, the name columns are excluded, leaving ZZF, PJF and
                // CZF. For example, double-clicking the PJF cell sends caption "派件费".
                if (!list.Contains(e.Column.FieldName) && ((e.Clicks == 2) && (e.Button == MouseButtons.Left)))
                {
                    DataRow dr = this.bandedGridView8.GetFocusedDataRow();
                    if (dr != null)
                    {
                        // Any failure while building or sending the detail query is shown in a
                        // message box rather than escaping the event handler.
                        try
                        {
                            this.GetDetail(dr, e.Column.Caption);
                        }
                        catch (Exception exception)
                        {
                            XtraMessageBox.Show(exception.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Exports only the summary grid bound to curDataSource1, keyed by the form's Name; the
        /// detail grid is not exported.
        /// </summary>
        public override void Export()
        {
            this.curDataSource1.ExportData(base.Name);
        }

        /// <summary>
        /// Builds a detail query over TAB_BALANCE_DETAIL for the stored window and narrows it
        /// according to which summary column was clicked. The GROUP BY includes BILL_CODE and
        /// BALANCE_CUR_MONEY, so each output row is one distinct detail combination. The zzf, CZF
        /// and pjf aggregates are computed per row alongside it.
        /// </summary>
        public void GetDetail(DataRow row, string strFeeType)
        {
            StringBuilder strSql = new StringBuilder();
            // CZF is a correlated subquery: it sums transfer-fee amounts for the same BILL_CODE
            // where the detail's center_name equals this row's site_name.
            strSql.Append(@"SELECT T.CENTER_NAME,
       T.SITE_NAME ,T.BALANCE_DATE,T.BALANCE_TYPE,T.BILL_CODE,T.FINANCE_DATE,T.BALANCE_CUR_MONEY,T.SOURCE_TYPE,
      sum(CASE  WHEN T.BALANCE_TYPE IN ('收中转费', '收中转费取消', '收中转费调整') THEN
                                              NVL(T.BALANCE_CUR_MONEY, 0)
                                             ELSE
                                              0
                                           END) as zzf,
                                      (SELECT SUM(BALANCE_CUR_MONEY)
                     FROM TAB_BALANCE_DETAIL
                    WHERE BILL_CODE = T.BILL_CODE
                      and BALANCE_TYPE IN
                          ('收中转费', '收中转费取消', '收中转费调整') 
                      AND center_name = T.site_name) AS CZF,
                                       sum(CASE
                                             WHEN T.BALANCE_TYPE IN ('付派件费', '付派件费取消', '付派件费调整', '付派费', '付派费调整') THEN
                                              NVL(T.BALANCE_CUR_MONEY, 0)
                                             ELSE
                                              0
                                           END) as pjf
  FROM TAB_BALANCE_DETAIL T   WHERE 1=1");
            strSql.Append(string.Format(" AND T.BALANCE_DATE >=to_date('{0}','yyyy-mm-dd hh24:mi:ss')", this.strQryStart));
            strSql.Append(string.Format(" AND T.BALANCE_DATE <=to_date('{0}','yyyy-mm-dd hh24:mi:ss')", this.strQryEnd));
            // Only three captions add filters. For the delivery-fee column, the delivery-fee
            // balance types are matched for the row's exact center and site pair.
            if (strFeeType.Equals("派件费"))
            {
                strSql.AppendFormat(" AND {0} IN ('付派件费', '付派件费取消', '付派件费调整', '付派费', '付派费调整')", "T.BALANCE_TYPE");
                // Single quotes are doubled so a name containing an apostrophe stays inside the
                // SQL string literal.
                strSql.AppendFormat(" AND {0} = '{1}'", "T.CENTER_NAME", row["CENTER_NAME"].ToString().Replace("'", "''"));
                strSql.AppendFormat(" AND {0} = '{1}'", "T.SITE_NAME", row["SITE_NAME"].ToString().Replace("'", "''"));
            }
            // Headquarters transfer-fee column: transfer-fee types for the same center and site
            // pair as the summary row.
            if (strFeeType.Equals("总部收财务中心中转费"))
            {
                strSql.AppendFormat(" AND {0} IN ('收中转费', '收中转费取消', '收中转费调整')", "T.BALANCE_TYPE");
                strSql.AppendFormat(" AND {0} = '{1}'", "T.CENTER_NAME", row["CENTER_NAME"].ToString().Replace("'", "''"));
                strSql.AppendFormat(" AND {0} = '{1}'", "T.SITE_NAME", row["SITE_NAME"].ToString().Replace("'", "''"));
            }
            // Center-collects-from-sites column: the row's SITE_NAME is matched against
            // T.CENTER_NAME. This selects records in which this finance center is the collecting
            // center, mirroring how CZF is computed in BindData.
            if (strFeeType.Equals("财务中心收下属网点中转费"))
            {
                strSql.AppendFormat(" AND {0} IN ('收中转费', '收中转费取消', '收中转费调整')", "T.BALANCE_TYPE");
                strSql.AppendFormat(" AND {0} = '{1}'", "T.CENTER_NAME", row["SITE_NAME"].ToString().Replace("'", "''"));
            }
            strSql.Append("  GROUP BY T.CENTER_NAME, T.SITE_NAME,T.BALANCE_DATE,T.BALANCE_TYPE,T.SOURCE_TYPE,T.BILL_CODE,T.FINANCE_DATE,T.BALANCE_CUR_MONEY");
            Dictionary<string, string> parameter = new Dictionary<string, string>();
            parameter.Add("SQL", strSql.ToString());
            // The SQL travels as the single "SQL" entry of a table named BALANCE_QRY inside the
            // JSON payload.
            string jsonStr = JsonConvertHelper.DicToTableJson(parameter, "BALANCE_QRY");
            base.ShowWait();
            DataSet dataSet = HttpHelper.TransData(ServerName.OUTER_API, MethodName.qryBALANCE_INTERFACE, jsonStr);
            base.CloseWait();
            if (Utility.IsTranOK(dataSet))
            {
                // An empty result clears the old detail rows but keeps the table's columns; a
                // non-empty result replaces the table outright.
                if (Utility.GetRowCount(dataSet.Tables[0]) == 0)
                {
                    this.dtInfoDetail.Rows.Clear();
                }
                else
                {
                    this.dtInfoDetail = dataSet.Tables[0];
                }
                // Drops any grid filter left from a previous drill-down so the new rows are not
                // hidden.
                this.curDataSource2.RemoveFilter();
                this.curDataSource2.DataSource = this.dtInfoDetail;
            }
            else
            {
                XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // On failure the method returns before switching tabs, leaving the user on the
                // summary page.
                return;
            }
            // Index 1 is the "数据明细" detail page.
            this.xtraTabControl3.SelectedTabPageIndex = 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Defaults the window to all of today, 00:00:00 to 23:59:59. The picker is configured only
        /// if at least one finance center exists locally. A headquarters user ("总部") gets the full
        /// list and a finance-center user gets only their own site; anyone else gets an
        /// unconfigured picker.
        /// </summary>
        private void FrmSiteBalanceTotal_Load(object sender, EventArgs e)
        {
            this.date_sitestart.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_siteend.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            this.dtSite = this.sqlLite.GetSqliteData("TAB_SITE", " AND TYPE='财务中心' ");
            this.dtSite2 = this.sqlLite.GetSqliteData("TAB_SITE", " AND TYPE='财务中心' AND SITE_NAME='" + BaseInfoCommon.CurrentUser.OWNER_SITE.Replace("'", "''") + "'");
            if (Utility.GetRowCount(this.dtSite) > 0)
            {
                if (BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                {
                    this.cur_sitecountcenter.SetButtonEditConfig(this.dtSite, LocalDataType.TAB_SITE);
                }
                else if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
                {
                    this.cur_sitecountcenter.SetButtonEditConfig(this.dtSite2, LocalDataType.TAB_SITE);
                }
            }
        }

        /// <summary>
        /// Designer layout. The summary columns' FieldNames (CENTER_NAME, SITE_NAME, ZZF, PJF, CZF)
        /// must match BindData's column aliases, and their Captions are the keys GetDetail
        /// compares. Both grids show positive amounts in bold red and negative ones in bold blue.
        /// The summary grid is read-only and the detail money column sums in its footer.
        /// </summary>
        private void InitializeComponent()
        {
            this.BALANCE_CUR_MONEY = new BandedGridColumn();
            this.panelControl9 = new PanelControl();
            this.labelControl39 = new LabelControl();
            this.cur_sitecountcenter = new CurButtonEdit();
            this.groupControl3 = new GroupControl();
            this.labelControl43 = new LabelControl();
            this.labelControl44 = new LabelControl();
            this.date_sitestart = new DateEdit();
            this.date_siteend = new DateEdit();
            this.curDataSource1 = new CurDataSource();
            this.gridControl9 = new GridControl();
            this.bandedGridView8 = new BandedGridView();
            this.gridBand28 = new GridBand();
            this.bandedGridColumn1 = new BandedGridColumn();
            this.gridBand29 = new GridBand();
            this.bandedGridColumn2 = new BandedGridColumn();
            this.gridBand31 = new GridBand();
            this.bandedGridColumn3 = new BandedGridColumn();
            this.gridBand32 = new GridBand();
            this.bandedGridColumn5 = new BandedGridColumn();
            this.gridBand33 = new GridBand();
            this.bandedGridColumn4 = new BandedGridColumn();
            this.repositoryItemCheckEdit6 = new RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit7 = new RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new RepositoryItemCheckEdit();
            this.curDataSource2 = new CurDataSource();
            this.gc_Info2 = new GridControl();
            this.gv_Info2 = new BandedGridView();
            this.gridBand82 = new GridBand();
            this.BALANCE_ORDER = new BandedGridColumn();
            this.gridBand85 = new GridBand();
            this.CENTER_NAME2 = new BandedGridColumn();
            this.gridBand107 = new GridBand();
            this.SITE_NAME2 = new BandedGridColumn();
            this.gridBand84 = new GridBand();
            this.BALANCE_DATE = new BandedGridColumn();
            this.gridBand83 = new GridBand();
            this.FINANCE_DATE = new BandedGridColumn();
            this.gridBand2 = new GridBand();
            this.BALANCE_TYPE = new BandedGridColumn();
            this.gridBand86 = new GridBand();
            this.SEND_SITE = new BandedGridColumn();
            this.gridBand6 = new GridBand();
            this.SOURCE_TYPE = new BandedGridColumn();
            this.gridBand8 = new GridBand();
            this.REMARK2 = new BandedGridColumn();
            this.BL_SITE = new BandedGridColumn();
            this.repositoryItemCheckEdit14 = new RepositoryItemCheckEdit();
            this.SITE_MAN = new BandedGridColumn();
            this.SITE_DATE = new BandedGridColumn();
            this.BL_CENTER = new BandedGridColumn();
            this.repositoryItemCheckEdit13 = new RepositoryItemCheckEdit();
            this.CENTER_MAN = new BandedGridColumn();
            this.CENTER_DATE = new BandedGridColumn();
            this.BALANCE_MAN = new BandedGridColumn();
            this.BALANCE_SITE = new BandedGridColumn();
            this.GUID = new BandedGridColumn();
            this.CHECK = new BandedGridColumn();
            this.BALANCE_MAN_CODE = new BandedGridColumn();
            this.repositoryItemCheckEdit2 = new RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new RepositoryItemCheckEdit();
            this.xtraTabControl3 = new XtraTabControl();
            this.xtraTabPage2 = new XtraTabPage();
            this.xtraTabPage3 = new XtraTabPage();
            ((ISupportInitialize) this.panelControl9).BeginInit();
            this.panelControl9.SuspendLayout();
            ((ISupportInitialize) this.cur_sitecountcenter.Properties).BeginInit();
            ((ISupportInitialize) this.groupControl3).BeginInit();
            this.groupControl3.SuspendLayout();
            ((ISupportInitialize) this.date_sitestart.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize) this.date_sitestart.Properties).BeginInit();
            ((ISupportInitialize) this.date_siteend.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize) this.date_siteend.Properties).BeginInit();
            ((ISupportInitialize) this.curDataSource1).BeginInit();
            ((ISupportInitialize) this.gridControl9).BeginInit();
            ((ISupportInitialize) this.bandedGridView8).BeginInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit6).BeginInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit7).BeginInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit5).BeginInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit4).BeginInit();
            ((ISupportInitialize) this.curDataSource2).BeginInit();
            ((ISupportInitialize) this.gc_Info2).BeginInit();
            ((ISupportInitialize) this.gv_Info2).BeginInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit14).BeginInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit13).BeginInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit2).BeginInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit3).BeginInit();
            ((ISupportInitialize) this.xtraTabControl3).BeginInit();
            this.xtraTabControl3.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            base.SuspendLayout();
            this.BALANCE_CUR_MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_CUR_MONEY.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.BALANCE_CUR_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_CUR_MONEY.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.BALANCE_CUR_MONEY.Caption = "金额";
            this.BALANCE_CUR_MONEY.FieldName = "BALANCE_CUR_MONEY";
            this.BALANCE_CUR_MONEY.Name = "BALANCE_CUR_MONEY";
            this.BALANCE_CUR_MONEY.OptionsColumn.AllowEdit = false;
            this.BALANCE_CUR_MONEY.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "BALANCE_CUR_MONEY", "总金额:{0}") });
            this.BALANCE_CUR_MONEY.Visible = true;
            this.BALANCE_CUR_MONEY.Width = 140;
            this.panelControl9.Controls.Add(this.labelControl39);
            this.panelControl9.Controls.Add(this.cur_sitecountcenter);
            this.panelControl9.Controls.Add(this.groupControl3);
            this.panelControl9.Dock = DockStyle.Top;
            this.panelControl9.Location = new Point(0, 0);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new Size(0x477, 0x58);
            this.panelControl9.TabIndex = 6;
            this.labelControl39.Location = new Point(0xf4, 0x24);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new Size(0x30, 14);
            this.labelControl39.TabIndex = 0x9a;
            this.labelControl39.Text = "财务中心";
            this.cur_sitecountcenter.Config = null;
            this.cur_sitecountcenter.ConnectTxt = null;
            this.cur_sitecountcenter.EnterMoveNextControl = true;
            this.cur_sitecountcenter.Location = new Point(0x127, 0x21);
            this.cur_sitecountcenter.Name = "cur_sitecountcenter";
            this.cur_sitecountcenter.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.cur_sitecountcenter.Result = null;
            this.cur_sitecountcenter.Searchcolumn = null;
            this.cur_sitecountcenter.Showtextcolumn = null;
            this.cur_sitecountcenter.Size = new Size(0x69, 20);
            this.cur_sitecountcenter.SourceData = null;
            this.cur_sitecountcenter.TabIndex = 0x98;
            this.groupControl3.Controls.Add(this.labelControl43);
            this.groupControl3.Controls.Add(this.labelControl44);
            this.groupControl3.Controls.Add(this.date_sitestart);
            this.groupControl3.Controls.Add(this.date_siteend);
            this.groupControl3.Dock = DockStyle.Left;
            this.groupControl3.Location = new Point(2, 2);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new Size(0xe5, 0x54);
            this.groupControl3.TabIndex = 0x97;
            this.groupControl3.Text = "时间范围(90天以内)";
            this.labelControl43.Location = new Point(14, 0x3a);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new Size(0x18, 14);
            this.labelControl43.TabIndex = 20;
            this.labelControl43.Text = "结束";
            this.labelControl44.Location = new Point(14, 0x22);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new Size(0x18, 14);
            this.labelControl44.TabIndex = 0x13;
            this.labelControl44.Text = "开始";
            this.date_sitestart.EditValue = null;
            this.date_sitestart.Location = new Point(0x2c, 0x1f);
            this.date_sitestart.Name = "date_sitestart";
            this.date_sitestart.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.date_sitestart.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.date_sitestart.Properties.CalendarTimeProperties.CloseUpKey = new KeyShortcut(Keys.F4);
            this.date_sitestart.Properties.CalendarTimeProperties.PopupBorderStyle = PopupBorderStyles.Default;
            this.date_sitestart.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_sitestart.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.date_sitestart.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_sitestart.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.date_sitestart.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_sitestart.Size = new Size(140, 20);
            this.date_sitestart.TabIndex = 1;
            this.date_siteend.EditValue = null;
            this.date_siteend.Location = new Point(0x2c, 0x37);
            this.date_siteend.Name = "date_siteend";
            this.date_siteend.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.date_siteend.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.date_siteend.Properties.CalendarTimeProperties.CloseUpKey = new KeyShortcut(Keys.F4);
            this.date_siteend.Properties.CalendarTimeProperties.PopupBorderStyle = PopupBorderStyles.Default;
            this.date_siteend.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_siteend.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.date_siteend.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_siteend.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.date_siteend.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_siteend.Size = new Size(140, 20);
            this.date_siteend.TabIndex = 4;
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gridControl9;
            this.curDataSource1.CurGridView = this.bandedGridView8;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            this.gridControl9.Dock = DockStyle.Fill;
            this.gridControl9.Location = new Point(0, 0);
            this.gridControl9.MainView = this.bandedGridView8;
            this.gridControl9.Name = "gridControl9";
            this.gridControl9.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCheckEdit6, this.repositoryItemCheckEdit7, this.repositoryItemCheckEdit5, this.repositoryItemCheckEdit4 });
            this.gridControl9.Size = new Size(0x471, 0x1ae);
            this.gridControl9.TabIndex = 0x13;
            this.gridControl9.ViewCollection.AddRange(new BaseView[] { this.bandedGridView8 });
            this.bandedGridView8.Appearance.BandPanel.Options.UseTextOptions = true;
            this.bandedGridView8.Appearance.BandPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridView8.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.bandedGridView8.Appearance.FooterPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridView8.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.bandedGridView8.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridView8.Bands.AddRange(new GridBand[] { this.gridBand28, this.gridBand29, this.gridBand31, this.gridBand32, this.gridBand33 });
            this.bandedGridView8.Columns.AddRange(new BandedGridColumn[] { this.bandedGridColumn1, this.bandedGridColumn2, this.bandedGridColumn3, this.bandedGridColumn5, this.bandedGridColumn4 });
            this.bandedGridView8.FixedLineWidth = 1;
            StyleFormatCondition styleFormatCondition1 = new StyleFormatCondition {
                Appearance = { Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Bold), ForeColor = Color.Red, Options = { UseFont = true, UseForeColor = true } },
                Condition = FormatConditionEnum.Greater,
                Value1 = "0"
            };
            StyleFormatCondition styleFormatCondition2 = new StyleFormatCondition {
                Appearance = { Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Bold), ForeColor = Color.Blue, Options = { UseFont = true, UseForeColor = true } },
                Condition = FormatConditionEnum.Less,
                Value1 = "0"
            };
            this.bandedGridView8.FormatConditions.AddRange(new StyleFormatCondition[] { styleFormatCondition1, styleFormatCondition2 });
            this.bandedGridView8.GridControl = this.gridControl9;
            this.bandedGridView8.Name = "bandedGridView8";
            this.bandedGridView8.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.bandedGridView8.OptionsBehavior.Editable = false;
            this.bandedGridView8.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;
            this.bandedGridView8.OptionsCustomization.AllowQuickHideColumns = false;
            this.bandedGridView8.OptionsSelection.MultiSelect = true;
            this.bandedGridView8.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            this.bandedGridView8.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView8.OptionsView.ShowFooter = true;
            this.bandedGridView8.OptionsView.ShowGroupPanel = false;
            this.bandedGridView8.RowCellClick += new RowCellClickEventHandler(this.bandedGridView1_RowCellClick);
            this.gridBand28.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand28.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand28.Columns.Add(this.bandedGridColumn1);
            this.gridBand28.Name = "gridBand28";
            this.gridBand28.VisibleIndex = 0;
            this.gridBand28.Width = 0xa8;
            this.bandedGridColumn1.AppearanceCell.ForeColor = Color.FromArgb(0x20, 0x1f, 0x35);
            this.bandedGridColumn1.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn1.Caption = "财务中心所属";
            this.bandedGridColumn1.FieldName = "CENTER_NAME";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 0xa8;
            this.gridBand29.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand29.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand29.Columns.Add(this.bandedGridColumn2);
            this.gridBand29.Name = "gridBand29";
            this.gridBand29.VisibleIndex = 1;
            this.gridBand29.Width = 0xb6;
            this.bandedGridColumn2.AppearanceCell.ForeColor = Color.FromArgb(0x20, 0x1f, 0x35);
            this.bandedGridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn2.Caption = "财务中心名称";
            this.bandedGridColumn2.FieldName = "SITE_NAME";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 0xb6;
            this.gridBand31.Columns.Add(this.bandedGridColumn3);
            this.gridBand31.Name = "gridBand31";
            this.gridBand31.VisibleIndex = 2;
            this.gridBand31.Width = 0x9c;
            this.bandedGridColumn3.AppearanceCell.ForeColor = Color.Black;
            this.bandedGridColumn3.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn3.Caption = "总部收财务中心中转费";
            this.bandedGridColumn3.FieldName = "ZZF";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum) });
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 0x9c;
            this.gridBand32.Columns.Add(this.bandedGridColumn5);
            this.gridBand32.Name = "gridBand32";
            this.gridBand32.VisibleIndex = 3;
            this.gridBand32.Width = 0x99;
            this.bandedGridColumn5.AppearanceCell.ForeColor = Color.Black;
            this.bandedGridColumn5.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn5.Caption = "派件费";
            this.bandedGridColumn5.FieldName = "PJF";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum) });
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.Width = 0x99;
            this.gridBand33.Columns.Add(this.bandedGridColumn4);
            this.gridBand33.Name = "gridBand33";
            this.gridBand33.VisibleIndex = 4;
            this.gridBand33.Width = 0xb2;
            this.bandedGridColumn4.AppearanceCell.ForeColor = Color.Black;
            this.bandedGridColumn4.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn4.Caption = "财务中心收下属网点中转费";
            this.bandedGridColumn4.FieldName = "CZF";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum) });
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 0xb2;
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit6.ValueChecked = "1";
            this.repositoryItemCheckEdit6.ValueUnchecked = "0";
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            this.repositoryItemCheckEdit7.NullStyle = StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit7.ValueChecked = 1.0;
            this.repositoryItemCheckEdit7.ValueUnchecked = 0.0;
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = 1.0;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0.0;
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = 1.0;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0.0;
            this.curDataSource2.CurAddCellValueChanged = false;
            this.curDataSource2.CurAddLeave = false;
            this.curDataSource2.CurGridControl = this.gc_Info2;
            this.curDataSource2.CurGridView = this.gv_Info2;
            this.curDataSource2.CurLockRow = false;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            this.gc_Info2.Dock = DockStyle.Fill;
            this.gc_Info2.Location = new Point(0, 0);
            this.gc_Info2.MainView = this.gv_Info2;
            this.gc_Info2.Name = "gc_Info2";
            this.gc_Info2.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCheckEdit2, this.repositoryItemCheckEdit3, this.repositoryItemCheckEdit13, this.repositoryItemCheckEdit14 });
            this.gc_Info2.Size = new Size(0x471, 0x1ae);
            this.gc_Info2.TabIndex = 0x13;
            this.gc_Info2.ViewCollection.AddRange(new BaseView[] { this.gv_Info2 });
            this.gv_Info2.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_Info2.Appearance.BandPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.gv_Info2.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Info2.Appearance.FooterPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.gv_Info2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Info2.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.gv_Info2.Bands.AddRange(new GridBand[] { this.gridBand82, this.gridBand85, this.gridBand107, this.gridBand84, this.gridBand83, this.gridBand2, this.gridBand86, this.gridBand6, this.gridBand8 });
            this.gv_Info2.Columns.AddRange(new BandedGridColumn[] { this.BALANCE_ORDER, this.FINANCE_DATE, this.BALANCE_DATE, this.CENTER_NAME2, this.SITE_NAME2, this.SEND_SITE, this.BALANCE_TYPE, this.REMARK2, this.BL_SITE, this.SITE_MAN, this.SITE_DATE, this.BL_CENTER, this.CENTER_MAN, this.CENTER_DATE, this.SOURCE_TYPE, this.BALANCE_MAN, this.BALANCE_SITE, this.GUID, this.CHECK, this.BALANCE_MAN_CODE, this.BALANCE_CUR_MONEY });
            this.gv_Info2.FixedLineWidth = 1;
            StyleFormatCondition styleFormatCondition3 = new StyleFormatCondition {
                Appearance = { Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Bold), ForeColor = Color.Red, Options = { UseFont = true, UseForeColor = true } },
                Column = this.BALANCE_CUR_MONEY,
                Condition = FormatConditionEnum.Greater,
                Value1 = "0"
            };
            StyleFormatCondition styleFormatCondition4 = new StyleFormatCondition {
                Appearance = { Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Bold), ForeColor = Color.Blue, Options = { UseFont = true, UseForeColor = true } },
                Column = this.BALANCE_CUR_MONEY,
                Condition = FormatConditionEnum.Less,
                Value1 = "0"
            };
            this.gv_Info2.FormatConditions.AddRange(new StyleFormatCondition[] { styleFormatCondition3, styleFormatCondition4 });
            this.gv_Info2.GridControl = this.gc_Info2;
            this.gv_Info2.Name = "gv_Info2";
            this.gv_Info2.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Info2.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;
            this.gv_Info2.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Info2.OptionsSelection.MultiSelect = true;
            this.gv_Info2.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            this.gv_Info2.OptionsView.ColumnAutoWidth = false;
            this.gv_Info2.OptionsView.ShowFooter = true;
            this.gv_Info2.OptionsView.ShowGroupPanel = false;
            this.gridBand82.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand82.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand82.Columns.Add(this.BALANCE_ORDER);
            this.gridBand82.Name = "gridBand82";
            this.gridBand82.VisibleIndex = 0;
            this.gridBand82.Width = 90;
            this.BALANCE_ORDER.Caption = "流水号";
            this.BALANCE_ORDER.FieldName = "BILL_CODE";
            this.BALANCE_ORDER.Name = "BALANCE_ORDER";
            this.BALANCE_ORDER.OptionsColumn.AllowEdit = false;
            this.BALANCE_ORDER.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Count, "BALANCE_ORDER", "总行数:{0}") });
            this.BALANCE_ORDER.Visible = true;
            this.BALANCE_ORDER.Width = 90;
            this.gridBand85.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand85.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand85.Columns.Add(this.CENTER_NAME2);
            this.gridBand85.Name = "gridBand85";
            this.gridBand85.VisibleIndex = 1;
            this.gridBand85.Width = 0x72;
            this.CENTER_NAME2.Caption = "财务中心";
            this.CENTER_NAME2.FieldName = "CENTER_NAME";
            this.CENTER_NAME2.Name = "CENTER_NAME2";
            this.CENTER_NAME2.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME2.Visible = true;
            this.CENTER_NAME2.Width = 0x72;
            this.gridBand107.Columns.Add(this.SITE_NAME2);
            this.gridBand107.Name = "gridBand107";
            this.gridBand107.VisibleIndex = 2;
            this.gridBand107.Width = 0x8a;
            this.SITE_NAME2.Caption = "网点名称";
            this.SITE_NAME2.FieldName = "SITE_NAME";
            this.SITE_NAME2.Name = "SITE_NAME2";
            this.SITE_NAME2.OptionsColumn.AllowEdit = false;
            this.SITE_NAME2.Visible = true;
            this.SITE_NAME2.Width = 0x8a;
            this.gridBand84.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand84.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand84.Columns.Add(this.BALANCE_DATE);
            this.gridBand84.Name = "gridBand84";
            this.gridBand84.VisibleIndex = 3;
            this.gridBand84.Width = 120;
            this.BALANCE_DATE.Caption = "产生时间";
            this.BALANCE_DATE.FieldName = "BALANCE_DATE";
            this.BALANCE_DATE.Name = "BALANCE_DATE";
            this.BALANCE_DATE.OptionsColumn.AllowEdit = false;
            this.BALANCE_DATE.Visible = true;
            this.BALANCE_DATE.Width = 120;
            this.gridBand83.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand83.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand83.Columns.Add(this.FINANCE_DATE);
            this.gridBand83.Name = "gridBand83";
            this.gridBand83.VisibleIndex = 4;
            this.gridBand83.Width = 120;
            this.FINANCE_DATE.Caption = "对账时间";
            this.FINANCE_DATE.FieldName = "FINANCE_DATE";
            this.FINANCE_DATE.Name = "FINANCE_DATE";
            this.FINANCE_DATE.OptionsColumn.AllowEdit = false;
            this.FINANCE_DATE.Visible = true;
            this.FINANCE_DATE.Width = 120;
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand2.Columns.Add(this.BALANCE_TYPE);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 5;
            this.gridBand2.Width = 0x55;
            this.BALANCE_TYPE.Caption = "结算类型";
            this.BALANCE_TYPE.FieldName = "BALANCE_TYPE";
            this.BALANCE_TYPE.Name = "BALANCE_TYPE";
            this.BALANCE_TYPE.OptionsColumn.AllowEdit = false;
            this.BALANCE_TYPE.Visible = true;
            this.BALANCE_TYPE.Width = 0x55;
            this.gridBand86.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand86.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand86.Caption = "结算";
            this.gridBand86.Columns.Add(this.BALANCE_CUR_MONEY);
            this.gridBand86.Columns.Add(this.SEND_SITE);
            this.gridBand86.Name = "gridBand86";
            this.gridBand86.VisibleIndex = 6;
            this.gridBand86.Width = 140;
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.OptionsColumn.AllowEdit = false;
            this.gridBand6.Columns.Add(this.SOURCE_TYPE);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 7;
            this.gridBand6.Width = 0x4b;
            this.SOURCE_TYPE.Caption = "数据来源";
            this.SOURCE_TYPE.FieldName = "SOURCE_TYPE";
            this.SOURCE_TYPE.Name = "SOURCE_TYPE";
            this.SOURCE_TYPE.OptionsColumn.AllowEdit = false;
            this.SOURCE_TYPE.Visible = true;
            this.gridBand8.Columns.Add(this.REMARK2);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 8;
            this.gridBand8.Width = 0x4b;
            this.REMARK2.Caption = "备注";
            this.REMARK2.FieldName = "REMARK";
            this.REMARK2.Name = "REMARK2";
            this.REMARK2.OptionsColumn.AllowEdit = false;
            this.REMARK2.Visible = true;
            this.BL_SITE.Caption = "标识";
            this.BL_SITE.ColumnEdit = this.repositoryItemCheckEdit14;
            this.BL_SITE.FieldName = "BL_SITE";
            this.BL_SITE.Name = "BL_SITE";
            this.BL_SITE.OptionsColumn.AllowEdit = false;
            this.BL_SITE.Visible = true;
            this.repositoryItemCheckEdit14.AutoHeight = false;
            this.repositoryItemCheckEdit14.Caption = "Check";
            this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            this.repositoryItemCheckEdit14.NullStyle = StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit14.ValueChecked = 1.0;
            this.repositoryItemCheckEdit14.ValueUnchecked = 0.0;
            this.SITE_MAN.Caption = "员工";
            this.SITE_MAN.FieldName = "SITE_MAN";
            this.SITE_MAN.Name = "SITE_MAN";
            this.SITE_MAN.OptionsColumn.AllowEdit = false;
            this.SITE_MAN.Visible = true;
            this.SITE_DATE.Caption = "时间";
            this.SITE_DATE.FieldName = "SITE_DATE";
            this.SITE_DATE.Name = "SITE_DATE";
            this.SITE_DATE.OptionsColumn.AllowEdit = false;
            this.SITE_DATE.Visible = true;
            this.BL_CENTER.Caption = "标识";
            this.BL_CENTER.ColumnEdit = this.repositoryItemCheckEdit13;
            this.BL_CENTER.FieldName = "BL_CENTER";
            this.BL_CENTER.Name = "BL_CENTER";
            this.BL_CENTER.OptionsColumn.AllowEdit = false;
            this.BL_CENTER.Visible = true;
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Caption = "Check";
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            this.repositoryItemCheckEdit13.NullStyle = StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit13.ValueChecked = 1.0;
            this.repositoryItemCheckEdit13.ValueUnchecked = 0.0;
            this.CENTER_MAN.Caption = "员工";
            this.CENTER_MAN.FieldName = "CENTER_MAN";
            this.CENTER_MAN.Name = "CENTER_MAN";
            this.CENTER_MAN.OptionsColumn.AllowEdit = false;
            this.CENTER_MAN.Visible = true;
            this.CENTER_DATE.Caption = "时间";
            this.CENTER_DATE.FieldName = "CENTER_DATE";
            this.CENTER_DATE.Name = "CENTER_DATE";
            this.CENTER_DATE.OptionsColumn.AllowEdit = false;
            this.CENTER_DATE.Visible = true;
            this.BALANCE_MAN.Caption = "姓名";
            this.BALANCE_MAN.FieldName = "BALANCE_MAN";
            this.BALANCE_MAN.Name = "BALANCE_MAN";
            this.BALANCE_MAN.OptionsColumn.AllowEdit = false;
            this.BALANCE_MAN.Visible = true;
            this.BALANCE_SITE.Caption = "网点名称";
            this.BALANCE_SITE.FieldName = "BALANCE_SITE";
            this.BALANCE_SITE.Name = "BALANCE_SITE";
            this.BALANCE_SITE.OptionsColumn.AllowEdit = false;
            this.BALANCE_SITE.Visible = true;
            this.BALANCE_SITE.Width = 0x6b;
            this.GUID.Caption = "GUID";
            this.GUID.FieldName = "GUID";
            this.GUID.Name = "GUID";
            this.GUID.OptionsColumn.AllowEdit = false;
            this.CHECK.Caption = "判断是否承包区";
            this.CHECK.FieldName = "CHECK";
            this.CHECK.Name = "CHECK";
            this.CHECK.OptionsColumn.AllowEdit = false;
            this.BALANCE_MAN_CODE.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_MAN_CODE.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.BALANCE_MAN_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_MAN_CODE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.BALANCE_MAN_CODE.Caption = "编号";
            this.BALANCE_MAN_CODE.FieldName = "BALANCE_MAN_CODE";
            this.BALANCE_MAN_CODE.Name = "BALANCE_MAN_CODE";
            this.BALANCE_MAN_CODE.OptionsColumn.AllowEdit = false;
            this.BALANCE_MAN_CODE.Visible = true;
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = 1.0;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0.0;
            this.xtraTabControl3.Dock = DockStyle.Fill;
            this.xtraTabControl3.Location = new Point(0, 0x58);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl3.Size = new Size(0x477, 0x1cb);
            this.xtraTabControl3.TabIndex = 8;
            this.xtraTabControl3.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage2, this.xtraTabPage3 });
            this.xtraTabPage2.Controls.Add(this.gridControl9);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new Size(0x471, 0x1ae);
            this.xtraTabPage2.Text = "数据汇总";
            this.xtraTabPage3.Controls.Add(this.gc_Info2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new Size(0x471, 0x1ae);
            this.xtraTabPage3.Text = "数据明细";
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x477, 0x223);
            base.Controls.Add(this.xtraTabControl3);
            base.Controls.Add(this.panelControl9);
            base.Name = "FrmSiteBalanceCai";
            this.Text = "财务中心总部对账报表";
            base.Load += new EventHandler(this.FrmSiteBalanceTotal_Load);
            ((ISupportInitialize) this.panelControl9).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.panelControl9.PerformLayout();
            ((ISupportInitialize) this.cur_sitecountcenter.Properties).EndInit();
            ((ISupportInitialize) this.groupControl3).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((ISupportInitialize) this.date_sitestart.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize) this.date_sitestart.Properties).EndInit();
            ((ISupportInitialize) this.date_siteend.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize) this.date_siteend.Properties).EndInit();
            ((ISupportInitialize) this.curDataSource1).EndInit();
            ((ISupportInitialize) this.gridControl9).EndInit();
            ((ISupportInitialize) this.bandedGridView8).EndInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit6).EndInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit7).EndInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit5).EndInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit4).EndInit();
            ((ISupportInitialize) this.curDataSource2).EndInit();
            ((ISupportInitialize) this.gc_Info2).EndInit();
            ((ISupportInitialize) this.gv_Info2).EndInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit14).EndInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit13).EndInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit2).EndInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit3).EndInit();
            ((ISupportInitialize) this.xtraTabControl3).EndInit();
            this.xtraTabControl3.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// BaseFrm search override; all work happens in BindData.
        /// </summary>
        public override void Serach()
        {
            this.BindData();
        }

        /// <summary>
        /// Summary query. Every TAB_SITE row of type 财务中心 is left-joined to per (CENTER_NAME,
        /// SITE_NAME) sums of transfer fees (ZZF) and delivery fees (PJF) inside the window, joined
        /// on SITE_NAME only. A site with no detail rows still appears, with null ZZF and PJF. A
        /// site appearing under two CENTER_NAME values yields one row per group. CZF comes from a
        /// correlated subquery summing transfer fees where the site is the center. The displayed
        /// CENTER_NAME is the site's SUPERIOR_FINANCE_CENTER.
        /// </summary>
        private void BindData()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("SELECT TS.SUPERIOR_FINANCE_CENTER as CENTER_NAME ,\r\n       TS.SITE_NAME,\r\n       TBD.ZZF,\r\n       TBD.PJF,\r\n       (SELECT SUM(NVL(BALANCE_CUR_MONEY, 0))\r\n          FROM TAB_BALANCE_DETAIL\r\n         WHERE BALANCE_TYPE IN ('收中转费', '收中转费取消', '收中转费调整')\r\n           AND center_name = TS.site_name\r\n           AND BALANCE_DATE >=\r\n               TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS')\r\n           AND BALANCE_DATE <=\r\n               TO_DATE('{1}', 'YYYY-MM-DD HH24:MI:SS')) AS CZF\r\n  FROM TAB_SITE TS\r\n  LEFT JOIN (SELECT T.CENTER_NAME AS CENTER_NAME,\r\n                    T.SITE_NAME AS SITE_NAME,\r\n                    SUM(CASE\r\n                          WHEN T.BALANCE_TYPE IN\r\n                               ('收中转费', '收中转费取消', '收中转费调整') THEN\r\n                           NVL(T.BALANCE_CUR_MONEY, 0)\r\n                          ELSE\r\n                           0\r\n                        END) AS ZZF,\r\n                    SUM(CASE\r\n                          WHEN T.BALANCE_TYPE IN ('付派件费',\r\n                                                  '付派件费取消',\r\n                                                  '付派件费调整',\r\n                                                  '付派费',\r\n                                                  '付派费调整') THEN\r\n                           NVL(T.BALANCE_CUR_MONEY, 0)\r\n                          ELSE\r\n                           0\r\n                        END) AS PJF\r\n               FROM TAB_BALANCE_DETAIL T\r\n              WHERE 1 = 1", this.date_sitestart.Text.Trim(), this.date_siteend.Text.Trim()));
            string sDate = this.date_sitestart.Text;
            string eDate = this.date_siteend.Text;
            // Rejects an empty date, an end before the start, or a span over 90 days. A start at
            // day 1 00:00:00 and an end at day 91 00:00:00 is exactly 90 days and passes; one
            // second later fails.
            if (string.IsNullOrWhiteSpace(sDate) || string.IsNullOrWhiteSpace(eDate))
            {
                XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.date_sitestart.Focus();
            }
            else if (Convert.ToDateTime(eDate) < Convert.ToDateTime(sDate))
            {
                XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.date_siteend.Focus();
            }
            else if (Convert.ToDateTime(eDate) > Convert.ToDateTime(sDate).AddDays(90.0))
            {
                XtraMessageBox.Show("日期范围应在90天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.date_siteend.Focus();
            }
            else
            {
                // These date filters extend the inner SELECT's "WHERE 1 = 1". They must be
                // appended before the next line, which closes that subquery with its GROUP BY and
                // join.
                strSql.Append(string.Format(" AND balance_date >=to_date('{0}','yyyy-mm-dd hh24:mi:ss')", this.date_sitestart.Text.Trim()));
                strSql.Append(string.Format(" AND balance_date <=to_date('{0}','yyyy-mm-dd hh24:mi:ss')", this.date_siteend.Text.Trim()));
                strSql.Append("   GROUP BY T.CENTER_NAME, T.SITE_NAME) TBD ON TBD.SITE_NAME = TS.SITE_NAME WHERE TS.type = '财务中心'");
                // A finance-center user is confined to their own site. A picker value adds a
                // second equality on the same column, so choosing a different center returns no
                // rows.
                if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
                {
                    strSql.Append(" AND  TS.SITE_NAME='" + BaseInfoCommon.CurrentUser.OWNER_SITE.Replace("'", "''") + "'");
                }
                if (!string.IsNullOrWhiteSpace(this.cur_sitecountcenter.Text))
                {
                    strSql.Append(" AND  TS.SITE_NAME='" + this.cur_sitecountcenter.Text.Replace("'", "''") + "'");
                }
                base.ShowWait();
                Dictionary<string, string> parameter = new Dictionary<string, string>();
                parameter.Add("SQL", strSql.ToString());
                string jsonStr = JsonConvertHelper.DicToTableJson(parameter, "BALANCE_QRY");
                DataSet dataSet = HttpHelper.TransData(ServerName.OUTER_API, MethodName.qryBALANCE_INTERFACE, jsonStr);
                base.CloseWait();
                if (Utility.IsTranOK(dataSet))
                {
                    // An empty result clears rows but keeps the previous schema bound to the grid;
                    // a non-empty result replaces dtInfo.
                    if (Utility.GetRowCount(dataSet.Tables[0]) == 0)
                    {
                        this.dtInfo.Rows.Clear();
                    }
                    else
                    {
                        this.dtInfo = dataSet.Tables[0];
                    }
                    this.curDataSource1.RemoveFilter();
                    this.curDataSource1.DataSource = this.dtInfo;
                    // The window is recorded only after a successful fetch, so later drill-downs
                    // use exactly the range that produced the visible summary.
                    this.strQryStart = sDate.Trim();
                    this.strQryEnd = eDate.Trim();
                }
                else
                {
                    base.CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    BaseFrm.Istool = false;
                }
            }
        }

        /// <summary>
        /// BaseFrm exit override; closes this form.
        /// </summary>
        public override void Exit()
        {
            base.Close();
        }
    }
}
