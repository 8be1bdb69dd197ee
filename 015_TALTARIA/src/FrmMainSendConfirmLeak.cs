/*
 * Queries a server for trunk-vehicle send-confirm scans within a time window and shows the
 * returned waybills in a read-only grid that can be exported. On load, site lists read from local
 * SQLite fill three site pickers, and dt_data gets its columns before it is first bound. Serach
 * checks the dates and the scan site, collects the filters into a dictionary, sends them as JSON
 * through HttpHelper.TransData, and rebinds the grid to the result. Both export paths call
 * ExportData on the same data source.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// 干线车发件确认漏扫
    /// </summary>
    public class FrmMainSendConfirmLeak : BaseFrm
    {
        /// <summary>
        /// Table behind the grid. It starts with the columns from CreateColumns, is replaced by the
        /// server's table when a query returns rows, and only has its rows cleared when a query
        /// returns none.
        /// </summary>
        private System.Data.DataTable dt_data = new System.Data.DataTable();
        /// <summary>
        /// Sites of TYPE 中心 under the current user's finance center, used as choices for the
        /// scan-site picker.
        /// </summary>
        private System.Data.DataTable dt_site = new System.Data.DataTable();
        /// <summary>
        /// Sites of TYPE 财务中心, used as choices for the next-station finance-center picker.
        /// </summary>
        private System.Data.DataTable dt_center = new System.Data.DataTable();
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 启动窗体
        /// </summary>
        public FrmMainSendConfirmLeak()
        {
            // InitializeComponent also attaches the Load handler and the export button's Click
            // handler, so the pickers and the grid are only set up once the form loads.
            InitializeComponent();
        }
        /// <summary>
        /// 页面初始的数据
        /// </summary>
        private void FrmMainSendConfirmLeak_Load(object sender, EventArgs e)
        {
            // Both defaults fall on today, so the first query covers 00:00:00 to 23:59:59. That
            // span is just under one day and passes the 3-day check in Serach.
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            // The filter text begins with "and", so it is appended to the helper's query to narrow
            // the rows to centers under the user's finance center.
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE", "and superior_finance_center='" + BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER + "' and TYPE = '中心'");
            // Each picker is configured only when its list has rows. Otherwise it keeps the null
            // Config, SourceData and other settings from the designer.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                txt_SCAN_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            // The next-station picker gets every site with no filter, held in a local table.
            DataTable dt_SITE = sqlitehelper.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(dt_SITE) > 0)
            {
                txt_PRE_OR_NEXT_STATION.SetButtonEditConfig(dt_SITE, LocalDataType.TAB_SITE);
            }
            dt_center = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE = '财务中心'");
            if (Utility.GetRowCount(dt_center) > 0)
            {
                txt_CENTER_SITE.SetButtonEditConfig(dt_center, LocalDataType.TAB_SITE);
            }
            // Columns are added before the first bind, so the grid's FieldNames match the table
            // even before any query runs.
            CreateColumns();
            curDataSource1.DataSource = dt_data;
        }

        /// <summary>
        /// 列新建
        /// </summary>
        private void CreateColumns()
        {
            // These names match the FieldName of each grid column set in InitializeComponent.
            dt_data.Columns.Add("BILL_CODE");
            dt_data.Columns.Add("PRE_OR_NEXT_STATION");
            dt_data.Columns.Add("SCAN_SITE");
            dt_data.Columns.Add("SCAN_DATE");
            dt_data.Columns.Add("SEND_SITE");
            dt_data.Columns.Add("DISPATCH_SITE");
            dt_data.Columns.Add("TRUCK_NUM");
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            ShowWait();
            try
            {
                // The keys sent are timeColumn, the date editors' Tags (beginDate and endDate),
                // SCAN_SITE, PRE_OR_NEXT_STATION and CENTER_SITE when filled, qryType when the box
                // is checked, and SCAN_TYPE.
                Dictionary<string, string> keyValues = new Dictionary<string, string>();
                keyValues.Add("timeColumn", "SCAN_DATE");
                string date_Start1 = date_Start.Text;
                string date_End1 = date_End.Text;
                // The non-short-circuit & evaluates both tests. The message appears unless both
                // date texts are non-blank.
                if (!(!string.IsNullOrWhiteSpace(date_Start1) & !string.IsNullOrWhiteSpace(date_End1)))
                {
                    CloseWait();
                    DevExpress.XtraEditors.XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    date_Start.Focus();
                    return;
                }
                // Convert.ToDateTime throws when the text cannot be parsed. The catch below then
                // logs the error and shows its message.
                if (Convert.ToDateTime(date_End1) < Convert.ToDateTime(date_Start1))
                {
                    CloseWait();
                    DevExpress.XtraEditors.XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    date_End.Focus();
                    return;
                }
                // TimeSpan.TotalDays counts the whole span including hours, so 00:00:00 on day 1
                // to 23:59:59 on day 4 gives 3 days 23:59:59, which is over the limit,
                // and is rejected.
                if ((Convert.ToDateTime(date_End1) - Convert.ToDateTime(date_Start1)).TotalDays > 3)
                {
                    CloseWait();
                    DevExpress.XtraEditors.XtraMessageBox.Show("日期范围应在3天以内！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    date_End.Focus();
                    return;
                }
                keyValues.Add(date_Start.Tag.ToString(), date_Start.Text.Trim());
                keyValues.Add(date_End.Tag.ToString(), date_End.Text.Trim());
                // The scan site is checked after the dates, so a date error is reported first. On
                // return, the partly filled dictionary is dropped.
                if (!string.IsNullOrEmpty(txt_SCAN_SITE.Text))
                {
                    keyValues.Add(txt_SCAN_SITE.Tag.ToString(), txt_SCAN_SITE.Text);
                }
                else
                {
                    CloseWait();
                    DevExpress.XtraEditors.XtraMessageBox.Show("扫描网点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (!string.IsNullOrEmpty(txt_PRE_OR_NEXT_STATION.Text))
                {
                    keyValues.Add(txt_PRE_OR_NEXT_STATION.Tag.ToString(), txt_PRE_OR_NEXT_STATION.Text);
                }
                if (!string.IsNullOrEmpty(txt_CENTER_SITE.Text))
                {
                    keyValues.Add(txt_CENTER_SITE.Tag.ToString(), txt_CENTER_SITE.Text);
                }
                // With the box unchecked, the qryType key is left out completely rather than sent
                // with another value.
                if (ck_change.Checked)
                {
                    keyValues.Add("qryType", "1");
                }
                keyValues.Add("SCAN_TYPE", "发件");
                // Packs the dictionary into a JSON table named TAB_SCAN_SEND_QRY for the server
                // call.
                string strData = JsonConvertHelper.DicToTableJson(keyValues, "TAB_SCAN_SEND_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BLL_LCM, MethodName.qryGXCenterSEND_CONFIRM_NOSCAN, strData);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        // With zero rows, the current table is kept and only emptied, so its
                        // columns stay in place for the grid.
                        dt_data.Rows.Clear();
                    }
                    else
                    {
                        // From here the grid shows the server's table and columns instead of the
                        // ones built in CreateColumns.
                        dt_data = ds.Tables[0];
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // BaseFrm.Istool is reset to false on the failure path and in the catch block.
                    // The success path does not touch it.
                    BaseFrm.Istool = false;
                    CloseWait();
                    return;
                }
                // The filter is removed before rebinding, so a filter from an earlier view cannot
                // hide rows of the new result.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_data;
                // Marks every loaded row as unchanged.
                dt_data.AcceptChanges();
            }
            catch (Exception exp)
            {
                CloseWait();
                BaseFrm.Istool = false;
                LogHelper.Error("查询干线车发件确认漏扫报错：", exp);
                DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs after success and after the catch block. The early returns above close the wait
            // indicator themselves before showing their messages.
            CloseWait();
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }
        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Same call as the export button, so the toolbar export and the button both use the
            // form's Name.
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void btn_SitesendCentercome_Click(object sender, EventArgs e)
        {
            curDataSource1.ExportData(this.Name);
        }

        #region --窗体设计器生成的代码--
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pc_Send = new DevExpress.XtraEditors.PanelControl();
            this.btn_SitesendCentercome = new DevExpress.XtraEditors.SimpleButton();
            this.ck_change = new DevExpress.XtraEditors.CheckEdit();
            this.txt_CENTER_SITE = new TALTARIA.CurButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PRE_OR_NEXT_STATION = new TALTARIA.CurButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SCAN_SITE = new TALTARIA.CurButtonEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.gc_Send1 = new DevExpress.XtraGrid.GridControl();
            this.gv_Send = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Send)).BeginInit();
            this.pc_Send.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_change.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PRE_OR_NEXT_STATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCAN_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Send1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Send)).BeginInit();
            this.SuspendLayout();
            // 
            // pc_Send
            // 
            this.pc_Send.Controls.Add(this.btn_SitesendCentercome);
            this.pc_Send.Controls.Add(this.ck_change);
            this.pc_Send.Controls.Add(this.txt_CENTER_SITE);
            this.pc_Send.Controls.Add(this.labelControl2);
            this.pc_Send.Controls.Add(this.txt_PRE_OR_NEXT_STATION);
            this.pc_Send.Controls.Add(this.labelControl1);
            this.pc_Send.Controls.Add(this.txt_SCAN_SITE);
            this.pc_Send.Controls.Add(this.labelControl12);
            this.pc_Send.Controls.Add(this.groupControl1);
            this.pc_Send.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Send.Location = new System.Drawing.Point(0, 0);
            this.pc_Send.Name = "pc_Send";
            this.pc_Send.Size = new System.Drawing.Size(960, 85);
            this.pc_Send.TabIndex = 0;
            // 
            // btn_SitesendCentercome
            // 
            this.btn_SitesendCentercome.Location = new System.Drawing.Point(723, 42);
            this.btn_SitesendCentercome.Name = "btn_SitesendCentercome";
            this.btn_SitesendCentercome.Size = new System.Drawing.Size(156, 31);
            this.btn_SitesendCentercome.TabIndex = 107;
            this.btn_SitesendCentercome.Text = "干线车发件确认漏扫 导出";
            this.btn_SitesendCentercome.Click += new System.EventHandler(this.btn_SitesendCentercome_Click);
            // 
            // ck_change
            // 
            this.ck_change.Location = new System.Drawing.Point(475, 54);
            this.ck_change.Name = "ck_change";
            this.ck_change.Properties.Caption = "过滤子单";
            this.ck_change.Size = new System.Drawing.Size(87, 19);
            this.ck_change.TabIndex = 105;
            this.ck_change.Tag = "qryType";
            // 
            // txt_CENTER_SITE
            // 
            this.txt_CENTER_SITE.Config = null;
            this.txt_CENTER_SITE.ConnectTxt = null;
            this.txt_CENTER_SITE.EnterMoveNextControl = true;
            this.txt_CENTER_SITE.Location = new System.Drawing.Point(567, 27);
            this.txt_CENTER_SITE.Name = "txt_CENTER_SITE";
            this.txt_CENTER_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_CENTER_SITE.Result = null;
            this.txt_CENTER_SITE.Searchcolumn = null;
            this.txt_CENTER_SITE.Showtextcolumn = null;
            this.txt_CENTER_SITE.Size = new System.Drawing.Size(140, 20);
            this.txt_CENTER_SITE.SourceData = null;
            this.txt_CENTER_SITE.TabIndex = 1;
            this.txt_CENTER_SITE.Tag = "CENTER_SITE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(477, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 103;
            this.labelControl2.Text = "下一站财务中心";
            // 
            // txt_PRE_OR_NEXT_STATION
            // 
            this.txt_PRE_OR_NEXT_STATION.Config = null;
            this.txt_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.txt_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(326, 53);
            this.txt_PRE_OR_NEXT_STATION.Name = "txt_PRE_OR_NEXT_STATION";
            this.txt_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_PRE_OR_NEXT_STATION.Result = null;
            this.txt_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.txt_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.txt_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(140, 20);
            this.txt_PRE_OR_NEXT_STATION.SourceData = null;
            this.txt_PRE_OR_NEXT_STATION.TabIndex = 2;
            this.txt_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(286, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 101;
            this.labelControl1.Text = "下一站";
            // 
            // txt_SCAN_SITE
            // 
            this.txt_SCAN_SITE.Config = null;
            this.txt_SCAN_SITE.ConnectTxt = null;
            this.txt_SCAN_SITE.EnterMoveNextControl = true;
            this.txt_SCAN_SITE.Location = new System.Drawing.Point(326, 27);
            this.txt_SCAN_SITE.Name = "txt_SCAN_SITE";
            this.txt_SCAN_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_SCAN_SITE.Result = null;
            this.txt_SCAN_SITE.Searchcolumn = null;
            this.txt_SCAN_SITE.Showtextcolumn = null;
            this.txt_SCAN_SITE.Size = new System.Drawing.Size(140, 20);
            this.txt_SCAN_SITE.SourceData = null;
            this.txt_SCAN_SITE.TabIndex = 0;
            this.txt_SCAN_SITE.Tag = "SCAN_SITE";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(272, 29);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 95;
            this.labelControl12.Text = "扫描网点";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(264, 81);
            this.groupControl1.TabIndex = 94;
            this.groupControl1.Text = "中心扫描时间范围(3天以内)";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(24, 55);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "结束";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(24, 30);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "开始";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(56, 51);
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
            this.date_End.Size = new System.Drawing.Size(160, 20);
            this.date_End.TabIndex = 1;
            this.date_End.Tag = "endDate";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(56, 25);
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
            this.date_Start.Size = new System.Drawing.Size(160, 20);
            this.date_Start.TabIndex = 0;
            this.date_Start.Tag = "beginDate";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Send1;
            this.curDataSource1.CurGridView = this.gv_Send;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // gc_Send1
            // 
            this.gc_Send1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Send1.Location = new System.Drawing.Point(0, 85);
            this.gc_Send1.MainView = this.gv_Send;
            this.gc_Send1.Name = "gc_Send1";
            this.gc_Send1.Size = new System.Drawing.Size(960, 316);
            this.gc_Send1.TabIndex = 1;
            this.gc_Send1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Send});
            // 
            // gv_Send
            // 
            this.gv_Send.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Send.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Send.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Send.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Send.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.PRE_OR_NEXT_STATION,
            this.SCAN_SITE,
            this.SCAN_DATE,
            this.SEND_SITE,
            this.DISPATCH_SITE,
            this.TRUCK_NUM});
            this.gv_Send.GridControl = this.gc_Send1;
            this.gv_Send.Name = "gv_Send";
            this.gv_Send.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Send.OptionsBehavior.Editable = false;
            this.gv_Send.OptionsBehavior.ReadOnly = true;
            this.gv_Send.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Send.OptionsSelection.MultiSelect = true;
            this.gv_Send.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gv_Send.OptionsView.ColumnAutoWidth = false;
            this.gv_Send.OptionsView.ShowFooter = true;
            this.gv_Send.OptionsView.ShowGroupPanel = false;
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 120;
            // 
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.Caption = "下一站";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 1;
            this.PRE_OR_NEXT_STATION.Width = 140;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "扫描网点";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 2;
            this.SCAN_SITE.Width = 140;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.Caption = "扫描时间";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 3;
            this.SCAN_DATE.Width = 160;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 4;
            this.SEND_SITE.Width = 140;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "目的网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 5;
            this.DISPATCH_SITE.Width = 140;
            // 
            // TRUCK_NUM
            // 
            this.TRUCK_NUM.Caption = "车牌号";
            this.TRUCK_NUM.FieldName = "TRUCK_NUM";
            this.TRUCK_NUM.Name = "TRUCK_NUM";
            this.TRUCK_NUM.Visible = true;
            this.TRUCK_NUM.VisibleIndex = 6;
            this.TRUCK_NUM.Width = 100;
            // 
            // FrmMainSendConfirmLeak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 401);
            this.Controls.Add(this.gc_Send1);
            this.Controls.Add(this.pc_Send);
            this.Name = "FrmMainSendConfirmLeak";
            this.Text = "干线车发件确认漏扫";
            this.Load += new System.EventHandler(this.FrmMainSendConfirmLeak_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pc_Send)).EndInit();
            this.pc_Send.ResumeLayout(false);
            this.pc_Send.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_change.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PRE_OR_NEXT_STATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCAN_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Send1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Send)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.PanelControl pc_Send;
        /// <summary>
        /// Designer settings tie this data source to gc_Send1 and gv_Send. Load and Serach bind it
        /// to dt_data.
        /// </summary>
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.GridControl gc_Send1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Send;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private CurButtonEdit txt_SCAN_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private CurButtonEdit txt_PRE_OR_NEXT_STATION;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurButtonEdit txt_CENTER_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ck_change;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NUM;
        private DevExpress.XtraEditors.SimpleButton btn_SitesendCentercome;
    }
}
