/*
 * Builds a per-site report of sent and dispatched bill counts, pieces and weight for a chosen date
 * range, and can mail it as an Excel file. On load, the form fills the site and city pickers from
 * local SQLite tables and defaults the range to the previous day. Serach assembles one Oracle SQL
 * string from the filters, wraps it as JSON and sends it to the main server. The result replaces
 * dt_data, which is the table bound to the banded grid. btn_SendMail_Click exports that grid's
 * current rows to xlsx and mails them to the user's own site address, so a search must run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

namespace TALTARIA
{
    /// <summary>
    /// Report form that overrides BaseFrm's Serach, Export and Exit hooks. Its query results are
    /// held in dt_data and shown through curDataSource1.
    /// </summary>
    public class FrmSiteBusinessDetaileHN : BaseFrm
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private CurButtonEdit cbe_SEND_SITE;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurButtonEdit cbe_CENTER_SITE;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_CITY;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.GridControl gc_SummaryNew1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Summary;
        private DevExpress.XtraGrid.Columns.GridColumn AREA_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn WGF;
        private DevExpress.XtraGrid.Columns.GridColumn SMF;
        private DevExpress.XtraGrid.Columns.GridColumn CXF;
        private DevExpress.XtraGrid.Columns.GridColumn DSKF;
        private DevExpress.XtraGrid.Columns.GridColumn XTF;
        private DevExpress.XtraGrid.Columns.GridColumn LR;
        private DevExpress.XtraGrid.Columns.GridColumn CITY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_SummaryNew1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SENDCOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SENDPIECE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SENDWEIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPCOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPPIECE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPWEIGHT;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.SimpleButton btn_SendMail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROVINCE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SUPERIOR_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn JOIN_EMPLOYEE_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DEPT_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Reads local SQLite lookup tables (sites, cities) by table name plus an optional extra
        /// "and ..." condition string.
        /// </summary>
        SQLiteBusiness sqlHttpler = new SQLiteBusiness();
        /// <summary>
        /// Holds the rows currently bound to the grid. Load replaces it with an empty schema and
        /// each successful search replaces or clears it.
        /// </summary>
        DataTable dt_data = new DataTable();
        public FrmSiteBusinessDetaileHN()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Center-site choices are limited to owned sites whose TYPE contains 中心. The center box is
        /// preset to the user's owner site, so the first search is already scoped to that site's
        /// subtree unless the user clears it.
        /// </summary>
        private void FrmSiteBusinessDetaileHN_Load(object sender, EventArgs e)
        {
            DataTable dt_bind = sqlHttpler.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(dt_bind) > 0)
            {
                cbe_SEND_SITE.SetButtonEditConfig(dt_bind, LocalDataType.TAB_SITE);
            }
            DataTable dt_where = sqlHttpler.GetSqliteData("loginSiteOwner", " and TYPE like '%中心%'");
            if (Utility.GetRowCount(dt_where) > 0)
            {
               cbe_CENTER_SITE.SetButtonEditConfig(dt_where, LocalDataType.TAB_SITE);
            }
            cbe_CENTER_SITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            DataTable dataTable = sqlHttpler.GetSqliteData("TAB_CITY");
            if (Utility.GetRowCount(dataTable) > 0)
            {
                Utility.SetCombox(dataTable, "CITY_NAME", cbx_CITY);
            }
            // Defaults to all of yesterday, from 00:00:00 to 23:59:59, in the same yyyy-MM-dd
            // HH:mm:ss shape as the editors' mask and the SQL TO_DATE format.
            date_Start.Text = System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59:59");
            dt_data = InitColumns();
            this.curDataSource1.DataSource = dt_data;
        }
        /// <summary>
        /// Builds an empty table with ten of the grid's field names so the grid has a bound source
        /// before any search runs.
        /// </summary>
        private DataTable InitColumns()
        {
            DataTable dtData = new DataTable();
            dtData.Columns.Add("PROVINCE");
            dtData.Columns.Add("SUPERIOR_SITE");
            dtData.Columns.Add("SITE_NAME");
            dtData.Columns.Add("CITY");
            dtData.Columns.Add("SENDCOUNT");
            dtData.Columns.Add("SENDPIECE");
            dtData.Columns.Add("SENDWEIGHT");
            dtData.Columns.Add("DISPCOUNT");
            dtData.Columns.Add("DISPPIECE");
            dtData.Columns.Add("DISPWEIGHT");
            return dtData;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal; for example,
        /// O'Neil becomes O''Neil. Null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Empty start or end text stops the search with a warning and focuses the empty box.
        /// Otherwise one SQL string is built, sent through the SCAN_QRY JSON wrapper, and the
        /// returned table is bound. Any exception is logged and shown.
        /// </summary>
        public override void Serach()
        {
            ShowWait();
            try
            {
                Dictionary<string, string> incidental = new Dictionary<string, string>();
                string startdate = date_Start.Text.Trim();
                string enddate = date_End.Text.Trim();          

                if (string.IsNullOrWhiteSpace(startdate))
                {
                    CloseWait();
                    XtraMessageBox.Show("开始时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_Start.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(enddate))
                {
                    CloseWait();
                    XtraMessageBox.Show("结束时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_End.Focus();
                    return;
                }

                string tableName = string.Empty;
                // The date filter is applied to REGISTER_DATE on TAB_BILL in both halves of the
                // union below.
                tableName = "REGISTER_DATE";
            
                //使用SQL语句查询
                StringBuilder strBuilder = new StringBuilder();
                //统计
                strBuilder.AppendFormat("SELECT S.PROVINCE, S.SUPERIOR_SITE, S.SITE_NAME, S.CITY, S.JOIN_EMPLOYEE_NAME, E.DEPT_NAME, NVL(SUM(SENDCOUNT), 0) AS SENDCOUNT, NVL(SUM(SENDPIECE), 0) AS SENDPIECE, NVL(SUM(SENDWEIGHT), 0) AS SENDWEIGHT, NVL(SUM(DISPCOUNT), 0) AS DISPCOUNT, NVL(SUM(DISPPIECE), 0) AS DISPPIECE, NVL(SUM(DISPWEIGHT), 0) AS DISPWEIGHT "); 
                // TAB_SITE is the left side of the join, so sites with no bills in the range still
                // appear; NVL turns their null sums into 0.
                strBuilder.AppendFormat(" FROM TAB_SITE S LEFT JOIN ");
                // Two grouped subqueries are combined with UNION ALL. The first gives send totals
                // per SEND_SITE with zero dispatch columns; the second gives dispatch totals per
                // DISPATCH_SITE with zero send columns. A site with 3 bills sent and 2 dispatched
                // gets rows (3,0) and (0,2), and the outer GROUP BY sums them to SENDCOUNT 3,
                // DISPCOUNT 2.
                strBuilder.AppendFormat(" (SELECT A.SEND_SITE AS SITE_NAME, COUNT(A.BILL_CODE) AS SENDCOUNT, SUM(A.PIECE_NUMBER) AS SENDPIECE, SUM(A.SETTLEMENT_WEIGHT) AS SENDWEIGHT, 0 AS DISPCOUNT, 0 AS DISPPIECE, 0 AS DISPWEIGHT FROM TAB_BILL A ");
                strBuilder.AppendFormat(" WHERE 1 = 1 ");
                strBuilder.AppendFormat(" AND {0} >= TO_DATE('{1}','yyyy-mm-dd hh24:mi:ss') ", "A." + tableName, EscapeSql(startdate));
                strBuilder.AppendFormat(" AND {0} <= TO_DATE('{1}','yyyy-mm-dd hh24:mi:ss') ", "A." + tableName, EscapeSql(enddate));
                strBuilder.AppendFormat(" GROUP BY A.SEND_SITE UNION ALL ");
                strBuilder.AppendFormat(" SELECT A.DISPATCH_SITE AS SITE_NAME, 0 AS SENDCOUNT, 0 AS SENDPIECE, 0 AS SENDWEIGHT, COUNT(A.BILL_CODE) AS DISPCOUNT, SUM(A.PIECE_NUMBER) AS DISPPIECE, SUM(A.SETTLEMENT_WEIGHT) AS DISPWEIGHT FROM TAB_BILL A ");
                strBuilder.AppendFormat(" WHERE 1 = 1 ");
                strBuilder.AppendFormat(" AND {0} >= TO_DATE('{1}','yyyy-mm-dd hh24:mi:ss') ", "A." + tableName , EscapeSql(startdate));
                strBuilder.AppendFormat(" AND {0} <= TO_DATE('{1}','yyyy-mm-dd hh24:mi:ss') ", "A." + tableName, EscapeSql(enddate));
                strBuilder.AppendFormat(" GROUP BY A.DISPATCH_SITE) X ON X.SITE_NAME = S.SITE_NAME ");
                strBuilder.AppendFormat(" LEFT JOIN TAB_EMPLOYEE E ON E.EMPLOYEE_CODE = S.JOIN_EMPLOYEE_CODE ");
                strBuilder.AppendFormat(" WHERE 1=1");

                // The site filter and the center filter are combined with AND when both are
                // filled. A chosen site outside the center's subtree therefore returns no rows.
                if (!string.IsNullOrWhiteSpace(cbe_SEND_SITE.Text))
                {
                    strBuilder.Append(" AND S.SITE_NAME = '" + EscapeSql(cbe_SEND_SITE.Text) + "' ");
                }
                if (!string.IsNullOrWhiteSpace(cbe_CENTER_SITE.Text))
                {
                    // Walks the site tree down from the chosen center through SUPERIOR_SITE links.
                    // The CASE yields '' for the center's own row, which Oracle treats as NULL, so
                    // that row never matches as a child of anything.
                    strBuilder.Append(" AND S.SITE_NAME IN (SELECT SITE_NAME FROM TAB_SITE A START WITH SITE_NAME = '" + EscapeSql(cbe_CENTER_SITE.Text) + "' CONNECT BY PRIOR SITE_NAME = (CASE TO_CHAR(SITE_NAME) WHEN '" + EscapeSql(cbe_CENTER_SITE.Text) + "' THEN '' ELSE TO_CHAR(SUPERIOR_SITE) END))");
                }

                // With both site boxes blank, a user whose owner site is not 总部 is limited by the
                // clause Utility.GetUnderlingSiteName builds for that site.
                if (string.IsNullOrWhiteSpace(cbe_SEND_SITE.Text) && string.IsNullOrWhiteSpace(cbe_CENTER_SITE.Text))
                {
                    if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                    {
                        strBuilder.Append(Utility.GetUnderlingSiteName("S.SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE));
                    }
                }
                if (!string.IsNullOrWhiteSpace(cbx_CITY.Text))
                {
                    strBuilder.Append(" AND S.CITY = '" + EscapeSql(cbx_CITY.Text.Trim()) + "' ");
                }

                // Groups on every non-aggregated selected column, which merges the separate send
                // and dispatch rows from the union into one row per site.
                strBuilder.AppendFormat(" GROUP BY S.PROVINCE, S.SUPERIOR_SITE,S.SITE_NAME, S.CITY, S.JOIN_EMPLOYEE_NAME, E.DEPT_NAME");

                incidental.Add("SQL", strBuilder.ToString());
                string strJson = JsonConvertHelper.DicToTableJson(incidental, "SCAN_QRY");

                // 往线上请求服务数据
                DataSet ds = HttpHelper.TransData(ServerName.MAIN_SERVER, MethodName.qrySCAN_INTERFACE, strJson);
                // On a successful call with rows, the server's first table becomes dt_data. An
                // empty result clears the existing table so old rows disappear while the columns
                // stay. RemoveFilter drops any grid filter before rebinding, and AcceptChanges
                // marks the loaded rows as unchanged.
                if (Utility.IsTranOK(ds) && Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        dt_data = ds.Tables[0];
                    }
                    else
                    {
                        dt_data.Clear();
                    }
                    curDataSource1.RemoveFilter();
                    this.curDataSource1.DataSource = dt_data;
                    dt_data.AcceptChanges();
                }
                else
                {
                    // A failed server call shows a warning and leaves the previous data bound.
                    CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception exc)
            {
                LogHelper.Error("查询华南网点业务量明细报错", exc);
                CloseWait();
                XtraMessageBox.Show(exc.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
            CloseWait();
        }

        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// 导出方法
        /// </summary>
        public override void Export()
        {
            // Export is delegated to curDataSource1 and uses the form's Name.
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// Works from what the banded view currently shows, so an empty grid only prompts for a
        /// search. The mail recipient is the EMAIL column of the local TAB_SITE row for the user's
        /// owner site. If no such row exists, the method ends without a message.
        /// </summary>
        private void btn_SendMail_Click(object sender, EventArgs e)
        {
            try
            {
                if (gv_SummaryNew1.RowCount > 0)
                {
                    // 生成本地文件路径，本地project的路径
                    string loaclPath = AppDomain.CurrentDomain.BaseDirectory.ToString() + "tempfile";
                    // The tempfile folder under the application base directory is created when
                    // missing, and the export overwrites the same fixed file name on each send.
                    if (!System.IO.Directory.Exists(loaclPath))
                    {
                        System.IO.Directory.CreateDirectory(loaclPath);
                    }
                    string filePath = loaclPath + "\\华南网点业务量明细.xlsx";
                    string to = string.Empty;
                    DataTable dt = sqlHttpler.GetSqliteData("TAB_SITE", " and SITE_NAME='"+ EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) +"'");
                    if (Utility.GetRowCount(dt) > 0)
                    {
                        DataRow drNev = dt.Rows[0];
                        if (drNev != null)
                        {
                            to = drNev["EMAIL"].ToString();
                            // Copies the view's ColumnAutoWidth setting, which is false here, into
                            // the print options so the exported sheet uses the grid's own column
                            // widths.
                            gv_SummaryNew1.OptionsPrint.AutoWidth = gv_SummaryNew1.OptionsView.ColumnAutoWidth;
                            gv_SummaryNew1.ExportToXlsx(filePath);
                            // SendEmail.Send returns the string "1" on success. Any other value is
                            // reported as a failure that points the user to the site's email
                            // address.
                            string returnC = SendEmail.Send(to, "华南网点业务量明细", date_Start.Text + "到" + date_End.Text + "华南网点业务量明细", filePath);
                            // 执行发邮件操作
                            if (returnC.Equals("1"))
                            {
                                XtraMessageBox.Show("邮件发送成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                XtraMessageBox.Show("邮件发送失败！请在网点维护页面检查邮箱是否正确！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可发送的数据！请查询后再发！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exc)
            {
                LogHelper.Error("发送邮件出错：", exc);
                XtraMessageBox.Show(exc.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Disposes designer components before the base form.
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
        /// Lays out a top filter panel and a grid that fills the rest of the form. gv_SummaryNew1
        /// is the main view, with site-detail columns in one band and send and dispatch figures in
        /// two captioned bands. Each numeric column has a footer Sum, and SITE_NAME shows a row
        /// Count. curDataSource1 is wired to this grid and view.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_SendMail = new DevExpress.XtraEditors.SimpleButton();
            this.cbx_CITY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_CENTER_SITE = new CurButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_SEND_SITE = new CurButtonEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.gc_SummaryNew1 = new DevExpress.XtraGrid.GridControl();
            this.gv_SummaryNew1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.PROVINCE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SUPERIOR_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SENDCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SENDPIECE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SENDWEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISPCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISPPIECE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISPWEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gv_Summary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AREA_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WGF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SMF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CXF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DSKF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.XTF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            this.JOIN_EMPLOYEE_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DEPT_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_CITY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CENTER_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SEND_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SummaryNew1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SummaryNew1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_SendMail);
            this.panelControl1.Controls.Add(this.cbx_CITY);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cbe_CENTER_SITE);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.cbe_SEND_SITE);
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.date_Start);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1100, 50);
            this.panelControl1.TabIndex = 0;
            // 
            // btn_SendMail
            // 
            this.btn_SendMail.Location = new System.Drawing.Point(963, 12);
            this.btn_SendMail.Name = "btn_SendMail";
            this.btn_SendMail.Size = new System.Drawing.Size(75, 23);
            this.btn_SendMail.TabIndex = 72;
            this.btn_SendMail.Text = "发送邮件";
            this.btn_SendMail.Click += new System.EventHandler(this.btn_SendMail_Click);
            // 
            // cbx_CITY
            // 
            this.cbx_CITY.Location = new System.Drawing.Point(828, 13);
            this.cbx_CITY.Name = "cbx_CITY";
            this.cbx_CITY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_CITY.Properties.Items.AddRange(new object[] {
            "文件",
            "货物"});
            this.cbx_CITY.Size = new System.Drawing.Size(120, 20);
            this.cbx_CITY.TabIndex = 66;
            this.cbx_CITY.Tag = "CITY";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(798, 15);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 67;
            this.labelControl7.Text = "城市";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(593, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 61;
            this.labelControl2.Text = "财务中心";
            // 
            // cbe_CENTER_SITE
            // 
            this.cbe_CENTER_SITE.Config = null;
            this.cbe_CENTER_SITE.ConnectTxt = null;
            this.cbe_CENTER_SITE.Location = new System.Drawing.Point(644, 12);
            this.cbe_CENTER_SITE.Name = "cbe_CENTER_SITE";
            this.cbe_CENTER_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_CENTER_SITE.Result = null;
            this.cbe_CENTER_SITE.Searchcolumn = null;
            this.cbe_CENTER_SITE.Showtextcolumn = null;
            this.cbe_CENTER_SITE.Size = new System.Drawing.Size(120, 20);
            this.cbe_CENTER_SITE.SourceData = null;
            this.cbe_CENTER_SITE.TabIndex = 60;
            this.cbe_CENTER_SITE.Tag = "CENTER_SITE";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(392, 16);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 59;
            this.labelControl8.Text = "网点名称";
            // 
            // cbe_SEND_SITE
            // 
            this.cbe_SEND_SITE.Config = null;
            this.cbe_SEND_SITE.ConnectTxt = null;
            this.cbe_SEND_SITE.Location = new System.Drawing.Point(444, 12);
            this.cbe_SEND_SITE.Name = "cbe_SEND_SITE";
            this.cbe_SEND_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SEND_SITE.Result = null;
            this.cbe_SEND_SITE.Searchcolumn = null;
            this.cbe_SEND_SITE.Showtextcolumn = null;
            this.cbe_SEND_SITE.Size = new System.Drawing.Size(120, 20);
            this.cbe_SEND_SITE.SourceData = null;
            this.cbe_SEND_SITE.TabIndex = 56;
            this.cbe_SEND_SITE.Tag = "SEND_SITE";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(235, 12);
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
            this.date_End.TabIndex = 55;
            this.date_End.Tag = "endDate";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(217, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 58;
            this.labelControl5.Text = "至";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 57;
            this.labelControl4.Text = "录单时间";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(66, 12);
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
            this.date_Start.TabIndex = 54;
            this.date_Start.Tag = "beginDate";
            // 
            // gc_SummaryNew1
            // 
            this.gc_SummaryNew1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SummaryNew1.Location = new System.Drawing.Point(0, 50);
            this.gc_SummaryNew1.MainView = this.gv_SummaryNew1;
            this.gc_SummaryNew1.Name = "gc_SummaryNew1";
            this.gc_SummaryNew1.Size = new System.Drawing.Size(1100, 469);
            this.gc_SummaryNew1.TabIndex = 1;
            this.gc_SummaryNew1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SummaryNew1,
            this.gv_Summary});
            // 
            // gv_SummaryNew1
            // 
            this.gv_SummaryNew1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_SummaryNew1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SummaryNew1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_SummaryNew1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SummaryNew1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2,
            this.gridBand4,
            this.gridBand5});
            this.gv_SummaryNew1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.PROVINCE,
            this.SUPERIOR_SITE,
            this.SITE_NAME,
            this.SENDCOUNT,
            this.SENDPIECE,
            this.SENDWEIGHT,
            this.DISPCOUNT,
            this.DISPPIECE,
            this.DISPWEIGHT,
            this.JOIN_EMPLOYEE_NAME,
            this.DEPT_NAME});
            this.gv_SummaryNew1.GridControl = this.gc_SummaryNew1;
            this.gv_SummaryNew1.Name = "gv_SummaryNew1";
            this.gv_SummaryNew1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_SummaryNew1.OptionsBehavior.Editable = false;
            this.gv_SummaryNew1.OptionsBehavior.ReadOnly = true;
            this.gv_SummaryNew1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_SummaryNew1.OptionsSelection.MultiSelect = true;
            this.gv_SummaryNew1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_SummaryNew1.OptionsView.ColumnAutoWidth = false;
            this.gv_SummaryNew1.OptionsView.ShowFooter = true;
            this.gv_SummaryNew1.OptionsView.ShowGroupPanel = false;
            // 
            // PROVINCE
            // 
            this.PROVINCE.Caption = "所属片区";
            this.PROVINCE.FieldName = "PROVINCE";
            this.PROVINCE.Name = "PROVINCE";
            this.PROVINCE.Visible = true;
            this.PROVINCE.Width = 115;
            // 
            // SUPERIOR_SITE
            // 
            this.SUPERIOR_SITE.Caption = "所属分拨";
            this.SUPERIOR_SITE.FieldName = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.Name = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.Visible = true;
            this.SUPERIOR_SITE.Width = 115;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "总数:{0}")});
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.Width = 115;
            // 
            // SENDCOUNT
            // 
            this.SENDCOUNT.AppearanceCell.Options.UseTextOptions = true;
            this.SENDCOUNT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SENDCOUNT.Caption = "票数";
            this.SENDCOUNT.FieldName = "SENDCOUNT";
            this.SENDCOUNT.Name = "SENDCOUNT";
            this.SENDCOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SENDCOUNT", "{0}")});
            this.SENDCOUNT.Visible = true;
            this.SENDCOUNT.Width = 100;
            // 
            // SENDPIECE
            // 
            this.SENDPIECE.AppearanceCell.Options.UseTextOptions = true;
            this.SENDPIECE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SENDPIECE.Caption = "件数";
            this.SENDPIECE.FieldName = "SENDPIECE";
            this.SENDPIECE.Name = "SENDPIECE";
            this.SENDPIECE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SENDPIECE", "{0}")});
            this.SENDPIECE.Visible = true;
            this.SENDPIECE.Width = 100;
            // 
            // SENDWEIGHT
            // 
            this.SENDWEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.SENDWEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SENDWEIGHT.Caption = "重量";
            this.SENDWEIGHT.FieldName = "SENDWEIGHT";
            this.SENDWEIGHT.Name = "SENDWEIGHT";
            this.SENDWEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SENDWEIGHT", "{0}")});
            this.SENDWEIGHT.Visible = true;
            this.SENDWEIGHT.Width = 100;
            // 
            // DISPCOUNT
            // 
            this.DISPCOUNT.AppearanceCell.Options.UseTextOptions = true;
            this.DISPCOUNT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DISPCOUNT.Caption = "票数";
            this.DISPCOUNT.FieldName = "DISPCOUNT";
            this.DISPCOUNT.Name = "DISPCOUNT";
            this.DISPCOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISPCOUNT", "{0}")});
            this.DISPCOUNT.Visible = true;
            this.DISPCOUNT.Width = 120;
            // 
            // DISPPIECE
            // 
            this.DISPPIECE.AppearanceCell.Options.UseTextOptions = true;
            this.DISPPIECE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DISPPIECE.Caption = "件数";
            this.DISPPIECE.FieldName = "DISPPIECE";
            this.DISPPIECE.Name = "DISPPIECE";
            this.DISPPIECE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISPPIECE", "{0}")});
            this.DISPPIECE.Visible = true;
            this.DISPPIECE.Width = 100;
            // 
            // DISPWEIGHT
            // 
            this.DISPWEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.DISPWEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DISPWEIGHT.Caption = "重量";
            this.DISPWEIGHT.FieldName = "DISPWEIGHT";
            this.DISPWEIGHT.Name = "DISPWEIGHT";
            this.DISPWEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISPWEIGHT", "{0}")});
            this.DISPWEIGHT.Visible = true;
            this.DISPWEIGHT.Width = 100;
            // 
            // gv_Summary
            // 
            this.gv_Summary.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Summary.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Summary.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.AREA_NAME,
            this.CITY,
            this.WGF,
            this.SMF,
            this.CXF,
            this.DSKF,
            this.XTF,
            this.LR});
            this.gv_Summary.GridControl = this.gc_SummaryNew1;
            this.gv_Summary.Name = "gv_Summary";
            this.gv_Summary.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Summary.OptionsBehavior.Editable = false;
            this.gv_Summary.OptionsBehavior.ReadOnly = true;
            this.gv_Summary.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Summary.OptionsSelection.MultiSelect = true;
            this.gv_Summary.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Summary.OptionsView.ColumnAutoWidth = false;
            this.gv_Summary.OptionsView.ShowFooter = true;
            this.gv_Summary.OptionsView.ShowGroupPanel = false;
            // 
            // AREA_NAME
            // 
            this.AREA_NAME.Caption = "网点名称";
            this.AREA_NAME.FieldName = "AREA_NAME";
            this.AREA_NAME.Name = "AREA_NAME";
            this.AREA_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RANGE_NAME", "总行数:{0}")});
            this.AREA_NAME.Visible = true;
            this.AREA_NAME.VisibleIndex = 0;
            this.AREA_NAME.Width = 100;
            // 
            // CITY
            // 
            this.CITY.AppearanceHeader.Options.UseTextOptions = true;
            this.CITY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CITY.Caption = "所属城市";
            this.CITY.FieldName = "CITY";
            this.CITY.Name = "CITY";
            this.CITY.Visible = true;
            this.CITY.VisibleIndex = 1;
            // 
            // WGF
            // 
            this.WGF.Caption = "票数1";
            this.WGF.FieldName = "WGF";
            this.WGF.Name = "WGF";
            this.WGF.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WGF", "总金额:{0}")});
            this.WGF.Visible = true;
            this.WGF.VisibleIndex = 2;
            this.WGF.Width = 100;
            // 
            // SMF
            // 
            this.SMF.Caption = "件数1";
            this.SMF.FieldName = "SMF";
            this.SMF.Name = "SMF";
            this.SMF.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SMF", "总金额:{0}")});
            this.SMF.Visible = true;
            this.SMF.VisibleIndex = 3;
            this.SMF.Width = 100;
            // 
            // CXF
            // 
            this.CXF.Caption = "重量1";
            this.CXF.FieldName = "CXF";
            this.CXF.Name = "CXF";
            this.CXF.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CXF", "总金额:{0}")});
            this.CXF.Visible = true;
            this.CXF.VisibleIndex = 4;
            this.CXF.Width = 100;
            // 
            // DSKF
            // 
            this.DSKF.Caption = "票数2";
            this.DSKF.FieldName = "DSKF";
            this.DSKF.Name = "DSKF";
            this.DSKF.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DSKF", "总金额:{0}")});
            this.DSKF.Visible = true;
            this.DSKF.VisibleIndex = 5;
            this.DSKF.Width = 120;
            // 
            // XTF
            // 
            this.XTF.Caption = "件数2";
            this.XTF.FieldName = "XTF";
            this.XTF.Name = "XTF";
            this.XTF.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "XTF", "总金额:{0}")});
            this.XTF.Visible = true;
            this.XTF.VisibleIndex = 6;
            this.XTF.Width = 100;
            // 
            // LR
            // 
            this.LR.Caption = "重量2";
            this.LR.FieldName = "LR";
            this.LR.Name = "LR";
            this.LR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LR", "总金额:{0}")});
            this.LR.Visible = true;
            this.LR.VisibleIndex = 7;
            this.LR.Width = 100;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_SummaryNew1;
            this.curDataSource1.CurGridView = this.gv_SummaryNew1;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // JOIN_EMPLOYEE_NAME
            // 
            this.JOIN_EMPLOYEE_NAME.Caption = "业务员";
            this.JOIN_EMPLOYEE_NAME.FieldName = "JOIN_EMPLOYEE_NAME";
            this.JOIN_EMPLOYEE_NAME.Name = "JOIN_EMPLOYEE_NAME";
            this.JOIN_EMPLOYEE_NAME.Visible = true;
            this.JOIN_EMPLOYEE_NAME.Width = 110;
            // 
            // DEPT_NAME
            // 
            this.DEPT_NAME.Caption = "所属部门";
            this.DEPT_NAME.FieldName = "DEPT_NAME";
            this.DEPT_NAME.Name = "DEPT_NAME";
            this.DEPT_NAME.Visible = true;
            this.DEPT_NAME.Width = 110;
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.PROVINCE);
            this.gridBand2.Columns.Add(this.SUPERIOR_SITE);
            this.gridBand2.Columns.Add(this.SITE_NAME);
            this.gridBand2.Columns.Add(this.JOIN_EMPLOYEE_NAME);
            this.gridBand2.Columns.Add(this.DEPT_NAME);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 0;
            this.gridBand2.Width = 565;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "寄件";
            this.gridBand4.Columns.Add(this.SENDCOUNT);
            this.gridBand4.Columns.Add(this.SENDPIECE);
            this.gridBand4.Columns.Add(this.SENDWEIGHT);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 1;
            this.gridBand4.Width = 300;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "派件";
            this.gridBand5.Columns.Add(this.DISPCOUNT);
            this.gridBand5.Columns.Add(this.DISPPIECE);
            this.gridBand5.Columns.Add(this.DISPWEIGHT);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 2;
            this.gridBand5.Width = 320;
            // 
            // FrmSiteBusinessDetaileHN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 519);
            this.Controls.Add(this.gc_SummaryNew1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSiteBusinessDetaileHN";
            this.Text = "华南网点业务量明细";
            this.Load += new System.EventHandler(this.FrmSiteBusinessDetaileHN_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_CITY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CENTER_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SEND_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SummaryNew1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SummaryNew1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
