/*
 * Loads site and center lists from a local SQLite store into two lookup pickers on form load, and
 * defaults the date editors to the current day. On search it validates the inputs, packs them into
 * a key/value dictionary keyed by control Tags, and sends that as JSON to a remote service. The
 * returned rows are shown in a read-only grid through curDataSource1, and the grid can be
 * exported. dt_data is the table shared by load, search and the grid binding.
 */
using DevExpress.XtraEditors;
using TALTARIA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    public class FrmMainLineConfirmColander : BaseFrm
    {
        /// <summary>
        /// Starts with the columns from CreateColumns; after a search with results it is replaced
        /// by the server's first table, so from then on its columns are whatever the server
        /// returns.
        /// </summary>
        private DataTable dt_data = new DataTable();
        private DataTable dt_site = new DataTable();
        private DataTable dt_center = new DataTable();

        /// <summary>
        /// Used only in the Load handler, to fill the two pickers.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        private PanelControl pc_Line;
        private CheckEdit chk_Filtering;
        private CurButtonEdit cbe_SUPERIOR_FINANCE_CENTER;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurButtonEdit cbe_PRE_OR_NEXT_STATION;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurButtonEdit cbe_SCAN_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.GridControl gc_Line1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Line;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NUM;
        private DevExpress.XtraEditors.SimpleButton btn_SitesendCentercome;

        public FrmMainLineConfirmColander()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets a whole-day range, such as today 00:00:00 to today 23:59:59, which passes the
        /// three-day check in Serach.
        /// </summary>
        private void FrmMainLineConfirmColander_Load(object sender, EventArgs e)
        {
            this.date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            //绑定网点
            dt_site = sqlitehelper.GetSqliteData("loginSiteOwner", "and TYPE ='一级网点'");
            if (Utility.GetRowCount(dt_site) > 0)
            { 
                cbe_PRE_OR_NEXT_STATION.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }

            //绑定中心
            string financeCenter = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            // Doubling apostrophes keeps the name inside the quoted SQL literal; a null finance
            // center concatenates as empty text, giving SUPERIOR_FINANCE_CENTER =''.
            dt_center = sqlitehelper.GetSqliteData("TAB_SITE", "and SUPERIOR_FINANCE_CENTER ='" + (financeCenter == null ? null : financeCenter.Replace("'", "''")) + "' and TYPE = '中心'");
            if (Utility.GetRowCount(dt_center) > 0)
            { 
                cbe_SCAN_SITE.SetButtonEditConfig(dt_center, LocalDataType.TAB_SITE);
            }

            // The columns are added before binding so that the grid columns' FieldName values
            // resolve even before the first search.
            CreateColumns();
            curDataSource1.DataSource = dt_data;
            
        }

        /// <summary>
        /// These names match the FieldName of each grid column set in InitializeComponent.
        /// </summary>
        private void CreateColumns()
        {
            dt_data.Columns.Add("BILL_CODE");
            dt_data.Columns.Add("PRE_OR_NEXT_STATION");
            dt_data.Columns.Add("SCAN_SITE");
            dt_data.Columns.Add("SCAN_DATE");
            dt_data.Columns.Add("SEND_SITE");
            dt_data.Columns.Add("DISPATCH_SITE");
            dt_data.Columns.Add("TRUCK_NUM");
        }



        /// <summary>
        /// The checks run in order: both dates present, end not before start, span within three
        /// days, scan center filled. Each failed check closes the wait dialog before its message
        /// box and returns, so the wait dialog never stays open.
        /// </summary>
        public override void Serach()
        {
            ShowWait();

            try
            {
                Dictionary<string, string> di = new Dictionary<string, string>();
                di.Add("timeColumn", "SCAN_DATE");

                //时间范围校验
                string date1 = date_Start.Text;
                string date2 = date_End.Text;
                // Convert.ToDateTime throws on text it cannot parse; the catch block below logs
                // that and shows the message.
                if (!string.IsNullOrWhiteSpace(date1) && !string.IsNullOrWhiteSpace(date2))
                {
                    if (Convert.ToDateTime(date2) < Convert.ToDateTime(date1))
                    {
                        CloseWait();
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        date_End.Focus();
                        return;
                    }

                    // TimeSpan.TotalDays counts the whole span including hours, so start 00:00:00
                    // and end three days later at 23:59:59 (3 days 23:59:59) is over the limit.
                    if ((Convert.ToDateTime(date2) - Convert.ToDateTime(date1)).TotalDays > 3)
                    {
                        CloseWait();
                        XtraMessageBox.Show("日期范围应在3天以内！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        date_End.Focus();
                        return;
                    }
                }
                else
                {
                    CloseWait();
                    XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    date_Start.Focus();
                    return;
                }
                // The Tags "beginDate" and "endDate" from InitializeComponent become the request
                // keys.
                di.Add(date_Start.Tag.ToString(), date_Start.Text.Trim());
                di.Add(date_End.Tag.ToString(), date_End.Text.Trim());

                if (!string.IsNullOrEmpty(cbe_SCAN_SITE.Text))
                {
                    di.Add(cbe_SCAN_SITE.Tag.ToString(), cbe_SCAN_SITE.Text);
                }
                else
                {
                    CloseWait();
                    XtraMessageBox.Show("扫描中心不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cbe_SCAN_SITE.Focus();
                    return;
                }

                // This is optional. The picker's Tag is "SCAN_SITE", so it is sent under that key,
                // while the required center picker goes under "CENTER_SITE".
                if (!string.IsNullOrEmpty(cbe_PRE_OR_NEXT_STATION.Text))
                {
                    di.Add(cbe_PRE_OR_NEXT_STATION.Tag.ToString(), cbe_PRE_OR_NEXT_STATION.Text);
                }

                // Only a checked box adds qryType "1"; unchecked, the key is left out entirely.
                if (chk_Filtering.Checked == true)
                {
                    di.Add("qryType", "1");
                }

                string querStr = JsonConvertHelper.DicToTableJson(di, "TAB_SCAN_COME_QRY");

                DataSet ds = HttpHelper.TransData(ServerName.TELVINIA_PDA, MethodName.qryGXCenterCome_CONFIRM_NOSCAN, querStr);

                if (Utility.IsTranOK(ds))
                {

                    // With zero rows the current table is emptied but keeps its columns; otherwise
                    // the reference is swapped for the server's table, which the rebinding below
                    // then shows.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_data.Rows.Clear();

                    }
                    else
                    {
                        dt_data = ds.Tables[0];
                    }
                }
                else
                {
                    CloseWait();

                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Istool is set false both here and in the catch block, but not on success.
                    Istool = false;
                    return;
                }
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_data;

                // Marks every row Unchanged, so the freshly loaded data carries no pending edits.
                dt_data.AcceptChanges();
            }
            catch (Exception ex)
            {
                CloseWait();

                Istool = false;
                LogHelper.Error("查询干线车到件确认漏扫报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            // Runs after success and also after the catch block, which has already closed the wait
            // dialog once.
            CloseWait();
        }

        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// Exports the same way as the export button, with the form's Name passed along.
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(Name);
        }

        private void btn_SitesendCentercome_Click(object sender, EventArgs e)
        {
            curDataSource1.ExportData(Name);
        }

        #region code

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private IContainer components = null;
        /// <summary>
        /// Wires the Load handler and the export button click, and sets the Tags that Serach uses
        /// as request keys. The grid is read-only with cell multi-select, and its footer counts
        /// BILL_CODE rows.
        /// </summary>
        private void InitializeComponent()
        {
            pc_Line = new DevExpress.XtraEditors.PanelControl();
            btn_SitesendCentercome = new DevExpress.XtraEditors.SimpleButton();
            chk_Filtering = new DevExpress.XtraEditors.CheckEdit();
            cbe_SUPERIOR_FINANCE_CENTER = new TALTARIA.CurButtonEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            cbe_PRE_OR_NEXT_STATION = new TALTARIA.CurButtonEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            cbe_SCAN_SITE = new TALTARIA.CurButtonEdit();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            date_End = new DevExpress.XtraEditors.DateEdit();
            date_Start = new DevExpress.XtraEditors.DateEdit();
            curDataSource1 = new TALTARIA.CurDataSource();
            gc_Line1 = new DevExpress.XtraGrid.GridControl();
            gv_Line = new DevExpress.XtraGrid.Views.Grid.GridView();
            BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            TRUCK_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)pc_Line).BeginInit();
            pc_Line.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chk_Filtering.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbe_SUPERIOR_FINANCE_CENTER.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbe_PRE_OR_NEXT_STATION.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbe_SCAN_SITE.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)date_End.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)date_End.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)date_Start.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)date_Start.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)curDataSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gc_Line1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gv_Line).BeginInit();
            SuspendLayout();
            // 
            // pc_Line
            // 
            pc_Line.Controls.Add(btn_SitesendCentercome);
            pc_Line.Controls.Add(chk_Filtering);
            pc_Line.Controls.Add(cbe_SUPERIOR_FINANCE_CENTER);
            pc_Line.Controls.Add(labelControl2);
            pc_Line.Controls.Add(cbe_PRE_OR_NEXT_STATION);
            pc_Line.Controls.Add(labelControl1);
            pc_Line.Controls.Add(cbe_SCAN_SITE);
            pc_Line.Controls.Add(labelControl12);
            pc_Line.Controls.Add(groupControl1);
            pc_Line.Dock = System.Windows.Forms.DockStyle.Top;
            pc_Line.Location = new System.Drawing.Point(0, 0);
            pc_Line.Name = "pc_Line";
            pc_Line.Size = new System.Drawing.Size(971, 82);
            pc_Line.TabIndex = 1;
            // 
            // btn_SitesendCentercome
            // 
            btn_SitesendCentercome.Location = new System.Drawing.Point(744, 39);
            btn_SitesendCentercome.Name = "btn_SitesendCentercome";
            btn_SitesendCentercome.Size = new System.Drawing.Size(156, 31);
            btn_SitesendCentercome.TabIndex = 106;
            btn_SitesendCentercome.Text = "干线车到件确认漏扫 导出";
            btn_SitesendCentercome.Click += btn_SitesendCentercome_Click;
            // 
            // chk_Filtering
            // 
            chk_Filtering.Location = new System.Drawing.Point(496, 53);
            chk_Filtering.Name = "chk_Filtering";
            chk_Filtering.Properties.Caption = "过滤子单";
            chk_Filtering.Size = new System.Drawing.Size(101, 19);
            chk_Filtering.TabIndex = 105;
            // 
            // cbe_SUPERIOR_FINANCE_CENTER
            // 
            cbe_SUPERIOR_FINANCE_CENTER.Config = null;
            cbe_SUPERIOR_FINANCE_CENTER.ConnectTxt = null;
            cbe_SUPERIOR_FINANCE_CENTER.EnterMoveNextControl = true;
            cbe_SUPERIOR_FINANCE_CENTER.Location = new System.Drawing.Point(583, 26);
            cbe_SUPERIOR_FINANCE_CENTER.Name = "cbe_SUPERIOR_FINANCE_CENTER";
            cbe_SUPERIOR_FINANCE_CENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            cbe_SUPERIOR_FINANCE_CENTER.Result = null;
            cbe_SUPERIOR_FINANCE_CENTER.Searchcolumn = null;
            cbe_SUPERIOR_FINANCE_CENTER.Showtextcolumn = null;
            cbe_SUPERIOR_FINANCE_CENTER.Size = new System.Drawing.Size(140, 20);
            cbe_SUPERIOR_FINANCE_CENTER.SourceData = null;
            cbe_SUPERIOR_FINANCE_CENTER.TabIndex = 1;
            cbe_SUPERIOR_FINANCE_CENTER.Tag = "SITE_NAME";
            cbe_SUPERIOR_FINANCE_CENTER.Visible = false;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(496, 29);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(84, 14);
            labelControl2.TabIndex = 103;
            labelControl2.Text = "上一站财务中心";
            labelControl2.Visible = false;
            // 
            // cbe_PRE_OR_NEXT_STATION
            // 
            cbe_PRE_OR_NEXT_STATION.Config = null;
            cbe_PRE_OR_NEXT_STATION.ConnectTxt = null;
            cbe_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(342, 53);
            cbe_PRE_OR_NEXT_STATION.Name = "cbe_PRE_OR_NEXT_STATION";
            cbe_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            cbe_PRE_OR_NEXT_STATION.Result = null;
            cbe_PRE_OR_NEXT_STATION.Searchcolumn = null;
            cbe_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            cbe_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(140, 20);
            cbe_PRE_OR_NEXT_STATION.SourceData = null;
            cbe_PRE_OR_NEXT_STATION.TabIndex = 2;
            cbe_PRE_OR_NEXT_STATION.Tag = "SCAN_SITE";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(291, 56);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(48, 14);
            labelControl1.TabIndex = 101;
            labelControl1.Text = "扫描网点";
            // 
            // cbe_SCAN_SITE
            // 
            cbe_SCAN_SITE.Config = null;
            cbe_SCAN_SITE.ConnectTxt = null;
            cbe_SCAN_SITE.EnterMoveNextControl = true;
            cbe_SCAN_SITE.Location = new System.Drawing.Point(342, 27);
            cbe_SCAN_SITE.Name = "cbe_SCAN_SITE";
            cbe_SCAN_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            cbe_SCAN_SITE.Result = null;
            cbe_SCAN_SITE.Searchcolumn = null;
            cbe_SCAN_SITE.Showtextcolumn = null;
            cbe_SCAN_SITE.Size = new System.Drawing.Size(140, 20);
            cbe_SCAN_SITE.SourceData = null;
            cbe_SCAN_SITE.TabIndex = 0;
            cbe_SCAN_SITE.Tag = "CENTER_SITE";
            // 
            // labelControl12
            // 
            labelControl12.Location = new System.Drawing.Point(291, 30);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(48, 14);
            labelControl12.TabIndex = 95;
            labelControl12.Text = "扫描中心";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(labelControl5);
            groupControl1.Controls.Add(labelControl7);
            groupControl1.Controls.Add(date_End);
            groupControl1.Controls.Add(date_Start);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            groupControl1.Location = new System.Drawing.Point(2, 2);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(269, 78);
            groupControl1.TabIndex = 94;
            groupControl1.Text = "中心扫描时间范围(3天以内)";
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(28, 56);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(24, 14);
            labelControl5.TabIndex = 1;
            labelControl5.Text = "结束";
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(28, 31);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(24, 14);
            labelControl7.TabIndex = 0;
            labelControl7.Text = "开始";
            // 
            // date_End
            // 
            date_End.EditValue = null;
            date_End.Location = new System.Drawing.Point(65, 51);
            date_End.Name = "date_End";
            date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.F4);
            date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            date_End.Size = new System.Drawing.Size(160, 20);
            date_End.TabIndex = 1;
            date_End.Tag = "endDate";
            // 
            // date_Start
            // 
            date_Start.EditValue = null;
            date_Start.Location = new System.Drawing.Point(65, 25);
            date_Start.Name = "date_Start";
            date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.F4);
            date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            date_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            date_Start.Size = new System.Drawing.Size(160, 20);
            date_Start.TabIndex = 0;
            date_Start.Tag = "beginDate";
            // 
            // curDataSource1
            // 
            curDataSource1.CurAddCellValueChanged = true;
            curDataSource1.CurAddLeave = true;
            curDataSource1.CurGridControl = gc_Line1;
            curDataSource1.CurGridView = gv_Line;
            curDataSource1.CurLockRow = true;
            curDataSource1.CurPanelControl = null;
            curDataSource1.FrmFullName = null;
            // 
            // gc_Line1
            // 
            gc_Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            gc_Line1.Location = new System.Drawing.Point(0, 82);
            gc_Line1.MainView = gv_Line;
            gc_Line1.Name = "gc_Line1";
            gc_Line1.Size = new System.Drawing.Size(971, 304);
            gc_Line1.TabIndex = 2;
            gc_Line1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_Line });
            // 
            // gv_Line
            // 
            gv_Line.Appearance.FooterPanel.Options.UseTextOptions = true;
            gv_Line.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gv_Line.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gv_Line.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gv_Line.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { BILL_CODE, PRE_OR_NEXT_STATION, SCAN_SITE, SCAN_DATE, SEND_SITE, DISPATCH_SITE, TRUCK_NUM });
            gv_Line.GridControl = gc_Line1;
            gv_Line.Name = "gv_Line";
            gv_Line.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            gv_Line.OptionsBehavior.Editable = false;
            gv_Line.OptionsBehavior.ReadOnly = true;
            gv_Line.OptionsCustomization.AllowQuickHideColumns = false;
            gv_Line.OptionsSelection.MultiSelect = true;
            gv_Line.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            gv_Line.OptionsView.ColumnAutoWidth = false;
            gv_Line.OptionsView.ShowFooter = true;
            gv_Line.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            BILL_CODE.Caption = "运单编号";
            BILL_CODE.FieldName = "BILL_CODE";
            BILL_CODE.Name = "BILL_CODE";
            BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总数:{0}") });
            BILL_CODE.Visible = true;
            BILL_CODE.VisibleIndex = 0;
            BILL_CODE.Width = 120;
            // 
            // PRE_OR_NEXT_STATION
            // 
            PRE_OR_NEXT_STATION.Caption = "下一站";
            PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            PRE_OR_NEXT_STATION.Visible = true;
            PRE_OR_NEXT_STATION.VisibleIndex = 1;
            PRE_OR_NEXT_STATION.Width = 140;
            // 
            // SCAN_SITE
            // 
            SCAN_SITE.Caption = "扫描网点";
            SCAN_SITE.FieldName = "SCAN_SITE";
            SCAN_SITE.Name = "SCAN_SITE";
            SCAN_SITE.Visible = true;
            SCAN_SITE.VisibleIndex = 2;
            SCAN_SITE.Width = 140;
            // 
            // SCAN_DATE
            // 
            SCAN_DATE.Caption = "扫描时间";
            SCAN_DATE.FieldName = "SCAN_DATE";
            SCAN_DATE.Name = "SCAN_DATE";
            SCAN_DATE.Visible = true;
            SCAN_DATE.VisibleIndex = 3;
            SCAN_DATE.Width = 160;
            // 
            // SEND_SITE
            // 
            SEND_SITE.Caption = "寄件网点";
            SEND_SITE.FieldName = "SEND_SITE";
            SEND_SITE.Name = "SEND_SITE";
            SEND_SITE.Visible = true;
            SEND_SITE.VisibleIndex = 4;
            SEND_SITE.Width = 140;
            // 
            // DISPATCH_SITE
            // 
            DISPATCH_SITE.Caption = "目的网点";
            DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            DISPATCH_SITE.Name = "DISPATCH_SITE";
            DISPATCH_SITE.Visible = true;
            DISPATCH_SITE.VisibleIndex = 5;
            DISPATCH_SITE.Width = 140;
            // 
            // TRUCK_NUM
            // 
            TRUCK_NUM.Caption = "车牌号";
            TRUCK_NUM.FieldName = "TRUCK_NUM";
            TRUCK_NUM.Name = "TRUCK_NUM";
            TRUCK_NUM.Visible = true;
            TRUCK_NUM.VisibleIndex = 6;
            TRUCK_NUM.Width = 100;
            // 
            // FrmMainLineConfirmColander
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(971, 386);
            Controls.Add(gc_Line1);
            Controls.Add(pc_Line);
            Name = "FrmMainLineConfirmColander";
            Text = "干线车到件确认漏扫";
            Load += FrmMainLineConfirmColander_Load;
            ((System.ComponentModel.ISupportInitialize)pc_Line).EndInit();
            pc_Line.ResumeLayout(false);
            pc_Line.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chk_Filtering.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbe_SUPERIOR_FINANCE_CENTER.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbe_PRE_OR_NEXT_STATION.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbe_SCAN_SITE.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)date_End.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)date_End.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)date_Start.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)date_Start.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)curDataSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gc_Line1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gv_Line).EndInit();
            ResumeLayout(false);
        }


        #endregion
    }
}
