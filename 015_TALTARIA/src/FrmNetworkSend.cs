/*
 * Shows a query screen that lists waybill numbers and their sites, returned by a server query for
 * one scan center and time range, in a grid whose footer counts the rows. On load, pickers are
 * filled from local SQLite tables, the next-station box is locked to the user's own site unless
 * the account type contains 中心, and a whole-day range for today is set. The date and shift
 * handlers rewrite the start and end boxes. Serach checks the inputs, packs them into a dictionary
 * keyed partly by control Tags, sends it as JSON, and binds the first returned table to the grid
 * through curDataSource1, which the export button also uses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace TALTARIA
{
    /// <summary>
    /// 网点发件汇总
    /// </summary>
    public class FrmNetworkSend :BaseFrm
    {
        DataTable dt_detile = new DataTable();

        /// <summary>
        /// Rows bound to the grid: replaced by the server's first table when it has rows, otherwise
        /// cleared in place so the grid empties.
        /// </summary>
        DataTable dt_data = new DataTable();
        /// <summary>
        /// Local SQLite reader, used here only while loading to fill the pickers.
        /// </summary>
        SQLiteBusiness sqlHttpler = new SQLiteBusiness();

        private System.ComponentModel.IContainer components = null;

        public FrmNetworkSend()
        {
            InitializeComponent();
        }

        private void FrmNetworkSend_Load(object sender, EventArgs e)
        {
            //数据字典 取扫描点（中心）
            DataTable dt = sqlHttpler.GetSqliteData("TAB_SITE",  "and SUPERIOR_FINANCE_CENTER ='"+EscapeQuote(BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER)+ "' and TYPE = '中心'");

            // The scan-center picker gets a data source only when some 中心 site shares the user's
            // finance center; otherwise it keeps its designer defaults.
            if (Utility.GetRowCount(dt) > 0)
            {
                this.cbe_SCAN_SITE.SetButtonEditConfig(dt, LocalDataType.TAB_SITE);
            }

            // dt_site starts as the loginSiteOwner result and is replaced by the full TAB_SITE
            // table only for 中心 accounts, so the 网点 lookup below searches whichever table it ended
            // up holding.
            DataTable dt_site = new DataTable();
            dt_site = sqlHttpler.GetSqliteData("loginSiteOwner");
            //如果当前登录帐号类型是中心，加载所有网点
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("中心"))
            {
                dt_site = sqlHttpler.GetSqliteData("TAB_SITE");
                if (Utility.GetRowCount(dt_site) > 0)
                {
                    cbe_PRE_OR_NEXT_STATION.Enabled = true;
                    this.cbe_PRE_OR_NEXT_STATION.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
                }
            }
            //如果当前登录帐号类型不是中心,下一网点锁定自己网点
            else
            {
                // Non-center accounts cannot change the station, so Serach sends their own site as
                // SITE_NAME whenever it is non-empty.
                this.cbe_PRE_OR_NEXT_STATION.Enabled = false;
                this.cbe_PRE_OR_NEXT_STATION.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            }


            if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
            {
                if (Utility.GetRowCount(dt_site) > 0)
                {
                    // Presets the scan center to the SUPERIOR_SITE of the user's own site row;
                    // with no match the box stays as it was.
                    System.Data.DataRow[] dr22 = dt_site.Select("SITE_NAME='" + EscapeQuote(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
                    if (dr22.Length > 0)
                    {
                        this.cbe_SCAN_SITE.Text = dr22[0]["SUPERIOR_SITE"].ToString();
                    }

                }
            }
            //财务中心默认锁定当前登录财务中心
            this.cbe_SEND_FINANCE_CENTER.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;

            // Setting the date can raise cbx_SEND_DATE_EditValueChanged; the next two lines then
            // set the same whole-day range explicitly.
            this.cbx_SEND_DATE.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            this.date_Start.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_End.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside the quoted filter strings above, and
        /// turns null into an empty string; for example A'B becomes A''B.
        /// </summary>
        private static string EscapeQuote(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Validates in a fixed order (scan center, then the center-only confirmation, then both
        /// times) and returns at the first failure without contacting the server.
        /// </summary>
        public override void Serach()
        {
            try
            {
                

                Dictionary<string, string> dic = new Dictionary<string, string>();
                //不能为空
                if (!string.IsNullOrWhiteSpace(this.cbe_SCAN_SITE.Text))
                {
                    // The key comes from the control's Tag, SCAN_SITE; the start and end dates are
                    // keyed the same way by beginDate and endDate.
                    dic.Add(cbe_SCAN_SITE.Tag.ToString(), cbe_SCAN_SITE.Text.Trim());
                }
                else
                {
                    XtraMessageBox.Show("扫描中心不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    cbe_SCAN_SITE.Focus();
                    return;
                }
                // Only 中心 accounts can reach this with an empty station, because other accounts
                // have the box filled with their own site on load.
                if (BaseInfoCommon.CurrentUser.TYPE.Contains("中心") && string.IsNullOrWhiteSpace(this.cbe_PRE_OR_NEXT_STATION.Text))
                {
                    if (XtraMessageBox.Show("由于你没有选择下一网点，查询时间会比较久，是否要查询？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                    {
                        this.cbe_PRE_OR_NEXT_STATION.Focus();
                        return;
                    }
                }
                string beginDate = this.date_Start.Text;
                string endDate = this.date_End.Text;
                if (string.IsNullOrWhiteSpace(beginDate) || string.IsNullOrWhiteSpace(endDate))
                {
                    XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.date_Start.Focus();
                    return;
                }
               

                if (!string.IsNullOrWhiteSpace(this.cbe_PRE_OR_NEXT_STATION.Text))
                {
                    dic.Add("SITE_NAME", this.cbe_PRE_OR_NEXT_STATION.Text.Trim());
                }

                //扫描时间标签
                dic.Add("timeColumn", "SCAN_DATE");//时间类型
                dic.Add("timeColumn1", "SCAN_DATE");//上次扫描时间类型
                //时间范围
                dic.Add(this.date_Start.Tag.ToString(), this.date_Start.Text);
                dic.Add(this.date_End.Tag.ToString(), this.date_End.Text);
                //向前推10天，防止最晚发的没有扫描而第二天扫描的数据被过滤
                dic.Add("beginDate1", Convert.ToDateTime(this.date_Start.Text).AddDays(-10).ToString("yyyy-MM-dd HH:mm:ss"));
                //结束时间为当前选择时间
                dic.Add("endDate1", this.date_End.Text);
                dic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                //是否只获取子单
                if (this.ck_son.Checked)
                {
                    dic.Add("qryType", "1");
                }


                // Every dictionary entry becomes part of one JSON payload labelled TAB_SCAN_QRY.
                string tableColumn = JsonConvertHelper.DicToTableJson(dic, "TAB_SCAN_QRY");

                base.ShowWait();
                DataSet result = HttpHelper.TransData(ServerName.DB, MethodName.qrySITESend_NO_SCAN, tableColumn);
                base.CloseWait();

                // A failed transfer leaves the previously bound rows on screen.
                if (Utility.IsTranOK(result))
                {
                    if (Utility.GetRowCount(result) > 0)
                    {
                        this.dt_data = result.Tables[0];
                    }
                    else
                    {
                        dt_data.Clear();
                    }
                    // RemoveFilter drops any grid filter before rebinding so that every returned
                    // row shows.
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dt_data;
                    // AcceptChanges marks the bound rows as unchanged.
                    dt_data.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }




            }
            catch (Exception ex)
            {
                // Errors raised while building or sending the query are logged and shown; the form
                // stays open.
                LogHelper.Error("查询汇总报错", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void btn_ExportNode_Click(object sender, EventArgs e)
        {
            // The form's Name is passed as the export name.
            this.curDataSource1.ExportData(this.Name);
        }


        /// <summary>
        /// 班次选择
        /// </summary>
        private void cbx_CLASS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items are 中班 at index 0 and 晚班 at index 1, so index 0 is the 11:00–20:00 shift,
            // index 1 runs from 21:00 to noon the next day, and -1 (cleared) falls to the whole
            // day. An empty date leaves both times as they were.
            if (string.IsNullOrWhiteSpace(cbx_SEND_DATE.Text))
            {
                return;
            }
            // Convert.ToDateTime on yyyy-MM-dd text gives midnight, so AddHours counts from 00:00.
            // For day D, index 0 gives D 11:00:00 to D 20:00:00, and index 1 gives D 21:00:00 to
            // D+1 12:00:00.
            if (!(cbx_CLASS.SelectedIndex == 0))
            {
                if (cbx_CLASS.SelectedIndex == 1)
                {
                    this.date_Start.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddHours(21).ToString("yyyy-MM-dd HH:mm:ss");
                    //当前选择时间往后推一天 再取12小时 即为 当前选择时间的 第二天中午12点
                    this.date_End.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddDays(1).AddHours(12).ToString("yyyy-MM-dd HH:mm:ss");
                }
                else//全天
                {
                    this.date_Start.Text = cbx_SEND_DATE.Text + " 00:00:00";
                    this.date_End.Text = cbx_SEND_DATE.Text + " 23:59:59";
                }


            }
            else
            {
                this.date_Start.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddHours(11).ToString("yyyy-MM-dd HH:mm:ss");
                this.date_End.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddHours(20).ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        /// <summary>
        /// 选择日期只带出当天时间
        /// </summary>
        private void cbx_SEND_DATE_EditValueChanged(object sender, EventArgs e)
        {

            // This handler picks the window by item text, while the shift handler uses the index.
            // Any non-empty text other than 中班 gets the 晚班 window.
            if (string.IsNullOrWhiteSpace(cbx_CLASS.Text))
            {
                this.date_Start.Text = cbx_SEND_DATE.Text + " 00:00:00";
                this.date_End.Text = cbx_SEND_DATE.Text + " 23:59:59";

            }
            else
            {
                if (string.IsNullOrWhiteSpace(cbx_SEND_DATE.Text))
                {
                    return;
                }
                if (cbx_CLASS.Text == "中班")
                {


                    this.date_Start.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddHours(11).ToString("yyyy-MM-dd HH:mm:ss");
                    this.date_End.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddHours(20).ToString("yyyy-MM-dd HH:mm:ss");

                }
                else
                {
                    this.date_Start.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddHours(21).ToString("yyyy-MM-dd HH:mm:ss");
                    //当前选择时间往后推一天 再取12小时 即为 当前选择时间的 第二天中午12点
                    this.date_End.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddDays(1).AddHours(12).ToString("yyyy-MM-dd HH:mm:ss");
                }

            }
        }

        /// <summary>
        /// Disposes the designer component container, when present, before the base form.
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
        /// Designer layout. The Tags set here are used as query keys: beginDate, endDate and
        /// SCAN_SITE. The cbx_CLASS items fix the index order that the shift handler relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_ExportNode = new DevExpress.XtraEditors.SimpleButton();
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
            this.curDataSource1 = new CurDataSource();
            this.gc_NetworkSend1 = new DevExpress.XtraGrid.GridControl();
            this.gv_NetworkSend = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_NetworkSend1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_NetworkSend)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_ExportNode);
            this.panelControl1.Controls.Add(this.ck_son);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.cbe_PRE_OR_NEXT_STATION);
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.date_Start);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cbe_SCAN_SITE);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cbe_SEND_FINANCE_CENTER);
            this.panelControl1.Controls.Add(this.cbx_CLASS);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.cbx_SEND_DATE);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(945, 83);
            this.panelControl1.TabIndex = 0;
            // 
            // btn_ExportNode
            // 
            this.btn_ExportNode.Location = new System.Drawing.Point(740, 9);
            this.btn_ExportNode.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btn_ExportNode.Name = "btn_ExportNode";
            this.btn_ExportNode.Size = new System.Drawing.Size(99, 24);
            this.btn_ExportNode.TabIndex = 62;
            this.btn_ExportNode.Text = "导出数据";
            this.btn_ExportNode.Click += new System.EventHandler(this.btn_ExportNode_Click);
            // 
            // ck_son
            // 
            this.ck_son.Location = new System.Drawing.Point(602, 42);
            this.ck_son.Name = "ck_son";
            this.ck_son.Properties.Caption = "过滤子单";
            this.ck_son.Size = new System.Drawing.Size(76, 19);
            this.ck_son.TabIndex = 56;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(373, 46);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 53;
            this.labelControl8.Text = "下一网点";
            // 
            // cbe_PRE_OR_NEXT_STATION
            // 
            this.cbe_PRE_OR_NEXT_STATION.Config = null;
            this.cbe_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.cbe_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(425, 42);
            this.cbe_PRE_OR_NEXT_STATION.Name = "cbe_PRE_OR_NEXT_STATION";
            this.cbe_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_PRE_OR_NEXT_STATION.Result = null;
            this.cbe_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.cbe_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.cbe_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(120, 20);
            this.cbe_PRE_OR_NEXT_STATION.SourceData = null;
            this.cbe_PRE_OR_NEXT_STATION.TabIndex = 44;
            this.cbe_PRE_OR_NEXT_STATION.Tag = "";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(227, 43);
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
            this.date_End.TabIndex = 43;
            this.date_End.Tag = "endDate";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(212, 46);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 52;
            this.labelControl5.Text = "至";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 46);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 51;
            this.labelControl4.Text = "扫描时间";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(66, 43);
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
            this.date_Start.TabIndex = 42;
            this.date_Start.Tag = "beginDate";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(553, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 49;
            this.labelControl3.Text = "扫描中心";
            // 
            // cbe_SCAN_SITE
            // 
            this.cbe_SCAN_SITE.Config = null;
            this.cbe_SCAN_SITE.ConnectTxt = null;
            this.cbe_SCAN_SITE.Location = new System.Drawing.Point(604, 11);
            this.cbe_SCAN_SITE.Name = "cbe_SCAN_SITE";
            this.cbe_SCAN_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SCAN_SITE.Result = null;
            this.cbe_SCAN_SITE.Searchcolumn = null;
            this.cbe_SCAN_SITE.Showtextcolumn = null;
            this.cbe_SCAN_SITE.Size = new System.Drawing.Size(120, 20);
            this.cbe_SCAN_SITE.SourceData = null;
            this.cbe_SCAN_SITE.TabIndex = 40;
            this.cbe_SCAN_SITE.Tag = "SCAN_SITE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(374, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 48;
            this.labelControl2.Text = "财务中心";
            // 
            // cbe_SEND_FINANCE_CENTER
            // 
            this.cbe_SEND_FINANCE_CENTER.Config = null;
            this.cbe_SEND_FINANCE_CENTER.ConnectTxt = null;
            this.cbe_SEND_FINANCE_CENTER.Enabled = false;
            this.cbe_SEND_FINANCE_CENTER.Location = new System.Drawing.Point(425, 11);
            this.cbe_SEND_FINANCE_CENTER.Name = "cbe_SEND_FINANCE_CENTER";
            this.cbe_SEND_FINANCE_CENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SEND_FINANCE_CENTER.Properties.ReadOnly = true;
            this.cbe_SEND_FINANCE_CENTER.Result = null;
            this.cbe_SEND_FINANCE_CENTER.Searchcolumn = null;
            this.cbe_SEND_FINANCE_CENTER.Showtextcolumn = null;
            this.cbe_SEND_FINANCE_CENTER.Size = new System.Drawing.Size(120, 20);
            this.cbe_SEND_FINANCE_CENTER.SourceData = null;
            this.cbe_SEND_FINANCE_CENTER.TabIndex = 39;
            this.cbe_SEND_FINANCE_CENTER.Tag = "SEND_FINANCE_CENTER";
            // 
            // cbx_CLASS
            // 
            this.cbx_CLASS.Location = new System.Drawing.Point(245, 13);
            this.cbx_CLASS.Name = "cbx_CLASS";
            this.cbx_CLASS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_CLASS.Properties.Items.AddRange(new object[] {
            "中班",
            "晚班"});
            this.cbx_CLASS.Size = new System.Drawing.Size(122, 20);
            this.cbx_CLASS.TabIndex = 38;
            this.cbx_CLASS.Tag = "CLASS";
            this.cbx_CLASS.SelectedIndexChanged += new System.EventHandler(this.cbx_CLASS_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(218, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 47;
            this.labelControl1.Text = "班次";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(39, 16);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 46;
            this.labelControl12.Text = "日期";
            // 
            // cbx_SEND_DATE
            // 
            this.cbx_SEND_DATE.EditValue = null;
            this.cbx_SEND_DATE.Location = new System.Drawing.Point(66, 13);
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
            this.cbx_SEND_DATE.TabIndex = 37;
            this.cbx_SEND_DATE.Tag = "";
            this.cbx_SEND_DATE.EditValueChanged += new System.EventHandler(this.cbx_SEND_DATE_EditValueChanged);
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_NetworkSend1;
            this.curDataSource1.CurGridView = this.gv_NetworkSend;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // gc_NetworkSend1
            // 
            this.gc_NetworkSend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_NetworkSend1.Location = new System.Drawing.Point(0, 83);
            this.gc_NetworkSend1.MainView = this.gv_NetworkSend;
            this.gc_NetworkSend1.Name = "gc_NetworkSend1";
            this.gc_NetworkSend1.Size = new System.Drawing.Size(945, 347);
            this.gc_NetworkSend1.TabIndex = 1;
            this.gc_NetworkSend1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_NetworkSend});
            // 
            // gv_NetworkSend
            // 
            this.gv_NetworkSend.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_NetworkSend.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_NetworkSend.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.USE_SITE});
            this.gv_NetworkSend.GridControl = this.gc_NetworkSend1;
            this.gv_NetworkSend.Name = "gv_NetworkSend";
            this.gv_NetworkSend.OptionsBehavior.Editable = false;
            this.gv_NetworkSend.OptionsSelection.MultiSelect = true;
            this.gv_NetworkSend.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_NetworkSend.OptionsView.ColumnAutoWidth = false;
            this.gv_NetworkSend.OptionsView.ShowFooter = true;
            this.gv_NetworkSend.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.AppearanceCell.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BILL_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 120;
            // 
            // USE_SITE
            // 
            this.USE_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.USE_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.USE_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.USE_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USE_SITE.Caption = "发放网点";
            this.USE_SITE.FieldName = "USE_SITE";
            this.USE_SITE.Name = "USE_SITE";
            this.USE_SITE.Visible = true;
            this.USE_SITE.VisibleIndex = 1;
            this.USE_SITE.Width = 100;
            // 
            // FrmNetworkSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(945, 430);
            this.Controls.Add(this.gc_NetworkSend1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmNetworkSend";
            this.Text = "网点发件";
            this.Load += new System.EventHandler(this.FrmNetworkSend_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_NetworkSend1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_NetworkSend)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit ck_son;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private CurButtonEdit cbe_PRE_OR_NEXT_STATION;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CurButtonEdit cbe_SCAN_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurButtonEdit cbe_SEND_FINANCE_CENTER;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_CLASS;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        /// <summary>
        /// Links gc_NetworkSend1 and gv_NetworkSend (set in InitializeComponent). It is the target
        /// of both the data binding in Serach and the export.
        /// </summary>
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.DateEdit cbx_SEND_DATE;
        private DevExpress.XtraEditors.SimpleButton btn_ExportNode;
        private DevExpress.XtraGrid.GridControl gc_NetworkSend1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_NetworkSend;
        /// <summary>
        /// Carries the Count footer summary, so the footer shows the number of bound rows.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn USE_SITE;
    }
}
