/*
 * Queries dispatch scan records from a server and shows them in a read-only DevExpress grid. On
 * load, the lookup editors are filled from local SQLite tables and the employee and scan-site
 * editors are set to the current user. Serach builds a key/value dictionary whose keys come from
 * each editor's Tag. It holds either the pasted bill codes or a checked date range with optional
 * station and destination filters, plus employee and scan site. The dictionary is serialized to
 * JSON and sent over HTTP, and the returned table is bound to the grid through curDataSource1. The
 * shared dt_scan table supplies the grid's schema before the first search and holds the latest
 * result afterwards.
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
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public class FrmContractDispScanQuery : BaseFrm
    {
        private IContainer components = null;
        private PanelControl panelControl1;
        private PanelControl panelControl3;
        private GroupControl groupControl1;
        private SimpleButton btn_clear;
        private CurButtonEdit cbe_DESTINATION;
        private CurButtonEdit cbe_DISPATCH_OR_SEND_MAN;
        private CurButtonEdit cbe_PRE_OR_NEXT_STATION;
        private CurButtonEdit cbe_SCAN_SITE;
        private GridColumn BILL_CODE;
        private GridColumn CLASS;
        private GridColumn CUSTOMER_NAME;
        private GridColumn DESTINATION;
        private GridColumn DISPATCH_OR_SEND_MAN;
        private GridColumn DISPATCH_SITE;
        private DateEdit date_End;
        private DateEdit date_Start;
        private CurDataSource curDataSource1;
        /// <summary>
        /// Gets its columns from InitColumns during Load, so the grid is bound to a known schema.
        /// Serach either empties its rows or replaces the whole instance with the server's table.
        /// </summary>
        private DataTable dt_scan = new DataTable();
        private GridColumn FAST_TYPE;
        private GridColumn GOODS_TYPE;
        private GridControl gc_ScanList;
        private GridView gv_ScanList;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private MemoEdit mme_code;
        private GridColumn OWNER_BAG_NO;
        private GridColumn PIECE;
        private GridColumn PRE_OR_NEXT_STATION;
        private GridColumn REGISTER_DATE;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn SCAN_DATE;
        private GridColumn SCAN_MAN;
        private GridColumn SCAN_SITE;
        private GridColumn SCAN_TYPE;
        private GridColumn SEND_SITE;
        private GridColumn SUB_BILL_CODE;
        private GridColumn WEIGHT;
        /// <summary>
        /// Reads the local lookup tables; it is only used during Load.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        public FrmContractDispScanQuery()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The date range defaults to today from 00:00:00 to 23:59:59. Each lookup editor is
        /// configured only when its local table has rows, so an empty table leaves that editor
        /// without a lookup source.
        /// </summary>
        private void FrmContractDispScanQuery_Load(object sender, EventArgs e)
        {
            this.date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            DataTable dtEmp = this.sqlitehelper.GetSqliteData("ownerEmployee");
            if (Utility.GetRowCount(dtEmp) > 0)
            {
                this.cbe_DISPATCH_OR_SEND_MAN.SetButtonEditConfig(dtEmp, LocalDataType.TAB_EMPLOYEE);
            }
            DataTable dtSite = this.sqlitehelper.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(dtSite) > 0)
            {
                this.cbe_SCAN_SITE.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
                // A single site table feeds both the scan-site and the previous/next-station
                // editors.
                this.cbe_PRE_OR_NEXT_STATION.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
            }
            DataTable dtDestination = this.sqlitehelper.GetSqliteData("TAB_DESTINATION");
            if (Utility.GetRowCount(dtDestination) > 0)
            {
                this.cbe_DESTINATION.SetButtonEditConfig(dtDestination, LocalDataType.TAB_DESTINATION);
            }
            // Both editors are disabled in InitializeComponent, so these defaults are what the
            // user sees and what Serach sends.
            this.cbe_DISPATCH_OR_SEND_MAN.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            this.cbe_SCAN_SITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            this.InitColumns();
        }

        /// <summary>
        /// The names match the grid columns' FieldName values. This must run only once, because
        /// DataTable.Columns.Add throws on a duplicate column name.
        /// </summary>
        private void InitColumns()
        {
            this.dt_scan.Columns.Add("BILL_CODE");
            this.dt_scan.Columns.Add("SUB_BILL_CODE");
            this.dt_scan.Columns.Add("OWNER_BAG_NO");
            this.dt_scan.Columns.Add("FAST_TYPE");
            this.dt_scan.Columns.Add("GOODS_TYPE");
            this.dt_scan.Columns.Add("CUSTOMER_NAME");
            this.dt_scan.Columns.Add("SEND_SITE");
            this.dt_scan.Columns.Add("DESTINATION");
            this.dt_scan.Columns.Add("DISPATCH_SITE");
            this.dt_scan.Columns.Add("PIECE");
            this.dt_scan.Columns.Add("WEIGHT");
            this.dt_scan.Columns.Add("CLASS");
            this.dt_scan.Columns.Add("REGISTER_DATE");
            this.dt_scan.Columns.Add("DISPATCH_OR_SEND_MAN");
            this.dt_scan.Columns.Add("PRE_OR_NEXT_STATION");
            this.dt_scan.Columns.Add("SCAN_SITE");
            this.dt_scan.Columns.Add("SCAN_DATE");
            this.dt_scan.Columns.Add("SCAN_TYPE");
            this.dt_scan.Columns.Add("SCAN_MAN");
        }

        /// <summary>
        /// Runs in one of two modes: a non-blank bill-code memo sends only the codes, and otherwise
        /// the date range is validated and sent with the optional filters. Employee and scan site
        /// are added in both modes.
        /// </summary>
        public override void Serach()
        {
            try
            {
                Dictionary<string, string> paramList = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(this.mme_code.Text))
                {
                    // Joins the lines with commas and trims only the ends. For example, lines "A1"
                    // and "B2" give "A1,B2," and then "A1,B2". A blank middle line leaves an empty
                    // entry such as "A1,,B2".
                    string[] lines = this.mme_code.Lines;
                    StringBuilder builder = new StringBuilder();
                    foreach (string str in lines)
                    {
                        builder.AppendFormat("{0},", str);
                    }
                    string billCodes = builder.ToString().Trim(new char[] { ',' });
                    // The key is the memo's Tag, "BILL_CODE". In this mode the date range and the
                    // station and destination filters are not sent.
                    paramList.Add(this.mme_code.Tag.ToString(), billCodes);
                }
                else
                {
                    // Names the column that the beginDate/endDate range applies to.
                    paramList.Add("timeColumn", "SCAN_DATE");
                    string beginDate = this.date_Start.Text;
                    string endDate = this.date_End.Text;
                    if (string.IsNullOrWhiteSpace(beginDate) || string.IsNullOrWhiteSpace(endDate))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                        this.date_Start.Focus();
                        return;
                    }
                    // Convert.ToDateTime throws on text it cannot parse; the catch below reports
                    // the error.
                    if (Convert.ToDateTime(endDate) < Convert.ToDateTime(beginDate))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                        this.date_End.Focus();
                        return;
                    }
                    // An end exactly 31 days after the start is accepted; one second later is
                    // rejected.
                    if (Convert.ToDateTime(beginDate).AddDays(31.0) < Convert.ToDateTime(endDate))
                    {
                        XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK);
                        this.date_End.Focus();
                        return;
                    }
                    paramList.Add(this.date_Start.Tag.ToString(), this.date_Start.Text.Trim());
                    paramList.Add(this.date_End.Tag.ToString(), this.date_End.Text.Trim());
                    if (!string.IsNullOrWhiteSpace(this.cbe_PRE_OR_NEXT_STATION.Text))
                    {
                        paramList.Add(this.cbe_PRE_OR_NEXT_STATION.Tag.ToString(), this.cbe_PRE_OR_NEXT_STATION.Text.Trim());
                    }
                    if (!string.IsNullOrWhiteSpace(this.cbe_DESTINATION.Text))
                    {
                        paramList.Add(this.cbe_DESTINATION.Tag.ToString(), this.cbe_DESTINATION.Text.Trim());
                    }
                }

                // The employee key is present on every request, and the current user's name is
                // used when the editor is blank.
                if (!string.IsNullOrWhiteSpace(this.cbe_DISPATCH_OR_SEND_MAN.Text))
                {
                    paramList.Add(this.cbe_DISPATCH_OR_SEND_MAN.Tag.ToString(), this.cbe_DISPATCH_OR_SEND_MAN.Text);
                }
                else
                {
                    paramList.Add(this.cbe_DISPATCH_OR_SEND_MAN.Tag.ToString(), BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                }
                if (!string.IsNullOrWhiteSpace(this.cbe_SCAN_SITE.Text))
                {
                    paramList.Add(this.cbe_SCAN_SITE.Tag.ToString(), this.cbe_SCAN_SITE.Text.Trim());
                }
                else
                {
                    // The literal key equals the editor's Tag, so the request has the same key
                    // whichever branch runs.
                    paramList.Add("SCAN_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                }
                // Wraps the dictionary as JSON under the table name, then posts it to the contract
                // server's range-query method.
                string jsonStr = JsonConvertHelper.DicToTableJson(paramList, "TAB_SCAN_DISP_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.CONTRACTSERVER, MethodName.qryRANGE_TAB_SCAN_DISP, jsonStr);
                if (Utility.IsTranOK(ds))
                {
                    // An empty result clears the existing rows instead of replacing the table, so
                    // the grid keeps its columns.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        this.dt_scan.Rows.Clear();
                    }
                    else
                    {
                        this.dt_scan = ds.Tables[0];
                    }
                    // Clears any data-source filter before rebinding the current table.
                    this.curDataSource1.RemoveFilter();
                    this.curDataSource1.DataSource = this.dt_scan;
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // The failure path also sets the static Istool flag on BaseFrm.
                    BaseFrm.Istool = false;
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error("查询方法报错：", exception);
                XtraMessageBox.Show(exception.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        public override void Export()
        {
            // The form's Name is what gets passed to the export.
            this.curDataSource1.ExportData(base.Name);
        }

        public override void Exit()
        {
            base.Close();
        }

        /// <summary>
        /// Emptying the memo makes the next Serach use date-range mode.
        /// </summary>
        private void btn_clear_Click(object sender, EventArgs e)
        {
            this.mme_code.Text = string.Empty;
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
        /// Builds the layout. The Tag strings on the memo, the date editors and the lookup editors
        /// become the parameter keys in Serach, so editing them changes the request. The grid
        /// footer shows a count on BILL_CODE and sums on PIECE and WEIGHT. curDataSource1 links
        /// gc_ScanList and gv_ScanList for binding and export.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.groupControl1 = new GroupControl();
            this.date_End = new DateEdit();
            this.date_Start = new DateEdit();
            this.labelControl5 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.panelControl3 = new PanelControl();
            this.mme_code = new MemoEdit();
            this.btn_clear = new SimpleButton();
            this.cbe_PRE_OR_NEXT_STATION = new CurButtonEdit();
            this.labelControl2 = new LabelControl();
            this.cbe_DESTINATION = new CurButtonEdit();
            this.labelControl6 = new LabelControl();
            this.cbe_SCAN_SITE = new CurButtonEdit();
            this.labelControl1 = new LabelControl();
            this.cbe_DISPATCH_OR_SEND_MAN = new CurButtonEdit();
            this.labelControl4 = new LabelControl();
            this.gc_ScanList = new GridControl();
            this.gv_ScanList = new GridView();
            this.BILL_CODE = new GridColumn();
            this.SUB_BILL_CODE = new GridColumn();
            this.OWNER_BAG_NO = new GridColumn();
            this.FAST_TYPE = new GridColumn();
            this.GOODS_TYPE = new GridColumn();
            this.CUSTOMER_NAME = new GridColumn();
            this.SEND_SITE = new GridColumn();
            this.DESTINATION = new GridColumn();
            this.DISPATCH_SITE = new GridColumn();
            this.PIECE = new GridColumn();
            this.WEIGHT = new GridColumn();
            this.CLASS = new GridColumn();
            this.REGISTER_DATE = new GridColumn();
            this.DISPATCH_OR_SEND_MAN = new GridColumn();
            this.PRE_OR_NEXT_STATION = new GridColumn();
            this.SCAN_SITE = new GridColumn();
            this.SCAN_DATE = new GridColumn();
            this.SCAN_TYPE = new GridColumn();
            this.SCAN_MAN = new GridColumn();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new RepositoryItemCheckEdit();
            this.curDataSource1 = new CurDataSource();
            ((ISupportInitialize) this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize) this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize) this.date_End.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize) this.date_End.Properties).BeginInit();
            ((ISupportInitialize) this.date_Start.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize) this.date_Start.Properties).BeginInit();
            ((ISupportInitialize) this.panelControl3).BeginInit();
            this.panelControl3.SuspendLayout();
            ((ISupportInitialize) this.mme_code.Properties).BeginInit();
            ((ISupportInitialize) this.cbe_PRE_OR_NEXT_STATION.Properties).BeginInit();
            ((ISupportInitialize) this.cbe_DESTINATION.Properties).BeginInit();
            ((ISupportInitialize) this.cbe_SCAN_SITE.Properties).BeginInit();
            ((ISupportInitialize) this.cbe_DISPATCH_OR_SEND_MAN.Properties).BeginInit();
            ((ISupportInitialize) this.gc_ScanList).BeginInit();
            ((ISupportInitialize) this.gv_ScanList).BeginInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit1).BeginInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit2).BeginInit();
            ((ISupportInitialize) this.curDataSource1).BeginInit();
            base.SuspendLayout();
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.cbe_PRE_OR_NEXT_STATION);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cbe_DESTINATION);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cbe_SCAN_SITE);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cbe_DISPATCH_OR_SEND_MAN);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x3a9, 0x76);
            this.panelControl1.TabIndex = 0;
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Dock = DockStyle.Left;
            this.groupControl1.Location = new Point(0xd9, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(0xd5, 0x72);
            this.groupControl1.TabIndex = 0xc5;
            this.groupControl1.Text = "扫描时间范围(31天以内)";
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.date_End.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new KeyShortcut(Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_End.EditValue = null;
            this.date_End.Location = new Point(0x2a, 0x4c);
            this.date_End.Name = "date_End";
            this.date_End.Size = new Size(160, 20);
            this.date_End.TabIndex = 5;
            this.date_End.Tag = "endDate";
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.date_Start.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new KeyShortcut(Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.EditValue = null;
            this.date_Start.Location = new Point(0x2a, 0x27);
            this.date_Start.Name = "date_Start";
            this.date_Start.Size = new Size(160, 20);
            this.date_Start.TabIndex = 4;
            this.date_Start.Tag = "beginDate";
            this.labelControl5.Location = new Point(14, 0x4f);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(0x18, 14);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "结束";
            this.labelControl7.Location = new Point(14, 0x2a);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(0x18, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "开始";
            this.panelControl3.Controls.Add(this.mme_code);
            this.panelControl3.Controls.Add(this.btn_clear);
            this.panelControl3.Dock = DockStyle.Left;
            this.panelControl3.Location = new Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new Size(0xd7, 0x72);
            this.panelControl3.TabIndex = 0xc4;
            this.mme_code.Dock = DockStyle.Top;
            this.mme_code.Location = new Point(2, 2);
            this.mme_code.Name = "mme_code";
            this.mme_code.Size = new Size(0xd3, 0x4f);
            this.mme_code.TabIndex = 6;
            this.mme_code.Tag = "BILL_CODE";
            this.mme_code.UseOptimizedRendering = true;
            this.btn_clear.Location = new Point(2, 0x52);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new Size(210, 0x1d);
            this.btn_clear.TabIndex = 5;
            this.btn_clear.Text = "清空";
            this.btn_clear.Click += new EventHandler(this.btn_clear_Click);
            this.cbe_PRE_OR_NEXT_STATION.Config = null;
            this.cbe_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.cbe_PRE_OR_NEXT_STATION.Location = new Point(0x1f7, 0x3f);
            this.cbe_PRE_OR_NEXT_STATION.Name = "cbe_PRE_OR_NEXT_STATION";
            EditorButtonCollection buttons = this.cbe_PRE_OR_NEXT_STATION.Properties.Buttons;
            buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.cbe_PRE_OR_NEXT_STATION.Properties.MaxLength = 30;
            this.cbe_PRE_OR_NEXT_STATION.Result = null;
            this.cbe_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.cbe_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.cbe_PRE_OR_NEXT_STATION.Size = new Size(140, 20);
            this.cbe_PRE_OR_NEXT_STATION.SourceData = null;
            this.cbe_PRE_OR_NEXT_STATION.TabIndex = 0xc3;
            this.cbe_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            this.labelControl2.Location = new Point(0x1bc, 0x42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x35, 14);
            this.labelControl2.TabIndex = 0xc2;
            this.labelControl2.Text = "上/下网点";
            this.cbe_DESTINATION.Config = null;
            this.cbe_DESTINATION.ConnectTxt = null;
            this.cbe_DESTINATION.Location = new Point(0x1f7, 0x59);
            this.cbe_DESTINATION.Name = "cbe_DESTINATION";
            buttons = this.cbe_DESTINATION.Properties.Buttons;
            buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.cbe_DESTINATION.Properties.MaxLength = 30;
            this.cbe_DESTINATION.Result = null;
            this.cbe_DESTINATION.Searchcolumn = null;
            this.cbe_DESTINATION.Showtextcolumn = null;
            this.cbe_DESTINATION.Size = new Size(140, 20);
            this.cbe_DESTINATION.SourceData = null;
            this.cbe_DESTINATION.TabIndex = 0xc3;
            this.cbe_DESTINATION.Tag = "DESTINATION";
            this.labelControl6.Location = new Point(0x1c5, 0x5c);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(0x24, 14);
            this.labelControl6.TabIndex = 0xc2;
            this.labelControl6.Text = "目的地";
            this.cbe_SCAN_SITE.Config = null;
            this.cbe_SCAN_SITE.ConnectTxt = null;
            this.cbe_SCAN_SITE.Enabled = false;
            this.cbe_SCAN_SITE.Location = new Point(0x1f7, 0x25);
            this.cbe_SCAN_SITE.Name = "cbe_SCAN_SITE";
            buttons = this.cbe_SCAN_SITE.Properties.Buttons;
            buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.cbe_SCAN_SITE.Properties.MaxLength = 30;
            this.cbe_SCAN_SITE.Result = null;
            this.cbe_SCAN_SITE.Searchcolumn = null;
            this.cbe_SCAN_SITE.Showtextcolumn = null;
            this.cbe_SCAN_SITE.Size = new Size(140, 20);
            this.cbe_SCAN_SITE.SourceData = null;
            this.cbe_SCAN_SITE.TabIndex = 0xc3;
            this.cbe_SCAN_SITE.Tag = "SCAN_SITE";
            this.labelControl1.Location = new Point(0x1c1, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x30, 14);
            this.labelControl1.TabIndex = 0xc2;
            this.labelControl1.Text = "扫描网点";
            this.cbe_DISPATCH_OR_SEND_MAN.Config = null;
            this.cbe_DISPATCH_OR_SEND_MAN.ConnectTxt = null;
            this.cbe_DISPATCH_OR_SEND_MAN.Enabled = false;
            this.cbe_DISPATCH_OR_SEND_MAN.Location = new Point(0x1f7, 11);
            this.cbe_DISPATCH_OR_SEND_MAN.Name = "cbe_DISPATCH_OR_SEND_MAN";
            buttons = this.cbe_DISPATCH_OR_SEND_MAN.Properties.Buttons;
            buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.cbe_DISPATCH_OR_SEND_MAN.Properties.MaxLength = 30;
            this.cbe_DISPATCH_OR_SEND_MAN.Result = null;
            this.cbe_DISPATCH_OR_SEND_MAN.Searchcolumn = null;
            this.cbe_DISPATCH_OR_SEND_MAN.Showtextcolumn = null;
            this.cbe_DISPATCH_OR_SEND_MAN.Size = new Size(140, 20);
            this.cbe_DISPATCH_OR_SEND_MAN.SourceData = null;
            this.cbe_DISPATCH_OR_SEND_MAN.TabIndex = 0xc3;
            this.cbe_DISPATCH_OR_SEND_MAN.Tag = "DISPATCH_OR_SEND_MAN";
            this.labelControl4.Location = new Point(0x1c5, 14);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(0x24, 14);
            this.labelControl4.TabIndex = 0xc2;
            this.labelControl4.Text = "派件员";
            this.gc_ScanList.Dock = DockStyle.Fill;
            this.gc_ScanList.Location = new Point(0, 0x76);
            this.gc_ScanList.MainView = this.gv_ScanList;
            this.gc_ScanList.Name = "gc_ScanList";
            this.gc_ScanList.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCheckEdit1, this.repositoryItemCheckEdit2 });
            this.gc_ScanList.Size = new Size(0x3a9, 0x169);
            this.gc_ScanList.TabIndex = 0x10;
            BaseView[] baseViews = new BaseView[] { this.gv_ScanList };
            this.gc_ScanList.ViewCollection.AddRange(baseViews);
            this.gv_ScanList.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_ScanList.Appearance.FooterPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.gv_ScanList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_ScanList.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.gv_ScanList.Columns.AddRange(new GridColumn[] { this.BILL_CODE, this.SUB_BILL_CODE, this.OWNER_BAG_NO, this.FAST_TYPE, this.GOODS_TYPE, this.CUSTOMER_NAME, this.SEND_SITE, this.DESTINATION, this.DISPATCH_SITE, this.PIECE, this.WEIGHT, this.CLASS, this.REGISTER_DATE, this.DISPATCH_OR_SEND_MAN, this.PRE_OR_NEXT_STATION, 
                this.SCAN_SITE, this.SCAN_DATE, this.SCAN_TYPE, this.SCAN_MAN });
            this.gv_ScanList.FixedLineWidth = 1;
            this.gv_ScanList.GridControl = this.gc_ScanList;
            this.gv_ScanList.Name = "gv_ScanList";
            this.gv_ScanList.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_ScanList.OptionsBehavior.Editable = false;
            this.gv_ScanList.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_ScanList.OptionsSelection.MultiSelect = true;
            this.gv_ScanList.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            this.gv_ScanList.OptionsView.ColumnAutoWidth = false;
            this.gv_ScanList.OptionsView.ShowFooter = true;
            this.gv_ScanList.OptionsView.ShowGroupPanel = false;
            this.BILL_CODE.Caption = "扫描单号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Count, "BILL_CODE", "总数:{0}") });
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 0x87;
            this.SUB_BILL_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.SUB_BILL_CODE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.SUB_BILL_CODE.Caption = "子单号";
            this.SUB_BILL_CODE.FieldName = "SUB_BILL_CODE";
            this.SUB_BILL_CODE.Name = "SUB_BILL_CODE";
            this.SUB_BILL_CODE.Visible = true;
            this.SUB_BILL_CODE.VisibleIndex = 1;
            this.SUB_BILL_CODE.Width = 0x63;
            this.OWNER_BAG_NO.AppearanceHeader.Options.UseTextOptions = true;
            this.OWNER_BAG_NO.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.OWNER_BAG_NO.Caption = "所属袋号";
            this.OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.OWNER_BAG_NO.Name = "OWNER_BAG_NO";
            this.OWNER_BAG_NO.Visible = true;
            this.OWNER_BAG_NO.VisibleIndex = 2;
            this.OWNER_BAG_NO.Width = 0x71;
            this.FAST_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.FAST_TYPE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.FAST_TYPE.Caption = "快件类型";
            this.FAST_TYPE.FieldName = "FAST_TYPE";
            this.FAST_TYPE.Name = "FAST_TYPE";
            this.FAST_TYPE.Visible = true;
            this.FAST_TYPE.VisibleIndex = 3;
            this.FAST_TYPE.Width = 0x6a;
            this.GOODS_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.GOODS_TYPE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.GOODS_TYPE.Caption = "物品类别";
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.Visible = true;
            this.GOODS_TYPE.VisibleIndex = 4;
            this.GOODS_TYPE.Width = 0x60;
            this.CUSTOMER_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.CUSTOMER_NAME.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.CUSTOMER_NAME.Caption = "寄件客户";
            this.CUSTOMER_NAME.FieldName = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Name = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Visible = true;
            this.CUSTOMER_NAME.VisibleIndex = 5;
            this.CUSTOMER_NAME.Width = 0x69;
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 6;
            this.SEND_SITE.Width = 0x63;
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 7;
            this.DESTINATION.Width = 100;
            this.DISPATCH_SITE.Caption = "目的网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 8;
            this.DISPATCH_SITE.Width = 0x7d;
            this.PIECE.AppearanceCell.Options.UseTextOptions = true;
            this.PIECE.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.PIECE.Caption = "件数";
            this.PIECE.FieldName = "PIECE";
            this.PIECE.Name = "PIECE";
            this.PIECE.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "PIECE", "{0}") });
            this.PIECE.Visible = true;
            this.PIECE.VisibleIndex = 9;
            this.WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.WEIGHT.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.WEIGHT.Caption = "重量";
            this.WEIGHT.FieldName = "WEIGHT";
            this.WEIGHT.Name = "WEIGHT";
            this.WEIGHT.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "WEIGHT", "{0}") });
            this.WEIGHT.Visible = true;
            this.WEIGHT.VisibleIndex = 10;
            this.CLASS.AppearanceHeader.Options.UseTextOptions = true;
            this.CLASS.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.CLASS.Caption = "班次";
            this.CLASS.FieldName = "CLASS";
            this.CLASS.Name = "CLASS";
            this.CLASS.Visible = true;
            this.CLASS.VisibleIndex = 11;
            this.REGISTER_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.REGISTER_DATE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.REGISTER_DATE.Caption = "录入时间";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.VisibleIndex = 12;
            this.REGISTER_DATE.Width = 134;
            this.DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
            this.DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Name = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Visible = true;
            this.DISPATCH_OR_SEND_MAN.VisibleIndex = 13;
            this.DISPATCH_OR_SEND_MAN.Width = 0x5d;
            this.PRE_OR_NEXT_STATION.AppearanceHeader.Options.UseTextOptions = true;
            this.PRE_OR_NEXT_STATION.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.PRE_OR_NEXT_STATION.Caption = "上/下网点";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 14;
            this.PRE_OR_NEXT_STATION.Width = 0x62;
            this.SCAN_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SCAN_SITE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.SCAN_SITE.Caption = "扫描网点";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 15;
            this.SCAN_SITE.Width = 0x6f;
            this.SCAN_DATE.Caption = "扫描时间";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 0x10;
            this.SCAN_DATE.Width = 0x7b;
            this.SCAN_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.SCAN_TYPE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.SCAN_TYPE.Caption = "扫描类型";
            this.SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.SCAN_TYPE.Name = "SCAN_TYPE";
            this.SCAN_TYPE.Visible = true;
            this.SCAN_TYPE.VisibleIndex = 0x11;
            this.SCAN_TYPE.Width = 0x68;
            this.SCAN_MAN.Caption = "扫描员工";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.VisibleIndex = 0x12;
            this.SCAN_MAN.Width = 0x73;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = 1.0;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0.0;
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_ScanList;
            this.curDataSource1.CurGridView = this.gv_ScanList;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3a9, 479);
            base.Controls.Add(this.gc_ScanList);
            base.Controls.Add(this.panelControl1);
            base.Name = "FrmContractDispScanQuery";
            this.Text = "派件扫描查询";
            base.Load += new EventHandler(this.FrmContractDispScanQuery_Load);
            ((ISupportInitialize) this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize) this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize) this.date_End.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize) this.date_End.Properties).EndInit();
            ((ISupportInitialize) this.date_Start.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize) this.date_Start.Properties).EndInit();
            ((ISupportInitialize) this.panelControl3).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((ISupportInitialize) this.mme_code.Properties).EndInit();
            ((ISupportInitialize) this.cbe_PRE_OR_NEXT_STATION.Properties).EndInit();
            ((ISupportInitialize) this.cbe_DESTINATION.Properties).EndInit();
            ((ISupportInitialize) this.cbe_SCAN_SITE.Properties).EndInit();
            ((ISupportInitialize) this.cbe_DISPATCH_OR_SEND_MAN.Properties).EndInit();
            ((ISupportInitialize) this.gc_ScanList).EndInit();
            ((ISupportInitialize) this.gv_ScanList).EndInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit1).EndInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit2).EndInit();
            ((ISupportInitialize) this.curDataSource1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
