/*
 * Builds a form for querying issued bill records and printing them. On load it fills the default
 * date range and the two site pickers from a local SQLite table, then fetches the goods-name list
 * from the server. BindGrid writes a SQL text from one of two filter modes: a list of bill
 * numbers, or a date range plus site and goods filters. It sends the SQL to the server, and the
 * returned table is kept in dt_info and bound to the grid through curDataSource1. Printing works
 * on a copy of dt_info, adding a row number, a line amount and the superior site looked up in the
 * same site table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;


namespace TALTARIA
{
    /// <summary>
    /// 发放查询
    /// </summary>
    public class FrmProvideQuery : BaseFrm
    {
        #region 控件
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.MemoEdit medit;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_d;
        private DevExpress.XtraGrid.Columns.GridColumn PROVIDE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn PROVIDE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn USE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn START_NO;
        private DevExpress.XtraGrid.Columns.GridColumn END_NO;
        private DevExpress.XtraGrid.Columns.GridColumn PROVIDE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn DATETIME_ID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn RECORD_DATE;
        private DevExpress.XtraEditors.SimpleButton bttn_clear;
        private DevExpress.XtraEditors.CheckEdit cbx_ID;
        private DevExpress.XtraEditors.LookUpEdit cbe_Name;
        private System.Windows.Forms.Label lab_usite;
        private CurButtonEdit ube_SITE;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit end_time;
        private DevExpress.XtraEditors.DateEdit date_Time;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_SEQ;
        /// <summary>
        /// Reads local SQLite data; FrmProvideQuery_Load uses it to load the site table.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private System.Windows.Forms.Label label1;
        private CurButtonEdit ubc_site_PROVIDE_SITE;
        /// <summary>
        /// Site rows loaded at form load. They configure both site pickers and are searched again
        /// in simpleButton1_Click to find each row's SUPERIOR_SITE.
        /// </summary>
        private DataTable dt_site = new DataTable();
        private DataTable dt_type = new DataTable();
        /// <summary>
        /// Holds the last query result; the grid and the print preview both read from it.
        /// </summary>
        private DataTable dt_info = new DataTable();
        private DataTable dt_counterman = new DataTable();
        private DataTable dt_customer = new DataTable();
        private System.ComponentModel.IContainer components = null;
        #endregion
        public FrmProvideQuery()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 加载
        /// </summary>
        private void FrmProvideQuery_Load(object sender, EventArgs e)
        {
            // The default range covers the whole current day, from 00:00:00 to 23:59:59, so the
            // first date-mode query passes ValidateTime.
            date_Time.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            end_time.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            dt_site = sqlitehelper.GetSqliteData("loginSiteOwner");
            // When the local table has no rows, the site pickers are left unconfigured. The form
            // still loads.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                ube_SITE.SetButtonEditConfig(this.dt_site, LocalDataType.TAB_SITE);
                ubc_site_PROVIDE_SITE.SetButtonEditConfig(dt_site,LocalDataType.TAB_SITE);
            }
            this.InitControl();
        }
        /// <summary>
        /// 加载常用选项控件数据
        /// </summary>
        private void InitControl()
        {
            try
            {
                Dictionary<string, string> param = new Dictionary<string, string>();
                string jsonTxt = JsonConvertHelper.DicToTableJson(param, "TAB_STOCK_GOODS_NAME_QRY");
                DataSet dst_cond_d = HttpHelper.TransData(ServerName.SYSTEM, MethodName.qryTAB_STOCK_GOODS_NAME, jsonTxt);
                // The result is used only when the call succeeds and returns at least two tables.
                // Otherwise the goods list stays empty, with no message shown.
                if (Utility.IsTranOK(dst_cond_d) && dst_cond_d.Tables.Count > 1)
                {
                    this.dt_type = dst_cond_d.Tables[0];
                    // After binding, the list gets a "--全部--" entry, which BindGrid treats as no
                    // goods filter. Selecting index 0 makes the first item the default.
                    Utility.BindComboxIsAll(this.dt_type, "GOODS_CODE", "GOODS_NAME", this.cbe_Name);
                    this.cbe_Name.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询物料报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            this.BindGrid();
        }
        /// <summary>
        /// 单引号转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL or DataTable filter
            // literal; for example, O'K becomes O''K. A null input is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void BindGrid()
        {
            try
            {
                Dictionary<string, string> param = new Dictionary<string, string>();
                StringBuilder StrSql = new StringBuilder(" SELECT * FROM TAB_BILL_PROVIDE A WHERE 1=1 ");

                // Bill-number mode ignores every date, site and goods filter. Only the typed
                // numbers decide which rows match.
                if (cbx_ID.Checked)
                {
                    string[] num = this.medit.Lines;
                    // Every line of the memo is counted toward the 1000 limit, blank lines
                    // included, even though blank lines add no condition.
                    if (medit.Lines.Length > 1000)
                    {
                        XtraMessageBox.Show("按单号查询不能超过1000个", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        medit.Focus();
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(this.medit.Text.Trim()))
                    {
                        XtraMessageBox.Show("单号不可以为空", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.medit.Focus();
                        return;
                    }
                    // The first non-blank number is joined with AND and each later one with OR.
                    // Because AND binds tighter than OR, "1=1 AND r1 OR r2" selects rows inside
                    // any of the listed ranges.
                    int k = 1;
                    foreach (string str in num)
                    {
                        if (!string.IsNullOrWhiteSpace(str))
                        {
                            if (k == 1)
                            {
                                StrSql.Append(" AND ");
                                k--;
                            }
                            else
                                StrSql.Append(" OR ");
                            string no = SqlText(str.ToUpper().Trim());
                            // Numbers are compared as text, so the LENGTH check keeps the order
                            // correct. For example, "123" sorts between "12000" and "12999" as
                            // text and would match that range, but its length of 3 differs from 5,
                            // so it is rejected.
                            StrSql.Append("  (A.START_NO <= '" + no + "' AND A.END_NO >= '" + no + "' AND LENGTH(A.START_NO) = LENGTH('" + no + "')) ");
                        }
                    }
                }
                if (!cbx_ID.Checked)
                {
                    // ValidateTime shows its own message and moves focus, so BindGrid just stops
                    // here.
                    if (!ValidateTime())
                        return;
                    string SITE = string.Empty;
                    // Head-office and finance-centre users match issuing site "总部". Other users
                    // match their superior finance center.
                    if (BaseInfoCommon.CurrentUser.TYPE.Equals("总部") || BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
                    {
                        SITE = "总部";
                    }
                    else
                        SITE = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;

                    StrSql.Append("  AND PROVIDE_SITE = '" + SqlText(SITE) + "'"+
                        "AND USE_SITE='"+SqlText(BaseInfoCommon.CurrentUser.OWNER_SITE)+"' ");
                     // Starts a second condition group for rows issued by the user's own site. It
                     // is appended after the first group with OR, so a row matches either (the
                     // issuer is SITE and the user is the user site, with the filters) or (the
                     // issuer is the user's own site, with the filters).
                     StringBuilder WhereSql = new StringBuilder(" OR PROVIDE_SITE = '" + SqlText(BaseInfoCommon.CurrentUser.OWNER_SITE) + "' ");
                    // Each filter is added to both groups so it applies whichever group a row
                    // matches. The dates are sent as text in the editors' yyyy-MM-dd HH:mm:ss
                    // format.
                    StrSql.Append(" AND PROVIDE_DATE >= to_date('" + SqlText(date_Time.Text.Trim()) + "','yyyy-MM-dd HH24:mi:ss') ");
                    StrSql.Append(" AND PROVIDE_DATE <= to_date('" + SqlText(end_time.Text.Trim()) + "','yyyy-MM-dd HH24:mi:ss') ");
                    WhereSql.Append(" AND PROVIDE_DATE >= to_date('" + SqlText(date_Time.Text.Trim()) + "','yyyy-MM-dd HH24:mi:ss') ");
                    WhereSql.Append(" AND PROVIDE_DATE <= to_date('" + SqlText(end_time.Text.Trim()) + "','yyyy-MM-dd HH24:mi:ss') ");

                    if (!string.IsNullOrWhiteSpace(cbe_Name.Text) && cbe_Name.Text != "--全部--")
                    {
                        // In date mode the chosen goods name is also sent as a separate parameter,
                        // keyed by the control's Tag, GOODS_NAME, next to the SQL.
                        param.Add(cbe_Name.Tag.ToString(), cbe_Name.Text.Trim());
                        StrSql.Append(" AND GOODS_NAME ='" + SqlText(cbe_Name.Text.Trim())+"'");
                        WhereSql.Append(" AND GOODS_NAME ='" + SqlText(cbe_Name.Text.Trim()) + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(ube_SITE.Text.Trim()))
                    {
                        StrSql.Append(" AND use_site ='" + SqlText(ube_SITE.Text.Trim())+"'");
                        WhereSql.Append(" AND use_site ='" + SqlText(ube_SITE.Text.Trim())+"'");
                    }
                    if (!string.IsNullOrWhiteSpace(ubc_site_PROVIDE_SITE.Text.Trim()))
                    {
                        StrSql.Append(" AND PROVIDE_SITE ='" + SqlText(ubc_site_PROVIDE_SITE.Text.Trim()) + "'");
                        WhereSql.Append(" AND PROVIDE_SITE ='" + SqlText(ubc_site_PROVIDE_SITE.Text.Trim()) + "'");
                    }
                    
                    StrSql.Append(WhereSql.ToString());
                }
                param.Add("SQL", StrSql.ToString());
                string jsonTxt = JsonConvertHelper.DicToTableJson(param, "MATERIEL_QRY");
                DataSet dst_cond_d = HttpHelper.TransData(ServerName.SYSTEM, MethodName.qryMATERIEL_INTERFACE, jsonTxt);
                if (Utility.IsTranOK(dst_cond_d))
                {
                    // On an empty result, the table already bound to the grid is cleared in place
                    // instead of replaced, so the grid shows no rows.
                    if (Utility.GetRowCount(dst_cond_d) == 0)
                    {
                        this.dt_info.Rows.Clear();
                    }
                    else
                    {
                        this.dt_info = dst_cond_d.Tables[0];
                    }
                    // Any grid filter is removed before rebinding so all returned rows are
                    // visible. AcceptChanges marks the rows as unchanged.
                    this.curDataSource1.RemoveFilter();
                    this.curDataSource1.DataSource = this.dt_info;
                    this.dt_info.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // A bad date text also ends here, because Convert.ToDateTime in ValidateTime
                // throws on text it cannot parse.
                LogHelper.Error("查询运单发放报错:", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 验证时间
        /// </summary>
        /// <returns></returns>
        bool ValidateTime()
        {
            string beiginTime = date_Time.Text;
            string endTime = end_time.Text;
            if (string.IsNullOrWhiteSpace(beiginTime) || string.IsNullOrWhiteSpace(endTime))
            {
                XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.date_Time.Focus();
                return false;
            }
            else if (Convert.ToDateTime(endTime) < Convert.ToDateTime(beiginTime))
            {
                XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.end_time.Focus();
                return false;
            }
            else if (!((Convert.ToDateTime(endTime) - Convert.ToDateTime(beiginTime)).Days<365))
            {
                XtraMessageBox.Show("日期范围应在365天以内！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.end_time.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// /退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        private void bttn_clear_Click_1(object sender, EventArgs e)
        {
            // Clears only the number list. The checkbox and the other filters keep their values.
            this.medit.Text = string.Empty;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (this.dt_info != null && this.dt_info.Rows.Count > 0)
            {
                // Works on a copy so the added columns and changed amounts do not show in the grid
                // or in dt_info.
                DataTable dt = this.dt_info.Copy();
                dt.Columns.Add("NO");
                dt.Columns.Add("SUP_SITE");
                for (int i = 1; i <= dt.Rows.Count; i++)
                {
                    // NO is a 1-based row number, so the first printed row shows 1.
                    dt.Rows[i - 1]["NO"] = i;
                    // MONEY is overwritten with the line total, the unit amount times the count.
                    // For example, 0.5 × 200 gives 100 in the printed copy only.
                    dt.Rows[i - 1]["MONEY"] = Convert.ToDouble(dt.Rows[i-1]["MONEY"]) * Convert.ToDouble(dt.Rows[i - 1]["BILL_NUMBER"]);
                    // Looks up the row's use site by SITE_NAME in the site table loaded at
                    // start-up. When no site matches, SUP_SITE is left empty.
                    DataRow[] thisRow = dt_site.Select(" SITE_NAME = '"+SqlText(Convert.ToString(dt.Rows[i - 1]["USE_SITE"]))+"'");
                    if (thisRow.Length>0)
                    {
                        dt.Rows[i-1]["SUP_SITE"] = thisRow[0]["SUPERIOR_SITE"];
                    }
                }
                XtraReportProvideQuery rep = new XtraReportProvideQuery(dt);
                rep.ShowPreviewDialog();
            }
            else
            {
                // Shown when nothing has been queried yet or the last query returned no rows.
                XtraMessageBox.Show("没有数据打印！！！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #region 自动生成代码
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components container when the form is disposed, then
            // lets the base form clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.ubc_site_PROVIDE_SITE = new TALTARIA.CurButtonEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.end_time = new DevExpress.XtraEditors.DateEdit();
            this.date_Time = new DevExpress.XtraEditors.DateEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbe_Name = new DevExpress.XtraEditors.LookUpEdit();
            this.lab_usite = new System.Windows.Forms.Label();
            this.ube_SITE = new TALTARIA.CurButtonEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.bttn_clear = new DevExpress.XtraEditors.SimpleButton();
            this.cbx_ID = new DevExpress.XtraEditors.CheckEdit();
            this.medit = new DevExpress.XtraEditors.MemoEdit();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gv_d = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PROVIDE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVIDE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.START_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.END_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVIDE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DATETIME_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RECORD_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_SEQ = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ubc_site_PROVIDE_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.end_time.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.end_time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Time.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_d)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.ubc_site_PROVIDE_SITE);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.cbe_Name);
            this.panelControl1.Controls.Add(this.lab_usite);
            this.panelControl1.Controls.Add(this.ube_SITE);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.bttn_clear);
            this.panelControl1.Controls.Add(this.cbx_ID);
            this.panelControl1.Controls.Add(this.medit);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(949, 164);
            this.panelControl1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(409, 132);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 99;
            this.label1.Text = "发放网点";
            // 
            // ubc_site_PROVIDE_SITE
            // 
            this.ubc_site_PROVIDE_SITE.Config = null;
            this.ubc_site_PROVIDE_SITE.ConnectTxt = null;
            this.ubc_site_PROVIDE_SITE.Location = new System.Drawing.Point(470, 129);
            this.ubc_site_PROVIDE_SITE.Name = "ubc_site_PROVIDE_SITE";
            this.ubc_site_PROVIDE_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubc_site_PROVIDE_SITE.Result = null;
            this.ubc_site_PROVIDE_SITE.Searchcolumn = null;
            this.ubc_site_PROVIDE_SITE.Showtextcolumn = null;
            this.ubc_site_PROVIDE_SITE.Size = new System.Drawing.Size(115, 20);
            this.ubc_site_PROVIDE_SITE.SourceData = null;
            this.ubc_site_PROVIDE_SITE.TabIndex = 98;
            this.ubc_site_PROVIDE_SITE.Tag = "PROVIDE_SITE";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(636, 126);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 97;
            this.simpleButton1.Text = "打印";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.end_time);
            this.groupControl1.Controls.Add(this.date_Time);
            this.groupControl1.Controls.Add(this.label7);
            this.groupControl1.Controls.Add(this.label8);
            this.groupControl1.Location = new System.Drawing.Point(179, 54);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(211, 100);
            this.groupControl1.TabIndex = 94;
            this.groupControl1.Text = "查询发放日期范围(31天以内)";
            // 
            // end_time
            // 
            this.end_time.EditValue = null;
            this.end_time.Location = new System.Drawing.Point(44, 66);
            this.end_time.Name = "end_time";
            this.end_time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.end_time.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.end_time.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.end_time.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.end_time.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.end_time.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.end_time.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.end_time.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.end_time.Properties.Mask.EditMask = "G";
            this.end_time.Size = new System.Drawing.Size(157, 20);
            this.end_time.TabIndex = 5;
            this.end_time.Tag = "endDate";
            // 
            // date_Time
            // 
            this.date_Time.EditValue = null;
            this.date_Time.Location = new System.Drawing.Point(44, 29);
            this.date_Time.Name = "date_Time";
            this.date_Time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Time.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Time.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Time.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Time.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Time.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Time.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Time.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Time.Properties.Mask.EditMask = "G";
            this.date_Time.Size = new System.Drawing.Size(157, 20);
            this.date_Time.TabIndex = 4;
            this.date_Time.Tag = "beginDate";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 14);
            this.label7.TabIndex = 93;
            this.label7.Text = "结束";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 14);
            this.label8.TabIndex = 92;
            this.label8.Text = "开始";
            // 
            // cbe_Name
            // 
            this.cbe_Name.Location = new System.Drawing.Point(470, 64);
            this.cbe_Name.Name = "cbe_Name";
            this.cbe_Name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_Name.Properties.NullText = "";
            this.cbe_Name.Properties.PopupSizeable = false;
            this.cbe_Name.Size = new System.Drawing.Size(115, 20);
            this.cbe_Name.TabIndex = 7;
            this.cbe_Name.Tag = "GOODS_NAME";
            // 
            // lab_usite
            // 
            this.lab_usite.AutoSize = true;
            this.lab_usite.Location = new System.Drawing.Point(409, 101);
            this.lab_usite.Name = "lab_usite";
            this.lab_usite.Size = new System.Drawing.Size(55, 14);
            this.lab_usite.TabIndex = 90;
            this.lab_usite.Text = "使用网点";
            // 
            // ube_SITE
            // 
            this.ube_SITE.Config = null;
            this.ube_SITE.ConnectTxt = null;
            this.ube_SITE.Location = new System.Drawing.Point(470, 98);
            this.ube_SITE.Name = "ube_SITE";
            this.ube_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SITE.Result = null;
            this.ube_SITE.Searchcolumn = null;
            this.ube_SITE.Showtextcolumn = null;
            this.ube_SITE.Size = new System.Drawing.Size(115, 20);
            this.ube_SITE.SourceData = null;
            this.ube_SITE.TabIndex = 8;
            this.ube_SITE.Tag = "USE_SITE";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(409, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 14);
            this.label3.TabIndex = 88;
            this.label3.Text = "品名";
            // 
            // bttn_clear
            // 
            this.bttn_clear.Location = new System.Drawing.Point(100, 12);
            this.bttn_clear.Name = "bttn_clear";
            this.bttn_clear.Size = new System.Drawing.Size(72, 23);
            this.bttn_clear.TabIndex = 2;
            this.bttn_clear.Text = "清空";
            this.bttn_clear.Click += new System.EventHandler(this.bttn_clear_Click_1);
            // 
            // cbx_ID
            // 
            this.cbx_ID.Location = new System.Drawing.Point(6, 13);
            this.cbx_ID.Name = "cbx_ID";
            this.cbx_ID.Properties.Caption = "按单号查询";
            this.cbx_ID.Size = new System.Drawing.Size(88, 19);
            this.cbx_ID.TabIndex = 1;
            // 
            // medit
            // 
            this.medit.Location = new System.Drawing.Point(5, 40);
            this.medit.Name = "medit";
            this.medit.Size = new System.Drawing.Size(168, 114);
            this.medit.TabIndex = 3;
            this.medit.Tag = "START_NO";
            this.medit.UseOptimizedRendering = true;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.grid;
            this.curDataSource1.CurGridView = this.gv_d;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 164);
            this.grid.MainView = this.gv_d;
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(949, 297);
            this.grid.TabIndex = 5;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_d});
            // 
            // gv_d
            // 
            this.gv_d.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_d.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_d.Appearance.Row.Options.UseTextOptions = true;
            this.gv_d.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gv_d.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PROVIDE_SITE,
            this.GOODS_NAME,
            this.BILL_NUMBER,
            this.PROVIDE_DATE,
            this.USE_SITE,
            this.START_NO,
            this.END_NO,
            this.PROVIDE_MAN,
            this.DATETIME_ID,
            this.gridColumn10,
            this.MONEY,
            this.REMARK,
            this.RECORD_DATE,
            this.APPLY_SEQ});
            this.gv_d.GridControl = this.grid;
            this.gv_d.Name = "gv_d";
            this.gv_d.OptionsView.ShowGroupPanel = false;
            // 
            // PROVIDE_SITE
            // 
            this.PROVIDE_SITE.Caption = "发放站点";
            this.PROVIDE_SITE.FieldName = "PROVIDE_SITE";
            this.PROVIDE_SITE.Name = "PROVIDE_SITE";
            this.PROVIDE_SITE.Visible = true;
            this.PROVIDE_SITE.VisibleIndex = 0;
            this.PROVIDE_SITE.Width = 62;
            // 
            // GOODS_NAME
            // 
            this.GOODS_NAME.Caption = "品名";
            this.GOODS_NAME.FieldName = "GOODS_NAME";
            this.GOODS_NAME.Name = "GOODS_NAME";
            this.GOODS_NAME.Visible = true;
            this.GOODS_NAME.VisibleIndex = 1;
            this.GOODS_NAME.Width = 62;
            // 
            // BILL_NUMBER
            // 
            this.BILL_NUMBER.Caption = "份数";
            this.BILL_NUMBER.FieldName = "BILL_NUMBER";
            this.BILL_NUMBER.Name = "BILL_NUMBER";
            this.BILL_NUMBER.Visible = true;
            this.BILL_NUMBER.VisibleIndex = 2;
            this.BILL_NUMBER.Width = 62;
            // 
            // PROVIDE_DATE
            // 
            this.PROVIDE_DATE.Caption = "发放日期";
            this.PROVIDE_DATE.FieldName = "PROVIDE_DATE";
            this.PROVIDE_DATE.Name = "PROVIDE_DATE";
            this.PROVIDE_DATE.Visible = true;
            this.PROVIDE_DATE.VisibleIndex = 3;
            this.PROVIDE_DATE.Width = 62;
            // 
            // USE_SITE
            // 
            this.USE_SITE.Caption = "使用站点";
            this.USE_SITE.FieldName = "USE_SITE";
            this.USE_SITE.Name = "USE_SITE";
            this.USE_SITE.Visible = true;
            this.USE_SITE.VisibleIndex = 4;
            this.USE_SITE.Width = 62;
            // 
            // START_NO
            // 
            this.START_NO.Caption = "起始单号";
            this.START_NO.FieldName = "START_NO";
            this.START_NO.Name = "START_NO";
            this.START_NO.Visible = true;
            this.START_NO.VisibleIndex = 5;
            this.START_NO.Width = 62;
            // 
            // END_NO
            // 
            this.END_NO.Caption = "结束单号";
            this.END_NO.FieldName = "END_NO";
            this.END_NO.Name = "END_NO";
            this.END_NO.Visible = true;
            this.END_NO.VisibleIndex = 6;
            this.END_NO.Width = 62;
            // 
            // PROVIDE_MAN
            // 
            this.PROVIDE_MAN.Caption = "发放人";
            this.PROVIDE_MAN.FieldName = "PROVIDE_MAN";
            this.PROVIDE_MAN.Name = "PROVIDE_MAN";
            this.PROVIDE_MAN.Visible = true;
            this.PROVIDE_MAN.VisibleIndex = 7;
            this.PROVIDE_MAN.Width = 62;
            // 
            // DATETIME_ID
            // 
            this.DATETIME_ID.Caption = "出库编号";
            this.DATETIME_ID.FieldName = "DATETIME_ID";
            this.DATETIME_ID.Name = "DATETIME_ID";
            this.DATETIME_ID.Visible = true;
            this.DATETIME_ID.VisibleIndex = 8;
            this.DATETIME_ID.Width = 62;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "运单编号";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            this.gridColumn10.Width = 62;
            // 
            // MONEY
            // 
            this.MONEY.Caption = "金额";
            this.MONEY.FieldName = "MONEY";
            this.MONEY.Name = "MONEY";
            this.MONEY.Visible = true;
            this.MONEY.VisibleIndex = 10;
            this.MONEY.Width = 62;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 11;
            this.REMARK.Width = 62;
            // 
            // RECORD_DATE
            // 
            this.RECORD_DATE.Caption = "录入日期";
            this.RECORD_DATE.FieldName = "RECORD_DATE";
            this.RECORD_DATE.Name = "RECORD_DATE";
            this.RECORD_DATE.Visible = true;
            this.RECORD_DATE.VisibleIndex = 13;
            this.RECORD_DATE.Width = 101;
            // 
            // APPLY_SEQ
            // 
            this.APPLY_SEQ.Caption = "申请流水号";
            this.APPLY_SEQ.FieldName = "APPLY_SEQ";
            this.APPLY_SEQ.Name = "APPLY_SEQ";
            this.APPLY_SEQ.Visible = true;
            this.APPLY_SEQ.VisibleIndex = 12;
            this.APPLY_SEQ.Width = 103;
            // 
            // FrmProvideQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 461);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmProvideQuery";
            this.Text = "运单发放查询";
            this.Load += new System.EventHandler(this.FrmProvideQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ubc_site_PROVIDE_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.end_time.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.end_time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Time.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_d)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
