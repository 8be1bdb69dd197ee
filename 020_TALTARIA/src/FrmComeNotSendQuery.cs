/*
 * Queries arrival scans from Tab_Scan_Come through the server and shows them in a grid. On load,
 * InitControl fills the site pickers and combo boxes from local SQLite tables. The Serach override
 * calls BindGrid, which builds one SQL string in either bill-number mode or date-range mode, wraps
 * it under the key "SQL", serializes it as SCAN_QRY and sends it with HttpHelper.TransData. The
 * first returned table is bound through curDataSource1. dt_data stays the bound table from one
 * query to the next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
namespace TALTARIA
{
    /// <summary>
    /// Query form that inherits the Serach and Exit actions from BaseFrm; each Serach runs a fresh
    /// server query built from the current filter controls.
    /// </summary>
    public class FrmComeNotSendQuery : BaseFrm
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CurButtonEdit cub_next_site;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private CurButtonEdit cbe_intent_site;
        private DevExpress.XtraEditors.LabelControl lab_intent_site;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_fast_type;
        private DevExpress.XtraEditors.LabelControl lab_fast_type;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_class;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CurButtonEdit cbe_insite;
        private DevExpress.XtraEditors.LabelControl lab_insite;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_goods_type;
        private DevExpress.XtraEditors.LabelControl lab_goods_type;
        private CurButtonEdit cub_SCAN_SITES;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// When checked, the next-station filter matches every site in the chosen site's same_site
        /// list rather than that one site name.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit check_site;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit date_end_time;
        private DevExpress.XtraEditors.LabelControl lab_start_time;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.MemoEdit memo_text;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// When checked, BindGrid filters by the bill numbers typed in memo_text and ignores the
        /// date and site filters.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit check_ID;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Binds dt_data to grid and gvw; BindGrid clears its filter before every rebind.
        /// </summary>
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gvw;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SUB_BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_BAG_NO;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITES;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_OR_SEND_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PIECES;
        private DevExpress.XtraGrid.Columns.GridColumn WEIGHTS;
        private DevExpress.XtraGrid.Columns.GridColumn CLASS;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn FAST_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn OTHER_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn TRANSFER_OR_DISPATCH_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn TOPAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;

        /// <summary>
        /// Reads the local lookup tables that fill the pickers and combo boxes.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataTable dt_cbe_tosite = new DataTable();//站点
        DataTable dt_goods_type = new DataTable();//物品类别
        DataTable dt_out_site = new DataTable();
        DataTable dt_class = new DataTable();
        DataTable dt_type = new DataTable();
        /// <summary>
        /// Table bound to the grid. A query with rows replaces it; a query with no rows clears its
        /// rows but keeps its columns.
        /// </summary>
        DataTable dt_data = new DataTable();

        private System.ComponentModel.IContainer components = null;

        public FrmComeNotSendQuery()
        {
            InitializeComponent();
        }

        private void FrmComeNotSendQuery_Load(object sender, EventArgs e)
        {
            //初始化控件
            InitControl();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // The default range covers the whole current day, from midnight to 23:59:59.
            date_Start.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_end_time.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            try
            {
                //扫描网点
                dt_cbe_tosite = sqlitehelper.GetSqliteData("TAB_SITE");
                // A null or empty site table leaves the scan-site picker unconfigured and does not
                // stop the remaining lookups.
                if (dt_cbe_tosite != null && dt_cbe_tosite.Rows.Count > 0)
                {
                    cub_SCAN_SITES.SetButtonEditConfig(dt_cbe_tosite, LocalDataType.TAB_SITE);//扫描网点
                }

                //物品类别
                dt_goods_type = sqlitehelper.GetSqliteData("TAB_GOODS_TYPE");
                if (Utility.GetRowCount(dt_goods_type) > 0)
                {
                    Utility.SetComboxIsAll(dt_goods_type, "GOODS_NAME", cbx_goods_type);
                }

                // TAB_SITE is read a second time to supply the sending-site, destination-site and
                // next-station pickers.
                dt_out_site = sqlitehelper.GetSqliteData("TAB_SITE");
                if (dt_out_site != null && dt_out_site.Rows.Count > 0)
                {
                    cbe_insite.SetButtonEditConfig(dt_out_site, LocalDataType.TAB_SITE);
                    cbe_intent_site.SetButtonEditConfig(dt_out_site, LocalDataType.TAB_SITE);
                    cub_next_site.SetButtonEditConfig(dt_out_site, LocalDataType.TAB_SITE);//下一站
                }

                dt_class = sqlitehelper.GetSqliteData("TAB_CLASS1");
                //班次
                if (Utility.GetRowCount(dt_class) > 0)
                {
                    Utility.SetComboxIsAll(dt_class, "CLASS_NAME", cbe_class);
                }

                dt_type = sqlitehelper.GetSqliteData("TAB_FAST_TYPE");
                //快件类型
                if (Utility.GetRowCount(dt_type) > 0)
                {
                    Utility.SetComboxIsAll(dt_type, "TYPE_NAME", cmb_fast_type);
                }
            }
            catch (Exception ex)
            {
                // An exception in any lookup skips all later lookups, so controls filled after the
                // failing step stay empty.
                LogHelper.Error("初始化控件报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        public override void Serach()
        {
            // The whole query runs in BindGrid, which returns early without touching the grid when
            // validation fails.
            BindGrid();
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; for
            // example A'B becomes A''B. Null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void BindGrid()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            StringBuilder sb = new StringBuilder();
            // The left join keeps arrival rows that have no Tab_Bill row, and Nvl turns their
            // missing Topayment into 0. "where 1=1" lets every later filter start with "and".
            sb.AppendFormat(@"Select /*+index(a,TAB_SCAN_COME_I)*/ a.*, Nvl(b.Topayment, 0) As Topayment From Tab_Scan_Come a Left Join Tab_Bill b On a.Bill_Code = b.Bill_Code where 1=1");
            if (check_ID.Checked)//单号查询
            {
                if (!string.IsNullOrWhiteSpace(memo_text.Text))
                {
                    string[] strLines = memo_text.Lines;
                    string exColName = string.Empty;
                    if (strLines.Length > 0)
                    {
                        foreach (string s in strLines)
                        {
                            // Each line is upper-cased, trimmed, escaped and quoted. Lines "ab1"
                            // and " cd2 " give 'AB1','CD2' once the trailing comma is trimmed. A
                            // blank line adds '' to the list.
                            exColName += "'" + SqlEscape(s.ToUpper().Trim()) + "',";
                        }
                        sb.AppendFormat(" and a.bill_code in ({0}) ", exColName.TrimEnd(','));
                    }
                }
                else
                {
                    // Bill-number mode needs at least one non-blank character in the memo box;
                    // otherwise the query stops here.
                    XtraMessageBox.Show("请输入运单编号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    memo_text.Focus();
                    return;
                }

                // In bill-number mode both the station filter and the send-scan exclusion use the
                // logged-in user's own site, not the pickers.
                string ownerSite = SqlEscape(BaseInfoCommon.CurrentUser.OWNER_SITE);
                if (check_site.Checked)//按相同网点查询
                {
                    // Keeps rows whose next station is any same_site of the user's site, and drops
                    // bills that have a send scan at any of those sites.
                    sb.AppendFormat(" and a.PRE_OR_NEXT_STATION  in (select same_site from tab_site where site_name='" + ownerSite + "' )", new object[0]);
                    sb.AppendFormat("and (not exists (select /*+index(b,TAB_SCAN_SEND_I)*/ 1 from tab_scan_send b  where bill_code = a.bill_code and scan_site in (select same_site from tab_site where site_name='" + ownerSite + "' )))", new object[0]);
                }
                else
                {
                    // Exact-site version: the next station must equal the user's site, and a send
                    // scan at that same site excludes the bill.
                    sb.AppendFormat("and a.PRE_OR_NEXT_STATION  = '" + ownerSite + "'", new object[0]);
                    sb.AppendFormat(" and (not exists (select /*+index(b,TAB_SCAN_SEND_I)*/ 1 from tab_scan_send b where bill_code = a.bill_code and scan_site = '" + ownerSite + "'))", new object[0]);
                }
                sb.AppendFormat("order by a.bill_code", new object[0]);
            }
            else
            {
                // ValidateTime also requires a next station, so the next-station filter below
                // always receives a non-blank value in this mode.
                if (!ValidateTime())
                {
                    return;
                }
                // The date texts are converted on the server with the pattern yyyy-mm-dd
                // hh24:mi:ss, which matches the text InitControl writes by default.
                sb.Append("and a.scan_date between to_date('" + SqlEscape(date_Start.Text.Trim()) + "', 'yyyy-mm-dd hh24:mi:ss') and to_date('" + SqlEscape(date_end_time.Text.Trim()) + "', 'yyyy-mm-dd hh24:mi:ss')");
                if (!string.IsNullOrWhiteSpace(cub_SCAN_SITES.Text.Trim()))
                {
                    sb.Append("and SCAN_SITE='" + SqlEscape(cub_SCAN_SITES.Text.Trim()) + "'");
                }
                // A combo showing 全部 adds no goods-type filter; the class and express-type combos
                // below follow the same rule.
                if (cbx_goods_type.Text.Trim() != "全部" && !string.IsNullOrWhiteSpace(cbx_goods_type.Text.Trim()))
                {
                    sb.Append("and a.GOODS_TYPE='" + SqlEscape(cbx_goods_type.Text.Trim()) + "'");
                }
                // 寄件网点
                if (!string.IsNullOrWhiteSpace(cbe_insite.Text.Trim()))
                {
                    sb.Append("and a.SEND_SITE='" + SqlEscape(cbe_insite.Text.Trim()) + "'");
                }
                if (!string.IsNullOrWhiteSpace(cbe_class.Text.Trim()) && cbe_class.Text.Trim() != "全部")
                {
                    sb.Append("and a.CLASS='" + SqlEscape(cbe_class.Text.Trim()) + "'");
                }
                if (!string.IsNullOrWhiteSpace(cmb_fast_type.Text.Trim()) && cmb_fast_type.Text.Trim() != "全部")
                {
                    sb.Append("and a.FAST_TYPE='" + SqlEscape(cmb_fast_type.Text.Trim()) + "'");
                }
                if (!string.IsNullOrWhiteSpace(cbe_intent_site.Text.Trim()))
                {
                    sb.Append("and a.DISPATCH_SITE='" + SqlEscape(cbe_intent_site.Text.Trim()) + "'");
                }

                // Same-site mode expands the chosen next station into its same_site list, as the
                // bill-number branch does for the user's site.
                if (check_site.Checked)//按相同网点查询
                {
                    sb.Append(" and a.PRE_OR_NEXT_STATION in(select same_site from tab_site where site_name='" + SqlEscape(cub_next_site.Text.Trim()) + "') ");
                }
                else
                {
                    sb.Append(" and a.PRE_OR_NEXT_STATION='" + SqlEscape(cub_next_site.Text.Trim()) + "'");
                }
                sb.AppendFormat(" Order By a.Bill_Code", new object[0]);
            }
            // The server receives the finished statement as the single "SQL" entry of the
            // dictionary.
            dic.Add("SQL", sb.ToString());

            try
            {
                string jsonSql = JsonConvertHelper.DicToTableJson(dic, "SCAN_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qrySCAN_INTERFACE, jsonSql);
                if (Utility.IsTranOK(ds))
                {
                    // An empty result clears the existing rows, so the grid keeps its columns and
                    // shows nothing.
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
                    // On a failed transfer BaseFrm.Istool is cleared and the method returns before
                    // rebinding, so the grid keeps the previous results.
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_data;
                // Marks every bound row as unchanged right after binding, so newly loaded rows do
                // not count as edits.
                dt_data.AcceptChanges();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 验证时间有效性
        /// </summary>
        /// <returns></returns>
        private bool ValidateTime()
        {
            // Checks run in order: both times present, end not before start, span under 31 days,
            // next station present. The first failure shows its message and returns false.
            string startTime = date_Start.Text;
            string endTime = date_end_time.Text;
            if (string.IsNullOrWhiteSpace(startTime) || string.IsNullOrWhiteSpace(endTime))
            {
                XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Convert.ToDateTime throws on text it cannot parse. The call to ValidateTime sits
            // before BindGrid's try block, so that exception reaches the caller.
            if (Convert.ToDateTime(endTime) < Convert.ToDateTime(startTime))
            {
                XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // TimeSpan.Days counts whole days only: an end 30 days 23:59:59 after the start gives
            // 30 and passes, while exactly 31 days fails.
            if ((Convert.ToDateTime(endTime) - Convert.ToDateTime(startTime)).Days >= 31)
            {
                XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (string.IsNullOrWhiteSpace(cub_next_site.Text))
            {
                XtraMessageBox.Show("下一站不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The toolbar's exit action closes this form.
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// The clear button empties the bill-number list only; the other filters keep their values.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            memo_text.Text = string.Empty;
        }

        /// <summary>
        /// Disposes the designer component container when it exists, then lets BaseFrm release the
        /// form.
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
        /// Builds the filter panel above the grid. Editor Tags name result columns, and grid
        /// columns bind by FieldName, so SCAN_SITES reads SCAN_SITE, PIECES reads PIECE and WEIGHTS
        /// reads WEIGHT. Footers sum PIECE, OTHER_FEE and TRANSFER_OR_DISPATCH_FEE.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cub_next_site = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_intent_site = new CurButtonEdit();
            this.lab_intent_site = new DevExpress.XtraEditors.LabelControl();
            this.cmb_fast_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lab_fast_type = new DevExpress.XtraEditors.LabelControl();
            this.cbe_class = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_insite = new CurButtonEdit();
            this.lab_insite = new DevExpress.XtraEditors.LabelControl();
            this.cbx_goods_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lab_goods_type = new DevExpress.XtraEditors.LabelControl();
            this.cub_SCAN_SITES = new CurButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.check_site = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.date_end_time = new DevExpress.XtraEditors.DateEdit();
            this.lab_start_time = new DevExpress.XtraEditors.LabelControl();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.memo_text = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.check_ID = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gvw = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUB_BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OWNER_BAG_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITES = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_OR_SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECES = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WEIGHTS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CLASS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FAST_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OTHER_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRANSFER_OR_DISPATCH_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOPAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cub_next_site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_intent_site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_fast_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_class.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_insite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_goods_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_SCAN_SITES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_end_time.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end_time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cub_next_site);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.cbe_intent_site);
            this.panelControl1.Controls.Add(this.lab_intent_site);
            this.panelControl1.Controls.Add(this.cmb_fast_type);
            this.panelControl1.Controls.Add(this.lab_fast_type);
            this.panelControl1.Controls.Add(this.cbe_class);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cbe_insite);
            this.panelControl1.Controls.Add(this.lab_insite);
            this.panelControl1.Controls.Add(this.cbx_goods_type);
            this.panelControl1.Controls.Add(this.lab_goods_type);
            this.panelControl1.Controls.Add(this.cub_SCAN_SITES);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.check_site);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.memo_text);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.check_ID);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1004, 168);
            this.panelControl1.TabIndex = 0;
            // 
            // cub_next_site
            // 
            this.cub_next_site.Config = null;
            this.cub_next_site.ConnectTxt = null;
            this.cub_next_site.Location = new System.Drawing.Point(446, 120);
            this.cub_next_site.Name = "cub_next_site";
            this.cub_next_site.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cub_next_site.Result = null;
            this.cub_next_site.Searchcolumn = null;
            this.cub_next_site.Showtextcolumn = null;
            this.cub_next_site.Size = new System.Drawing.Size(100, 20);
            this.cub_next_site.SourceData = null;
            this.cub_next_site.TabIndex = 41;
            this.cub_next_site.Tag = "PRE_OR_NEXT_STATION";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(404, 121);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 40;
            this.labelControl4.Text = "下一站";
            // 
            // cbe_intent_site
            // 
            this.cbe_intent_site.Config = null;
            this.cbe_intent_site.ConnectTxt = null;
            this.cbe_intent_site.Location = new System.Drawing.Point(606, 96);
            this.cbe_intent_site.Name = "cbe_intent_site";
            this.cbe_intent_site.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_intent_site.Result = null;
            this.cbe_intent_site.Searchcolumn = null;
            this.cbe_intent_site.Showtextcolumn = null;
            this.cbe_intent_site.Size = new System.Drawing.Size(100, 20);
            this.cbe_intent_site.SourceData = null;
            this.cbe_intent_site.TabIndex = 39;
            this.cbe_intent_site.Tag = "DISPATCH_SITE";
            // 
            // lab_intent_site
            // 
            this.lab_intent_site.Location = new System.Drawing.Point(553, 99);
            this.lab_intent_site.Name = "lab_intent_site";
            this.lab_intent_site.Size = new System.Drawing.Size(48, 14);
            this.lab_intent_site.TabIndex = 38;
            this.lab_intent_site.Text = "目的网点";
            // 
            // cmb_fast_type
            // 
            this.cmb_fast_type.Location = new System.Drawing.Point(606, 67);
            this.cmb_fast_type.Name = "cmb_fast_type";
            this.cmb_fast_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_fast_type.Size = new System.Drawing.Size(100, 20);
            this.cmb_fast_type.TabIndex = 37;
            this.cmb_fast_type.Tag = "FAST_TYPE";
            // 
            // lab_fast_type
            // 
            this.lab_fast_type.Location = new System.Drawing.Point(553, 69);
            this.lab_fast_type.Name = "lab_fast_type";
            this.lab_fast_type.Size = new System.Drawing.Size(48, 14);
            this.lab_fast_type.TabIndex = 36;
            this.lab_fast_type.Text = "快件类型";
            // 
            // cbe_class
            // 
            this.cbe_class.Location = new System.Drawing.Point(606, 36);
            this.cbe_class.Name = "cbe_class";
            this.cbe_class.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_class.Size = new System.Drawing.Size(100, 20);
            this.cbe_class.TabIndex = 35;
            this.cbe_class.Tag = "CLASS";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(576, 39);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 34;
            this.labelControl3.Text = "班次";
            // 
            // cbe_insite
            // 
            this.cbe_insite.Config = null;
            this.cbe_insite.ConnectTxt = null;
            this.cbe_insite.Location = new System.Drawing.Point(446, 94);
            this.cbe_insite.Name = "cbe_insite";
            this.cbe_insite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_insite.Result = null;
            this.cbe_insite.Searchcolumn = null;
            this.cbe_insite.Showtextcolumn = null;
            this.cbe_insite.Size = new System.Drawing.Size(100, 20);
            this.cbe_insite.SourceData = null;
            this.cbe_insite.TabIndex = 33;
            this.cbe_insite.Tag = "SEND_SITE";
            // 
            // lab_insite
            // 
            this.lab_insite.Location = new System.Drawing.Point(392, 96);
            this.lab_insite.Name = "lab_insite";
            this.lab_insite.Size = new System.Drawing.Size(48, 14);
            this.lab_insite.TabIndex = 32;
            this.lab_insite.Text = "寄件网点";
            // 
            // cbx_goods_type
            // 
            this.cbx_goods_type.Location = new System.Drawing.Point(446, 65);
            this.cbx_goods_type.Name = "cbx_goods_type";
            this.cbx_goods_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_goods_type.Size = new System.Drawing.Size(100, 20);
            this.cbx_goods_type.TabIndex = 31;
            this.cbx_goods_type.Tag = "GOODS_TYPE";
            // 
            // lab_goods_type
            // 
            this.lab_goods_type.Location = new System.Drawing.Point(392, 67);
            this.lab_goods_type.Name = "lab_goods_type";
            this.lab_goods_type.Size = new System.Drawing.Size(48, 14);
            this.lab_goods_type.TabIndex = 30;
            this.lab_goods_type.Text = "物品类别";
            // 
            // cub_SCAN_SITES
            // 
            this.cub_SCAN_SITES.Config = null;
            this.cub_SCAN_SITES.ConnectTxt = null;
            this.cub_SCAN_SITES.Location = new System.Drawing.Point(446, 37);
            this.cub_SCAN_SITES.Name = "cub_SCAN_SITES";
            this.cub_SCAN_SITES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cub_SCAN_SITES.Result = null;
            this.cub_SCAN_SITES.Searchcolumn = null;
            this.cub_SCAN_SITES.Showtextcolumn = null;
            this.cub_SCAN_SITES.Size = new System.Drawing.Size(100, 20);
            this.cub_SCAN_SITES.SourceData = null;
            this.cub_SCAN_SITES.TabIndex = 29;
            this.cub_SCAN_SITES.Tag = "SCAN_SITES";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(392, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "扫描网点";
            // 
            // check_site
            // 
            this.check_site.Location = new System.Drawing.Point(167, 141);
            this.check_site.Name = "check_site";
            this.check_site.Properties.Caption = "按相同网点查询";
            this.check_site.Size = new System.Drawing.Size(110, 19);
            this.check_site.TabIndex = 27;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.date_end_time);
            this.groupControl1.Controls.Add(this.lab_start_time);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Location = new System.Drawing.Point(168, 35);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(216, 100);
            this.groupControl1.TabIndex = 26;
            this.groupControl1.Text = "扫描时间范围(31天以内)";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "结束时间";
            // 
            // date_end_time
            // 
            this.date_end_time.EditValue = null;
            this.date_end_time.Location = new System.Drawing.Point(66, 68);
            this.date_end_time.Name = "date_end_time";
            this.date_end_time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end_time.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end_time.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_end_time.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_end_time.Properties.DisplayFormat.FormatString = "G";
            this.date_end_time.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end_time.Properties.EditFormat.FormatString = "G";
            this.date_end_time.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end_time.Properties.Mask.EditMask = "G";
            this.date_end_time.Size = new System.Drawing.Size(144, 20);
            this.date_end_time.TabIndex = 3;
            this.date_end_time.Tag = "endDate";
            // 
            // lab_start_time
            // 
            this.lab_start_time.Location = new System.Drawing.Point(12, 34);
            this.lab_start_time.Name = "lab_start_time";
            this.lab_start_time.Size = new System.Drawing.Size(48, 14);
            this.lab_start_time.TabIndex = 2;
            this.lab_start_time.Text = "开始时间";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(66, 32);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "G";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "G";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "G";
            this.date_Start.Size = new System.Drawing.Size(144, 20);
            this.date_Start.TabIndex = 1;
            this.date_Start.Tag = "beginDate";
            // 
            // memo_text
            // 
            this.memo_text.Location = new System.Drawing.Point(5, 33);
            this.memo_text.Name = "memo_text";
            this.memo_text.Size = new System.Drawing.Size(154, 127);
            this.memo_text.TabIndex = 25;
            this.memo_text.UseOptimizedRendering = true;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(101, 6);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(58, 23);
            this.simpleButton1.TabIndex = 24;
            this.simpleButton1.Text = "清空";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // check_ID
            // 
            this.check_ID.Location = new System.Drawing.Point(3, 7);
            this.check_ID.Name = "check_ID";
            this.check_ID.Properties.Caption = "按单号查询";
            this.check_ID.Size = new System.Drawing.Size(92, 19);
            this.check_ID.TabIndex = 23;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grid);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 168);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1004, 395);
            this.panelControl2.TabIndex = 1;
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(2, 2);
            this.grid.MainView = this.gvw;
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(1000, 391);
            this.grid.TabIndex = 1;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvw});
            // 
            // gvw
            // 
            this.gvw.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.gvw.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvw.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gvw.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvw.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvw.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvw.Appearance.Row.Options.UseTextOptions = true;
            this.gvw.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvw.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SUB_BILL_CODE,
            this.OWNER_BAG_NO,
            this.SCAN_TYPE,
            this.SCAN_SITES,
            this.SCAN_DATE,
            this.SCAN_MAN,
            this.SCAN_MAN_CODE,
            this.REGISTER_DATE,
            this.DISPATCH_OR_SEND_MAN,
            this.SEND_SITE,
            this.PRE_OR_NEXT_STATION,
            this.DISPATCH_SITE,
            this.PIECES,
            this.WEIGHTS,
            this.CLASS,
            this.GOODS_TYPE,
            this.FAST_TYPE,
            this.OTHER_FEE,
            this.TRANSFER_OR_DISPATCH_FEE,
            this.TOPAYMENT,
            this.REMARK});
            this.gvw.GridControl = this.grid;
            this.gvw.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvw.Name = "gvw";
            this.gvw.OptionsView.ColumnAutoWidth = false;
            this.gvw.OptionsView.ShowFooter = true;
            this.gvw.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 114;
            // 
            // SUB_BILL_CODE
            // 
            this.SUB_BILL_CODE.Caption = "子单号";
            this.SUB_BILL_CODE.FieldName = "SUB_BILL_CODE";
            this.SUB_BILL_CODE.Name = "SUB_BILL_CODE";
            this.SUB_BILL_CODE.Visible = true;
            this.SUB_BILL_CODE.VisibleIndex = 1;
            this.SUB_BILL_CODE.Width = 104;
            // 
            // OWNER_BAG_NO
            // 
            this.OWNER_BAG_NO.Caption = "袋号";
            this.OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.OWNER_BAG_NO.Name = "OWNER_BAG_NO";
            this.OWNER_BAG_NO.Visible = true;
            this.OWNER_BAG_NO.VisibleIndex = 2;
            // 
            // SCAN_TYPE
            // 
            this.SCAN_TYPE.Caption = "扫描类型";
            this.SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.SCAN_TYPE.Name = "SCAN_TYPE";
            this.SCAN_TYPE.Visible = true;
            this.SCAN_TYPE.VisibleIndex = 3;
            this.SCAN_TYPE.Width = 87;
            // 
            // SCAN_SITES
            // 
            this.SCAN_SITES.Caption = "扫描网点";
            this.SCAN_SITES.FieldName = "SCAN_SITE";
            this.SCAN_SITES.Name = "SCAN_SITES";
            this.SCAN_SITES.Visible = true;
            this.SCAN_SITES.VisibleIndex = 4;
            this.SCAN_SITES.Width = 79;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.Caption = "扫描日期";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 5;
            this.SCAN_DATE.Width = 105;
            // 
            // SCAN_MAN
            // 
            this.SCAN_MAN.Caption = "扫描人";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.VisibleIndex = 6;
            this.SCAN_MAN.Width = 88;
            // 
            // SCAN_MAN_CODE
            // 
            this.SCAN_MAN_CODE.Caption = "扫描人编号";
            this.SCAN_MAN_CODE.FieldName = "SCAN_MAN_CODE";
            this.SCAN_MAN_CODE.Name = "SCAN_MAN_CODE";
            this.SCAN_MAN_CODE.Visible = true;
            this.SCAN_MAN_CODE.VisibleIndex = 7;
            this.SCAN_MAN_CODE.Width = 98;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.Caption = "录入日期";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.VisibleIndex = 8;
            this.REGISTER_DATE.Width = 74;
            // 
            // DISPATCH_OR_SEND_MAN
            // 
            this.DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
            this.DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Name = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Visible = true;
            this.DISPATCH_OR_SEND_MAN.VisibleIndex = 9;
            this.DISPATCH_OR_SEND_MAN.Width = 65;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 10;
            this.SEND_SITE.Width = 92;
            // 
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.Caption = "下一网点";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 12;
            this.PRE_OR_NEXT_STATION.Width = 93;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "目的网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 11;
            this.DISPATCH_SITE.Width = 89;
            // 
            // PIECES
            // 
            this.PIECES.Caption = "件数";
            this.PIECES.FieldName = "PIECE";
            this.PIECES.Name = "PIECES";
            this.PIECES.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE", "总件数:{0}")});
            this.PIECES.Visible = true;
            this.PIECES.VisibleIndex = 13;
            this.PIECES.Width = 44;
            // 
            // WEIGHTS
            // 
            this.WEIGHTS.Caption = "重量";
            this.WEIGHTS.FieldName = "WEIGHT";
            this.WEIGHTS.Name = "WEIGHTS";
            this.WEIGHTS.Visible = true;
            this.WEIGHTS.VisibleIndex = 14;
            this.WEIGHTS.Width = 39;
            // 
            // CLASS
            // 
            this.CLASS.Caption = "班次";
            this.CLASS.FieldName = "CLASS";
            this.CLASS.Name = "CLASS";
            this.CLASS.Visible = true;
            this.CLASS.VisibleIndex = 15;
            this.CLASS.Width = 69;
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.Caption = "物品类别";
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.Visible = true;
            this.GOODS_TYPE.VisibleIndex = 16;
            this.GOODS_TYPE.Width = 64;
            // 
            // FAST_TYPE
            // 
            this.FAST_TYPE.Caption = "快件类型";
            this.FAST_TYPE.FieldName = "FAST_TYPE";
            this.FAST_TYPE.Name = "FAST_TYPE";
            this.FAST_TYPE.Visible = true;
            this.FAST_TYPE.VisibleIndex = 17;
            this.FAST_TYPE.Width = 67;
            // 
            // OTHER_FEE
            // 
            this.OTHER_FEE.Caption = "应收派件费";
            this.OTHER_FEE.FieldName = "OTHER_FEE";
            this.OTHER_FEE.Name = "OTHER_FEE";
            this.OTHER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OTHER_FEE", "总金额:{0}")});
            this.OTHER_FEE.Visible = true;
            this.OTHER_FEE.VisibleIndex = 19;
            this.OTHER_FEE.Width = 67;
            // 
            // TRANSFER_OR_DISPATCH_FEE
            // 
            this.TRANSFER_OR_DISPATCH_FEE.Caption = "中转/派件费";
            this.TRANSFER_OR_DISPATCH_FEE.FieldName = "TRANSFER_OR_DISPATCH_FEE";
            this.TRANSFER_OR_DISPATCH_FEE.Name = "TRANSFER_OR_DISPATCH_FEE";
            this.TRANSFER_OR_DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TRANSFER_OR_DISPATCH_FEE", "总金额:{0}")});
            this.TRANSFER_OR_DISPATCH_FEE.Visible = true;
            this.TRANSFER_OR_DISPATCH_FEE.VisibleIndex = 18;
            this.TRANSFER_OR_DISPATCH_FEE.Width = 83;
            // 
            // TOPAYMENT
            // 
            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.Visible = true;
            this.TOPAYMENT.VisibleIndex = 20;
            this.TOPAYMENT.Width = 69;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 21;
            this.REMARK.Width = 129;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.grid;
            this.curDataSource1.CurGridView = this.gvw;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmComeNotSendQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 563);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmComeNotSendQuery";
            this.Text = "有到未发件查询";
            this.Load += new System.EventHandler(this.FrmComeNotSendQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cub_next_site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_intent_site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_fast_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_class.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_insite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_goods_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_SCAN_SITES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_end_time.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end_time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
