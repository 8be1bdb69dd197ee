/*
 * Finds parcels that were send-scanned at a site but have no matching arrival scan there. It loads
 * lookup tables from the local SQLite store into the filter editors when the form loads. When the
 * search entry point runs, it builds one SQL SELECT over Tab_Scan_Send in text, either from a
 * pasted list of bill codes or from a date range plus optional filters. It sends that text to the
 * business server and binds the returned table to the grid through curDataSource1. The two
 * checkboxes pick the branch: chec_ID switches to bill-code mode, and check_site widens site
 * matching to every site listed as the same site in tab_site.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;

namespace TALTARIA
{
    public partial class FrmSendNotComeQuery : BaseFrm
    {
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Site rows read from TAB_SITE; they feed only the scan-site picker.
        /// </summary>
        private DataTable dt_cbe_tosite = new DataTable();//扫描网点
        private DataTable dt_goods_type = new DataTable();//物品类型
        /// <summary>
        /// A second TAB_SITE read that feeds the send-site, destination-site and next-station
        /// pickers.
        /// </summary>
        private DataTable dt_out_site = new DataTable();
        private DataTable dt_class = new DataTable();//班次
        private DataTable dt_type = new DataTable();//快件类型
        /// <summary>
        /// Holds the current grid rows. It is replaced by the server table when rows come back, and
        /// only cleared when none do.
        /// </summary>
        private DataTable dt_data = new DataTable();

        public FrmSendNotComeQuery()
        {
            InitializeComponent();
        }

        private void FrmSendNotComeQuery_Load(object sender, EventArgs e)
        {
            this.InitControl();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // These defaults cover today from midnight to 23:59:59, so a first search runs on a
            // one-day range.
            this.date_Start.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_end_time.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            // Each lookup is filled only when its table has rows, so an empty table leaves that
            // editor with no items instead of raising an error. Any exception is logged and shown,
            // and the remaining lookups are skipped.
            try
            {
                dt_cbe_tosite = sqlitehelper.GetSqliteData("TAB_SITE");
                if (dt_cbe_tosite != null && dt_cbe_tosite.Rows.Count > 0)
                {
                    cub_SCAN_SITES.SetButtonEditConfig(dt_cbe_tosite, LocalDataType.TAB_SITE);
                }

                dt_goods_type = sqlitehelper.GetSqliteData("TAB_GOODS_TYPE");
                if (Utility.GetRowCount(dt_goods_type) > 0)
                {
                    Utility.SetComboxIsAll(dt_goods_type, "GOODS_NAME", this.cbx_goods_type);
                }

                dt_out_site = sqlitehelper.GetSqliteData("TAB_SITE");
                if (dt_out_site != null && dt_out_site.Rows.Count > 0)
                {
                    this.cbe_insite.SetButtonEditConfig(dt_out_site, LocalDataType.TAB_SITE);
                    this.cbe_intent_site.SetButtonEditConfig(dt_out_site, LocalDataType.TAB_SITE);
                    this.cub_next_site.SetButtonEditConfig(dt_out_site, LocalDataType.TAB_SITE);
                }
                dt_class = sqlitehelper.GetSqliteData("TAB_CLASS1");
                if (Utility.GetRowCount(dt_class) > 0)
                {
                    Utility.SetComboxIsAll(dt_class, "CLASS_NAME", this.cbe_class);
                }
                dt_type = sqlitehelper.GetSqliteData("TAB_FAST_TYPE");
                if (Utility.GetRowCount(dt_type) > 0)
                {
                    Utility.SetComboxIsAll(dt_type, "TYPE_NAME", this.cmb_fast_type);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("初始化控件报错：", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        /// <summary>
        /// The base form's search hook; all query work happens in BindGrid.
        /// </summary>
        public override void Serach()
        {
            this.BindGrid();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value stays inside its SQL string literal, and turns
            // null into an empty literal. For example, O'Neil becomes O''Neil.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void BindGrid()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();

            StringBuilder sql = new StringBuilder();
            // The 1=1 clause lets every later condition be appended with a plain "and".
            sql.AppendFormat("Select /*+index(a,TAB_SCAN_SEND_I)*/ a.* From Tab_Scan_Send a where 1=1");
            // Bill-code mode ignores the date range and every filter editor. It uses the current
            // user's OWNER_SITE as the scan site.
            if (this.chec_ID.Checked)
            {
                if (!string.IsNullOrWhiteSpace(this.memo_text.Text))
                {
                    string[] txt = this.memo_text.Lines;
                    string singo_List = string.Empty;
                    if (txt.Length > 0)
                    {
                        // Each memo line is upper-cased, trimmed, escaped and quoted. For example,
                        // the lines "ab1" and " cd'2 " give 'AB1','CD''2' after the trailing comma
                        // is removed. A blank line among the others still adds '' to the list.
                        foreach (var item in txt)
                        {
                            singo_List += "'" + EscapeSql(item.ToUpper().Trim()) + "',";
                        }
                        sql.AppendFormat(" and a.bill_code in ({0}) ", singo_List.TrimEnd(','));
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请输入运单编号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.memo_text.Focus();
                    return;
                }
                // With check_site set, a scan site matches any same_site value that tab_site lists
                // for the site name. Otherwise it must equal the name exactly. The two NOT EXISTS
                // clauses drop bills that have an arrival scan at that site under either its
                // Bill_Code or its Sub_Bill_Code.
                if (this.check_site.Checked)
                {
                    sql.AppendFormat("And a.Scan_Site In(select same_site from tab_site where site_name='" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "')");
                    sql.AppendFormat(" And (Not Exists (Select /*+index(b,TAB_SCAN_COME_I)*/ 1 From Tab_Scan_Come b Where Bill_Code = a.Bill_Code And Scan_Site In(select same_site from tab_site where site_name='" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "')))");
                    sql.AppendFormat(" And (Not Exists (Select /*+index(b,TAB_SCAN_COME_I2)*/ 1 From Tab_Scan_Come b Where Sub_Bill_Code = a.Bill_Code And Scan_Site In(select same_site from tab_site where site_name='" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "')))");
                }
                else
                {
                    sql.AppendFormat("And a.Scan_Site = '" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
                    sql.AppendFormat("And (Not Exists (Select /*+index(b,TAB_SCAN_COME_I)*/ 1 From Tab_Scan_Come b Where Bill_Code = a.Bill_Code And Scan_Site = '" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'))");
                    sql.AppendFormat("And (Not Exists (Select /*+index(b,TAB_SCAN_COME_I2)*/ 1 From Tab_Scan_Come b Where Sub_Bill_Code = a.Bill_Code And Scan_Site = '" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'))");
                }
            }
            else
            {
                // Range mode requires valid dates and a scan site first. A failed check has
                // already shown its own message, so the method just returns.
                if (!ValidateTime())
                {
                    return;
                }

                // The date text is passed to To_Date with the yyyy-mm-dd hh24:mi:ss pattern, so it
                // must stay in that layout. InitControl writes it that way.
                sql.Append("and a.Scan_Date Between To_Date('" + EscapeSql(this.date_Start.Text.Trim()) + "', 'yyyy-mm-dd hh24:mi:ss') And To_Date('" + EscapeSql(this.date_end_time.Text.Trim()) + "', 'yyyy-mm-dd hh24:mi:ss')");
                
                // Same site logic as bill-code mode, but the site comes from the scan-site picker
                // instead of the logged-in user.
                if (this.check_site.Checked)
                {
                    sql.Append("  And a.Scan_Site In(select same_site from tab_site where site_name='" + EscapeSql(this.cub_SCAN_SITES.Text.Trim()) + "')");
                    sql.Append(" And (Not Exists (Select /*+index(b,TAB_SCAN_COME_I)*/ 1 From Tab_Scan_Come b Where Bill_Code = a.Bill_Code And Scan_Site In(select same_site from tab_site where site_name='" + EscapeSql(this.cub_SCAN_SITES.Text.Trim()) + "')))");
                    sql.Append(" And (Not Exists (Select /*+index(b,TAB_SCAN_COME_I2)*/ 1 From Tab_Scan_Come b Where Sub_Bill_Code = a.Bill_Code And Scan_Site In(select same_site from tab_site where site_name='" + EscapeSql(this.cub_SCAN_SITES.Text.Trim()) + "')))");
                }
                else
                {
                    sql.Append("  And a.Scan_Site ='" + EscapeSql(this.cub_SCAN_SITES.Text.Trim()) + "'");
                    sql.Append(" And (Not Exists (Select /*+index(b,TAB_SCAN_COME_I)*/ 1 From Tab_Scan_Come b Where Bill_Code = a.Bill_Code And Scan_Site = '" + EscapeSql(this.cub_SCAN_SITES.Text.Trim()) + "'))");
                    sql.Append(" And (Not Exists (Select /*+index(b,TAB_SCAN_COME_I2)*/ 1 From Tab_Scan_Come b Where Sub_Bill_Code = a.Bill_Code And Scan_Site = '" + EscapeSql(this.cub_SCAN_SITES.Text.Trim()) + "'))");
                }
                // For the combo filters, the text 全部 means no filter, as does empty text. The site
                // pickers have no such value and apply whenever they are not blank.
                if (!string.IsNullOrWhiteSpace(this.cbx_goods_type.Text) && this.cbx_goods_type.Text != "全部")
                {
                    sql.Append("and a.GOODS_TYPE='" + EscapeSql(this.cbx_goods_type.Text.Trim()) + "'");
                }
                if (!string.IsNullOrWhiteSpace(this.cbe_insite.Text.Trim()))
                {
                    sql.Append("and a.SEND_SITE='" + EscapeSql(this.cbe_insite.Text.Trim()) + "'");
                }
                if (!string.IsNullOrWhiteSpace(this.cub_next_site.Text.Trim()))
                {
                    sql.Append("and a.PRE_OR_NEXT_STATION='" + EscapeSql(this.cub_next_site.Text.Trim()) + "'");
                }
                if (!string.IsNullOrWhiteSpace(this.cbe_class.Text) && this.cbe_class.Text != "全部")
                {
                    sql.Append("and a.CLASS='" + EscapeSql(this.cbe_class.Text.Trim()) + "'");
                }
                if (!string.IsNullOrWhiteSpace(this.cmb_fast_type.Text) && this.cmb_fast_type.Text != "全部")
                {
                    sql.Append("and a.FAST_TYPE='" + EscapeSql(this.cmb_fast_type.Text.Trim()) + "'");
                }
                if (!string.IsNullOrWhiteSpace(this.cbe_intent_site.Text.Trim()))
                {
                    sql.Append("and a.DISPATCH_SITE='" + EscapeSql(this.cbe_intent_site.Text.Trim()) + "'");
                }

            }
            sql.AppendFormat("order by a.bill_code");
            // The server receives the whole statement as one value under the key SQL.
            dic.Add("SQL", sql.ToString());
            try
            {
                // The dictionary is wrapped as a JSON table named SCAN_QRY and posted to the
                // business server's qrySCAN_INTERFACE method.
                String data = JsonConvertHelper.DicToTableJson(dic, "SCAN_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BusinessServerUrl, MethodName.qrySCAN_INTERFACE, data);
                if (Utility.IsTranOK(ds))
                {
                    // With no rows, the existing table is emptied, so the grid goes blank while
                    // keeping its columns. Otherwise the server's first table becomes the new
                    // data.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        this.dt_data.Rows.Clear();
                    }
                    else
                    {
                        this.dt_data = ds.Tables[0];
                    }
                }
                else
                {
                    // On a failed transfer the grid keeps its previous rows, and BaseFrm.Istool is
                    // set to false before returning.
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                // The grid filter is cleared before rebinding so the new rows are not hidden by an
                // old filter. AcceptChanges then marks every row unchanged.
                this.curDataSource1.RemoveFilter();
                curDataSource1.DataSource = this.dt_data;
                dt_data.AcceptChanges();
            }
            catch (Exception er)
            {
                LogHelper.Error(er.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show(er.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region  验证
        /// <summary>
        /// Checks, in order: both times present, end not before start, span under 31 days, and scan
        /// site present. The first failure shows its message and returns false.
        /// </summary>
        private bool ValidateTime()
        {
            string startTime = this.date_Start.Text;
            string endTime = this.date_end_time.Text;

            if (string.IsNullOrWhiteSpace(startTime) || string.IsNullOrWhiteSpace(endTime))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (Convert.ToDateTime(endTime) < Convert.ToDateTime(startTime))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Days counts whole days only. A range from 00:00:00 to 23:59:59 thirty days later
            // gives Days = 30 and passes. One more day gives 31 and is rejected.
            if ((Convert.ToDateTime(endTime) - Convert.ToDateTime(startTime)).Days >= 31)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (string.IsNullOrWhiteSpace(cub_SCAN_SITES.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("扫描网点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// The base form's exit hook simply closes this form.
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// 清除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Clears only the bill-code list; the checkboxes and other filters keep their values.
            memo_text.Text = string.Empty;
        }
    }
}
