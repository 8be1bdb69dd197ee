/*
 * Lists arrival scans at the current user's site that have no matching send scan, and turns them
 * into send records to upload. BindGrid builds an SQL string from the filter controls and sends it
 * as JSON through HttpHelper. The result goes into dtInfo, which curDataSource1 shows on the first
 * tab. The two generate buttons copy dtInfo into dtnew and fill in send-scan fields, taking weight
 * and next station from further server queries; dtnew is bound to curDataSource2 on the second
 * tab. Save uploads dtnew and then clears both tables, so the order is: query, then generate, then
 * save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Text;

namespace TALTARIA
{
    /// <summary>
    /// Toolbar actions reach this form through the BaseFrm overrides (Serach, Modify, Add, Save,
    /// Revocation, Export, Exit); the three buttons on the filter panel are wired to the button
    /// click handlers.
    /// </summary>
    public class FrmDispatchNoDestnationReplacement : BaseFrm
    {
        #region 用到的变量
        /// <summary>
        /// 创建SQLite业务处理类
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Rows returned by the last query, bound to curDataSource1. A query either replaces this
        /// reference or clears its rows. Exit checks it for unsaved changes.
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// Send-scan rows built from a copy of dtInfo by the generate buttons and bound to
        /// curDataSource2. Save uploads all of its rows, and Exit warns if it still holds any.
        /// </summary>
        DataTable dtnew = new DataTable();
        DataTable dt = new DataTable();
        DataTable dtsite = new DataTable();
        DataTable dtbill = new DataTable();
        DataTable dtempt = new DataTable();
        DataTable dtdestination = new DataTable();
        /// <summary>
        /// The class, fast-type, goods-type and site tables are loaded from local SQLite at form
        /// load and used as sources for the filter editors.
        /// </summary>
        DataTable dtclass = new DataTable();
        DataTable dtfast = new DataTable();
        DataTable dtgoodstype = new DataTable();
        /// <summary>
        /// Add sets 1, Modify sets 2 and Revocation resets to 0.
        /// </summary>
        int flag = 0;// 标识状态（0:正常,1:新增）
        #endregion
        public FrmDispatchNoDestnationReplacement()
        {
            InitializeComponent();
        }

        #region 事件
        /// <summary>
        /// Sets the default filter values and fills the lookup editors before the user can run a
        /// query.
        /// </summary>
        private void FrmDispatchNoDestnationReplacement_Load(object sender, EventArgs e)
        {

            // Both bounds are strings in the "yyyy-MM-dd HH:mm:ss" mask the date editors use,
            // covering today from its first to its last second. ValidateTime and the SQL to_date
            // call both parse this same text.
            this.date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            this.dtclass = sqlitehelper.GetSqliteData("TAB_CLASS");
            // Each combo is filled only when its local table has rows; otherwise it keeps the
            // single "全部" item set by the designer.
            if (Utility.GetRowCount(this.dtclass) > 0)
            {
                Utility.SetCombox(this.dtclass, "CLASS_NAME", this.luo_CLASS);
            }
            this.dtfast = sqlitehelper.GetSqliteData("TAB_FAST_TYPE");
            if (Utility.GetRowCount(this.dtfast) > 0)
            {
                Utility.SetCombox(this.dtfast, "TYPE_NAME", this.luo_FAST_TYPE);
            }
            this.dtgoodstype = sqlitehelper.GetSqliteData("TAB_GOODS_TYPE");
            if (Utility.GetRowCount(this.dtgoodstype) > 0)
            {
                Utility.SetCombox(this.dtgoodstype, "GOODS_NAME", this.luo_GOODS_TYPE);
            }
            this.dtsite = sqlitehelper.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(this.dtsite) > 0)
            {
                // The same site table backs all three site pickers.
                this.ube_SCAN_SITE.SetButtonEditConfig(this.dtsite, LocalDataType.TAB_SITE);
                this.ube_DISPATCH_SITE.SetButtonEditConfig(this.dtsite, LocalDataType.TAB_SITE);
                this.ube_SEND_SITE.SetButtonEditConfig(this.dtsite, LocalDataType.TAB_SITE);
            }
            // Replaces the designer's "全部" default, so a date-mode query filters on the user's own
            // site unless the user clears this box.
            this.ube_SCAN_SITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
        }

        #endregion

        #region 按钮事件
        private void usbtn_Clear_Click(object sender, EventArgs e)
        {
            // Only the bill-code memo is cleared; the other filters keep their values.
            this.mme_ACCD_BILLCODE.Text = string.Empty;
        }

        public override void Exit()
        {
            // Pushes any open cell edit into the bound table first, so GetChanges below can see
            // it.
            gv_cc1.UpdateCurrentRow();
            // Warns if query rows were edited since the last AcceptChanges, or if generated send
            // rows are still waiting to be saved. Choosing Cancel keeps the form open.
            if (Utility.GetRowCount(dtInfo.GetChanges()) > 0 || Utility.GetRowCount(dtnew) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))//确定关闭吗？  
                    return;
            }
            this.Close();
        }

        //查询
        public override void Serach()
        {
            // Puts the result grid's data source into modify mode and updates the MDI parent's
            // menu state before querying. The cast assumes the parent form is a BaseFrm.
            curDataSource1.ModifyData();
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Search.ToString());
            BindGrid();
        }
        #endregion

        /// <summary>
        /// SQL字符串转义（单引号）
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. A'B
            // becomes A''B. A null passes through unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 查询操作
        /// </summary>
        private void BindGrid()
        {

            // The request carries a single "SQL" entry holding the complete query text.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            string scanDateStart = this.date_Start.Text.Trim();
            string scanDateEnd = this.date_End.Text.Trim();
            DateTime dts;
            DateTime.TryParse(this.date_Start.Text, out dts);
            DateTime timeAdd = dts.AddDays(31);
            DateTime EndTime;
            DateTime.TryParse(this.date_End.Text, out EndTime);
            string SCAN_SITE = this.ube_SCAN_SITE.Text.Trim();
            string CLASS = this.luo_CLASS.Text.Trim();
            string GOODS_TYPE = this.luo_GOODS_TYPE.Text.Trim();
            string FAST_TYPE = this.luo_FAST_TYPE.Text.Trim();
            string SEND_SITE = this.ube_SEND_SITE.Text.Trim();
            string DISPATCH_SITE = this.ube_DISPATCH_SITE.Text.Trim();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Base query: each scan row plus the bill's Topayment, with Nvl turning a missing bill
            // or a null amount into 0. The index hint is passed to the database as written.
            sb.AppendFormat("Select /*+index(a,TAB_SCAN_COME_I)*/ a.*, Nvl(b.Topayment, 0) As Topayment From TAB_SCAN_COME a Left Join Tab_Bill b On a.Bill_Code = b.Bill_Code where 1=1");
            // Only arrival scans ("到件") are candidates.
            sb.AppendFormat("and SCAN_TYPE='到件'");

            // Bill-code mode ignores the date range and the combo and site filters; only the
            // site-group rule below is added.
            if (this.ck_bill.Checked)
            {
                if (!string.IsNullOrWhiteSpace(this.mme_ACCD_BILLCODE.Text))
                {
                    // Each memo line becomes one quoted entry. For lines "ab1" and "cd2" the list
                    // is 'AB1','CD2' once the trailing comma is trimmed. A blank line adds an
                    // empty entry ''.
                    string[] lines = this.mme_ACCD_BILLCODE.Lines;
                    string billCode = string.Empty;
                    if (lines.Length > 0)
                    {
                        foreach (string line in lines)
                        {
                            billCode += "'" + EscapeSql(line.ToUpper().Trim()) + "',";
                        }
                        sb.AppendFormat(" and a.bill_code in ({0}) ", billCode.TrimEnd(','));
                    }
                }
                else
                {
                    // An empty memo in bill-code mode stops the query before anything is sent.
                    XtraMessageBox.Show("请输入运单编号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.mme_ACCD_BILLCODE.Focus();
                    return;
                }
                // With "按相同站点查询" checked, the scan site may be any site that tab_site lists as the
                // same group as the owner site. A bill is dropped if it has a send scan at any
                // site in that group.
                if (this.check_site.Checked == true)
                {
                    sb.Append(" and a.scan_site in (select same_site from tab_site where site_name='" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "') ");
                    sb.Append("and (not exists (select /*+index(b,TAB_SCAN_SEND_I)*/ 1 from tab_scan_send b  where bill_code = a.bill_code and scan_site in (select same_site from tab_site where site_name='" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "')))");
                }
                // Unchecked, both the scan site and the send-scan check use only the user's own
                // site.
                if (this.check_site.Checked == false)
                {
                    sb.AppendFormat("and a.scan_site = '" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
                    sb.AppendFormat(" and (not exists (select /*+index(b,TAB_SCAN_SEND_I)*/ 1 from tab_scan_send b where bill_code = a.bill_code and scan_site = '" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'))");
                }
            }
            else
            {
                // Date mode needs a valid range first; ValidateTime shows its own message and the
                // query is abandoned.
                if (!ValidateTime())
                { return; }
                // The editor text is passed straight to Oracle's to_date, and between includes
                // both bounds.
                sb.Append("and a.scan_date between to_date('" + EscapeSql(this.date_Start.Text.Trim()) + "', 'yyyy-mm-dd hh24:mi:ss') and to_date('" + EscapeSql(this.date_End.Text.Trim()) + "', 'yyyy-mm-dd hh24:mi:ss')");
                if (!string.IsNullOrWhiteSpace(this.ube_SCAN_SITE.Text.Trim()))
                {
                    sb.Append("and SCAN_SITE='" + EscapeSql(this.ube_SCAN_SITE.Text.Trim()) + "'");
                }
                // "全部" is the "no filter" item that the designer puts in each combo, so it is
                // skipped just like an empty value.
                if (this.luo_GOODS_TYPE.Text.Trim() != "全部" && !string.IsNullOrWhiteSpace(this.luo_GOODS_TYPE.Text.Trim()))
                {
                    sb.Append("and GOODS_TYPE='" + EscapeSql(this.luo_GOODS_TYPE.Text.Trim()) + "'");
                }
                if (!string.IsNullOrWhiteSpace(this.ube_SEND_SITE.Text.Trim()))
                {
                    sb.Append("and SEND_SITE='" + EscapeSql(this.ube_SEND_SITE.Text.Trim()) + "'");
                }
                if (!string.IsNullOrWhiteSpace(this.luo_CLASS.Text.Trim()) && this.luo_CLASS.Text.Trim() != "全部")
                {
                    sb.Append("and CLASS='" + EscapeSql(this.luo_CLASS.Text.Trim()) + "'");
                }
                if (!string.IsNullOrWhiteSpace(this.luo_FAST_TYPE.Text.Trim()) && this.luo_FAST_TYPE.Text.Trim() != "全部")
                {
                    sb.Append("and FAST_TYPE='" + EscapeSql(this.luo_FAST_TYPE.Text.Trim()) + "'");
                }
                if (!string.IsNullOrWhiteSpace(this.ube_DISPATCH_SITE.Text.Trim()))
                {
                    sb.Append("and DISPATCH_SITE='" + EscapeSql(this.ube_DISPATCH_SITE.Text.Trim()) + "'");
                }
                // The site-group rule is the same as in bill-code mode, so in date mode both the
                // typed scan site and the owner site restrict the result.
                if (this.check_site.Checked == true)
                {
                    sb.Append(" and a.scan_site in (select same_site from tab_site where site_name='" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "') ");
                    sb.Append("and (not exists (select /*+index(b,TAB_SCAN_SEND_I)*/ 1 from tab_scan_send b  where bill_code = a.bill_code and scan_site in (select same_site from tab_site where site_name='" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "')))");
                }
                if (this.check_site.Checked == false)
                {
                    sb.AppendFormat("and a.scan_site = '" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
                    sb.AppendFormat(" and (not exists (select /*+index(b,TAB_SCAN_SEND_I)*/ 1 from tab_scan_send b where bill_code = a.bill_code and scan_site = '" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'))");
                }              

            }
            sb.AppendFormat("Order By a.Bill_Code");
            dic.Add("SQL", sb.ToString());
            try
            {
                // Wraps the SQL dictionary as a table named SCAN_QRY for the server's scan query
                // method.
                string json = JsonConvertHelper.DicToTableJson(dic, "SCAN_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.JAVA_SERVER, MethodName.qrySCAN_INTERFACE, json);
                if (Utility.IsTranOK(ds))
                {
                    // An empty result clears the existing table rather than binding the server's
                    // empty one, so the grid keeps the same table object and columns.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dtInfo.Rows.Clear();
                    }
                    else
                    {
                        dtInfo = ds.Tables[0];
                    }
                }
                else
                {
                    // On a transport failure the previous rows stay bound and BaseFrm.Istool is
                    // cleared.
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                // The old grid filter is removed before rebinding so it does not hide rows of the
                // new result.
                this.curDataSource1.RemoveFilter();
                this.curDataSource1.DataSource = dtInfo;
                // Marks the loaded rows unchanged, so Exit's change check only counts edits made
                // after this query.
                dtInfo.AcceptChanges();


            }
            catch (Exception ex)
            {
                // Any exception during the request or binding is logged and shown; dtInfo keeps
                // whatever state it reached.
                LogHelper.Error("有到为发件—补发件查询：查询操作报错", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// 查询操作验证时间
        /// </summary>
        /// <returns></returns>
        private bool ValidateTime()
        {
            // Reads the editor text, the same string BindGrid later puts into the SQL.
            string beginDate = this.date_Start.Text;
            string endDate = this.date_End.Text;
            if (string.IsNullOrWhiteSpace(beginDate) || string.IsNullOrWhiteSpace(endDate))
            {
                XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Convert.ToDateTime throws a FormatException on text it cannot parse; this method
            // does not catch it.
            if (Convert.ToDateTime(endDate) < Convert.ToDateTime(beginDate))
            {
                XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // TimeSpan.Days counts whole days only. Start 00:00:00 on one day and end 23:59:59
            // thirty days later gives 30 days 23:59:59, so Days is 30 and the range passes. Moving
            // the end to 00:00:00 on the next day gives 31, and the range is rejected.
            if ((Convert.ToDateTime(endDate) - Convert.ToDateTime(beginDate)).Days >= 31)
            {
                XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }


        /// <summary>
        /// 排序方法
        /// </summary>
        /// <param name="dt">dt</param>
        /// <param name="pids">pids数组</param>
        /// <returns></returns>
        private DataTable SortTable(DataTable dt, string[] pids)
        {
            // Clone copies only the schema, so the result starts empty with the same columns.
            DataTable dt_result = dt.Clone();
            // Result rows follow the order of pids. Empty codes and codes not found are skipped. A
            // code listed twice has its rows imported twice.
            for (int i = 0; i < pids.Length; i++)
            {
                if (pids[i] != string.Empty)
                {
                    DataRow[] drs = dt.Select("bill_code='" + pids[i] + "'");
                    if (drs.Length > 0)
                    {
                        foreach (DataRow drs_t in drs)
                        {
                            dt_result.ImportRow(drs_t);
                        }
                    }
                }
            }
            return dt_result;
        }
        public override void Revocation()
        {
            // Discards pending edits in the send grid and makes its cells stop opening an editor
            // on click.
            flag = 0;
            //取消操作?
            this.curDataSource2.CancelData();
            this.gv_cc1.OptionsBehavior.EditorShowMode = EditorShowMode.Default;
        }

        public override void Modify()
        {
            // Editing needs at least one selected row in the send grid. Otherwise a warning is
            // shown and BaseFrm.Istool is cleared.
            if (this.gv_cc1.SelectedRowsCount > 0)
            {
                flag = 2;
                this.curDataSource2.ModifyData();
                // Cells open an editor on mouse down while modify mode is active.
                this.gv_cc1.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;
            }
            else
            {
                BaseFrm.Istool = false;
                XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        public override void Export()
        {
            // Exports the generated send rows, using the form name for naming the export.
            this.curDataSource2.ExportData(this.Name);
        }

        //产生发件
        private void button1_Click(object sender, EventArgs e)
        {
            // Switches to the send-record tab first, so the user sees the result even when nothing
            // is generated.
            this.xt_all.SelectedTabPage = xt_2;
            if (Utility.GetRowCount(dtInfo) == 0)
            {
                dtInfo.Clear();
            }
            else
            {
                // Copy gives dtnew its own rows, so editing it leaves the query result in dtInfo
                // untouched.
                dtnew = dtInfo.Copy();//拷贝数据，避免对原始数据进行修改;
                int i = 0;
                foreach (DataRow dr in dtnew.Rows)
                {
                    // i walks dtInfo in step with dtnew, which works because Copy keeps the row
                    // order.
                    string billCode = dtInfo.Rows[i]["BILL_CODE"].ToString();//第二步，重量处理
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    StringBuilder sb = new StringBuilder();
                    // One server round trip per bill: N query rows mean N separate weight
                    // requests, each wrapped in a wait dialog.
                    sb.AppendFormat("select SETTLEMENT_WEIGHT from tab_bill where BILL_CODE='{0}' ", EscapeSql(billCode));
                    dic.Add("SQL", sb.ToString());
                    string json = JsonConvertHelper.DicToTableJson(dic, "BILL_QRY");
                    ShowWait();
                    DataSet ds = HttpHelper.TransData(ServerName.JAVA_SERVER, MethodName.qryBILL_INTERFACE, json);
                    CloseWait();
                    // Uses SETTLEMENT_WEIGHT from the first returned row. A failed call or a
                    // missing bill sets the weight to 0 instead of stopping.
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dr["WEIGHT"] = ds.Tables[0].Rows[0]["SETTLEMENT_WEIGHT"].ToString();
                    }
                    else
                    {
                        dr["WEIGHT"] = 0;
                    }
                    dr["BILL_CODE"] = dtInfo.Rows[i]["BILL_CODE"].ToString();
                    // These fields turn the copied arrival row into a send scan: made by the
                    // current user at the server date, at the owner site, one piece. The next
                    // station is left empty for button2 or for manual entry.
                    dr["REMARK"] = "补录到件";
                    dr["SCAN_TYPE"] = "发件";
                    dr["SCAN_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    dr["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    dr["SCAN_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE;
                    dr["PRE_OR_NEXT_STATION"] = "";
                    dr["PIECE"] = 1;

                    i++;
                }
                // Marks the generated rows unchanged, so they count as saved data only through
                // dtnew's row count, which Exit and Save check.
                dtnew.AcceptChanges();
                gv_cc1.ClearSorting();
                curDataSource2.RemoveFilter();
                curDataSource2.DataSource = dtnew;
            }
        }

        //生成下一站
        private void button2_Click(object sender, EventArgs e)
        {
            // Builds send rows like button1, but also fills the next station from the scan
            // history. All bills are fetched in two batched queries instead of one query per bill.
            this.xt_all.SelectedTabPage = xt_2;
            Dictionary<string, string> dic = new Dictionary<string, string>();
            StringBuilder sb = new StringBuilder();
            StringBuilder sb1 = new StringBuilder();
            string SCAN_SITE = this.ube_SCAN_SITE.Text.Trim();
            string billCode = string.Empty;
            int i = 0;
            // dtnew is replaced here, before any check. If the later steps return early, dtnew
            // still holds this copy but the grid is not rebound to it.
            dtnew = dtInfo.Copy();//拷贝数据，避免对原始数据进行修改;
            string billCodes = string.Empty;
            // Collects every bill code from the query result into one quoted, comma-separated IN
            // list.
            foreach (DataRow dr in dtInfo.Rows)
            {
                billCode = dtInfo.Rows[i]["BILL_CODE"].ToString();//第一步查询到件记录
                billCodes += "'" + EscapeSql(billCode.ToUpper().Trim()) + "',";
                i++;
            }
            // No query rows means an empty list, so no server call is made.
            if (string.IsNullOrEmpty(billCodes))
            {
                return;
            }
            // Full bill rows supply SETTLEMENT_WEIGHT and SEND_FINANCE_CENTER for each bill.
            sb.AppendFormat("select * from tab_bill t where t.bill_code in ({0})", billCodes.TrimEnd(','));//通过运单编号查询这些运单的信息
            dic.Add("SQL", sb.ToString());
            string json1 = JsonConvertHelper.DicToTableJson(dic, "BILL_QRY");
            DataSet ds_bill = HttpHelper.TransData(ServerName.JAVA_SERVER, MethodName.qryBILL_INTERFACE, json1);
            sb.Clear();
            dic.Clear();
            // Combines the scan rows for these bills from TAB_SCAN_COME, TAB_SCAN_REC, and the
            // arrival rows in TAB_SCAN_SEND at the scan-site filter value. union removes exact
            // duplicates, and the rows are ordered by SCAN_DATE.
            sb.AppendFormat("select bill_code,SCAN_DATE,DISPATCH_SITE,\r\n              PRE_OR_NEXT_STATION,SCAN_TYPE,SCAN_SITE,DISPATCH_OR_SEND_MAN,WEIGHT,GOODS_TYPE,\r\n              CLASS  from ((select  bill_code,SCAN_DATE,DISPATCH_SITE,\r\n              PRE_OR_NEXT_STATION,SCAN_TYPE,SCAN_SITE,DISPATCH_OR_SEND_MAN,WEIGHT,GOODS_TYPE,\r\n              CLASS from TAB_SCAN_COME a where a.bill_code in ({0}) )\r\n              union (select  bill_code,SCAN_DATE,DISPATCH_SITE,\r\n              PRE_OR_NEXT_STATION,SCAN_TYPE,SCAN_SITE,DISPATCH_OR_SEND_MAN,WEIGHT,GOODS_TYPE,\r\n              CLASS from TAB_SCAN_REC a where a.bill_code in ({0})  )\r\n              union (select  bill_code,SCAN_DATE,DISPATCH_SITE,\r\n              PRE_OR_NEXT_STATION,SCAN_TYPE,SCAN_SITE,DISPATCH_OR_SEND_MAN,WEIGHT,GOODS_TYPE,\r\n              CLASS from TAB_SCAN_SEND a where a.bill_code in  ({0}) and SCAN_TYPE='到件'   and a.scan_site = '{1}'  ) )\r\n              order by SCAN_DATE ", billCodes.TrimEnd(','), EscapeSql(SCAN_SITE));//查询到件的下一站点
            dic.Add("SQL", sb.ToString());
            string json = JsonConvertHelper.DicToTableJson(dic, "SCAN_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.JAVA_SERVER, MethodName.qrySCAN_INTERFACE, json);
            sb.Clear();
            dic.Clear();
            // If either request failed, nothing is updated or rebound.
            if (!Utility.IsTranOK(ds_bill) || !Utility.IsTranOK(ds))
            {
                XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // With no scan rows, nothing is changed and dtnew is bound as a plain copy of the
            // arrival rows.
            if (Utility.GetRowCount(ds.Tables[0]) > 0)
            {
                DataTable dt1 = ds_bill.Tables[0];
                DataTable dt2 = ds.Tables[0];
                DataTable dt_bill = ds_bill.Tables[0];
                int j = 0;
                foreach (DataRow dr in dtnew.Rows)
                {
                    // The code is escaped because it is placed inside a quoted DataTable.Select
                    // filter.
                    string code = EscapeSql(dr["BILL_CODE"].ToString());
                    DataRow[] billRows = dt1.Select("BILL_CODE='" + code + "'");
                    DataRow[] scanRows = dt2.Select("BILL_CODE='" + code + "'");
                    DataRow billRow = billRows.Length > 0 ? billRows[0] : null;
                    DataRow scanRow = scanRows.Length > 0 ? scanRows[0] : null;
                    // A row is filled only when its bill appears in both results. Any other row
                    // keeps the copied arrival values, including its original SCAN_TYPE.
                    if (billRow != null && scanRow != null && billRow["BILL_CODE"].Equals(dr["BILL_CODE"]))
                    {
                        // For bills whose sending finance center is the user's superior finance
                        // center, the row is filled only when the matched scan row's site is the
                        // owner site. Bills from other finance centers are filled whatever the
                        // matched scan site is.
                        if (billRow["SEND_FINANCE_CENTER"].Equals(BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER))
                        {
                            if (scanRow["SCAN_SITE"].Equals(BaseInfoCommon.CurrentUser.OWNER_SITE))
                            {
                                // The next station comes from the matched scan row's
                                // PRE_OR_NEXT_STATION, and the weight from the bill's settlement
                                // weight.
                                dr["PRE_OR_NEXT_STATION"] = scanRow["PRE_OR_NEXT_STATION"].ToString();
                                dr["WEIGHT"] = billRow["SETTLEMENT_WEIGHT"].ToString();
                                dr["BILL_CODE"] = billRow["BILL_CODE"].ToString();
                                dr["REMARK"] = "补录到件";
                                dr["SCAN_TYPE"] = "发件";
                                dr["SCAN_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                                dr["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                dr["SCAN_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE;
                                dr["PIECE"] = 1;
                            }
                        }
                        else
                        {
                            if (billRow["BILL_CODE"].Equals(dr["BILL_CODE"]))
                            {
                                dr["PRE_OR_NEXT_STATION"] = scanRow["PRE_OR_NEXT_STATION"].ToString();
                                dr["WEIGHT"] = billRow["SETTLEMENT_WEIGHT"].ToString();
                                // dtnew.Rows[j] is dr itself, because j counts the loop position,
                                // so the code is rewritten with its own value.
                                dr["BILL_CODE"] = dtnew.Rows[j]["BILL_CODE"].ToString();
                                dr["REMARK"] = "补录到件";
                                dr["SCAN_TYPE"] = "发件";
                                dr["SCAN_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                                dr["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                dr["SCAN_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE;
                                dr["PIECE"] = 1;
                            }
                        }
                    }
                    j++;
                }
            }
            dtnew.AcceptChanges();
            gv_cc1.ClearSorting();
            curDataSource2.RemoveFilter();
            curDataSource2.DataSource = dtnew;
        }

        public override void Add()
        {
            // Adds a blank row through curDataSource2; it is uploaded with the other rows on Save.
            flag = 1;
            //添加操作?
            curDataSource2.AddData(null);
        }

        //保存操作
        public override void Save()
        {
            try
            {
                // Commits the open cell edit so the last typed value is included in the upload.
                gv_cc1.UpdateCurrentRow();
                if (Utility.GetRowCount(dtnew) > 0)
                {
                    ShowWait();
                    // AcceptChanges removes rows marked as deleted and marks every other row
                    // unchanged. The whole remaining table is then serialized, not just the
                    // changes.
                    dtnew.AcceptChanges();//删除的行不上传
                    #region
                    // The table is sent as TAB_SCAN_SEND_ADD to the server method that saves send
                    // scans.
                    string json = JsonConvertHelper.DicToTableJson(dtnew, "TAB_SCAN_SEND_ADD");
                    DataSet ds = HttpHelper.TransData(ServerName.JAVA_SERVER, MethodName.saveTAB_SCAN_SEND, json);
                    if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        dtnew.AcceptChanges();
                        // Clearing both tables after success means Exit no longer warns and a
                        // second Save finds nothing to upload.
                        dtnew.Clear();
                        dtInfo.Clear();
                    }
                    else
                    {
                        // On failure dtnew is kept so the user can retry, and BaseFrm.Istool is
                        // cleared.
                        XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        BaseFrm.Istool = false;
                    }
                    #endregion
                }
                else
                {
                    XtraMessageBox.Show("没有修改数据，不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                CloseWait();
            }
            catch (Exception ex)
            {
                // The wait dialog is closed here as well, so an exception during the upload does
                // not leave it open.
                CloseWait();
                LogHelper.Error("补录发件记录保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BaseFrm.Istool = false;
            }
        }

        //删除
        private void button3_Click(object sender, EventArgs e)
        {
            // Deletes the selected send rows through curDataSource2 after confirmation. The rows
            // disappear from the table when Save calls AcceptChanges.
            if (this.gv_cc1.SelectedRowsCount > 0)
            {
                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))//您确定要删除当前记录吗？
                {
                    //删除
                    this.curDataSource2.DeleteData();

                }
                else
                {
                    // Cancelling the confirmation clears BaseFrm.Istool, as the no-selection case
                    // does.
                    BaseFrm.Istool = false;
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                BaseFrm.Istool = false;
            }
        }

        #region Windows 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Frees the designer component container when the form is disposed, then lets the base
        /// class dispose the rest.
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
        /// Designer layout. The filter panel sits above two tabs: the query result grid (gv_c1)
        /// with count and sum footers, and the generated send grid (gv_cc1), where BILL_CODE cannot
        /// be edited. The combos start at "全部", the value BindGrid treats as no filter.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.luo_GOODS_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ube_SEND_SITE = new CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.luo_CLASS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.luo_FAST_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ube_DISPATCH_SITE = new CurButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ube_SCAN_SITE = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.check_site = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.mme_ACCD_BILLCODE = new DevExpress.XtraEditors.MemoEdit();
            this.usbtn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.ck_bill = new DevExpress.XtraEditors.CheckEdit();
            this.curDataSource1 = new CurDataSource();
            this.gc_c1 = new DevExpress.XtraGrid.GridControl();
            this.gv_c1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_LOCK_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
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
            this.TRANSFER_OR_DISPATCH_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OTHER_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOPAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource2 = new CurDataSource();
            this.gc_cc1 = new DevExpress.XtraGrid.GridControl();
            this.gv_cc1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_TYPE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xt_all = new DevExpress.XtraTab.XtraTabControl();
            this.xt_1 = new DevExpress.XtraTab.XtraTabPage();
            this.xt_2 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luo_GOODS_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SEND_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_CLASS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_FAST_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DISPATCH_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SCAN_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_ACCD_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_bill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_c1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_c1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_cc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_cc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xt_all)).BeginInit();
            this.xt_all.SuspendLayout();
            this.xt_1.SuspendLayout();
            this.xt_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.button3);
            this.panelControl1.Controls.Add(this.button2);
            this.panelControl1.Controls.Add(this.button1);
            this.panelControl1.Controls.Add(this.luo_GOODS_TYPE);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.ube_SEND_SITE);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.luo_CLASS);
            this.panelControl1.Controls.Add(this.luo_FAST_TYPE);
            this.panelControl1.Controls.Add(this.ube_DISPATCH_SITE);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl21);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.ube_SCAN_SITE);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.check_site);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.mme_ACCD_BILLCODE);
            this.panelControl1.Controls.Add(this.usbtn_Clear);
            this.panelControl1.Controls.Add(this.ck_bill);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(904, 142);
            this.panelControl1.TabIndex = 0;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(494, 109);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 206;
            this.button3.Text = "删除";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(413, 109);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 205;
            this.button2.Text = "产生下一站";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(332, 109);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 204;
            this.button1.Text = "产生发件";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // luo_GOODS_TYPE
            // 
            this.luo_GOODS_TYPE.EditValue = "全部";
            this.luo_GOODS_TYPE.Location = new System.Drawing.Point(481, 42);
            this.luo_GOODS_TYPE.Name = "luo_GOODS_TYPE";
            this.luo_GOODS_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luo_GOODS_TYPE.Properties.Items.AddRange(new object[] {
            "全部"});
            this.luo_GOODS_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.luo_GOODS_TYPE.Size = new System.Drawing.Size(100, 20);
            this.luo_GOODS_TYPE.TabIndex = 203;
            this.luo_GOODS_TYPE.Tag = "GOODS_TYPE";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(427, 43);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 202;
            this.labelControl5.Text = "物品类型";
            // 
            // ube_SEND_SITE
            // 
            this.ube_SEND_SITE.Config = null;
            this.ube_SEND_SITE.ConnectTxt = null;
            this.ube_SEND_SITE.Location = new System.Drawing.Point(481, 73);
            this.ube_SEND_SITE.Name = "ube_SEND_SITE";
            this.ube_SEND_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SEND_SITE.Result = null;
            this.ube_SEND_SITE.Searchcolumn = null;
            this.ube_SEND_SITE.Showtextcolumn = null;
            this.ube_SEND_SITE.Size = new System.Drawing.Size(100, 20);
            this.ube_SEND_SITE.SourceData = null;
            this.ube_SEND_SITE.TabIndex = 201;
            this.ube_SEND_SITE.Tag = "SEND_SITE";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(427, 74);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 200;
            this.labelControl3.Text = "寄件网点";
            // 
            // luo_CLASS
            // 
            this.luo_CLASS.EditValue = "全部";
            this.luo_CLASS.Location = new System.Drawing.Point(640, 12);
            this.luo_CLASS.Name = "luo_CLASS";
            this.luo_CLASS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luo_CLASS.Properties.Items.AddRange(new object[] {
            "全部"});
            this.luo_CLASS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.luo_CLASS.Size = new System.Drawing.Size(100, 20);
            this.luo_CLASS.TabIndex = 199;
            this.luo_CLASS.Tag = "CLASS";
            // 
            // luo_FAST_TYPE
            // 
            this.luo_FAST_TYPE.EditValue = "全部";
            this.luo_FAST_TYPE.Location = new System.Drawing.Point(640, 42);
            this.luo_FAST_TYPE.Name = "luo_FAST_TYPE";
            this.luo_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luo_FAST_TYPE.Properties.Items.AddRange(new object[] {
            "全部"});
            this.luo_FAST_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.luo_FAST_TYPE.Size = new System.Drawing.Size(100, 20);
            this.luo_FAST_TYPE.TabIndex = 198;
            this.luo_FAST_TYPE.Tag = "FAST_TYPE";
            // 
            // ube_DISPATCH_SITE
            // 
            this.ube_DISPATCH_SITE.Config = null;
            this.ube_DISPATCH_SITE.ConnectTxt = null;
            this.ube_DISPATCH_SITE.Location = new System.Drawing.Point(640, 73);
            this.ube_DISPATCH_SITE.Name = "ube_DISPATCH_SITE";
            this.ube_DISPATCH_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_DISPATCH_SITE.Result = null;
            this.ube_DISPATCH_SITE.Searchcolumn = null;
            this.ube_DISPATCH_SITE.Showtextcolumn = null;
            this.ube_DISPATCH_SITE.Size = new System.Drawing.Size(100, 20);
            this.ube_DISPATCH_SITE.SourceData = null;
            this.ube_DISPATCH_SITE.TabIndex = 197;
            this.ube_DISPATCH_SITE.Tag = "DISPATCH_SITE";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(587, 76);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 196;
            this.labelControl7.Text = "目的网点";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(610, 15);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(24, 14);
            this.labelControl21.TabIndex = 195;
            this.labelControl21.Text = "班次";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(586, 45);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 194;
            this.labelControl16.Text = "快件类型";
            // 
            // ube_SCAN_SITE
            // 
            this.ube_SCAN_SITE.Config = null;
            this.ube_SCAN_SITE.ConnectTxt = null;
            this.ube_SCAN_SITE.EditValue = "全部";
            this.ube_SCAN_SITE.Location = new System.Drawing.Point(481, 12);
            this.ube_SCAN_SITE.Name = "ube_SCAN_SITE";
            this.ube_SCAN_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SCAN_SITE.Result = null;
            this.ube_SCAN_SITE.Searchcolumn = null;
            this.ube_SCAN_SITE.Showtextcolumn = null;
            this.ube_SCAN_SITE.Size = new System.Drawing.Size(100, 20);
            this.ube_SCAN_SITE.SourceData = null;
            this.ube_SCAN_SITE.TabIndex = 193;
            this.ube_SCAN_SITE.Tag = "SCAN_SITE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(427, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 192;
            this.labelControl4.Text = "扫描站点";
            // 
            // check_site
            // 
            this.check_site.Location = new System.Drawing.Point(211, 109);
            this.check_site.Name = "check_site";
            this.check_site.Properties.Caption = "按相同站点查询";
            this.check_site.Size = new System.Drawing.Size(118, 19);
            this.check_site.TabIndex = 10;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Location = new System.Drawing.Point(209, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(205, 95);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "扫描时间范围(30天以内)";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "结束时间";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(4, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "起始时间";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(58, 60);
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
            this.date_End.TabIndex = 1;
            this.date_End.Tag = "endDate";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(58, 30);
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
            this.date_Start.TabIndex = 0;
            this.date_Start.Tag = "beginDate";
            // 
            // mme_ACCD_BILLCODE
            // 
            this.mme_ACCD_BILLCODE.Location = new System.Drawing.Point(0, 38);
            this.mme_ACCD_BILLCODE.Name = "mme_ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.Size = new System.Drawing.Size(203, 90);
            this.mme_ACCD_BILLCODE.TabIndex = 4;
            this.mme_ACCD_BILLCODE.Tag = "ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.UseOptimizedRendering = true;
            // 
            // usbtn_Clear
            // 
            this.usbtn_Clear.Location = new System.Drawing.Point(135, 8);
            this.usbtn_Clear.Name = "usbtn_Clear";
            this.usbtn_Clear.Size = new System.Drawing.Size(68, 24);
            this.usbtn_Clear.TabIndex = 3;
            this.usbtn_Clear.Text = "清空";
            this.usbtn_Clear.Click += new System.EventHandler(this.usbtn_Clear_Click);
            // 
            // ck_bill
            // 
            this.ck_bill.Location = new System.Drawing.Point(12, 10);
            this.ck_bill.Name = "ck_bill";
            this.ck_bill.Properties.Caption = "按单号查询";
            this.ck_bill.Size = new System.Drawing.Size(89, 19);
            this.ck_bill.TabIndex = 0;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_c1;
            this.curDataSource1.CurGridView = this.gv_c1;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // gc_c1
            // 
            this.gc_c1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_c1.Location = new System.Drawing.Point(0, 0);
            this.gc_c1.MainView = this.gv_c1;
            this.gc_c1.Name = "gc_c1";
            this.gc_c1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc_c1.Size = new System.Drawing.Size(898, 294);
            this.gc_c1.TabIndex = 2;
            this.gc_c1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_c1});
            // 
            // gv_c1
            // 
            this.gv_c1.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.gv_c1.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_c1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_c1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_c1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_c1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_c1.Appearance.Row.Options.UseTextOptions = true;
            this.gv_c1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_c1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.BL_LOCK_ID,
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
            this.TRANSFER_OR_DISPATCH_FEE,
            this.OTHER_FEE,
            this.TOPAYMENT,
            this.REMARK});
            this.gv_c1.GridControl = this.gc_c1;
            this.gv_c1.Name = "gv_c1";
            this.gv_c1.OptionsView.ColumnAutoWidth = false;
            this.gv_c1.OptionsView.ShowFooter = true;
            this.gv_c1.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 70;
            // 
            // BL_LOCK_ID
            // 
            this.BL_LOCK_ID.Caption = "退件";
            this.BL_LOCK_ID.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_LOCK_ID.FieldName = "BL_LOCK_ID";
            this.BL_LOCK_ID.Name = "BL_LOCK_ID";
            this.BL_LOCK_ID.Visible = true;
            this.BL_LOCK_ID.VisibleIndex = 1;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // SUB_BILL_CODE
            // 
            this.SUB_BILL_CODE.Caption = "子单号";
            this.SUB_BILL_CODE.FieldName = "SUB_BILL_CODE";
            this.SUB_BILL_CODE.Name = "SUB_BILL_CODE";
            this.SUB_BILL_CODE.Visible = true;
            this.SUB_BILL_CODE.VisibleIndex = 2;
            this.SUB_BILL_CODE.Width = 66;
            // 
            // OWNER_BAG_NO
            // 
            this.OWNER_BAG_NO.Caption = "袋号";
            this.OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.OWNER_BAG_NO.Name = "OWNER_BAG_NO";
            this.OWNER_BAG_NO.Visible = true;
            this.OWNER_BAG_NO.VisibleIndex = 3;
            this.OWNER_BAG_NO.Width = 105;
            // 
            // SCAN_TYPE
            // 
            this.SCAN_TYPE.Caption = "扫描类型";
            this.SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.SCAN_TYPE.Name = "SCAN_TYPE";
            this.SCAN_TYPE.Visible = true;
            this.SCAN_TYPE.VisibleIndex = 4;
            this.SCAN_TYPE.Width = 121;
            // 
            // SCAN_SITES
            // 
            this.SCAN_SITES.Caption = "扫描网点";
            this.SCAN_SITES.FieldName = "SCAN_SITE";
            this.SCAN_SITES.Name = "SCAN_SITES";
            this.SCAN_SITES.Visible = true;
            this.SCAN_SITES.VisibleIndex = 5;
            this.SCAN_SITES.Width = 130;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.Caption = "扫描日期";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 6;
            this.SCAN_DATE.Width = 82;
            // 
            // SCAN_MAN
            // 
            this.SCAN_MAN.Caption = "扫描人";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.VisibleIndex = 7;
            this.SCAN_MAN.Width = 104;
            // 
            // SCAN_MAN_CODE
            // 
            this.SCAN_MAN_CODE.Caption = "扫描人编号";
            this.SCAN_MAN_CODE.FieldName = "SCAN_MAN_CODE";
            this.SCAN_MAN_CODE.Name = "SCAN_MAN_CODE";
            this.SCAN_MAN_CODE.Visible = true;
            this.SCAN_MAN_CODE.VisibleIndex = 8;
            this.SCAN_MAN_CODE.Width = 73;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.Caption = "录入日期";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.VisibleIndex = 9;
            this.REGISTER_DATE.Width = 83;
            // 
            // DISPATCH_OR_SEND_MAN
            // 
            this.DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
            this.DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Name = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Visible = true;
            this.DISPATCH_OR_SEND_MAN.VisibleIndex = 10;
            this.DISPATCH_OR_SEND_MAN.Width = 94;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 11;
            this.SEND_SITE.Width = 110;
            // 
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.Caption = "上一站点";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 13;
            this.PRE_OR_NEXT_STATION.Width = 92;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "目的站点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 12;
            this.DISPATCH_SITE.Width = 63;
            // 
            // PIECES
            // 
            this.PIECES.Caption = "件数";
            this.PIECES.FieldName = "PIECE";
            this.PIECES.Name = "PIECES";
            this.PIECES.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE", "{0}")});
            this.PIECES.Visible = true;
            this.PIECES.VisibleIndex = 14;
            this.PIECES.Width = 79;
            // 
            // WEIGHTS
            // 
            this.WEIGHTS.Caption = "重量";
            this.WEIGHTS.FieldName = "WEIGHT";
            this.WEIGHTS.Name = "WEIGHTS";
            this.WEIGHTS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WEIGHT", "{0}")});
            this.WEIGHTS.Visible = true;
            this.WEIGHTS.VisibleIndex = 15;
            this.WEIGHTS.Width = 92;
            // 
            // CLASS
            // 
            this.CLASS.Caption = "班次";
            this.CLASS.FieldName = "CLASS";
            this.CLASS.Name = "CLASS";
            this.CLASS.Visible = true;
            this.CLASS.VisibleIndex = 16;
            this.CLASS.Width = 68;
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.Caption = "物品类别";
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.Visible = true;
            this.GOODS_TYPE.VisibleIndex = 17;
            this.GOODS_TYPE.Width = 108;
            // 
            // FAST_TYPE
            // 
            this.FAST_TYPE.Caption = "快件类型";
            this.FAST_TYPE.FieldName = "FAST_TYPE";
            this.FAST_TYPE.Name = "FAST_TYPE";
            this.FAST_TYPE.Visible = true;
            this.FAST_TYPE.VisibleIndex = 18;
            this.FAST_TYPE.Width = 63;
            // 
            // TRANSFER_OR_DISPATCH_FEE
            // 
            this.TRANSFER_OR_DISPATCH_FEE.Caption = "中转/派件费";
            this.TRANSFER_OR_DISPATCH_FEE.FieldName = "TRANSFER_OR_DISPATCH_FEE";
            this.TRANSFER_OR_DISPATCH_FEE.Name = "TRANSFER_OR_DISPATCH_FEE";
            this.TRANSFER_OR_DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TRANSFER_OR_DISPATCH_FEE", "{0}")});
            this.TRANSFER_OR_DISPATCH_FEE.Visible = true;
            this.TRANSFER_OR_DISPATCH_FEE.VisibleIndex = 19;
            this.TRANSFER_OR_DISPATCH_FEE.Width = 121;
            // 
            // OTHER_FEE
            // 
            this.OTHER_FEE.Caption = "应收派件费";
            this.OTHER_FEE.FieldName = "OTHER_FEE";
            this.OTHER_FEE.Name = "OTHER_FEE";
            this.OTHER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OTHER_FEE", "{0}")});
            this.OTHER_FEE.Visible = true;
            this.OTHER_FEE.VisibleIndex = 20;
            this.OTHER_FEE.Width = 72;
            // 
            // TOPAYMENT
            // 
            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.Visible = true;
            this.TOPAYMENT.VisibleIndex = 21;
            this.TOPAYMENT.Width = 89;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 22;
            this.REMARK.Width = 72;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gc_cc1;
            this.curDataSource2.CurGridView = this.gv_cc1;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // gc_cc1
            // 
            this.gc_cc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_cc1.Location = new System.Drawing.Point(0, 0);
            this.gc_cc1.MainView = this.gv_cc1;
            this.gc_cc1.Name = "gc_cc1";
            this.gc_cc1.Size = new System.Drawing.Size(898, 294);
            this.gc_cc1.TabIndex = 0;
            this.gc_cc1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_cc1});
            // 
            // gv_cc1
            // 
            this.gv_cc1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE1,
            this.PRE_OR_NEXT_STATION1,
            this.PIECE,
            this.WEIGHT,
            this.DISPATCH_SITE1,
            this.SCAN_TYPE1,
            this.SCAN_MAN1,
            this.SCAN_SITE,
            this.SCAN_DATE1,
            this.REMARK1});
            this.gv_cc1.GridControl = this.gc_cc1;
            this.gv_cc1.Name = "gv_cc1";
            this.gv_cc1.OptionsView.ShowFooter = true;
            this.gv_cc1.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE1
            // 
            this.BILL_CODE1.Caption = "运单编号";
            this.BILL_CODE1.FieldName = "BILL_CODE";
            this.BILL_CODE1.Name = "BILL_CODE1";
            this.BILL_CODE1.OptionsColumn.AllowEdit = false;
            this.BILL_CODE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE1.Visible = true;
            this.BILL_CODE1.VisibleIndex = 0;
            // 
            // PRE_OR_NEXT_STATION1
            // 
            this.PRE_OR_NEXT_STATION1.Caption = "下一站点";
            this.PRE_OR_NEXT_STATION1.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION1.Name = "PRE_OR_NEXT_STATION1";
            this.PRE_OR_NEXT_STATION1.Visible = true;
            this.PRE_OR_NEXT_STATION1.VisibleIndex = 1;
            // 
            // PIECE
            // 
            this.PIECE.Caption = "件数";
            this.PIECE.FieldName = "PIECE";
            this.PIECE.Name = "PIECE";
            this.PIECE.Visible = true;
            this.PIECE.VisibleIndex = 2;
            // 
            // WEIGHT
            // 
            this.WEIGHT.Caption = "重量";
            this.WEIGHT.FieldName = "WEIGHT";
            this.WEIGHT.Name = "WEIGHT";
            this.WEIGHT.Visible = true;
            this.WEIGHT.VisibleIndex = 3;
            // 
            // DISPATCH_SITE1
            // 
            this.DISPATCH_SITE1.Caption = "目的站点";
            this.DISPATCH_SITE1.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE1.Name = "DISPATCH_SITE1";
            this.DISPATCH_SITE1.Visible = true;
            this.DISPATCH_SITE1.VisibleIndex = 4;
            // 
            // SCAN_TYPE1
            // 
            this.SCAN_TYPE1.Caption = "扫描类型";
            this.SCAN_TYPE1.FieldName = "SCAN_TYPE";
            this.SCAN_TYPE1.Name = "SCAN_TYPE1";
            this.SCAN_TYPE1.Visible = true;
            this.SCAN_TYPE1.VisibleIndex = 5;
            // 
            // SCAN_MAN1
            // 
            this.SCAN_MAN1.Caption = "扫描人员";
            this.SCAN_MAN1.FieldName = "SCAN_MAN";
            this.SCAN_MAN1.Name = "SCAN_MAN1";
            this.SCAN_MAN1.Visible = true;
            this.SCAN_MAN1.VisibleIndex = 6;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "扫描站点";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 7;
            // 
            // SCAN_DATE1
            // 
            this.SCAN_DATE1.Caption = "扫描日期";
            this.SCAN_DATE1.FieldName = "SCAN_DATE";
            this.SCAN_DATE1.Name = "SCAN_DATE1";
            this.SCAN_DATE1.Visible = true;
            this.SCAN_DATE1.VisibleIndex = 8;
            // 
            // REMARK1
            // 
            this.REMARK1.Caption = "备注";
            this.REMARK1.FieldName = "REMARK";
            this.REMARK1.Name = "REMARK1";
            this.REMARK1.Visible = true;
            this.REMARK1.VisibleIndex = 9;
            // 
            // xt_all
            // 
            this.xt_all.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xt_all.Location = new System.Drawing.Point(0, 142);
            this.xt_all.Name = "xt_all";
            this.xt_all.SelectedTabPage = this.xt_1;
            this.xt_all.Size = new System.Drawing.Size(904, 323);
            this.xt_all.TabIndex = 17;
            this.xt_all.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xt_1,
            this.xt_2});
            // 
            // xt_1
            // 
            this.xt_1.Controls.Add(this.gc_c1);
            this.xt_1.Name = "xt_1";
            this.xt_1.Size = new System.Drawing.Size(898, 294);
            this.xt_1.Text = "有到未发记录";
            // 
            // xt_2
            // 
            this.xt_2.Controls.Add(this.gc_cc1);
            this.xt_2.Name = "xt_2";
            this.xt_2.Size = new System.Drawing.Size(898, 294);
            this.xt_2.Text = "补录发件记录";
            // 
            // FrmDispatchNoDestnationReplacement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 465);
            this.Controls.Add(this.xt_all);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmDispatchNoDestnationReplacement";
            this.Text = "有到未发件—补发件";
            this.Load += new System.EventHandler(this.FrmDispatchNoDestnationReplacement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luo_GOODS_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SEND_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_CLASS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luo_FAST_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DISPATCH_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SCAN_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_ACCD_BILLCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_bill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_c1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_c1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_cc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_cc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xt_all)).EndInit();
            this.xt_all.ResumeLayout(false);
            this.xt_1.ResumeLayout(false);
            this.xt_2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit ck_bill;
        private DevExpress.XtraEditors.MemoEdit mme_ACCD_BILLCODE;
        private DevExpress.XtraEditors.SimpleButton usbtn_Clear;
        private DevExpress.XtraEditors.CheckEdit check_site;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraEditors.ComboBoxEdit luo_GOODS_TYPE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private CurButtonEdit ube_SEND_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit luo_CLASS;
        private DevExpress.XtraEditors.ComboBoxEdit luo_FAST_TYPE;
        private CurButtonEdit ube_DISPATCH_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private CurButtonEdit ube_SCAN_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Wraps the query-result grid on the first tab; BindGrid binds dtInfo to it.
        /// </summary>
        private CurDataSource curDataSource1;
        /// <summary>
        /// Wraps the generated send grid on the second tab. The toolbar actions (add, modify,
        /// delete, cancel, export) act on this source.
        /// </summary>
        private CurDataSource curDataSource2;
        private DevExpress.XtraGrid.GridControl gc_c1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_c1;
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
        private DevExpress.XtraTab.XtraTabControl xt_all;
        private DevExpress.XtraTab.XtraTabPage xt_1;
        private DevExpress.XtraTab.XtraTabPage xt_2;
        private DevExpress.XtraGrid.GridControl gc_cc1;
        /// <summary>
        /// Shows dtnew; Exit and Save call UpdateCurrentRow on it before reading the table.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gv_cc1;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE1;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION1;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE;
        private DevExpress.XtraGrid.Columns.GridColumn WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE1;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_TYPE1;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN1;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE1;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK1;
        private DevExpress.XtraGrid.Columns.GridColumn BL_LOCK_ID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        #endregion
    }
}
