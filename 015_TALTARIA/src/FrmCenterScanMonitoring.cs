/*
 * Monitors send (发件) scans made at a center. The user picks a scan center, an optional next site
 * and a time window, either typed directly or derived from a date plus a shift, and the form posts
 * these filters as JSON to a remote interface. BindGrid loads the summary into the upper banded
 * grid, with each row keyed by a next site. Double-clicking one of its count cells re-sends the
 * same filters to a method chosen for that column, narrowed to the row's site unless ck_All is
 * checked, and fills the lower detail grid. Both queries read the filter controls afresh and keep
 * their results in dtScanSum and dtScanDetail, which the two CurDataSource objects bind and
 * export. The Load handler fills the pickers and sets the range to today, so it must run before
 * any query.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraSplashScreen;

namespace TALTARIA
{
    /// <summary>
    /// 中心扫描监控界面
    /// 增加问题件数的统计列 增加问题件数计算
    /// </summary>
    public class FrmCenterScanMonitoring : BaseFrm
    {
        private DevExpress.XtraEditors.PanelControl panelTop;
        private GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridDetail;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn COME_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn COME_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DISP_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_OR_SEND_MAN;
        private DevExpress.XtraGrid.GridControl gc_ScanSum7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_ScanSum1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_OR_NEXT_STATION1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTERCOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITECOMECOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITENORECCOMECOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NOCOMEPROBLEMCOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn COMERATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITEDISPCOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITENOTDISPCOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NODISPPROBLEMCOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPRATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// Reads local SQLite lookup tables; only the Load handler uses it, to fill the scan-center
        /// and next-site pickers.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Summary rows bound to the top banded grid through curDataSource1; BindGrid swaps in the
        /// server's table, or clears this one in place when the result is empty.
        /// </summary>
        DataTable dtScanSum = new DataTable();
        /// <summary>
        /// Detail rows for the double-clicked summary cell, bound to the lower grid through
        /// curDataSource2; the STATUS column of these rows is what the row-click toggle and the
        /// select-all box edit.
        /// </summary>
        DataTable dtScanDetail = new DataTable();
        DataTable dtSerachWhere = new DataTable();//存放明细查询条件
        /// <summary>
        /// Bound in InitializeComponent to gc_ScanSum7/gv_ScanSum1, so it feeds the summary grid
        /// and the summary export.
        /// </summary>
        private CurDataSource curDataSource1;
        /// <summary>
        /// Bound to gridControl4/gridDetail with row locking and cell-change tracking switched on,
        /// feeding the detail grid and the detail export.
        /// </summary>
        private CurDataSource curDataSource2;
        private DevExpress.XtraEditors.CheckEdit ck_All;
        bool isQryAll = false;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROBLEMCOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DIS_PPROBLEMCOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn STATUS;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.CheckEdit ck_All_Select;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraEditors.SplitContainerControl split;
        private CheckEdit ck_son;
        private LabelControl labelControl8;
        private CurButtonEdit cbe_PRE_OR_NEXT_STATION;
        private DateEdit date_End;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private DateEdit date_Start;
        private LabelControl labelControl3;
        private CurButtonEdit cbe_SCAN_SITE;
        private LabelControl labelControl2;
        private CurButtonEdit cbe_SEND_FINANCE_CENTER;
        private ComboBoxEdit cbx_CLASS;
        private LabelControl labelControl1;
        private LabelControl labelControl12;
        private DateEdit cbx_SEND_DATE;
        private SimpleButton btn_demail;
        private SimpleButton btn_count;
        Dictionary<string, string> dicInter = new Dictionary<string, string>();
        private System.ComponentModel.IContainer components = null;

        public FrmCenterScanMonitoring()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载界面初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCenterScanMonitoring_Load(object sender, EventArgs e)
        {
            //扫描网点
            DataTable tab_site = sqlitehelper.GetSqliteData("TAB_SITE", "and SUPERIOR_FINANCE_CENTER ='" + (BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER ?? string.Empty).Replace("'", "''") + "' and TYPE = '中心'");
            // The filter keeps only rows of type 中心 under the user's finance center, with single
            // quotes doubled so a name containing one stays a literal; the picker is configured
            // only when at least one row came back.
            if (Utility.GetRowCount(tab_site) > 0)
            {
                cbe_SCAN_SITE.SetButtonEditConfig(tab_site, LocalDataType.TAB_SITE);
            }
            //下一网点
            DataTable loginSiteOwner = new DataTable();
            // Non-center users keep this table as their site list; center users replace it just
            // below with the whole TAB_SITE, and the site-account branch further down searches
            // whichever list was kept.
            loginSiteOwner = sqlitehelper.GetSqliteData("loginSiteOwner");
            // Center accounts may pick any next site; every other account gets a disabled box
            // fixed to its own site, which BindGrid then sends as the PRE_OR_NEXT_STATION filter.
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("中心"))
            {
                loginSiteOwner = sqlitehelper.GetSqliteData("TAB_SITE");
                if (Utility.GetRowCount(loginSiteOwner) > 0)
                {
                    cbe_PRE_OR_NEXT_STATION.Enabled = true;
                    cbe_PRE_OR_NEXT_STATION.SetButtonEditConfig(loginSiteOwner, LocalDataType.TAB_SITE);
                }
            }
            else
            {
                cbe_PRE_OR_NEXT_STATION.Enabled = false;
                cbe_PRE_OR_NEXT_STATION.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            }
            //通过当前登录帐号的归属网点自动设置扫描中心
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
            {
                // For a site account, the row for its own site gives the parent site, which
                // becomes the default scan center; with no match the scan center stays empty and
                // BindGrid refuses to query until one is chosen.
                if (Utility.GetRowCount(loginSiteOwner) > 0)
                {
                    DataRow[] rows = loginSiteOwner.Select("SITE_NAME='" + (BaseInfoCommon.CurrentUser.OWNER_SITE ?? string.Empty).Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        // If the site name appears in more than one row, only the first match is
                        // used.
                        cbe_SCAN_SITE.Text = rows[0]["SUPERIOR_SITE"].ToString();
                    }
                }
            }
            
            cbe_SEND_FINANCE_CENTER.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            // The explicit range below is assigned after the date, so the window starts as all of
            // today, 00:00:00 to 23:59:59, whatever the shift box holds.
            cbx_SEND_DATE.Text = DateTime.Now.ToString("yyyy-MM-dd");
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

        }

        /// <summary>
        /// 检索数据
        /// </summary>
        public override void Serach()
        {
            // Search is the toolbar entry point; all the work, validation included, happens in
            // BindGrid.
            BindGrid();
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindGrid()
        {
            try
            {
                // The wait indicator is shown before validation, so every early return below has
                // to close it again before leaving.
                this.ShowWait();
                Dictionary<string, string> dicServerQry = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(cbe_SCAN_SITE.Text))
                {
                    // The picker's Tag (SCAN_SITE, set in InitializeComponent) is the key.
                    // Dictionary.Add throws on a repeated key, so the Tags of the pickers and date
                    // boxes must stay distinct from each other and from the literal keys added
                    // below.
                    dicServerQry.Add(cbe_SCAN_SITE.Tag.ToString(), cbe_SCAN_SITE.Text.Trim());
                }
                else 
                {
                    XtraMessageBox.Show("扫描中心不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cbe_SCAN_SITE.Focus();
                    this.CloseWait();
                    return;
                }
                string beginDate = date_Start.Text;
                string endDate = date_End.Text;
                // Only emptiness is checked; the strings are sent as typed, and a start later than
                // the end is not rejected here.
                if (string.IsNullOrWhiteSpace(beginDate) || string.IsNullOrWhiteSpace(endDate))
                {
                    XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    date_Start.Focus(); this.CloseWait();
                    return;
                }
                // An empty next-site box sends no station key, so the summary then covers every
                // next site of the chosen center.
                if (!string.IsNullOrWhiteSpace(cbe_PRE_OR_NEXT_STATION.Text))
                {
                    dicServerQry.Add("PRE_OR_NEXT_STATION", cbe_PRE_OR_NEXT_STATION.Text.Trim());
                }
                // SCAN_DATE names the column that the beginDate/endDate pair (the date boxes'
                // Tags) applies to.
                dicServerQry.Add("timeColumn", "SCAN_DATE");
                dicServerQry.Add(date_Start.Tag.ToString(), date_Start.Text);
                dicServerQry.Add(date_End.Tag.ToString(), date_End.Text);
                // ck_son starts checked, so qryType=1 is sent by default; unchecking it omits the
                // key entirely rather than sending another value.
                if (ck_son.Checked)
                {
                    dicServerQry.Add("qryType", "1");
                }
                dicServerQry.Add("SCAN_TYPE", "发件");
                // The filters travel as a one-row table named TAB_SCAN_QRY serialized to JSON, the
                // same shape the detail query in gv_ScanSum1_RowClick builds.
                string serverQry = JsonConvertHelper.DicToTableJson(dicServerQry, "TAB_SCAN_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.Interface, MethodName.qryCenterScan_Control, serverQry);
                if (Utility.IsTranOK(ds))
                {
                    // On success with rows, the server's first table replaces dtScanSum; with
                    // none, the current table is emptied in place, so the grid shows nothing
                    // rather than the previous result.
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        dtScanSum = ds.Tables[0];
                    }
                    else
                    {
                        dtScanSum.Clear();
                    }
                    //关闭过滤（虽然没有使用过过滤，这里关闭过滤的目的是去掉已有的过去效果以免影响新数据的展示）
                    this.curDataSource1.RemoveFilter();
                    this.curDataSource1.DataSource = dtScanSum;
                    // Marks the freshly bound rows as unchanged, so nothing loaded from the server
                    // counts as a local edit.
                    dtScanSum.AcceptChanges();
                }
                else
                {
                    this.CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged, with no message box; the wait indicator is closed
                // in this block and again after it.
                this.CloseWait();
                LogHelper.Error("[中心]扫描监控" + ex.Message);
            }
            this.CloseWait();
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// 查看所有明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ck_All_CheckedChanged(object sender, EventArgs e)
        {
            // Only stores the box state; gv_ScanSum1_RowClick consults ck_All.Checked when
            // deciding whether to narrow the detail query to the clicked row's site.
            isQryAll = ck_All.Checked;
        }

        /// <summary>
        /// 明细列操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridDetail_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // STATUS has AllowEdit off, so its check box changes only through this handler. A
            // null, blank or "0" cell becomes "1" and anything else becomes "0", which are
            // repositoryItemCheckEdit3's checked and unchecked values; clicks on other columns do
            // nothing.
            if (e.Column == STATUS)
            {
                if (e.CellValue == null || e.CellValue.ToString().Equals("0") || string.IsNullOrWhiteSpace(e.CellValue.ToString()))
                {
                    gridDetail.SetFocusedRowCellValue("STATUS", "1");
                }
                else
                {
                    gridDetail.SetFocusedRowCellValue("STATUS", "0");
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // This override only clears Istool.
            Istool = false;
        }

        /// <summary>
        /// Bulk form of the STATUS toggle over every row of dtScanDetail. Checking sets blank or
        /// "0" to "1", unchecking sets only "1" back to "0", and any other value is left alone. The
        /// box is created hidden in InitializeComponent.
        /// </summary>
        private void ck_All_Select_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_All_Select.Checked)
            {
                //查询出来的所有记录置为1
                foreach (DataRow row in dtScanDetail.Rows)
                {
                    if (string.IsNullOrWhiteSpace(row["STATUS"].ToString()) || row["STATUS"].ToString().Equals("0"))
                    {
                        row["STATUS"] = "1";
                    }
                }
            }
            else
            {
                foreach (DataRow row in dtScanDetail.Rows)
                {
                    if (row["STATUS"].ToString().Equals("1"))
                    {
                        row["STATUS"] = "0";
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the scan window from the chosen date D and the shift. With no shift the
        /// window is the whole of D; 中班 spans D 11:00:00 to D 20:00:00; any other shift text, such
        /// as 晚班, spans D 21:00:00 to D+1 12:00:00, because a day is added before the 12 hours.
        /// </summary>
        private void cbx_SEND_DATE_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cbx_CLASS.Text))
            {
                date_Start.Text = cbx_SEND_DATE.Text + " 00:00:00";
                date_End.Text = cbx_SEND_DATE.Text + " 23:59:59";
            }
            else
            {
                // This empty-date check guards Convert.ToDateTime, which throws on an empty
                // string; the no-shift branch above only concatenates text.
                if (string.IsNullOrWhiteSpace(cbx_SEND_DATE.Text))
                {
                    return;
                }
                // This handler matches the shift by its text, while cbx_CLASS_EditValueChanged
                // matches by index, so renaming or reordering the items must keep both handlers in
                // step.
                if (cbx_CLASS.Text == "中班")
                {
                    date_Start.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddHours(11).ToString("yyyy-MM-dd HH:mm:ss");
                    date_End.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddHours(20).ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    date_Start.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddHours(21).ToString("yyyy-MM-dd HH:mm:ss");
                    date_End.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddDays(1).AddHours(12).ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
        }

        /// <summary>
        /// Produces the same windows as cbx_SEND_DATE_EditValueChanged, but runs when the shift
        /// changes instead of the date.
        /// </summary>
        private void cbx_CLASS_EditValueChanged(object sender, EventArgs e)
        {
            // Index 0 is 中班 and index 1 is 晚班, following the order of cbx_CLASS items, so that
            // order must stay. Any other index, such as -1 after clearing, leaves both times as
            // they were, and so does an empty date.
            if (string.IsNullOrWhiteSpace(cbx_SEND_DATE.Text))
            {
                return;
            }
            if (cbx_CLASS.SelectedIndex == 0)
            {
                date_Start.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddHours(11).ToString("yyyy-MM-dd HH:mm:ss");
                date_End.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddHours(20).ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                if (cbx_CLASS.SelectedIndex == 1)
                {
                    date_Start.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddHours(21).ToString("yyyy-MM-dd HH:mm:ss");
                    date_End.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddDays(1).AddHours(12).ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
        }

        /// <summary>
        /// Reacts only to a left double-click on a data row (row handles below zero are not data
        /// rows) over one of six count columns; other columns, such as CENTERCOUNT and COMERATE, do
        /// nothing.
        /// </summary>
        private void gv_ScanSum1_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
                {
                    if (gv_ScanSum1.FocusedColumn.Name.Equals(this.SITECOMECOUNT.Name)
                        || gv_ScanSum1.FocusedColumn.Name.Equals(this.SITENORECCOMECOUNT.Name)
                        || gv_ScanSum1.FocusedColumn.Name.Equals(this.NOCOMEPROBLEMCOUNT.Name)
                        ||gv_ScanSum1.FocusedColumn.Name.Equals(this.SITEDISPCOUNT.Name)
                        || gv_ScanSum1.FocusedColumn.Name.Equals(this.SITENOTDISPCOUNT.Name)
                        ||gv_ScanSum1.FocusedColumn.Name.Equals(this.NODISPPROBLEMCOUNT.Name))
                    {
                        this.ShowWait();
                        // Each count column maps to its own interface method name; a column has a
                        // single name, so exactly one of the six ifs below assigns qryType.
                        string qryType = string.Empty;
                        if (gv_ScanSum1.FocusedColumn.Name.Equals(this.SITECOMECOUNT.Name)) 
                        {  //到件扫描数
                            qryType = MethodName.qryCenterScan_ControlDetails_ComeSum;
                        }
                        if (gv_ScanSum1.FocusedColumn.Name.Equals(this.SITENORECCOMECOUNT.Name)) 
                        {  //无到件扫描数
                            qryType = MethodName.qryCenterScan_ControlDetails_NoComeSum;
                        }
                        if (gv_ScanSum1.FocusedColumn.Name.Equals(this.NOCOMEPROBLEMCOUNT.Name))
                        {  //问题件到件数
                            qryType = MethodName.qryCenterScan_ControlDetails_ComeNoProblemSum;
                        }
                        if (gv_ScanSum1.FocusedColumn.Name.Equals(this.SITEDISPCOUNT.Name))
                        {  //派件扫描数
                            qryType = MethodName.qryCenterScan_ControlDetails_DispSum;
                        }
                        if (gv_ScanSum1.FocusedColumn.Name.Equals(this.SITENOTDISPCOUNT.Name)) 
                        {  //无派件扫描数
                            qryType = MethodName.qryCenterScan_ControlDetails_NoDispSum;
                        }
                        if (gv_ScanSum1.FocusedColumn.Name.Equals(this.NODISPPROBLEMCOUNT.Name)) 
                        {  //问题件派件数
                            qryType = MethodName.qryCenterScan_ControlDetails_DispNoProblemSum;
                        }
                        // Rebuilds the same filters BindGrid sends, read fresh from the controls,
                        // so the details follow the current filter boxes even if they changed
                        // after the summary was loaded.
                        Dictionary<string, string> dicServerQry = new Dictionary<string, string>();
                        if (!string.IsNullOrWhiteSpace(cbe_SCAN_SITE.Text))
                        {
                            dicServerQry.Add(cbe_SCAN_SITE.Tag.ToString(), cbe_SCAN_SITE.Text.Trim());
                        }
                        else
                        {
                            XtraMessageBox.Show("扫描中心不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cbe_SCAN_SITE.Focus();
                            this.CloseWait();
                            return;
                        }
                        string beginDate = date_Start.Text;
                        string endDate = date_End.Text;
                        if (string.IsNullOrWhiteSpace(beginDate) || string.IsNullOrWhiteSpace(endDate))
                        {
                            XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            date_Start.Focus(); this.CloseWait();
                            return;
                        }
                        // A typed next site wins; otherwise the clicked row's PRE_OR_NEXT_STATION
                        // is used, unless ck_All is checked, in which case no station key is sent
                        // and every site of the center comes back. Example: with the box empty,
                        // ck_All off and a row for site A clicked, the query gets
                        // PRE_OR_NEXT_STATION=A.
                        if (!string.IsNullOrWhiteSpace(cbe_PRE_OR_NEXT_STATION.Text))
                        {
                            dicServerQry.Add("PRE_OR_NEXT_STATION", cbe_PRE_OR_NEXT_STATION.Text.Trim());
                        }
                        else 
                        {
                            if (!ck_All.Checked)
                            {
                                dicServerQry.Add("PRE_OR_NEXT_STATION", gv_ScanSum1.GetFocusedRowCellValue(this.PRE_OR_NEXT_STATION1).ToString());
                            }
                        }
                        dicServerQry.Add("timeColumn", "SCAN_DATE");
                        dicServerQry.Add(date_Start.Tag.ToString(), date_Start.Text);
                        dicServerQry.Add(date_End.Tag.ToString(), date_End.Text);
                        if (ck_son.Checked)
                        {
                            dicServerQry.Add("qryType", "1");
                        }
                        dicServerQry.Add("SCAN_TYPE", "发件");
                        string serverQry = JsonConvertHelper.DicToTableJson(dicServerQry, "TAB_SCAN_QRY");
                        // The interface method is the column-specific name chosen above, not
                        // qryCenterScan_Control.
                        DataSet ds = HttpHelper.TransData(ServerName.Interface, qryType, serverQry);

                        if (Utility.IsTranOK(ds))
                        {
                            // Same replace-or-clear handling as the summary: a non-empty result
                            // becomes dtScanDetail, and an empty one clears the current table in
                            // place.
                            if (Utility.GetRowCount(ds) > 0)
                            {
                                dtScanDetail = ds.Tables[0];
                            }
                            else
                            {
                                dtScanDetail.Clear();
                            }
                            //关闭过滤（虽然没有使用过过滤，这里关闭过滤的目的是去掉已有的过去效果以免影响新数据的展示）
                            this.curDataSource2.RemoveFilter();
                            this.curDataSource2.DataSource = dtScanDetail;
                            dtScanDetail.AcceptChanges();
                        }
                        else
                        {
                            this.CloseWait();
                            XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Istool = false;
                            return;
                        }
                    }
                    this.CloseWait();
                }
            }
            catch (Exception ex)
            {
                // Unlike BindGrid, failures here are both logged and shown to the user.
                this.CloseWait();
                LogHelper.Error(ex.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_count_Click(object sender, EventArgs e)
        {
            // Exports what curDataSource1, the summary grid, currently holds, passing the form's
            // Name.
            this.curDataSource1.ExportData(this.Name);
        }

        private void btn_demail_Click(object sender, EventArgs e)
        {
            // Exports what curDataSource2, the detail grid, currently holds, passing the form's
            // Name.
            this.curDataSource2.ExportData(this.Name);
        }

        /// <summary>
        /// Disposes the designer component container when called with disposing true, then lets the
        /// base form release the rest.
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
        /// Builds the layout: a filter panel docked at the top and, below it, a vertical split with
        /// the banded summary grid in the upper panel and the detail grid in the lower one. The
        /// Tags set here (SCAN_SITE, beginDate, endDate) are the keys both queries send. The
        /// cbx_CLASS items are added as 中班 then 晚班, the order cbx_CLASS_EditValueChanged relies on.
        /// PROBLEMCOUNT, DIS_PPROBLEMCOUNT and bandedGridColumn1 are created but not made visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.ck_son = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_PRE_OR_NEXT_STATION = new CurButtonEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_SCAN_SITE = new CurButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_SEND_FINANCE_CENTER = new CurButtonEdit();
            this.cbx_CLASS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.cbx_SEND_DATE = new DevExpress.XtraEditors.DateEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.gridDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COME_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COME_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISP_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_OR_SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ck_All_Select = new DevExpress.XtraEditors.CheckEdit();
            this.ck_All = new DevExpress.XtraEditors.CheckEdit();
            this.gc_ScanSum7 = new DevExpress.XtraGrid.GridControl();
            this.gv_ScanSum1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PRE_OR_NEXT_STATION1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CENTERCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITECOMECOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SITENORECCOMECOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PROBLEMCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NOCOMEPROBLEMCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.COMERATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITEDISPCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SITENOTDISPCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DIS_PPROBLEMCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NODISPPROBLEMCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISPRATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new CurDataSource();
            this.curDataSource2 = new CurDataSource();
            this.split = new DevExpress.XtraEditors.SplitContainerControl();
            this.btn_count = new DevExpress.XtraEditors.SimpleButton();
            this.btn_demail = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_son.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PRE_OR_NEXT_STATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SCAN_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SEND_FINANCE_CENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_CLASS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_SEND_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_SEND_DATE.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_All_Select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ScanSum7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ScanSum1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.split)).BeginInit();
            this.split.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btn_demail);
            this.panelTop.Controls.Add(this.btn_count);
            this.panelTop.Controls.Add(this.ck_son);
            this.panelTop.Controls.Add(this.labelControl8);
            this.panelTop.Controls.Add(this.cbe_PRE_OR_NEXT_STATION);
            this.panelTop.Controls.Add(this.date_End);
            this.panelTop.Controls.Add(this.labelControl5);
            this.panelTop.Controls.Add(this.labelControl4);
            this.panelTop.Controls.Add(this.date_Start);
            this.panelTop.Controls.Add(this.labelControl3);
            this.panelTop.Controls.Add(this.cbe_SCAN_SITE);
            this.panelTop.Controls.Add(this.labelControl2);
            this.panelTop.Controls.Add(this.cbe_SEND_FINANCE_CENTER);
            this.panelTop.Controls.Add(this.cbx_CLASS);
            this.panelTop.Controls.Add(this.labelControl1);
            this.panelTop.Controls.Add(this.labelControl12);
            this.panelTop.Controls.Add(this.cbx_SEND_DATE);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(981, 77);
            this.panelTop.TabIndex = 1;
            // 
            // ck_son
            // 
            this.ck_son.EditValue = true;
            this.ck_son.Location = new System.Drawing.Point(599, 41);
            this.ck_son.Name = "ck_son";
            this.ck_son.Properties.Caption = "过滤子单";
            this.ck_son.Size = new System.Drawing.Size(76, 19);
            this.ck_son.TabIndex = 71;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(370, 45);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 70;
            this.labelControl8.Text = "下一网点";
            // 
            // cbe_PRE_OR_NEXT_STATION
            // 
            this.cbe_PRE_OR_NEXT_STATION.Config = null;
            this.cbe_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.cbe_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(422, 41);
            this.cbe_PRE_OR_NEXT_STATION.Name = "cbe_PRE_OR_NEXT_STATION";
            this.cbe_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_PRE_OR_NEXT_STATION.Result = null;
            this.cbe_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.cbe_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.cbe_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(120, 20);
            this.cbe_PRE_OR_NEXT_STATION.SourceData = null;
            this.cbe_PRE_OR_NEXT_STATION.TabIndex = 63;
            this.cbe_PRE_OR_NEXT_STATION.Tag = "";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(224, 42);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Size = new System.Drawing.Size(140, 20);
            this.date_End.TabIndex = 62;
            this.date_End.Tag = "endDate";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(209, 45);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 69;
            this.labelControl5.Text = "至";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 45);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 68;
            this.labelControl4.Text = "扫描时间";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(63, 42);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Size = new System.Drawing.Size(140, 20);
            this.date_Start.TabIndex = 61;
            this.date_Start.Tag = "beginDate";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(550, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 67;
            this.labelControl3.Text = "扫描中心";
            // 
            // cbe_SCAN_SITE
            // 
            this.cbe_SCAN_SITE.Config = null;
            this.cbe_SCAN_SITE.ConnectTxt = null;
            this.cbe_SCAN_SITE.Location = new System.Drawing.Point(601, 10);
            this.cbe_SCAN_SITE.Name = "cbe_SCAN_SITE";
            this.cbe_SCAN_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SCAN_SITE.Result = null;
            this.cbe_SCAN_SITE.Searchcolumn = null;
            this.cbe_SCAN_SITE.Showtextcolumn = null;
            this.cbe_SCAN_SITE.Size = new System.Drawing.Size(120, 20);
            this.cbe_SCAN_SITE.SourceData = null;
            this.cbe_SCAN_SITE.TabIndex = 60;
            this.cbe_SCAN_SITE.Tag = "SCAN_SITE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(371, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 66;
            this.labelControl2.Text = "财务中心";
            // 
            // cbe_SEND_FINANCE_CENTER
            // 
            this.cbe_SEND_FINANCE_CENTER.Config = null;
            this.cbe_SEND_FINANCE_CENTER.ConnectTxt = null;
            this.cbe_SEND_FINANCE_CENTER.Enabled = false;
            this.cbe_SEND_FINANCE_CENTER.Location = new System.Drawing.Point(422, 10);
            this.cbe_SEND_FINANCE_CENTER.Name = "cbe_SEND_FINANCE_CENTER";
            this.cbe_SEND_FINANCE_CENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SEND_FINANCE_CENTER.Properties.ReadOnly = true;
            this.cbe_SEND_FINANCE_CENTER.Result = null;
            this.cbe_SEND_FINANCE_CENTER.Searchcolumn = null;
            this.cbe_SEND_FINANCE_CENTER.Showtextcolumn = null;
            this.cbe_SEND_FINANCE_CENTER.Size = new System.Drawing.Size(120, 20);
            this.cbe_SEND_FINANCE_CENTER.SourceData = null;
            this.cbe_SEND_FINANCE_CENTER.TabIndex = 59;
            this.cbe_SEND_FINANCE_CENTER.Tag = "SEND_FINANCE_CENTER";
            // 
            // cbx_CLASS
            // 
            this.cbx_CLASS.Location = new System.Drawing.Point(242, 12);
            this.cbx_CLASS.Name = "cbx_CLASS";
            this.cbx_CLASS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_CLASS.Properties.Items.AddRange(new object[] {
            "中班",
            "晚班"});
            this.cbx_CLASS.Size = new System.Drawing.Size(122, 20);
            this.cbx_CLASS.TabIndex = 58;
            this.cbx_CLASS.Tag = "CLASS";
            this.cbx_CLASS.EditValueChanged += new System.EventHandler(this.cbx_CLASS_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(215, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 65;
            this.labelControl1.Text = "班次";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(36, 15);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 64;
            this.labelControl12.Text = "日期";
            // 
            // cbx_SEND_DATE
            // 
            this.cbx_SEND_DATE.EditValue = null;
            this.cbx_SEND_DATE.Location = new System.Drawing.Point(63, 12);
            this.cbx_SEND_DATE.Name = "cbx_SEND_DATE";
            this.cbx_SEND_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_SEND_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_SEND_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.cbx_SEND_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.cbx_SEND_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.cbx_SEND_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cbx_SEND_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.cbx_SEND_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cbx_SEND_DATE.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.cbx_SEND_DATE.Properties.Mask.ShowPlaceHolders = false;
            this.cbx_SEND_DATE.Size = new System.Drawing.Size(140, 20);
            this.cbx_SEND_DATE.TabIndex = 57;
            this.cbx_SEND_DATE.Tag = "";
            this.cbx_SEND_DATE.EditValueChanged += new System.EventHandler(this.cbx_SEND_DATE_EditValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridControl4);
            this.groupBox1.Controls.Add(this.ck_All_Select);
            this.groupBox1.Controls.Add(this.ck_All);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(981, 233);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // gridControl4
            // 
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.Location = new System.Drawing.Point(3, 18);
            this.gridControl4.MainView = this.gridDetail;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3});
            this.gridControl4.Size = new System.Drawing.Size(975, 212);
            this.gridControl4.TabIndex = 0;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridDetail});
            // 
            // gridDetail
            // 
            this.gridDetail.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridDetail.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.STATUS,
            this.BILL_CODE,
            this.SCAN_DATE,
            this.SCAN_SITE,
            this.PRE_OR_NEXT_STATION,
            this.COME_DATE,
            this.COME_SITE,
            this.DISP_DATE,
            this.DISPATCH_OR_SEND_MAN});
            this.gridDetail.GridControl = this.gridControl4;
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.OptionsView.ShowFooter = true;
            this.gridDetail.OptionsView.ShowGroupPanel = false;
            this.gridDetail.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridDetail_RowCellClick);
            // 
            // STATUS
            // 
            this.STATUS.Caption = "罚款";
            this.STATUS.ColumnEdit = this.repositoryItemCheckEdit3;
            this.STATUS.FieldName = "STATUS";
            this.STATUS.Name = "STATUS";
            this.STATUS.OptionsColumn.AllowEdit = false;
            this.STATUS.Width = 70;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = "1";
            this.repositoryItemCheckEdit3.ValueUnchecked = "0";
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 120;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.Caption = "中心发件扫描时间";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 1;
            this.SCAN_DATE.Width = 120;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "扫描中心";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 2;
            this.SCAN_SITE.Width = 120;
            // 
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.Caption = "中心发件下一网点";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 3;
            this.PRE_OR_NEXT_STATION.Width = 120;
            // 
            // COME_DATE
            // 
            this.COME_DATE.Caption = "网点到件扫描时间";
            this.COME_DATE.FieldName = "COME_DATE";
            this.COME_DATE.Name = "COME_DATE";
            this.COME_DATE.Visible = true;
            this.COME_DATE.VisibleIndex = 4;
            this.COME_DATE.Width = 120;
            // 
            // COME_SITE
            // 
            this.COME_SITE.Caption = "网点到件上一网点";
            this.COME_SITE.FieldName = "COME_SITE";
            this.COME_SITE.Name = "COME_SITE";
            this.COME_SITE.Visible = true;
            this.COME_SITE.VisibleIndex = 5;
            this.COME_SITE.Width = 120;
            // 
            // DISP_DATE
            // 
            this.DISP_DATE.Caption = "网点派件扫描时间";
            this.DISP_DATE.FieldName = "DISP_DATE";
            this.DISP_DATE.Name = "DISP_DATE";
            this.DISP_DATE.Visible = true;
            this.DISP_DATE.VisibleIndex = 6;
            this.DISP_DATE.Width = 120;
            // 
            // DISPATCH_OR_SEND_MAN
            // 
            this.DISPATCH_OR_SEND_MAN.Caption = "派件员";
            this.DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Name = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Visible = true;
            this.DISPATCH_OR_SEND_MAN.VisibleIndex = 7;
            this.DISPATCH_OR_SEND_MAN.Width = 131;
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
            // ck_All_Select
            // 
            this.ck_All_Select.Location = new System.Drawing.Point(342, -2);
            this.ck_All_Select.Name = "ck_All_Select";
            this.ck_All_Select.Properties.Caption = "罚款全选";
            this.ck_All_Select.Size = new System.Drawing.Size(77, 19);
            this.ck_All_Select.TabIndex = 37;
            this.ck_All_Select.Visible = false;
            this.ck_All_Select.CheckedChanged += new System.EventHandler(this.ck_All_Select_CheckedChanged);
            // 
            // ck_All
            // 
            this.ck_All.Location = new System.Drawing.Point(24, -2);
            this.ck_All.Name = "ck_All";
            this.ck_All.Properties.Caption = "查看所有网点明细，请勾上再双击汇总结果中的单元格";
            this.ck_All.Size = new System.Drawing.Size(367, 19);
            this.ck_All.TabIndex = 36;
            this.ck_All.CheckedChanged += new System.EventHandler(this.ck_All_CheckedChanged);
            // 
            // gc_ScanSum7
            // 
            this.gc_ScanSum7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ScanSum7.Location = new System.Drawing.Point(0, 0);
            this.gc_ScanSum7.MainView = this.gv_ScanSum1;
            this.gc_ScanSum7.Name = "gc_ScanSum7";
            this.gc_ScanSum7.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc_ScanSum7.Size = new System.Drawing.Size(981, 192);
            this.gc_ScanSum7.TabIndex = 3;
            this.gc_ScanSum7.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ScanSum1});
            // 
            // gv_ScanSum1
            // 
            this.gv_ScanSum1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_ScanSum1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ScanSum1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand4,
            this.gridBand2,
            this.gridBand1,
            this.gridBand5});
            this.gv_ScanSum1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.PRE_OR_NEXT_STATION1,
            this.CENTERCOUNT,
            this.SITECOMECOUNT,
            this.SITENORECCOMECOUNT,
            this.NOCOMEPROBLEMCOUNT,
            this.COMERATE,
            this.bandedGridColumn1,
            this.SITEDISPCOUNT,
            this.SITENOTDISPCOUNT,
            this.NODISPPROBLEMCOUNT,
            this.DISPRATE,
            this.PROBLEMCOUNT,
            this.DIS_PPROBLEMCOUNT});
            this.gv_ScanSum1.GridControl = this.gc_ScanSum7;
            this.gv_ScanSum1.Name = "gv_ScanSum1";
            this.gv_ScanSum1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_ScanSum1.OptionsSelection.MultiSelect = true;
            this.gv_ScanSum1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_ScanSum1.OptionsView.ColumnAutoWidth = false;
            this.gv_ScanSum1.OptionsView.ShowFooter = true;
            this.gv_ScanSum1.OptionsView.ShowGroupPanel = false;
            this.gv_ScanSum1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_ScanSum1_RowClick);
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.PRE_OR_NEXT_STATION1);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 0;
            this.gridBand4.Width = 126;
            // 
            // PRE_OR_NEXT_STATION1
            // 
            this.PRE_OR_NEXT_STATION1.AppearanceHeader.Options.UseTextOptions = true;
            this.PRE_OR_NEXT_STATION1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRE_OR_NEXT_STATION1.Caption = "网点名称";
            this.PRE_OR_NEXT_STATION1.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION1.Name = "PRE_OR_NEXT_STATION1";
            this.PRE_OR_NEXT_STATION1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SEND_SITE", "总数:{0}")});
            this.PRE_OR_NEXT_STATION1.Visible = true;
            this.PRE_OR_NEXT_STATION1.Width = 126;
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.CENTERCOUNT);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 117;
            // 
            // CENTERCOUNT
            // 
            this.CENTERCOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.CENTERCOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CENTERCOUNT.Caption = "中心发件数";
            this.CENTERCOUNT.FieldName = "CENTERCOUNT";
            this.CENTERCOUNT.Name = "CENTERCOUNT";
            this.CENTERCOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CENTERCOUNT", "{0}")});
            this.CENTERCOUNT.Visible = true;
            this.CENTERCOUNT.Width = 117;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "网点到件扫描";
            this.gridBand1.Columns.Add(this.SITECOMECOUNT);
            this.gridBand1.Columns.Add(this.SITENORECCOMECOUNT);
            this.gridBand1.Columns.Add(this.PROBLEMCOUNT);
            this.gridBand1.Columns.Add(this.NOCOMEPROBLEMCOUNT);
            this.gridBand1.Columns.Add(this.COMERATE);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 2;
            this.gridBand1.Width = 422;
            // 
            // SITECOMECOUNT
            // 
            this.SITECOMECOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.SITECOMECOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITECOMECOUNT.Caption = "到件扫描数";
            this.SITECOMECOUNT.FieldName = "SITECOMECOUNT";
            this.SITECOMECOUNT.Name = "SITECOMECOUNT";
            this.SITECOMECOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SITECOMECOUNT", "{0}")});
            this.SITECOMECOUNT.Visible = true;
            this.SITECOMECOUNT.Width = 110;
            // 
            // SITENORECCOMECOUNT
            // 
            this.SITENORECCOMECOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.SITENORECCOMECOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITENORECCOMECOUNT.Caption = "无到件扫描数";
            this.SITENORECCOMECOUNT.FieldName = "SITENORECCOMECOUNT";
            this.SITENORECCOMECOUNT.Name = "SITENORECCOMECOUNT";
            this.SITENORECCOMECOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SITENORECCOMECOUNT", "{0}")});
            this.SITENORECCOMECOUNT.Visible = true;
            this.SITENORECCOMECOUNT.Width = 99;
            // 
            // PROBLEMCOUNT
            // 
            this.PROBLEMCOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.PROBLEMCOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROBLEMCOUNT.Caption = "已登记问题件";
            this.PROBLEMCOUNT.FieldName = "PROBLEMCOUNT";
            this.PROBLEMCOUNT.Name = "PROBLEMCOUNT";
            this.PROBLEMCOUNT.Width = 103;
            // 
            // NOCOMEPROBLEMCOUNT
            // 
            this.NOCOMEPROBLEMCOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.NOCOMEPROBLEMCOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NOCOMEPROBLEMCOUNT.Caption = "未登记问题件";
            this.NOCOMEPROBLEMCOUNT.FieldName = "NOCOMEPROBLEMCOUNT";
            this.NOCOMEPROBLEMCOUNT.Name = "NOCOMEPROBLEMCOUNT";
            this.NOCOMEPROBLEMCOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NOCOMEPROBLEMCOUNT", "{0}")});
            this.NOCOMEPROBLEMCOUNT.Visible = true;
            this.NOCOMEPROBLEMCOUNT.Width = 115;
            // 
            // COMERATE
            // 
            this.COMERATE.AppearanceHeader.Options.UseTextOptions = true;
            this.COMERATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.COMERATE.Caption = "到件扫描率";
            this.COMERATE.FieldName = "COMERATE";
            this.COMERATE.Name = "COMERATE";
            this.COMERATE.Visible = true;
            this.COMERATE.Width = 98;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "网点派件扫描";
            this.gridBand5.Columns.Add(this.SITEDISPCOUNT);
            this.gridBand5.Columns.Add(this.SITENOTDISPCOUNT);
            this.gridBand5.Columns.Add(this.DIS_PPROBLEMCOUNT);
            this.gridBand5.Columns.Add(this.NODISPPROBLEMCOUNT);
            this.gridBand5.Columns.Add(this.DISPRATE);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 3;
            this.gridBand5.Width = 402;
            // 
            // SITEDISPCOUNT
            // 
            this.SITEDISPCOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.SITEDISPCOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITEDISPCOUNT.Caption = "派件扫描数";
            this.SITEDISPCOUNT.FieldName = "SITEDISPCOUNT";
            this.SITEDISPCOUNT.Name = "SITEDISPCOUNT";
            this.SITEDISPCOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SITEDISPCOUNT", "{0}")});
            this.SITEDISPCOUNT.Visible = true;
            this.SITEDISPCOUNT.Width = 117;
            // 
            // SITENOTDISPCOUNT
            // 
            this.SITENOTDISPCOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.SITENOTDISPCOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITENOTDISPCOUNT.Caption = "无派件扫描数";
            this.SITENOTDISPCOUNT.FieldName = "SITENOTDISPCOUNT";
            this.SITENOTDISPCOUNT.Name = "SITENOTDISPCOUNT";
            this.SITENOTDISPCOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SITENOTDISPCOUNT", "{0}")});
            this.SITENOTDISPCOUNT.Visible = true;
            this.SITENOTDISPCOUNT.Width = 104;
            // 
            // DIS_PPROBLEMCOUNT
            // 
            this.DIS_PPROBLEMCOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.DIS_PPROBLEMCOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DIS_PPROBLEMCOUNT.Caption = "已登记问题件";
            this.DIS_PPROBLEMCOUNT.FieldName = "DIS_PPROBLEMCOUNT";
            this.DIS_PPROBLEMCOUNT.Name = "DIS_PPROBLEMCOUNT";
            this.DIS_PPROBLEMCOUNT.Width = 117;
            // 
            // NODISPPROBLEMCOUNT
            // 
            this.NODISPPROBLEMCOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.NODISPPROBLEMCOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NODISPPROBLEMCOUNT.Caption = "未登记问题件";
            this.NODISPPROBLEMCOUNT.FieldName = "NODISPPROBLEMCOUNT";
            this.NODISPPROBLEMCOUNT.Name = "NODISPPROBLEMCOUNT";
            this.NODISPPROBLEMCOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NODISPPROBLEMCOUNT", "{0}")});
            this.NODISPPROBLEMCOUNT.Visible = true;
            this.NODISPPROBLEMCOUNT.Width = 95;
            // 
            // DISPRATE
            // 
            this.DISPRATE.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPRATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPRATE.Caption = "派件扫描率%";
            this.DISPRATE.FieldName = "DISPRATE";
            this.DISPRATE.Name = "DISPRATE";
            this.DISPRATE.Visible = true;
            this.DISPRATE.Width = 86;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn1.Caption = "罚款";
            this.bandedGridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_ScanSum7;
            this.curDataSource1.CurGridView = this.gv_ScanSum1;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gridControl4;
            this.curDataSource2.CurGridView = this.gridDetail;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // split
            // 
            this.split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split.Horizontal = false;
            this.split.Location = new System.Drawing.Point(0, 77);
            this.split.Name = "split";
            this.split.Panel1.Controls.Add(this.gc_ScanSum7);
            this.split.Panel1.Text = "Panel1";
            this.split.Panel2.Controls.Add(this.groupBox1);
            this.split.Panel2.Text = "Panel2";
            this.split.Size = new System.Drawing.Size(981, 430);
            this.split.SplitterPosition = 192;
            this.split.TabIndex = 2;
            this.split.Text = "splitContainerControl1";
            // 
            // btn_count
            // 
            this.btn_count.Location = new System.Drawing.Point(742, 7);
            this.btn_count.Name = "btn_count";
            this.btn_count.Size = new System.Drawing.Size(113, 28);
            this.btn_count.TabIndex = 72;
            this.btn_count.Text = "汇总导出";
            this.btn_count.Click += new System.EventHandler(this.btn_count_Click);
            // 
            // btn_demail
            // 
            this.btn_demail.Location = new System.Drawing.Point(742, 41);
            this.btn_demail.Name = "btn_demail";
            this.btn_demail.Size = new System.Drawing.Size(113, 28);
            this.btn_demail.TabIndex = 73;
            this.btn_demail.Text = "明细导出";
            this.btn_demail.Click += new System.EventHandler(this.btn_demail_Click);
            // 
            // FrmCenterScanMonitoring
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 507);
            this.Controls.Add(this.split);
            this.Controls.Add(this.panelTop);
            this.Name = "FrmCenterScanMonitoring";
            this.Text = "中心扫描监控";
            this.Load += new System.EventHandler(this.FrmCenterScanMonitoring_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_son.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PRE_OR_NEXT_STATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SCAN_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SEND_FINANCE_CENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_CLASS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_SEND_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_SEND_DATE.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_All_Select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ScanSum7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ScanSum1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.split)).EndInit();
            this.split.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

}
