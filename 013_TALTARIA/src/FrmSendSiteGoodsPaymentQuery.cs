/*
 * Queries goods-payment records from the web service with filters taken from the form's controls,
 * shows them in an editable grid, and sends contract-area edits back. On Load, local SQLite tables
 * fill the site and contract lookup editors. BindGrid builds a key/value filter set, posts it as
 * JSON, and binds the returned table to dt_date through curDataSource1. The two update buttons and
 * direct cell edits change rows of dt_date. Save and Exit then read dt_date's pending changes.
 * AcceptChanges runs after each successful load and each successful save, so only user edits since
 * then count as changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports;
using DevExpress.XtraGrid.Columns;
using System.Dynamic;
using DevExpress.XtraGrid.Views.Grid;


namespace TALTARIA
{
    public partial class FrmSendSiteGoodsPaymentQuery : BaseFrm
    {
        /// <summary>
        /// Table bound to the grid. A successful query with rows replaces it, and one with no rows
        /// clears it in place. Save and Exit judge unsaved work by its row states.
        /// </summary>
        private DataTable dt_date = new DataTable();
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        public FrmSendSiteGoodsPaymentQuery()
        {
            InitializeComponent();
        }

        private void FrmSendSiteGoodsPaymentQuery_Load(object sender, EventArgs e)
        {
            // These strings follow the editors' "yyyy-MM-dd HH:mm:ss" mask, so the default range
            // covers the whole of today.
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            // The second argument is a condition fragment that starts with " and ". Both values go
            // through EscapeQuote because they are placed inside quoted literals.
            DataTable dt = sqlitehelper.GetSqliteData("ownerEmployee", " and EMPLOYEE_NAME = '" + EscapeQuote(BaseInfoCommon.CurrentUser.EMPLOYEE_NAME) + "' and OWNER_SITE = '" + EscapeQuote(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
            if (dt.GetRowCount() > 0)
            {
                // Only the first matching row is checked. A 承包区 user gets the contract filter
                // fixed to their own name, so every date-mode query from this user includes it.
                if (dt.Rows[0]["EMPLOYEE_TYPE"].ToString()=="承包区")
                {
                    cur_Contract.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    cur_Contract.Enabled = false;
                }
            }
            // Send-site choices come from the loginSiteOwner table, while dispatch sites below use
            // the full TAB_SITE table. If a table is empty, its editor keeps its designer
            // settings, where SourceData is null.
            DataTable dt1 = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (dt1.GetRowCount() > 0)
            {
                this.cur_SendSite.SetButtonEditConfig(dt1, LocalDataType.TAB_SITE);//路由区域下网点
            }
            DataTable dt2 = sqlitehelper.GetSqliteData("TAB_SITE");
            if (dt2.GetRowCount() > 0)
            {
                this.cur_DispSite.SetButtonEditConfig(dt2, LocalDataType.TAB_SITE);
            }
            DataTable dt3 = sqlitehelper.GetSqliteData("ownerEmployee", " and employee_type='承包区'");
            if (dt3.GetRowCount() > 0)
            {
                this.cur_Contract.SetButtonEditConfig(dt3, LocalDataType.TAB_EMPLOYEE);
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted literal, for example
        /// O'Neil becomes O''Neil. Null passes through unchanged.
        /// </summary>
        private static string EscapeQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region 重写

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            BindGrid();
        }
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Moving focus off the grid ends any open cell editor, so its value reaches dt_date
            // before GetChanges is read.
            ddl_SelectDate.Focus();
            if (dt_date.GetChanges().GetRowCount()<1)
            {
                XtraMessageBox.Show("没有数据改动", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                return;
            }
            // The payload carries only the bill code and the new contract area of each changed
            // row, for example AB1 → the pickup employee's name.
            DataTable dt_Temp = new DataTable();
            dt_Temp.Columns.Add("BILL_CODE");
            dt_Temp.Columns.Add("SEND_OWNER_RANGE");
            // Only rows in the Modified state are sent. Added or deleted rows are never included.
            DataTable dt = dt_date.GetChanges(DataRowState.Modified);
            foreach (DataRow row in dt.Rows)
            {
                // Rows without a bill code are skipped.
                if (string.IsNullOrWhiteSpace(row["BILL_CODE"].ToString())) continue;
                DataRow nRow = dt_Temp.NewRow();
                nRow["BILL_CODE"] = row["BILL_CODE"];
                nRow["SEND_OWNER_RANGE"] = row["SEND_OWNER_RANGE"];
                dt_Temp.Rows.Add(nRow);
            }
            DataSet pDataSet = new DataSet();
            if (dt_Temp != null && dt_Temp.Rows.Count > 0)
            {
                dt_Temp.TableName = "TAB_GOODS_UPT";
                pDataSet.Tables.Add(dt_Temp);
            }
            var json = string.Empty;
            DataSet DsRe;
            try
            {
                json = JsonConvertHelper.MassDataSetConvertJson(pDataSet);
                DsRe = HttpHelper.TransData(ServerName.webService, MethodName.saveTAB_GOODS, json);
                if (Utility.IsTranOK(DsRe))
                {
                    // Changes are accepted only after the server confirms. After a failed or
                    // throwing call they stay pending, and Exit will still warn about them.
                    dt_date.AcceptChanges();
                    XtraMessageBox.Show("保存成功", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                }
            }
            catch (Exception e)
            {
                LogHelper.Error("寄件网点代收货款查询：保存方法报错", e);
                XtraMessageBox.Show("访问服务器失败", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
             // Undoes edits through the data-source wrapper, then turns grid editing back on.
             curDataSource1.CancelData();
             gv_SendGoods1.OptionsBehavior.ReadOnly = false;
             gv_SendGoods1.OptionsBehavior.Editable = true;
        }
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            Istool = false;
            ddl_SelectDate.Focus();
            // Warns when edits are pending. Choosing Cancel keeps the form open.
            if (dt_date.GetChanges().GetRowCount()>0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }
            this.Close();
        }
        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // The export is labelled with the form's Name.
            curDataSource1.ExportData(this.Name);
        }
        #endregion

        #region 取件员更新承包区
        private void btn_UptContract_Click(object sender, EventArgs e)
        {
            // The guard checks the selection count, but only the focused row is changed. In
            // cell-select mode this can differ from the selected cells. The designer sets this
            // button's Visible to false.
            if (gv_SendGoods1.SelectedRowsCount > 0)
            {
                FrmName = this.Name;
                ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.MODIFY.ToString());
                // The assignment marks the row Modified, which makes Save include it.
                DataRow dr = this.gv_SendGoods1.GetFocusedDataRow();
                dr["SEND_OWNER_RANGE"] = dr["TAKE_PIECE_EMPLOYEE"];
            }
        }
        /// <summary>
        /// 取件员更新承包区（所有）
        /// </summary>
        private void btn_UptContractAll_Click(object sender, EventArgs e)
        {
            // DataRowCount counts the rows the view shows, yet the loop updates every row of
            // dt_date, including rows hidden by a filter. The designer sets this button's Visible
            // to false.
            if (gv_SendGoods1.DataRowCount > 0)
            {
                FrmName = this.Name;
                ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.MODIFY.ToString());
                foreach (DataRow row in dt_date.Rows)
                {
                    row["SEND_OWNER_RANGE"] = row["TAKE_PIECE_EMPLOYEE"];
                }
            }
        }
        #endregion

        #region 清除单号
        private void btn_ClearCode_Click(object sender, EventArgs e)
        {
            // With the memo empty, the next query uses the date and filter path instead of
            // bill-code mode.
            mme_code.Text = string.Empty;
        }
        #endregion
        #region 数据改动
        private void gv_SendGoods_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Any cell edit marks this form as modified in the parent's menu. The cast requires
            // the MDI parent to be a BaseFrm.
            FrmName = this.Name;
            ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.MODIFY.ToString());
        }
        #endregion

        #region 列数据源改动转换

        private void gv_SendGoods_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Turns PROBLEM_DEAL codes into labels: 1 is 已恢复, 2 is 已处理, and 0 shows blank. Any
            // other value is shown as it is. These are the codes BindGrid sends for
            // ddl_RepairState.
            if (e.Column == PROBLEM_DEAL)
            {
                string right = e.Value.ToString().Trim();
                switch (right)
                {
                    case "1":
                        e.DisplayText = "已恢复"; break;
                    case "2":
                        e.DisplayText = "已处理"; break;
                    case "0":
                        e.DisplayText = ""; break;
                }
            }         
        }
        #endregion
        #region 查询
        /// <summary>
        /// Runs in one of two modes. Bill-code mode applies when the memo has text. Otherwise a
        /// date range plus optional filters is used. Both modes add BL_RETURN=0, send the request
        /// to qryTAB_GOODSBySendOrDisp, and rebind the grid on success.
        /// </summary>
        private void BindGrid()
        {
            try
            {
                Dictionary<string, string> args = new Dictionary<string, string>();
                string Str = string.Empty;
                string[] pids =null;
                // In bill-code mode every other filter is ignored. Only the bill codes, the user's
                // own site as SEND_SITE, and qryType=1 are sent.
                if (!string.IsNullOrWhiteSpace(mme_code.Text))//单号批量查询优先级最高
                {
                    // Each line is trimmed, upper-cased and joined with commas. For example, "
                    // ab1" and "cd2" give "AB1,CD2". A blank middle line leaves an empty entry, as
                    // in "A,,B", because Trim(',') removes commas only at the ends.
                    pids = mme_code.Lines;
                    StringBuilder sbPids = new StringBuilder();
                    foreach (string pid in pids)
                    {
                        sbPids.AppendFormat("{0},", pid.Trim().ToUpper());
                    }
                    Str = sbPids.ToString().Trim(',');
                    args.Add(mme_code.Tag.ToString(), Str);
                    args.Add("SEND_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    args.Add("qryType", "1");
                }
                else
                {
                    string dateColumn = string.Empty;
                    // Index 0–5 map to the first six dropdown items. Index 6 (签收日期) falls to the
                    // default, DISPATCH_DATE, the same as index 3.
                    switch (ddl_SelectDate.SelectedIndex)
                    {
                        case 0:
                            dateColumn = "SEND_DATE"; break;
                        case 1:
                            dateColumn = "REGISTER_DATE"; break;
                        case 2:
                            dateColumn = "PROBLEM_DEAL_DATE"; break;
                        case 3:
                            dateColumn = "DISPATCH_DATE"; break;
                        case 4:
                            dateColumn = "PROBLEM_REGIST_DATE"; break;
                        case 5:
                            dateColumn = "HEDGING_DATE"; break;
                        default:
                            dateColumn = "DISPATCH_DATE"; break;
                    }

                    string paraBeginDate = date_Start.Text.Trim();
                    string paraEndDate = date_End.Text.Trim();
                    if (string.IsNullOrWhiteSpace(paraBeginDate) || string.IsNullOrWhiteSpace(paraEndDate))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_Start.Focus();
                        return;
                    }
                    // The start plus 31 days is the latest end allowed. For a start of day D at
                    // 00:00:00, an end of D+31 at 00:00:00 passes, but one second later is
                    // rejected.
                    DateTime beginDate = Convert.ToDateTime(date_Start.Text).AddDays(31);
                    DateTime endDate = Convert.ToDateTime(date_End.Text);
                    // Order is checked before span, so a reversed range reports the order error.
                    if (Convert.ToDateTime(paraEndDate) < Convert.ToDateTime(paraBeginDate))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    if (endDate > beginDate)
                    {
                        XtraMessageBox.Show("查询时间范围应小于31天！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    args.Add("timeColumn", dateColumn);
                    args.Add(date_Start.Tag.ToString(), date_Start.Text.Trim());
                    args.Add(date_End.Tag.ToString(), date_End.Text.Trim());
                    // qryType=1 is sent only when no send site is chosen. In that case the user's
                    // own site is used as SEND_SITE.
                    if (!string.IsNullOrWhiteSpace(cur_SendSite.Text.Trim()))
                    {
                        args.Add(cur_SendSite.Tag.ToString(), cur_SendSite.Text.Trim());
                    }
                    else
                    {
                        args.Add("SEND_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        args.Add("qryType", "1");
                    }
                    if (!string.IsNullOrWhiteSpace(cur_DispSite.Text.Trim()))
                    {
                        args.Add(cur_DispSite.Tag.ToString(), cur_DispSite.Text.Trim());
                    }
                    if (!string.IsNullOrWhiteSpace(cur_Contract.Text.Trim()))
                    {
                        args.Add(cur_Contract.Tag.ToString(), cur_Contract.Text.Trim());
                    }
                    // Each control's Tag is the request key, and the two-state choice is sent as
                    // "1" or "0".
                    if (ddl_SignState.Text != "全部")
                    {
                        args.Add(ddl_SignState.Tag.ToString(), ddl_SignState.Text == "已签收" ? "1" : "0");
                    }
                    // Uses the key BL_RETURN_SEND_SITE rather than the combo's Tag, which is
                    // STATUS.
                    if (ddl_HedgeState.Text != "全部")//对冲状态
                    {
                        //已对冲的为1,未对冲的为0
                        args.Add("BL_RETURN_SEND_SITE", ddl_HedgeState.Text == "已对冲" ? "1" : "0");
                    }
                    if (ddl_IsProblem.Text != "全部")//是否问题件
                    {
                        args.Add(ddl_IsProblem.Tag.ToString(), ddl_IsProblem.Text == "是问题件" ? "1" : "0");
                    }
                    if (ddl_RepairState.Text != "全部")//恢复状态
                    {
                        // Index 1 sends "1", index 2 sends "2", and index 3 sends "0". These are
                        // the same codes CustomColumnDisplayText decodes.
                        switch (ddl_RepairState.SelectedIndex)
                        {
                            case 1:
                                args.Add(ddl_RepairState.Tag.ToString(), "1");
                                break;
                            case 2:
                                args.Add(ddl_RepairState.Tag.ToString(), "2");
                                break;
                            case 3:
                                args.Add(ddl_RepairState.Tag.ToString(), "0");
                                break;
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(ddl_ProblemRemart.Text))
                    { 
                        //问题件原因
                    }
                    if (chk_IsContract.Checked)
                    {
                        //承包区为空
                    }
                    // When the box is ticked, BL_CHECK=0 is sent. When it is clear, the key is
                    // left out.
                    if (chk_IsCheck.Checked)
                    {
                        args.Add(chk_IsCheck.Tag.ToString(), "0");
                    }
                }
                // Added in both modes, so every query asks for BL_RETURN=0.
                args.Add("BL_RETURN", "0");
                string json = JsonConvertHelper.DicToTableJson(args, "TAB_GOODS_QRY");
                ShowWait();
                DataSet ds;
                // The finally block closes the wait indicator even when the call throws. The
                // exception then reaches the outer catch, which logs it and shows its message.
                try
                {
                    ds = HttpHelper.TransData(ServerName.webService, MethodName.qryTAB_GOODSBySendOrDisp, json);
                }
                finally
                {
                    CloseWait();
                }
                if (Utility.IsTranOK(ds))
                {
                    // An empty result clears the rows of the existing table instead of replacing
                    // the table.
                    if (ds.Tables[0].GetRowCount() == 0)
                    {
                        dt_date.Rows.Clear();
                    }
                    else
                    {
                        // In bill-code mode, rows are reordered to follow the order of the entered
                        // codes.
                        if (!string.IsNullOrWhiteSpace(mme_code.Text) && pids != null && pids.Length > 0)
                        {
                            dt_date = Utility.SortTable(ds.Tables[0], pids, "BILL_CODE");
                        }
                        else
                        {
                            dt_date = ds.Tables[0];
                        }
                    }
                    // The filter is removed before rebinding, and AcceptChanges marks the loaded
                    // rows unchanged so they do not count as edits.
                    curDataSource1.RemoveFilter();
                    this.curDataSource1.DataSource = this.dt_date;
                    gv_SendGoods1.OptionsBehavior.Editable = true;
                    dt_date.AcceptChanges();
                }
                else
                {
                    // On failure, dt_date and the grid keep their previous contents.
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception e)
            {
                LogHelper.Error("寄件网点代收货款查询：查询操作报错", e);
                XtraMessageBox.Show(e.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region 公共部分
        /// <summary>
        ///按照给定的Pids排序
        /// </summary>
        /// <param name="dt">源数据</param>
        /// <param name="pids">pid字符串数组</param>
        /// <returns></returns>
        private DataTable SortTable(DataTable dt,string[] pids)
        {
            // Builds a copy of the table's schema and imports, for each non-empty pid in order,
            // every row whose bill_code matches. For pids ["B","A","X"] the result holds B's rows
            // and then A's, and X is dropped. A repeated pid imports its rows again.
            DataTable dtTemp = dt.Clone();
            for (int i = 0; i < pids.Length; i++)
            {
                if (pids[i] != string.Empty)
                {
                    DataRow[] rows = dt.Select("bill_code='" + EscapeQuote(pids[i]) + "'");
                    if (rows.Length > 0)
                    {
                        foreach (DataRow row in rows)
                        {
                            dtTemp.ImportRow(row);
                        }
                    }
                }
            }
            return dtTemp;
        }

        private void gv_SendGoods_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Paints the focused row salmon. Other rows keep their normal appearance.
            if (e.RowHandle == this.gv_SendGoods1.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.Salmon;
            }
        }
        #endregion
    }
}
