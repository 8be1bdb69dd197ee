/*
 * Shows signed waybills next to their latest send scan, so a user can spot bills whose last next
 * station differs from where they were signed. On load, the date range is set to today and the two
 * site pickers are filled from local SQLite site data. Serach calls BindGrid, which builds SQL
 * text from either the pasted bill codes or the date and site filters. It sends that text as JSON
 * to a remote service and binds the returned table to the grid through curDataSource1. The dt
 * field holds the rows of the last query between calls.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using TALTARIA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// 签收与发件扫描信息监控
    /// </summary>
    public class FrmSignScanSend : BaseFrm
    {
        private TALTARIA.CurButtonEdit cur_SCAN_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl3;

        private CurButtonEdit cur_PRE_OR_NEXT_STATION;
        private LabelControl labelControl8;
        private PanelControl panelTop;

        /// <summary>
        /// Reads the local site table; used only while the form loads.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataTable dt_site = new DataTable();
        /// <summary>
        /// Holds the grid rows: replaced by the server's table when rows come back, emptied in
        /// place when none do or a query throws.
        /// </summary>
        DataTable dt = new DataTable();
        private PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn RECORD_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_SITE;
        private CurDataSource curDataSource1;
        private GroupControl groupControl1;
        private LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit date_Begin;
        private LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraGrid.GridControl gc_sign;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_sign;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN_ADDRESS;
        private PanelControl panelControl8;
        private MemoEdit mme_ACCD_BILLCODE;
        private SimpleButton simpleButton3;
        private System.ComponentModel.IContainer components = null;

        public FrmSignScanSend()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 加载窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMonitoringSignIn_Load(object sender, EventArgs e)
        {
            // Covers the whole current day: begin is that day at 00:00:00 and end at 23:59:59, in
            // the editors' yyyy-MM-dd HH:mm:ss mask, so BindGrid's Convert.ToDateTime and the
            // TO_DATE pattern both accept the text.
            date_Begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
            // A picker is configured only when site rows exist; with none it keeps its designer
            // settings.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                cur_PRE_OR_NEXT_STATION.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);//网点
            }

            // Only sites whose TYPE contains 中心 are offered in the scan-centre picker, while the
            // next-station picker gets every site.
            DataSet set = sqlitehelper.GetSqliteDataSet("TAB_SITE", " and TYPE like '%中心%'");
            if (Utility.GetRowCount(set) > 0)
            {
                cur_SCAN_SITE.SetButtonEditConfig(set.Tables[0], LocalDataType.TAB_SITE);//中心
            }
        }
        /// <summary>
        ///  查询
        /// </summary>
        public override void Serach()
        {
            this.BindGrid();
        }

        private void BindGrid()
        {
            try
            {
                ShowWait(); //进度条
                Dictionary<string, string> dic = new Dictionary<string, string>();

                StringBuilder sbSql = new StringBuilder();
                // For each bill, row_number ordered by scan_date desc keeps only the newest send
                // scan whose next station is a 一级网点 or 二级网点 site. A signed bill stays only if that
                // next station differs from both its sign site and record site. A bill with no
                // such scan drops out, because <> against NULL is not true.
                sbSql.AppendFormat(@"select T.BILL_CODE,
       T.SIGN_DATE,
       T.SIGN_SITE,
       T.RECORD_SITE,
       T.SIGN_MAN,
       S.SCAN_TYPE,
       S.PRE_OR_NEXT_STATION,
       S.SCAN_SITE,
       S.SCAN_MAN,
       S.SCAN_DATE,
       B.ACCEPT_MAN_ADDRESS
  from tab_sign T
  LEFT JOIN TAB_BILL B ON T.bill_code=B.bill_code 
  left join (select *
               from (select bill_code,
                            SCAN_TYPE,
                            tss.pre_or_next_station,
                            scan_site,
                            SCAN_MAN,
                            SCAN_DATE,
                            row_number() over(partition by tss.bill_code order by tss.scan_date desc) as r_date
                       from tab_scan_send tss
                       left join tab_site ts
                         on tss.pre_or_next_station = ts.site_name
                      where (ts.type = '一级网点' or ts.type = '二级网点')) t1
              where t1.r_date = 1) S
    on T.bill_code = S.bill_code
 where T.sign_site <> S.pre_or_next_station
   and T.record_site <> S.pre_or_next_station ");
                // Pasted bill codes take precedence; when the memo has text, the date and site
                // filters are not applied at all.
                if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))//条码
                {
                    string[] sArray = mme_ACCD_BILLCODE.Lines;
                    string strBILL_CODE = string.Empty;
                    if (sArray.Length > 0)
                    {
                        foreach (string billCode in sArray)
                        {
                            // Each line is upper-cased, trimmed and has quotes doubled: lines "ab1
                            // " and "x'2" give 'AB1','X''2', and the last comma is trimmed below.
                            strBILL_CODE += "'" + billCode.ToUpper().Trim().Replace("'", "''") + "',";
                        }
                        sbSql.AppendFormat(" and T.BILL_CODE in ({0})", strBILL_CODE.TrimEnd(','));
                    }
                }
                else
                {
                    // Each early return closes the wait indicator itself, because ShowWait has
                    // already run and the CloseWait after the try block is skipped.
                    if (string.IsNullOrWhiteSpace(date_Begin.Text) || string.IsNullOrWhiteSpace(date_End.Text))
                    {
                        XtraMessageBox.Show("时间不能为空！"
                            , ShowMessage.SystemTips
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Asterisk);
                        date_Begin.Focus();
                        CloseWait();
                        return;
                    }
                    // Text that cannot be parsed as a date throws here and ends in the catch
                    // block.
                    if (Convert.ToDateTime(date_End.Text) < Convert.ToDateTime(date_Begin.Text))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！"
                            , ShowMessage.SystemTips
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Asterisk);
                        date_End.Focus();
                        CloseWait();
                        return;
                    }

                    // The editor text goes into the SQL unchanged; its format matches the TO_DATE
                    // pattern used here.
                    sbSql.AppendFormat(@"  AND T.SIGN_DATE BETWEEN
               TO_DATE('{0}', 'yyyy-mm-dd hh24:mi:ss') AND
               TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss') ", date_Begin.Text, date_End.Text);
                    if (!string.IsNullOrWhiteSpace(cur_SCAN_SITE.Text))
                    {
                        sbSql.Append("  AND S.SCAN_SITE='" + cur_SCAN_SITE.Text.Replace("'", "''") + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(cur_PRE_OR_NEXT_STATION.Text))
                    {
                        sbSql.Append("  AND S.PRE_OR_NEXT_STATION='" + cur_PRE_OR_NEXT_STATION.Text.Replace("'", "''") + "'");
                    }
                }
                // The request carries one key, SQL, which is wrapped as table SIGN_QRY for the
                // query service.
                dic.Add("SQL", sbSql.ToString());
                string jsonstr = JsonConvertHelper.DicToTableJson(dic, "SIGN_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.互联网, MethodName.qrySIGN_INTERFACE, jsonstr);
                CloseWait();
                if (Utility.IsTranOK(ds))
                {
                    // With no rows, the current dt is emptied in place instead of being swapped,
                    // so the grid keeps its existing columns.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt.Rows.Clear();
                    }
                    else
                    {
                        dt = ds.Tables[0];
                    }
                    // Any grid filter left from the previous result is removed so it cannot hide
                    // the new rows.
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dt;

                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The wait indicator was already closed before the result was checked, so this
                    // path only reports the failure and resets the shared tool flag.
                    BaseFrm.Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Logs the error, empties the grid rows and reports the message; the wait
                // indicator is closed first so the message is not hidden behind it.
                CloseWait();
                LogHelper.Error("[中心]录单监控" + ex.Message);
                dt.Rows.Clear();
                XtraMessageBox.Show("查询失败：" + ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            CloseWait();
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            Close();
        }
        private void btn_demail_Click(object sender, EventArgs e)
        {

        }

        private void btn_count_Click(object sender, EventArgs e)
        {

        }
        private void date_change_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void cbe_CLASS_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Emptying the memo makes the next query use the date and site filters again.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            mme_ACCD_BILLCODE.Text = string.Empty;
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
        /// Lays out a top filter strip (bill memo, sign-time range, scan centre, next station)
        /// above a read-only grid. Grid columns bind by FieldName to the SQL column names, and the
        /// BILL_CODE footer shows a count of rows. The form's Load event and the clear button's
        /// Click event are the only events wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.cur_SCAN_SITE = new TALTARIA.CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cur_PRE_OR_NEXT_STATION = new TALTARIA.CurButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_Begin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gc_sign = new DevExpress.XtraGrid.GridControl();
            this.gv_sign = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RECORD_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.mme_ACCD_BILLCODE = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SCAN_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PRE_OR_NEXT_STATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_sign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_sign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_ACCD_BILLCODE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cur_SCAN_SITE
            // 
            this.cur_SCAN_SITE.Config = null;
            this.cur_SCAN_SITE.ConnectTxt = null;
            this.cur_SCAN_SITE.Location = new System.Drawing.Point(439, 11);
            this.cur_SCAN_SITE.Name = "cur_SCAN_SITE";
            this.cur_SCAN_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SCAN_SITE.Result = null;
            this.cur_SCAN_SITE.Searchcolumn = null;
            this.cur_SCAN_SITE.Showtextcolumn = null;
            this.cur_SCAN_SITE.Size = new System.Drawing.Size(120, 20);
            this.cur_SCAN_SITE.SourceData = null;
            this.cur_SCAN_SITE.TabIndex = 37;
            this.cur_SCAN_SITE.Tag = "SCAN_SITE";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(385, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 44;
            this.labelControl3.Text = "扫描中心";
            // 
            // cur_PRE_OR_NEXT_STATION
            // 
            this.cur_PRE_OR_NEXT_STATION.Config = null;
            this.cur_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.cur_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(439, 46);
            this.cur_PRE_OR_NEXT_STATION.Name = "cur_PRE_OR_NEXT_STATION";
            this.cur_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_PRE_OR_NEXT_STATION.Result = null;
            this.cur_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.cur_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.cur_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(120, 20);
            this.cur_PRE_OR_NEXT_STATION.SourceData = null;
            this.cur_PRE_OR_NEXT_STATION.TabIndex = 41;
            this.cur_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(397, 49);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 48;
            this.labelControl8.Text = "下一站";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.panelControl8);
            this.panelTop.Controls.Add(this.groupControl1);
            this.panelTop.Controls.Add(this.labelControl8);
            this.panelTop.Controls.Add(this.cur_PRE_OR_NEXT_STATION);
            this.panelTop.Controls.Add(this.labelControl3);
            this.panelTop.Controls.Add(this.cur_SCAN_SITE);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(990, 86);
            this.panelTop.TabIndex = 2;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.date_Begin);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Location = new System.Drawing.Point(168, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(191, 82);
            this.groupControl1.TabIndex = 49;
            this.groupControl1.Text = "签收时间";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 59);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "结束";
            // 
            // date_Begin
            // 
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(37, 28);
            this.date_Begin.Name = "date_Begin";
            this.date_Begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Size = new System.Drawing.Size(140, 20);
            this.date_Begin.TabIndex = 9;
            this.date_Begin.Tag = "beginDate";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "开始";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(37, 56);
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
            this.date_End.TabIndex = 11;
            this.date_End.Tag = "endDate";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gc_sign);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 86);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(990, 399);
            this.panelControl1.TabIndex = 3;
            // 
            // gc_sign
            // 
            this.gc_sign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_sign.Location = new System.Drawing.Point(2, 2);
            this.gc_sign.MainView = this.gv_sign;
            this.gc_sign.Name = "gc_sign";
            this.gc_sign.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemImageComboBox1});
            this.gc_sign.Size = new System.Drawing.Size(986, 395);
            this.gc_sign.TabIndex = 3;
            this.gc_sign.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_sign});
            // 
            // gv_sign
            // 
            this.gv_sign.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_sign.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_sign.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_sign.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_sign.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SIGN_DATE,
            this.RECORD_SITE,
            this.SIGN_SITE,
            this.SIGN_MAN,
            this.SCAN_TYPE,
            this.PRE_OR_NEXT_STATION,
            this.SCAN_SITE,
            this.SCAN_MAN,
            this.SCAN_DATE,
            this.ACCEPT_MAN_ADDRESS});
            this.gv_sign.GridControl = this.gc_sign;
            this.gv_sign.Name = "gv_sign";
            this.gv_sign.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_sign.OptionsBehavior.Editable = false;
            this.gv_sign.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_sign.OptionsSelection.MultiSelect = true;
            this.gv_sign.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_sign.OptionsView.ColumnAutoWidth = false;
            this.gv_sign.OptionsView.ShowFooter = true;
            this.gv_sign.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "签收运单";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 113;
            // 
            // SIGN_DATE
            // 
            this.SIGN_DATE.Caption = "签收时间";
            this.SIGN_DATE.FieldName = "SIGN_DATE";
            this.SIGN_DATE.Name = "SIGN_DATE";
            this.SIGN_DATE.Visible = true;
            this.SIGN_DATE.VisibleIndex = 1;
            this.SIGN_DATE.Width = 132;
            // 
            // RECORD_SITE
            // 
            this.RECORD_SITE.Caption = "签收网点";
            this.RECORD_SITE.FieldName = "RECORD_SITE";
            this.RECORD_SITE.Name = "RECORD_SITE";
            this.RECORD_SITE.Visible = true;
            this.RECORD_SITE.VisibleIndex = 3;
            this.RECORD_SITE.Width = 116;
            // 
            // SIGN_SITE
            // 
            this.SIGN_SITE.Caption = "上一级网点";
            this.SIGN_SITE.FieldName = "SIGN_SITE";
            this.SIGN_SITE.Name = "SIGN_SITE";
            this.SIGN_SITE.Visible = true;
            this.SIGN_SITE.VisibleIndex = 2;
            this.SIGN_SITE.Width = 116;
            // 
            // SIGN_MAN
            // 
            this.SIGN_MAN.Caption = "签收人";
            this.SIGN_MAN.FieldName = "SIGN_MAN";
            this.SIGN_MAN.Name = "SIGN_MAN";
            this.SIGN_MAN.Visible = true;
            this.SIGN_MAN.VisibleIndex = 4;
            // 
            // SCAN_TYPE
            // 
            this.SCAN_TYPE.Caption = "扫描类型";
            this.SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.SCAN_TYPE.Name = "SCAN_TYPE";
            this.SCAN_TYPE.Visible = true;
            this.SCAN_TYPE.VisibleIndex = 5;
            this.SCAN_TYPE.Width = 106;
            // 
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.Caption = "下一站";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 6;
            this.PRE_OR_NEXT_STATION.Width = 111;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "扫描中心";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 7;
            this.SCAN_SITE.Width = 105;
            // 
            // SCAN_MAN
            // 
            this.SCAN_MAN.Caption = "扫描员工";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.VisibleIndex = 8;
            this.SCAN_MAN.Width = 103;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.Caption = "扫描时间";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 10;
            this.SCAN_DATE.Width = 133;
            // 
            // ACCEPT_MAN_ADDRESS
            // 
            this.ACCEPT_MAN_ADDRESS.Caption = "收件人地址";
            this.ACCEPT_MAN_ADDRESS.FieldName = "ACCEPT_MAN_ADDRESS";
            this.ACCEPT_MAN_ADDRESS.Name = "ACCEPT_MAN_ADDRESS";
            this.ACCEPT_MAN_ADDRESS.Visible = true;
            this.ACCEPT_MAN_ADDRESS.VisibleIndex = 9;
            this.ACCEPT_MAN_ADDRESS.Width = 130;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("支付成功", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("等待支付", "0", -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_sign;
            this.curDataSource1.CurGridView = this.gv_sign;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.mme_ACCD_BILLCODE);
            this.panelControl8.Controls.Add(this.simpleButton3);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl8.Location = new System.Drawing.Point(2, 2);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(160, 82);
            this.panelControl8.TabIndex = 154;
            // 
            // mme_ACCD_BILLCODE
            // 
            this.mme_ACCD_BILLCODE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mme_ACCD_BILLCODE.Location = new System.Drawing.Point(2, 26);
            this.mme_ACCD_BILLCODE.Name = "mme_ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.Size = new System.Drawing.Size(156, 54);
            this.mme_ACCD_BILLCODE.TabIndex = 14;
            this.mme_ACCD_BILLCODE.Tag = "ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.UseOptimizedRendering = true;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton3.Location = new System.Drawing.Point(2, 2);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(156, 24);
            this.simpleButton3.TabIndex = 152;
            this.simpleButton3.Text = "清除单号";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // FrmSignScanSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 485);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelTop);
            this.Name = "FrmSignScanSend";
            this.Text = "签收与发件扫描监控";
            this.Load += new System.EventHandler(this.FrmMonitoringSignIn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cur_SCAN_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PRE_OR_NEXT_STATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_sign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_sign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mme_ACCD_BILLCODE.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
