/*
 * Shows fee-adjustment requests to the receiving site, lets it mark each one as confirmed or
 * questioned, and saves those edits. A search builds a SELECT from either a pasted list of bill
 * numbers or a date range plus filters, sends it as JSON through HttpHelper and loads the rows
 * into dt_fee_Apply, which curDataSource1 binds to the grid. Clicking a row's flag cells toggles
 * BL_QUESTION and BL_CONFIRMED, derives the BL_DEST_AUDIT status code and stamps who confirmed it
 * and when. The display-text handler turns that code back into the same labels the status filter
 * uses. BeforeLeaveRow and ValiDate_TXT require a remark on questioned rows and reject questions
 * on confirmed ones. Save runs only when dt_fee_Apply differs from the last load, because BindGrid
 * accepts its changes after each load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
namespace TALTARIA
{
    public partial class FrmCostAdjustmentConfirm : BaseFrm
    {
        /// <summary>
        /// Local SQLite store that Load reads the two site lists from.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Table behind the grid, replaced by each search that returns rows. Because BindGrid
        /// accepts its changes, GetChanges afterwards holds only the user's edits, which Save and
        /// Exit test.
        /// </summary>
        public DataTable dt_fee_Apply = new DataTable();   // 数据表
        /// <summary>
        /// Filled in Load with the employee query result.
        /// </summary>
        DataSet ds_emp = new DataSet();
        public FrmCostAdjustmentConfirm()
        {
            InitializeComponent();
        }

        private void FrmCostAdjustmentConfirm_Load(object sender, EventArgs e)
        {
            // Defaults the search window to the whole current day, from midnight to 23:59:59.
            date_begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_end.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            //绑定网点 
            DataSet ds_site = sqlitehelper.GetSqliteDataSet("TAB_SITE", " and TYPE like '%网点%'");
            // The picker is configured only when the query returns rows; otherwise it keeps its
            // empty designer settings.
            if (Utility.GetRowCount(ds_site) > 0)
            {
                this.cb_APPLY_SITE.SetButtonEditConfig(ds_site.Tables[0], LocalDataType.TAB_SITE);
            }
            //绑定网点 
            DataSet ds_loginSite = sqlitehelper.GetSqliteDataSet("loginSiteOwner", "");
            if (Utility.GetRowCount(ds_loginSite) > 0)
            {
                this.cb_DEST_SITE.SetButtonEditConfig(ds_loginSite.Tables[0], LocalDataType.TAB_SITE);
            }
            // 查询快递员
            Dictionary<string, string> emp_dic = new Dictionary<string, string>();
            // Asks the account service for employees whose EMPLOYEE_TYPE is 承包区; the result stays
            // in ds_emp.
            emp_dic.Add("EMPLOYEE_TYPE", "承包区");
            string emp_json = JsonConvertHelper.DicToTableJson(emp_dic, "TAB_EMPLOYEE_QRY");
            ds_emp = HttpHelper.TransData(ServerName.ACCOUNT, MethodName.qryTAB_EMPLOYEE, emp_json);

            // 绑定下级站点
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))// 网点
            {
                // Site-type users have the receiving-site picker bound to their own site.
                this.cb_DEST_SITE.BindText(BaseInfoCommon.CurrentUser.OWNER_SITE);
            }
        }

        public override void Serach()
        {
            // The toolbar search action goes straight to BindGrid.
            BindGrid();
        }

        // 转义SQL字符串中的单引号
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal. For
            // example, a'b becomes a''b. A null value is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        // 绑定费用申请单
        public void BindGrid()
        {
            try
            {
                Dictionary<string, string> select_dic = new Dictionary<string, string>();        
                StringBuilder sbSql = new StringBuilder();
                // The NVL calls turn missing flags and status into 0. This gives the check boxes
                // (checked 1, unchecked 0) and the status text a number, and lets the click
                // handler's compares with "0" and "1" work.
                sbSql.Append(@"SELECT t.BILL_CODE,
                               t. APPLY_TYPE,
                               B.SEND_SITE,
                               B.DESTINATION,
                               t.OLD_FEE,
                               t.NEW_FEE,
                               t.APPLY_SITE,
                               t.DEST_SITE,
                               t.APPLYER,
                               t.APPLY_DATE,
                               t.APPLY_MEMO,
                               NVL(t.BL_CONFIRMED, 0) as BL_CONFIRMED,
                               t.DEST_CONFIRM_DATE,
                               t.DEST_CONFIRMER,
                               NVL(t.BL_AUDITED, 0) as BL_AUDITED,
                               t.CENTER_AUDITER,
                               t.CENTER_AUDIT_DATE,
                               t.CENTER_AUDIT_SITE,
                               t.SAVE_DATE,
                               NVL(t.BL_APPLY_AUDIT, 0) as BL_APPLY_AUDIT,
                               NVL(t.BL_DEST_AUDIT, 0) as BL_DEST_AUDIT,
                               t.APPLY_AUDIT_MAN,
                               t.APPLY_AUDIT_DATE,
                               t.DEST_AUDIT_MAN,
                               t.DEST_AUDIT_DATE,
                               t.APPLY_SITERANGE,
                               t.DEST_SITERANGE,
                               NVL(t.BL_QUESTION, 0) as BL_QUESTION,
                               t.QUESTION_REMARK,
                               t.QUESTION_REPLY,
                               t.COMFIRM_SITE,
                               t.APPLY_CENTER_SITE,
                               t.COMFIRM_CENTER_SITE,
                               t.REPLY_MAN,
                               t.REPLY_DATE,
                               t.REPLY_SITE,
                               t.APPLY_CENTERSITE,
                               t.DEST_CENTERSITE,
                               NVL(t.BL_REFUSE, 0) as BL_REFUSE,
                               t.REFUSE_REMARK,
                               t.APPLY_MONEY,
                               t.CONFIRM_MONEY
                          FROM TAB_FEE_APPLY T
                          LEFT JOIN TAB_BILL B ON B.BILL_CODE=T.BILL_CODE
                         WHERE 1 = 1");
                // 指定单号查询
                if (!string.IsNullOrWhiteSpace(me_Number.Text))// 支持多单号回车查询
                {
                    if (!string.IsNullOrWhiteSpace(me_Number.Text))
                    {
                        // More than 1000 lines stops the search with a warning before any query is
                        // sent. Blank lines count toward the limit.
                        if (me_Number.Lines.Length > 1000)
                        {
                            XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            me_Number.Focus();
                            return;
                        }
                        else
                        {
                            // In bill-number mode the date, type, status and site filters are
                            // ignored; only the caller's site scope below is added.
                            sbSql.Append(" AND T.BILL_CODE IN (" + Utility.GetCodes(me_Number.Lines, 1) + ")");
                            if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
                            {
                                // Site-type users see only requests addressed to their own site.
                                sbSql.Append(" AND T.DEST_SITE='" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
                            }
                            else
                            {
                                // Other users see requests for any site in the tree under their
                                // own, walked by START WITH / CONNECT BY over SUPERIOR_SITE. For
                                // the root row the CASE yields '', which Oracle treats as NULL. So
                                // the root never matches as its own child, and a site listed as
                                // its own superior cannot loop.
                                sbSql.Append(string.Format(@" AND T.DEST_SITE in (SELECT SITE_NAME
                          FROM TAB_SITE A
                         START WITH SITE_NAME = '{0}'
                        CONNECT BY PRIOR SITE_NAME = (CASE SITE_NAME
                                      WHEN '{0}' THEN
                                       ''
                                      ELSE
                                       SUPERIOR_SITE
                                    END))", EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE)));
                            }
                            
                        }
                    }
                }
                else
                {
                    // 其他条件查询  日期不为空
                    string begin = string.Empty;

                    // Each of the four date types picks the request column that the range applies
                    // to. The combo blocks typed text.
                    if (date_Type.Text == "登记时间")
                    {
                        begin = "APPLY_DATE";
                    }
                    else if (date_Type.Text == "确认时间")
                    {
                        begin = "DEST_CONFIRM_DATE";
                    }
                    else if (date_Type.Text == "审核时间")
                    {
                        begin = "CENTER_AUDIT_DATE";
                    }
                    else if (date_Type.Text == "扣款时间")
                    {
                        begin = "APPLY_AUDIT_DATE";
                    }

                    string start = date_begin.Text;
                    string end = date_end.Text;

                    if (string.IsNullOrWhiteSpace(start) || string.IsNullOrWhiteSpace(end))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_begin.Focus();
                        return;
                    }
                    // A date text that Convert.ToDateTime cannot parse throws here and lands in
                    // the catch at the end of the method.
                    if (Convert.ToDateTime(end) < Convert.ToDateTime(start))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_end.Focus();
                        return;
                    }

                    // The range is inclusive at both ends and uses the trimmed editor texts as
                    // to_date literals; the Load defaults therefore cover all of today.
                    sbSql.Append(string.Format(@" AND T.{0} >= to_date('{1}', 'yyyy-mm-dd hh24:mi:ss')
                                    AND T.{0} <= to_date('{2}', 'yyyy-mm-dd hh24:mi:ss')", begin, date_begin.Text.Trim(), date_end.Text.Trim()));

                    // 扣款类型
                    if (!cb_APPLY_TYPE.Text.ToString().Equals("全部"))
                        sbSql.Append(string.Format(" AND T.APPLY_TYPE='{0}'", EscapeSql(cb_APPLY_TYPE.Text.Trim())));
                    // 登记网点
                    if (!string.IsNullOrWhiteSpace(cb_APPLY_SITE.Text))
                        sbSql.Append(string.Format(" AND T.APPLY_SITE='{0}'", EscapeSql(cb_APPLY_SITE.Text.Trim())));
                    // 目前状态
                    switch (cb_BL_CONFIRMED.Text)
                    {
                        // Each label maps to the BL_DEST_AUDIT code that the display-text handler
                        // and the row colors use for it. 全部 or any other text adds no status
                        // filter. NVL makes a missing code count as 0, i.e. 已申请.
                        case "已申请":
                            sbSql.Append(" AND NVL(T.BL_DEST_AUDIT,0)=0");
                            break;
                        case "接收方已确认":
                            sbSql.Append(" AND NVL(T.BL_DEST_AUDIT,0)=1");
                            break;
                        case "接收方超时确认":
                            sbSql.Append(" AND NVL(T.BL_DEST_AUDIT,0)=2");
                            break;
                        case "接收方认为有问题":
                            sbSql.Append(" AND NVL(T.BL_DEST_AUDIT,0)=3");
                            break;
                        case "已审核未产生预付款":
                            sbSql.Append(" AND NVL(T.BL_DEST_AUDIT,0)=4");
                            break;
                        case "审核拒绝":
                            sbSql.Append(" AND NVL(T.BL_DEST_AUDIT,0)=5");
                            break;
                        case "已扣款":
                            sbSql.Append(" AND NVL(T.BL_DEST_AUDIT,0)=6");
                            break;
                    }
                    // 接收网点
                    if (!string.IsNullOrWhiteSpace(cb_DEST_SITE.Text))
                        sbSql.Append(" AND T.DEST_SITE='" + EscapeSql(cb_DEST_SITE.Text) + "'");
                    // Centre-type users are limited to their site tree, as in bill-number mode.
                    // Other users are limited here only by the receiving-site filter above.
                    if(BaseInfoCommon.CurrentUser.TYPE.Contains("中心"))
                    {
                        sbSql.Append(string.Format(@" AND T.DEST_SITE in (SELECT SITE_NAME
                          FROM TAB_SITE A
                         START WITH SITE_NAME = '{0}'
                        CONNECT BY PRIOR SITE_NAME = (CASE SITE_NAME
                                      WHEN '{0}' THEN
                                       ''
                                      ELSE
                                       SUPERIOR_SITE
                                    END))", EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE)));
                    }
                }
                DataSet ds = null;
                // Carriage returns, tabs and newlines are removed so the SQL is a single line
                // inside the JSON request. The indentation spaces in the literals keep the words
                // apart.
                select_dic.Add("SQL", sbSql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
                string select_json = JsonConvertHelper.DicToTableJson(select_dic, "CUSTOMERSERVICE_QRY");
                ShowWait();
                // Runs the query through the account service. The wait indicator brackets only
                // this call.
                ds = HttpHelper.TransData(ServerName.ACCOUNT, MethodName.qryCUSTOMERSERVICE_INTERFACE, select_json);
                CloseWait();
                // When the call is not reported OK, dt_fee_Apply and the grid keep the previous
                // results.
                if (Utility.IsTranOK(ds))
                {
                    // 如果查询结果里存在数据
                    if (Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        if (!string.IsNullOrWhiteSpace(me_Number.Text) && me_Number.Lines != null && me_Number.Lines.Length > 0)
                        {
                            // With bill numbers typed, the rows are rearranged into the order the
                            // numbers were entered.
                            dt_fee_Apply = SortTable(ds.Tables[0], me_Number.Lines);
                        }
                        else
                        {
                            dt_fee_Apply = ds.Tables[0];
                        }
                        // Marks every loaded row unchanged. A fresh load therefore never counts as
                        // unsaved work, and DataRowVersion.Original in the grid handlers holds the
                        // loaded values.
                        dt_fee_Apply.AcceptChanges();
                        // Clears any filter left on the data source before it binds the new table.
                        curDataSource1.RemoveFilter();
                        curDataSource1.DataSource = dt_fee_Apply;
                    }
                    else
                    {
                        // An empty first search leaves a table with no columns, so Init gives it
                        // the schema the grid expects.
                        if (dt_fee_Apply != null && dt_fee_Apply.Columns.Count <= 0)
                        {
                            // 加入列
                            Init();
                        }
                        // Clearing keeps the same table object, so the binding from an earlier
                        // search stays and simply shows no rows.
                        dt_fee_Apply.Clear();
                    }

                }
                // The view starts non-editable and is switched to editable only when a search gets
                // this far. The validation returns above leave it as it was.
                gv_FEE_APPLY.OptionsBehavior.Editable = true;//打开编辑开关
                gv_FEE_APPLY.OptionsBehavior.ReadOnly = false;//只读开关
            }
            catch (Exception ex)
            {
                // Any failure while building or running the query is logged and its message shown.
                LogHelper.Error("费用确认查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK);
            }
        }

        // 对输入运单号边输入顺序查询
        private DataTable SortTable(DataTable dt, string[] pids)
        {
            // Clone copies the schema only; rows are then added in input order.
            DataTable tb = dt.Clone();
            HashSet<string> seen = new HashSet<string>();
            for (int i = 0; i < pids.Length; i++)
            {
                string pid = pids[i].Trim();
                // Blank lines and repeated numbers are skipped. For example, lines B2, B1, B2 and
                // an empty line give the B2 rows then the B1 rows, each once. Rows whose code is
                // not in pids are left out.
                if (pid != string.Empty && seen.Add(pid))
                {
                    // The escape keeps a quote inside a typed number from ending the filter's
                    // string literal.
                    DataRow[] row = dt.Select("bill_code='" + EscapeSql(pid) + "'");// 条件查询
                    if (row.Length > 0)
                    {
                        foreach (var item in row)//（过滤后的数据集）
                        {
                            tb.ImportRow(item);
                        }
                    }
                }
            }
            return tb;
        }

        // 保存
        public override void Save()
        {
            try
            {
                Istool = false;
                // Moves focus out of the grid to the bill-number box before pending changes are
                // counted.
                me_Number.Focus();
                // With nothing changed since the last load there is nothing to send.
                if (Utility.GetRowCount(dt_fee_Apply.GetChanges()) <= 0)
                {
                    XtraMessageBox.Show("没有记录需要保存", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Only the focused row is checked here; other rows were checked by BeforeLeaveRow
                // as the user left them.
                if (!ValiDate_TXT())
                {
                    return;
                }
                // Hands the changed rows to the data source to save into TAB_FEE_APPLY through
                // saveTAB_FEE_APPLY. On success the reload accepts the changes, so Exit no longer
                // prompts.
                DataSet ds = curDataSource1.CommitData("TAB_FEE_APPLY", "saveTAB_FEE_APPLY");
                if (Utility.IsTranOK(ds))
                {   //保存成功
                    BindGrid();
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    //保存失败
                    XtraMessageBox.Show("保存失败,请重试！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("费用确认，保存出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //退出
        public override void Exit()
        {
            // Any change since the last load asks for confirmation; Cancel keeps the form open.
            if (Utility.GetRowCount(dt_fee_Apply.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }
            Close();
        }

        //导出
        public override void Export()
        {
            // Exports through the data source, passing the form's Name.
            curDataSource1.ExportData(this.Name);
        }

        //清除（单号）
        private void sb_Clear_Click(object sender, EventArgs e)
        {
            // With the box empty, the next search runs in date-and-filter mode.
            me_Number.Text = "";
        }

        // 加入列
        private void Init()
        {
            // Builds the schema used when a search returns no rows. The flag and fee columns are
            // Double, matching the check-box values 1 and 0 and the footer sums.
            dt_fee_Apply.Columns.Add("BILL_CODE");
            dt_fee_Apply.Columns.Add("APPLY_SITE");
            dt_fee_Apply.Columns.Add("DEST_SITE");
            dt_fee_Apply.Columns.Add("DEST_SITERANGE");
            dt_fee_Apply.Columns.Add("APPLY_TYPE");
            dt_fee_Apply.Columns.Add("OLD_FEE", System.Type.GetType("System.Double"));
            dt_fee_Apply.Columns.Add("NEW_FEE", System.Type.GetType("System.Double"));
            dt_fee_Apply.Columns.Add("APPLY_MEMO");
            dt_fee_Apply.Columns.Add("BL_CONFIRMED", System.Type.GetType("System.Double"));
            dt_fee_Apply.Columns.Add("BL_QUESTION", System.Type.GetType("System.Double"));
            dt_fee_Apply.Columns.Add("QUESTION_REMARK");
            dt_fee_Apply.Columns.Add("QUESTION_REPLY");
            dt_fee_Apply.Columns.Add("COMFIRM_SITE");
            dt_fee_Apply.Columns.Add("DEST_CONFIRMER");
            dt_fee_Apply.Columns.Add("DEST_CONFIRM_DATE");
            dt_fee_Apply.Columns.Add("REPLY_SITE");
            dt_fee_Apply.Columns.Add("REPLY_MAN");
            dt_fee_Apply.Columns.Add("REPLY_DATE");
            dt_fee_Apply.Columns.Add("BL_APPLY_AUDIT", System.Type.GetType("System.Double"));
            dt_fee_Apply.Columns.Add("APPLY_CENTER_SITE");
            dt_fee_Apply.Columns.Add("APPLY_AUDIT_MAN");
            dt_fee_Apply.Columns.Add("DEST_AUDIT_DATE");
            dt_fee_Apply.Columns.Add("BL_AUDITED", System.Type.GetType("System.Double"));
            dt_fee_Apply.Columns.Add("COMFIRM_CENTER_SITE");
            dt_fee_Apply.Columns.Add("CENTER_AUDITER");
            dt_fee_Apply.Columns.Add("CENTER_AUDIT_DATE");
            dt_fee_Apply.Columns.Add("APPLY_SITERANGE");
            dt_fee_Apply.Columns.Add("APPLYER");
            dt_fee_Apply.Columns.Add("APPLY_DATE");
            dt_fee_Apply.Columns.Add("APPLY_CENTERSITE");
            dt_fee_Apply.Columns.Add("DEST_CENTERSITE");

        }

        private void gv_FEE_APPLY_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Acts only with a selection and a real data row, and only for the four column names
            // below. DEST_SITERANGE is not one of the view's columns, hence the null checks before
            // it is touched.
            if (gv_FEE_APPLY.SelectedRowsCount > 0)
            {
                DataRow drow = gv_FEE_APPLY.GetDataRow(e.RowHandle);
                if (drow == null)
                {
                    return;
                }
                if (e.Column.Name == "BL_QUESTION" || e.Column.Name == "BL_CONFIRMED" || e.Column.Name == "QUESTION_REMARK" || e.Column.Name == "DEST_SITERANGE")
                {
                    // The Original version is the value at load time. A row confirmed before this
                    // session stays locked even after a click has changed its current value.
                    string cellvalue = drow["BL_CONFIRMED", DataRowVersion.Original].ToString();// 是否有已确认的列
                    if (cellvalue == "1")
                    {
                        if (e.Column.Name == "BL_QUESTION" || e.Column.Name == "BL_CONFIRMED")// 修改问题时提示  “已确认的列不能编辑”
                        {
                            // Rows confirmed at load cannot have either flag changed.
                            XtraMessageBox.Show("已确认的费用不能编辑！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else if (e.Column.Name == "QUESTION_REMARK" || e.Column.Name == "DEST_SITERANGE")
                        {
                            // On such rows the remark column is made read-only.
                            gv_FEE_APPLY.Columns["QUESTION_REMARK"].OptionsColumn.AllowEdit = false;
                            if (gv_FEE_APPLY.Columns["DEST_SITERANGE"] != null)
                            {
                                gv_FEE_APPLY.Columns["DEST_SITERANGE"].OptionsColumn.AllowEdit = false;
                            }
                        }
                    }
                    else if (e.Column.Name == "QUESTION_REMARK" || e.Column.Name == "DEST_SITERANGE")
                    {
                        // On rows not confirmed at load, the remark is editable only while the row
                        // is questioned or confirmed.
                        gv_FEE_APPLY.Columns["QUESTION_REMARK"].OptionsColumn.AllowEdit = drow["BL_QUESTION"].ToString() == "1" || drow["BL_CONFIRMED"].ToString() == "1";
                        if (gv_FEE_APPLY.Columns["DEST_SITERANGE"] != null)
                        {
                            gv_FEE_APPLY.Columns["DEST_SITERANGE"].OptionsColumn.AllowEdit = true;
                        }
                    }
                    // Both flags are read before any toggle, so the branches below act on the
                    // values from before this click.
                    string cellvalue_de = drow["BL_QUESTION"].ToString();
                    string cellvalue_co = drow["BL_CONFIRMED"].ToString();
                    if (e.Column.Name == "BL_QUESTION")// 点击问题
                    {
                        // Toggles the question flag: 1 becomes 0 and anything else becomes 1.
                        // Turning it off also clears the remark.
                        gv_FEE_APPLY.SetFocusedRowCellValue(BL_QUESTION, cellvalue_de == "1" ? "0" : "1");
                        if (cellvalue_de == "1")
                        {
                            gv_FEE_APPLY.SetFocusedRowCellValue(QUESTION_REMARK, "");    // 问题说明
                        }
                        // Status follows the question flag only while the row is unconfirmed: 0
                        // (已申请) when the flag goes off, 3 (有问题) when it goes on.
                        if (cellvalue_co != "1")// 未确认时
                        {
                            if (cellvalue_de == "1")
                            {
                                gv_FEE_APPLY.SetFocusedRowCellValue(BL_DEST_AUDIT, "0");    // 已申请
                            }
                            else
                            {
                                gv_FEE_APPLY.SetFocusedRowCellValue(BL_DEST_AUDIT, "3");    // 有问题
                            }
                        }
                    }
                    if (e.Column.Name == "BL_CONFIRMED")//点击确认
                    {
                        // Toggles the confirm flag. Going from 0 to 1 sets status 1; going back
                        // sets 3 if the row is still questioned, otherwise 0. For example,
                        // question 1 and confirmed 1, then a click on 确认, gives confirmed 0 and
                        // status 3.
                        gv_FEE_APPLY.SetFocusedRowCellValue(BL_CONFIRMED, cellvalue_co == "1" ? "0" : "1");
                        if (cellvalue_co == "0")// 点击确认时
                        {
                            gv_FEE_APPLY.SetFocusedRowCellValue(BL_DEST_AUDIT, "1");    // 确认 

                        }
                        else
                        {
                            if (cellvalue_de == "1")// 点击“没有”有问题时
                            {
                                gv_FEE_APPLY.SetFocusedRowCellValue(BL_DEST_AUDIT, "3");    // 有问题
                            }
                            else
                            {
                                gv_FEE_APPLY.SetFocusedRowCellValue(BL_DEST_AUDIT, "0");    // 已申请
                            }
                        }
                    }
                    string apply_type = gv_FEE_APPLY.GetFocusedRowCellValue(APPLY_TYPE).ToString();
                    string new_fee = gv_FEE_APPLY.GetFocusedRowCellValue(NEW_FEE).ToString(); ;
                    double _fee = 0;
                    bool is_double = double.TryParse(new_fee, out _fee);
                    // Reads the flags after the toggles. If either is now 1, the current user's
                    // site, name and time are stamped as the confirmer; if both are 0, the stamp
                    // is cleared.
                    if ((e.Column.Name == "BL_QUESTION" || e.Column.Name == "BL_CONFIRMED") && (gv_FEE_APPLY.GetFocusedRowCellValue(BL_QUESTION).ToString() == "1" || gv_FEE_APPLY.GetFocusedRowCellValue(BL_CONFIRMED).ToString() == "1"))
                    {
                        gv_FEE_APPLY.SetFocusedRowCellValue(COMFIRM_SITE, BaseInfoCommon.CurrentUser.OWNER_SITE);
                        gv_FEE_APPLY.SetFocusedRowCellValue(DEST_CONFIRMER, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        gv_FEE_APPLY.SetFocusedRowCellValue(DEST_CONFIRM_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                    else if (e.Column.Name == "BL_QUESTION" || e.Column.Name == "BL_CONFIRMED")
                    {
                        gv_FEE_APPLY.SetFocusedRowCellValue(COMFIRM_SITE, "");
                        gv_FEE_APPLY.SetFocusedRowCellValue(DEST_CONFIRMER, "" );
                        gv_FEE_APPLY.SetFocusedRowCellValue(DEST_CONFIRM_DATE, "");
                    }
                    // 问题
                    if (e.Column.Name == "BL_QUESTION" || e.Column.Name == "BL_CONFIRMED")
                    {
                        // When a flag is set, the remark becomes editable and the method returns.
                        // The menu status below is therefore reset only when both flags end at 0
                        // or a remark cell was clicked.
                        if (gv_FEE_APPLY.GetFocusedRowCellValue(BL_QUESTION).ToString() == "1" || gv_FEE_APPLY.GetFocusedRowCellValue(BL_CONFIRMED).ToString() == "1")
                        {
                            gv_FEE_APPLY.Columns["QUESTION_REMARK"].OptionsColumn.AllowEdit = true;
                            return;
                        }
                        else
                        {
                            // Both flags off also empties the remark.
                            gv_FEE_APPLY.Columns["QUESTION_REMARK"].OptionsColumn.AllowEdit = false;
                            gv_FEE_APPLY.SetFocusedRowCellValue(QUESTION_REMARK, "");    // 问题说明
                        }
                    }
                    ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.Normal.ToString());
                }
            }
        }

        private void gv_FEE_APPLY_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            // Runs as focus leaves a row and applies two rules to that row: no question on a row
            // confirmed at load, and no question without a remark.
            if (gv_FEE_APPLY.RowCount > 0)
            {
                DataRow drow = gv_FEE_APPLY.GetDataRow(e.RowHandle);
                if (drow == null)
                {
                    return;
                }
                string cellvalue = drow["BL_QUESTION"].ToString(); // 如果点击问题列
                string cellvalue_qused = drow["QUESTION_REMARK"].ToString();
                // The Original version again, so only rows confirmed at load count here.
                string lockrow = drow["BL_CONFIRMED", DataRowVersion.Original].ToString();
                if (cellvalue == "1" && lockrow == "1")// 确认时不能有问题
                {
                    XtraMessageBox.Show("已确认的数据不能勾选问题件！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    gv_FEE_APPLY.FocusedColumn = BL_QUESTION;
                    // The question flag is reset to 0 at once, and the data source is told to lock
                    // the row.
                    drow["BL_QUESTION"] = "0";
                    curDataSource1.SetLockRow(true);
                }
                else if (cellvalue == "1" && string.IsNullOrWhiteSpace(cellvalue_qused))// 问题时不能为空
                {
                    XtraMessageBox.Show("问题说明不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    gv_FEE_APPLY.FocusedColumn = QUESTION_REMARK;
                    // The data source is told to lock the row, and focus goes to the remark
                    // column.
                    curDataSource1.SetLockRow(true);
                }
                else
                    curDataSource1.SetLockRow(false);
            }
        }

        private bool ValiDate_TXT()
        {
            // Checks only the focused row, using current values rather than load-time ones, so a
            // row both confirmed and questioned in this session is caught too. Returns true when
            // nothing is selected.
            if (gv_FEE_APPLY.SelectedRowsCount > 0)
            {
                string cellvalue = gv_FEE_APPLY.GetFocusedRowCellValue(BL_QUESTION).ToString(); // 如果点击问题列
                string cellvalue_co = gv_FEE_APPLY.GetFocusedRowCellValue(BL_CONFIRMED).ToString(); // 如果点击确认列
                string cellvalue_que = gv_FEE_APPLY.GetFocusedRowCellValue(QUESTION_REMARK).ToString();
                if (cellvalue == "1" && cellvalue_co == "1")// 确认时不能有问题
                {
                    XtraMessageBox.Show("已确认的数据不能勾选问题件！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    gv_FEE_APPLY.Focus();
                    gv_FEE_APPLY.FocusedColumn = BL_QUESTION;
                    return false;                    
                }
                else if (cellvalue == "1" && string.IsNullOrWhiteSpace(cellvalue_que))// 问题时不能为空
                {
                    XtraMessageBox.Show("问题说明不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    gv_FEE_APPLY.Focus();
                    gv_FEE_APPLY.FocusedColumn = QUESTION_REMARK;
                    return false;
                }
            }
            return true;
        }

        private void gv_FEE_APPLY_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == this.BL_DEST_AUDIT)
            {
                // Replaces the numeric status with its label; values outside 0 to 6 keep their raw
                // text. The same codes choose the row colors and the status filter in BindGrid.
                switch (e.Value.ToString())
                {
                    case "0":
                        e.DisplayText = "已申请";
                        break;
                    case "1":
                        e.DisplayText = "接收方已确认";
                        break;
                    case "2":
                        e.DisplayText = "接收方超时确认";
                        break;
                    case "3":
                        e.DisplayText = "接收方认为有问题";
                        break;
                    case "4":
                        e.DisplayText = "已审核未产生预付款";
                        break;
                    case "5":
                        e.DisplayText = "审核拒绝";
                        break;
                    case "6":
                        e.DisplayText = "已扣款";
                        break;
                    default:
                        break;
                }
            }           
        }

    }
}
