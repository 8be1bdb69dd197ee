/*
 * A query form that asks a remote API for problem records on dispatched items and shows the
 * returned rows in a read-only grid. On load it fills the date range and the two site pickers from
 * local SQLite tables, using the current user's type to decide what is preset or locked. A search
 * call runs BindGrid, which checks the inputs and builds a key/value dictionary keyed by each
 * control's Tag. It serialises that dictionary to JSON, sends it, and binds the first returned
 * table through curDataSource2, which also handles export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using DevExpress.XtraEditors;

namespace TALTARIA
{
    public class FrmSignAndCenterSendCompare : BaseFrm
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gc_Bill3;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Bill2;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_DATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl lbl_count2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Status;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit isFilterRepeatScan;
        private CurButtonEdit cb_SiteName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cb_ScanType;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private CurButtonEdit cb_ScanSite;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit date_end;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit date_begin;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit isFilterSubBill;
        private CurDataSource curDataSource2;
        private DevExpress.XtraEditors.SimpleButton sm_Export2;

        /// <summary>
        /// Local store read on load to fill the site pickers; it is never written here.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// Only used by Init as a schema template; its rows stay empty.
        /// </summary>
        DataTable dt_data = new DataTable();

        /// <summary>
        /// Holds the rows currently bound to the grid; Init replaces it with an empty copy of
        /// dt_data's columns.
        /// </summary>
        DataTable dt_data2 = new DataTable();

        private System.ComponentModel.IContainer components = null;

        public FrmSignAndCenterSendCompare()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted literal in a filter
        /// string, e.g. O'Neil becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string EscapeQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Sets defaults before any search. The range runs from midnight five days ago to 23:59:59
        /// today, six calendar days in all.
        /// </summary>
        private void FrmSignAndCenterSendCompare_Load(object sender, EventArgs e)
        {
            this.date_begin.Text = DateTime.Now.AddDays(-5).ToString("yyyy-MM-dd 00:00:00");
            this.date_end.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            DataTable SqliteData2 = this.sqlitehelper.GetSqliteData("loginSiteOwner");
            // Users whose TYPE contains this marker are pinned to their own site. Other users get
            // a picker filled from loginSiteOwner, and only when that table has rows.
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
            {
                this.cb_SiteName.Enabled = false;
                this.cb_SiteName.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            }
            else if (Utility.GetRowCount(SqliteData2) > 0)
            {
                this.cb_SiteName.SetButtonEditConfig(SqliteData2, LocalDataType.TAB_SITE);
                this.cb_SiteName.Enabled = true;
            }
            // The scan-site picker offers only sites with the user's finance center and the given
            // site type.
            DataTable SqliteData = this.sqlitehelper.GetSqliteData("TAB_SITE", "and SUPERIOR_FINANCE_CENTER ='" + EscapeQuote(BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER) + "' and type = '中心'");
            if (Utility.GetRowCount(SqliteData) > 0)
            {
                this.cb_ScanSite.SetButtonEditConfig(SqliteData, LocalDataType.TAB_SITE);
            }
            // For pinned users the scan site is preset to the SUPERIOR_SITE of their own row in
            // loginSiteOwner; if no row matches, it stays empty.
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
            {
                if (Utility.GetRowCount(SqliteData2) > 0)
                {
                    DataRow[] rows = SqliteData2.Select("SITE_NAME ='" + EscapeQuote(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
                    if (rows.Length > 0)
                    {
                        this.cb_ScanSite.Text = rows[0]["SUPERIOR_SITE"].ToString();
                    }
                }
            }
        }

        public override void Serach()
        {
            BindGrid();
        }

        /// <summary>
        /// Each key added below comes from a control's Tag set in InitializeComponent, so changing
        /// a Tag changes the request field name. All keys are distinct, which keeps Dictionary.Add
        /// from throwing.
        /// </summary>
        private void BindGrid()
        {
            ShowWait();
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("timeColumn", "SCAN_DATE");
                string beginDateStr = this.date_begin.Text;
                string endDateStr = this.date_end.Text;
                if (string.IsNullOrWhiteSpace(beginDateStr) || string.IsNullOrWhiteSpace(endDateStr))
                {
                    XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.date_begin.Focus();
                    CloseWait();
                    return;
                }
                // An unparseable date makes Convert.ToDateTime throw. The catch block below then
                // shows the exception message instead of this warning.
                if (Convert.ToDateTime(endDateStr) < Convert.ToDateTime(beginDateStr))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.date_end.Focus();
                    CloseWait();
                    return;
                }

                dic.Add(this.date_begin.Tag.ToString(), this.date_begin.Text.Trim());
                dic.Add(this.date_end.Tag.ToString(), this.date_end.Text.Trim());
                // Scan site is the only required filter besides the dates. The site name, scan
                // type and status are added only when they are set.
                if (!string.IsNullOrWhiteSpace(this.cb_ScanSite.Text))
                {
                    dic.Add(this.cb_ScanSite.Tag.ToString(), this.cb_ScanSite.Text);
                }
                else
                {
                    XtraMessageBox.Show("扫描网点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cb_ScanSite.Focus();
                    CloseWait();
                    return;
                }
                if (!string.IsNullOrWhiteSpace(this.cb_SiteName.Text))
                {
                    dic.Add(this.cb_SiteName.Tag.ToString(), this.cb_SiteName.Text);
                }
                if (!string.IsNullOrWhiteSpace(this.cb_ScanType.Text)) dic.Add(this.cb_ScanType.Tag.ToString(), this.cb_ScanType.Text);
                // Maps the status text to a flag of 1 or 0. Any other item adds no status key, so
                // the request carries no status filter.
                if (this.cb_Status.Text.Equals("已签收"))
                {
                    dic.Add(this.cb_Status.Tag.ToString(), "1");
                }
                else if (this.cb_Status.Text.Equals("未签收"))
                {
                    dic.Add(this.cb_Status.Tag.ToString(), "0");
                }
                string ss = JsonConvertHelper.DicToTableJson(dic, "TAB_SCAN_SEND_QRY");
                // Reset before the call, so a failed or unsuccessful transfer leaves the label
                // showing zero.
                this.lbl_count2.Text = "未签收记录（0条）";
                DataSet ds2 = HttpHelper.TransData(ServerName.API, MethodName.qrySTATION_DISP_PROBLEM, ss);
                if (Utility.IsTranOK(ds2))
                {
                    if (Utility.GetRowCount(ds2.Tables[0]) > 0)
                    {
                        // The filter is removed before rebinding so the new rows are not hidden by
                        // a filter left from an earlier result.
                        dt_data2 = ds2.Tables[0];
                        curDataSource2.RemoveFilter();
                        curDataSource2.DataSource = dt_data2;
                        this.lbl_count2.Text = "未签收记录（ " + this.dt_data2.Rows.Count + "  条）";
                    }
                    else
                    {
                        // When no schema exists yet, Init creates the columns first, so Clear
                        // leaves an empty table with the expected columns.
                        if (dt_data2 != null && dt_data2.Columns.Count <= 0) Init();
                        dt_data2.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                CloseWait();
                LogHelper.Error("录单与中心发件对比查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            CloseWait();
        }

        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// Builds eight text columns on dt_data, including SEND_SITE, which the grid does not
        /// display. dt_data2 then becomes a copy with no rows.
        /// </summary>
        private void Init()
        {
            dt_data.Columns.Add("SEND_SITE");
            dt_data.Columns.Add("BILL_CODE");
            dt_data.Columns.Add("SCAN_DATE");
            dt_data.Columns.Add("SCAN_TYPE");
            dt_data.Columns.Add("PRE_OR_NEXT_STATION");
            dt_data.Columns.Add("SCAN_SITE");
            dt_data.Columns.Add("SCAN_MAN");
            dt_data.Columns.Add("REGISTER_DATE");
            dt_data2 = dt_data.Copy();
            dt_data2.Clear();
        }

        /// <summary>
        /// Exports whatever curDataSource2 currently holds, using the form's Name as the argument.
        /// </summary>
        private void sm_Export2_Click(object sender, EventArgs e)
        {
            this.curDataSource2.ExportData(this.Name);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The Tag values set here are the request keys BindGrid reads. This
        /// method also wires the export button's Click handler and the form's Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gc_Bill3 = new DevExpress.XtraGrid.GridControl();
            this.gv_Bill2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.lbl_count2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.sm_Export2 = new DevExpress.XtraEditors.SimpleButton();
            this.isFilterSubBill = new DevExpress.XtraEditors.CheckEdit();
            this.cb_Status = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.isFilterRepeatScan = new DevExpress.XtraEditors.CheckEdit();
            this.cb_SiteName = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cb_ScanType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cb_ScanSite = new CurButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.date_end = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_begin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource2 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Bill3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Bill2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.isFilterSubBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isFilterRepeatScan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SiteName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ScanType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ScanSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gc_Bill3);
            this.panelControl1.Controls.Add(this.panelControl4);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(803, 431);
            this.panelControl1.TabIndex = 1;
            // 
            // gc_Bill3
            // 
            this.gc_Bill3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Bill3.Location = new System.Drawing.Point(2, 102);
            this.gc_Bill3.MainView = this.gv_Bill2;
            this.gc_Bill3.Name = "gc_Bill3";
            this.gc_Bill3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2});
            this.gc_Bill3.Size = new System.Drawing.Size(799, 327);
            this.gc_Bill3.TabIndex = 3;
            this.gc_Bill3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Bill2});
            // 
            // gv_Bill2
            // 
            this.gv_Bill2.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Bill2.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Bill2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Bill2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Bill2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SCAN_DATE,
            this.SCAN_TYPE,
            this.PRE_OR_NEXT_STATION,
            this.SCAN_SITE,
            this.SCAN_MAN,
            this.REGISTER_DATE});
            this.gv_Bill2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gv_Bill2.GridControl = this.gc_Bill3;
            this.gv_Bill2.Name = "gv_Bill2";
            this.gv_Bill2.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Bill2.OptionsBehavior.Editable = false;
            this.gv_Bill2.OptionsBehavior.ReadOnly = true;
            this.gv_Bill2.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Bill2.OptionsSelection.MultiSelect = true;
            this.gv_Bill2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Bill2.OptionsView.ColumnAutoWidth = false;
            this.gv_Bill2.OptionsView.ShowFooter = true;
            this.gv_Bill2.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "扫描单号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.OptionsColumn.AllowEdit = false;
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 116;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.Caption = "扫描时间";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 1;
            this.SCAN_DATE.Width = 146;
            // 
            // SCAN_TYPE
            // 
            this.SCAN_TYPE.Caption = "扫描类型";
            this.SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.SCAN_TYPE.Name = "SCAN_TYPE";
            this.SCAN_TYPE.Visible = true;
            this.SCAN_TYPE.VisibleIndex = 2;
            this.SCAN_TYPE.Width = 82;
            // 
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.Caption = "下一站点";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 3;
            this.PRE_OR_NEXT_STATION.Width = 99;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "扫描网点";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 4;
            this.SCAN_SITE.Width = 94;
            // 
            // SCAN_MAN
            // 
            this.SCAN_MAN.Caption = "扫描员";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.VisibleIndex = 5;
            this.SCAN_MAN.Width = 103;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.Caption = "录入时间";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.VisibleIndex = 6;
            this.REGISTER_DATE.Width = 141;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.lbl_count2);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(2, 75);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(799, 27);
            this.panelControl4.TabIndex = 0;
            // 
            // lbl_count2
            // 
            this.lbl_count2.Location = new System.Drawing.Point(24, 8);
            this.lbl_count2.Name = "lbl_count2";
            this.lbl_count2.Size = new System.Drawing.Size(103, 14);
            this.lbl_count2.TabIndex = 1;
            this.lbl_count2.Text = "未签收记录（0条）";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.sm_Export2);
            this.panelControl2.Controls.Add(this.isFilterSubBill);
            this.panelControl2.Controls.Add(this.cb_Status);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.isFilterRepeatScan);
            this.panelControl2.Controls.Add(this.cb_SiteName);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.cb_ScanType);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.cb_ScanSite);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.date_end);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.date_begin);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(799, 73);
            this.panelControl2.TabIndex = 0;
            // 
            // sm_Export2
            // 
            this.sm_Export2.Location = new System.Drawing.Point(602, 10);
            this.sm_Export2.Name = "sm_Export2";
            this.sm_Export2.Size = new System.Drawing.Size(119, 28);
            this.sm_Export2.TabIndex = 74;
            this.sm_Export2.Text = "导出未签收记录";
            this.sm_Export2.Click += new System.EventHandler(this.sm_Export2_Click);
            // 
            // isFilterSubBill
            // 
            this.isFilterSubBill.Location = new System.Drawing.Point(886, 41);
            this.isFilterSubBill.Name = "isFilterSubBill";
            this.isFilterSubBill.Properties.Caption = "查询结果过滤子单";
            this.isFilterSubBill.Size = new System.Drawing.Size(145, 19);
            this.isFilterSubBill.TabIndex = 72;
            this.isFilterSubBill.Visible = false;
            // 
            // cb_Status
            // 
            this.cb_Status.EditValue = "全部";
            this.cb_Status.Location = new System.Drawing.Point(453, 11);
            this.cb_Status.Name = "cb_Status";
            this.cb_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Status.Properties.Items.AddRange(new object[] {
            "全部",
            "已签收",
            "未签收"});
            this.cb_Status.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_Status.Size = new System.Drawing.Size(123, 20);
            this.cb_Status.TabIndex = 71;
            this.cb_Status.Tag = "isSign";
            this.cb_Status.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(402, 14);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 70;
            this.labelControl7.Text = "扫描状态";
            this.labelControl7.Visible = false;
            // 
            // isFilterRepeatScan
            // 
            this.isFilterRepeatScan.Location = new System.Drawing.Point(886, 11);
            this.isFilterRepeatScan.Name = "isFilterRepeatScan";
            this.isFilterRepeatScan.Properties.Caption = "过滤重复扫描记录";
            this.isFilterRepeatScan.Size = new System.Drawing.Size(133, 19);
            this.isFilterRepeatScan.TabIndex = 69;
            this.isFilterRepeatScan.Visible = false;
            // 
            // cb_SiteName
            // 
            this.cb_SiteName.Config = null;
            this.cb_SiteName.ConnectTxt = null;
            this.cb_SiteName.Location = new System.Drawing.Point(453, 41);
            this.cb_SiteName.Name = "cb_SiteName";
            this.cb_SiteName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_SiteName.Result = null;
            this.cb_SiteName.Searchcolumn = null;
            this.cb_SiteName.Showtextcolumn = null;
            this.cb_SiteName.Size = new System.Drawing.Size(123, 20);
            this.cb_SiteName.SourceData = null;
            this.cb_SiteName.TabIndex = 67;
            this.cb_SiteName.Tag = "PRE_OR_NEXT_STATION";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(402, 44);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 66;
            this.labelControl4.Text = "网点名称";
            // 
            // cb_ScanType
            // 
            this.cb_ScanType.EditValue = "发件";
            this.cb_ScanType.Location = new System.Drawing.Point(283, 41);
            this.cb_ScanType.Name = "cb_ScanType";
            this.cb_ScanType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_ScanType.Properties.Items.AddRange(new object[] {
            "全部",
            "新建",
            "已回复",
            "已处理",
            "已扣款"});
            this.cb_ScanType.Properties.ReadOnly = true;
            this.cb_ScanType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_ScanType.Size = new System.Drawing.Size(110, 20);
            this.cb_ScanType.TabIndex = 65;
            this.cb_ScanType.Tag = "SCAN_TYPE";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(232, 44);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 64;
            this.labelControl9.Text = "扫描类型";
            // 
            // cb_ScanSite
            // 
            this.cb_ScanSite.Config = null;
            this.cb_ScanSite.ConnectTxt = null;
            this.cb_ScanSite.Location = new System.Drawing.Point(84, 41);
            this.cb_ScanSite.Name = "cb_ScanSite";
            this.cb_ScanSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_ScanSite.Result = null;
            this.cb_ScanSite.Searchcolumn = null;
            this.cb_ScanSite.Showtextcolumn = null;
            this.cb_ScanSite.Size = new System.Drawing.Size(140, 20);
            this.cb_ScanSite.SourceData = null;
            this.cb_ScanSite.TabIndex = 39;
            this.cb_ScanSite.Tag = "SCAN_SITE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(33, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 38;
            this.labelControl2.Text = "扫描网点";
            // 
            // date_end
            // 
            this.date_end.EditValue = null;
            this.date_end.Location = new System.Drawing.Point(253, 11);
            this.date_end.Name = "date_end";
            this.date_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_end.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_end.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_end.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_end.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_end.Size = new System.Drawing.Size(140, 20);
            this.date_end.TabIndex = 37;
            this.date_end.Tag = "endDate";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(230, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "至";
            // 
            // date_begin
            // 
            this.date_begin.EditValue = null;
            this.date_begin.Location = new System.Drawing.Point(84, 11);
            this.date_begin.Name = "date_begin";
            this.date_begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_begin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_begin.Size = new System.Drawing.Size(140, 20);
            this.date_begin.TabIndex = 35;
            this.date_begin.Tag = "beginDate";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(33, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 34;
            this.labelControl3.Text = "扫描时间";
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gc_Bill3;
            this.curDataSource2.CurGridView = this.gv_Bill2;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // FrmSignAndCenterSendCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 431);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSignAndCenterSendCompare";
            this.Text = "本站派件问题件";
            this.Load += new System.EventHandler(this.FrmSignAndCenterSendCompare_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Bill3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Bill2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.isFilterSubBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isFilterRepeatScan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SiteName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ScanType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ScanSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
