/*
 * Queries goods-payment advance data for an account balance grid, a daily summary grid, a per-site
 * summary grid and an editable detail grid, and saves confirmation flags from the detail grid.
 * BindBalance, BindPaymentDay and BindAccountDetail each build a string dictionary of filters,
 * serialize it with JsonConvertHelper.DicToTableJson and send it through HttpHelper.TransData.
 * Each then binds the first returned table to a grid data source. Double-clicking a summary cell
 * copies the saved filter dictionary (dicDay or dicSite), narrows it to that row's site and the
 * clicked column's balance type, and loads matching details into a second tab page. In the detail
 * grid, confirmation flags are toggled per cell or across all of dt_data, and btn_Save copies the
 * modified rows into dt_clone and posts them; this needs Init to have created dt_clone's columns
 * and BindAccountDetail to have called AcceptChanges first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using System.Text;

namespace TALTARIA
{
    /// <summary>
    /// 货款预付款查询
    /// </summary>
    public partial class FrmGoodsPaymentAdvanceQuery : BaseFrm
    {
        /// <summary>
        /// 双击单元格触发，判断查询明细 按日账户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_DayCount_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Only a left double-click drills down; single clicks and right clicks fall through
            // without any request.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                // Hit-testing the mouse point finds the clicked column, which RowClickEventArgs
                // does not give directly; clicks on headers, footers or empty space fail the InRow
                // check and do nothing.
                GridHitInfo info = gv_DayCount.CalcHitInfo(new Point(e.X, e.Y));
                if (info.InRow && info.Column != null)
                {
                    try
                    {
                        // A new dictionary is filled from dicDay so that the summary's saved
                        // filters stay unchanged for the next drill-down.
                        Dictionary<string, string> tabArgs = new Dictionary<string, string>();

                        foreach (string key in dicDay.Keys)
                        {
                            tabArgs.Add(key, dicDay[key]);
                        }
                        // Any site filter left from the summary query is replaced by the clicked
                        // row's site, because Dictionary.Add throws on a duplicate key; the value
                        // is read from the focused row, which the click has just focused.
                        if (tabArgs.ContainsKey("SITE_NAME"))
                        {
                            tabArgs.Remove("SITE_NAME");
                        }
                        tabArgs.Add("SITE_NAME", gv_DayCount.GetFocusedRowCellValue(this.SITE_NAME3).ToString());

                        // The clicked column's Name picks the BALANCE_TYPE text sent to the
                        // server; a double-click on any other column, such as the site or date,
                        // returns without a request.
                        switch (info.Column.Name)
                        {
                            case "SEND_GOODSPAYMENT":
                                tabArgs.Add("BALANCE_TYPE", "寄件货款");
                                break;
                            case "DISP_GOODSPAYMENT":
                                tabArgs.Add("BALANCE_TYPE", "派件货款");
                                break;
                            case "PAYMENT1":
                                tabArgs.Add("BALANCE_TYPE", "货款财付通充值");
                                break;
                            case "PAYMENT2":
                                tabArgs.Add("BALANCE_TYPE", "货款财付通提现");
                                break;
                            case "PAYMENT3":
                                tabArgs.Add("BALANCE_TYPE", "货款充值");
                                break;
                            case "PAYMENT4":
                                tabArgs.Add("BALANCE_TYPE", "货款提现");
                                break;
                            case "PAYMENT5":
                                tabArgs.Add("BALANCE_TYPE", "货款调整");
                                break;
                            default:
                                return;
                        }

                        // The summary's whole date range is dropped; Dictionary.Remove just
                        // returns false when a key is absent, so these lines work whether or not
                        // the summary set them.
                        tabArgs.Remove("beginDate");
                        tabArgs.Remove("endDate");

                        // Both bounds come from the row's SETTLE_DATE, so the detail covers
                        // exactly that one day: a settle date on some day becomes that day at
                        // 00:00:00 and the same day at 23:59:59. A null or unparsable SETTLE_DATE
                        // throws here and is caught and shown below.
                        string startTime = Convert.ToDateTime(gv_DayCount.GetFocusedRowCellValue(this.SETTLE_DATE).ToString()).ToString("yyyy-MM-dd 00:00:00");
                        string endTime = Convert.ToDateTime(gv_DayCount.GetFocusedRowCellValue(this.SETTLE_DATE).ToString()).ToString("yyyy-MM-dd 23:59:59");

                        tabArgs.Add("beginDate", startTime);
                        tabArgs.Add("endDate", endTime);
                        // BL_CONFIRM is fixed to "1", the same value BindAccountDetail sends for
                        // the detail list.
                        tabArgs.Add("BL_CONFIRM", "1");

                        string tabArg = JsonConvertHelper.DicToTableJson(tabArgs, "TAB_BALANCE_DETAIL1_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.DB_CITYSIM, MethodName.qryADVANCE_PAYMENT_DETAILS, tabArg);
                        if (Utility.IsTranOK(ds))
                        {
                            // Page index 1 of the first tab control is brought forward, and
                            // RemoveFilter clears any grid filter from an earlier drill-down so
                            // every returned row is visible.
                            xtraTabControl1.SelectedTabPageIndex = 1;
                            curDataSource5.RemoveFilter();
                            curDataSource5.DataSource = ds.Tables[0];
                        }
                        else
                        {
                            // On a failed transaction, the previously loaded detail stays on
                            // screen.
                            XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Parsing, hit-test and request exceptions are logged and shown, and the
                        // grids keep their previous contents.
                        LogHelper.Error("货款预付款查询：查询操作报错", ex);
                        XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// 双击单元格触发，判断查询明细 按网点账户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_SiteCount_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Same flow as the day grid handler, but it starts from dicSite and never touches the
            // date keys, so the detail uses whatever date range the per-site summary query stored
            // there.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                GridHitInfo info = gv_SiteCount.CalcHitInfo(new Point(e.X, e.Y));
                if (info.InRow && info.Column != null)
                {
                    try
                    {
                        Dictionary<string, string> tabArgs = new Dictionary<string, string>();

                        foreach (string key in dicSite.Keys)
                        {
                            tabArgs.Add(key, dicSite[key]);
                        }
                        if (tabArgs.ContainsKey("SITE_NAME"))
                        {
                            tabArgs.Remove("SITE_NAME");
                        }
                        tabArgs.Add("SITE_NAME", gv_SiteCount.GetFocusedRowCellValue(this.SITE_NAME3).ToString());

                        // Column names here end in 1, and the two payment-channel cases send
                        // different recharge and withdrawal type text from the day grid's PAYMENT1
                        // and PAYMENT2 cases; any other column returns without a query.
                        switch (info.Column.Name)
                        {
                            case "SEND_GOODSPAYMENT1":
                                tabArgs.Add("BALANCE_TYPE", "寄件货款");
                                break;
                            case "DISP_GOODSPAYMENT1":
                                tabArgs.Add("BALANCE_TYPE", "派件货款");
                                break;
                            case "PAYMENT11":
                                tabArgs.Add("BALANCE_TYPE", "货款支付宝充值");
                                break;
                            case "PAYMENT21":
                                tabArgs.Add("BALANCE_TYPE", "货款支付宝提现");
                                break;
                            case "PAYMENT31":
                                tabArgs.Add("BALANCE_TYPE", "货款充值");
                                break;
                            case "PAYMENT41":
                                tabArgs.Add("BALANCE_TYPE", "货款提现");
                                break;
                            case "PAYMENT51":
                                tabArgs.Add("BALANCE_TYPE", "货款调整");
                                break;
                            default:
                                return;
                        }

                        string tabArg = JsonConvertHelper.DicToTableJson(tabArgs, "TAB_BALANCE_DETAIL1_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.DB_CITYSIM, MethodName.qryADVANCE_PAYMENT_DETAILS, tabArg);
                        if (Utility.IsTranOK(ds))
                        {
                            // Results go to page 1 of the second tab control and to
                            // curDataSource6, leaving the day drill-down's grid untouched.
                            xtraTabControl2.SelectedTabPageIndex = 1;
                            curDataSource6.RemoveFilter();
                            curDataSource6.DataSource = ds.Tables[0];
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error("货款预付款查询：查询操作报错", ex);
                        XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// 记录明细单元格点击事件 编辑确认栏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_BalanceDetail_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // A user whose TYPE equals the finance-centre value can only edit the centre
            // confirmation columns, and every other user can only edit the site columns, so one
            // click never changes both sets.
            if (BaseInfoCommon.CurrentUser.TYPE == "财务中心")
            {
                // Clicks on any other column are ignored, so the row keeps the values it was
                // loaded with.
                if (e.Column == this.BL_CENTER)
                {
                    // The flag is flipped as a string: "0" becomes "1", and anything else,
                    // including "1", becomes "0".
                    this.gv_BalanceDetail.SetFocusedRowCellValue(this.BL_CENTER, e.CellValue.ToString() == "0" ? "1" : "0");

                    // The branch is chosen from e.CellValue as the click event delivered it. The
                    // "1" case stamps the current employee name and the time as yyyy-MM-dd
                    // HH:mm:ss and blanks the identity column, and every other value clears the
                    // name and time.
                    switch (e.CellValue.ToString())
                    {
                        case "1":
                            gv_BalanceDetail.SetFocusedRowCellValue(this.CENTER_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                            gv_BalanceDetail.SetFocusedRowCellValue(this.CENTER_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            gv_BalanceDetail.SetFocusedRowCellValue(this.CENTER_DATE_IDENTITY, "");
                            break;
                        default:
                            gv_BalanceDetail.SetFocusedRowCellValue(this.CENTER_MAN, "");
                            gv_BalanceDetail.SetFocusedRowCellValue(this.CENTER_DATE, "");
                            // 编辑确认的时候保证日期不会被为空because装载的list中field资料有时候为null
                            gv_BalanceDetail.SetFocusedRowCellValue(this.CENTER_DATE_IDENTITY, "1");
                            break;
                    }
                }
            }
            else
            {
                // This mirrors the centre branch column for column, writing BL_SITE, SITE_MAN,
                // SITE_DATE and SITE_DATE_IDENTITY instead.
                if (e.Column == this.BL_SITE)
                {
                    this.gv_BalanceDetail.SetFocusedRowCellValue(this.BL_SITE, e.CellValue.ToString() == "0" ? "1" : "0");

                    switch (e.CellValue.ToString())
                    {
                        case "1":
                            gv_BalanceDetail.SetFocusedRowCellValue(this.SITE_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                            gv_BalanceDetail.SetFocusedRowCellValue(this.SITE_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            gv_BalanceDetail.SetFocusedRowCellValue(this.SITE_DATE_IDENTITY, "");
                            break;
                        default:
                            gv_BalanceDetail.SetFocusedRowCellValue(this.SITE_MAN, "");
                            gv_BalanceDetail.SetFocusedRowCellValue(this.SITE_DATE, "");
                            // 编辑确认的时候保证日期不会被为空because装载的list中field资料有时候为null
                            gv_BalanceDetail.SetFocusedRowCellValue(this.SITE_DATE_IDENTITY, "1");
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 勾选全部确认整张表数据状态 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_AllSure_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing changes when the grid shows no data rows, so toggling the box on an empty
            // result does nothing.
            if (gv_BalanceDetail.DataRowCount > 0)
            {
                if (BaseInfoCommon.CurrentUser.TYPE == "财务中心")
                {
                    // The loop writes to dt_data itself rather than through the grid view, so
                    // every row in the table is set, including rows a grid filter hides. Each
                    // write marks the row Modified, which is what btn_Save collects.
                    foreach (DataRow dr in dt_data.Rows)
                    {
                        // Checked stamps each row as confirmed by the current user at the current
                        // time; unchecked clears the confirmation and sets the identity marker.
                        if (chk_AllSure.Checked)
                        {
                            dr["BL_CENTER"] = "1";
                            dr["CENTER_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["CENTER_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["CENTER_DATE_IDENTITY"] = "";
                        }
                        else
                        {
                            dr["BL_CENTER"] = "0";
                            dr["CENTER_MAN"] = "";
                            dr["CENTER_DATE"] = "";
                            // 编辑确认的时候保证日期不会被为空because装载的list中field资料有时候为null
                            dr["CENTER_DATE_IDENTITY"] = "1";
                        }
                    }
                }
                else
                {
                    // Non-centre users get the same bulk set on the site columns only.
                    foreach (DataRow dr in dt_data.Rows)
                    {
                        if (chk_AllSure.Checked)
                        {
                            dr["BL_SITE"] = "1";
                            dr["SITE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["SITE_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["SITE_DATE_IDENTITY"] = "";
                        }
                        else
                        {
                            dr["BL_SITE"] = "0";
                            dr["SITE_MAN"] = "";
                            dr["SITE_DATE"] = "";
                            // 编辑确认的时候保证日期不会被为空because装载的list中field资料有时候为null
                            dr["SITE_DATE_IDENTITY"] = "1";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 保存修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // Moving focus to another control and then calling UpdateCurrentRow pushes any
                // value still held in the grid's active editor into dt_data; without this, the
                // last edited cell could be missing from GetChanges.
                this.ddl_SelectDate.Focus();
                gv_BalanceDetail.UpdateCurrentRow();

                //获取修改后的DataTable
                DataTable dt = dt_data.GetChanges(DataRowState.Modified);
                // GetChanges with Modified returns only rows edited since the last AcceptChanges,
                // which BindAccountDetail calls right after loading.
                if (Utility.GetRowCount(dt) > 0)
                {
                    // dt_clone is emptied first so that rows from an earlier save are not sent
                    // again. It carries GUID plus the eight confirmation columns, and Init must
                    // already have added them or these assignments throw.
                    this.dt_clone.Rows.Clear();
                    foreach (DataRow row in dt.Rows)
                    {
                        DataRow addRow = this.dt_clone.NewRow();
                        addRow["GUID"] = row["GUID"];
                        addRow["BL_CENTER"] = row["BL_CENTER"];
                        addRow["BL_SITE"] = row["BL_SITE"];
                        addRow["CENTER_MAN"] = row["CENTER_MAN"];
                        addRow["CENTER_DATE"] = row["CENTER_DATE"];
                        addRow["SITE_MAN"] = row["SITE_MAN"];
                        addRow["SITE_DATE"] = row["SITE_DATE"];
                        addRow["SITE_DATE_IDENTITY"] = row["SITE_DATE_IDENTITY"];
                        addRow["CENTER_DATE_IDENTITY"] = row["CENTER_DATE_IDENTITY"];
                        this.dt_clone.Rows.Add(addRow);
                    }
                }
                else
                {
                    // With no modified rows, a warning is shown and no request is sent.
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (Utility.GetRowCount(this.dt_clone) > 0)
                {
                    string group = JsonConvertHelper.DicToTableJson(this.dt_clone, "TAB_BALANCE_DETAIL1_UPT");
                    DataSet ds = HttpHelper.TransData(ServerName.DB_CITYSIM, MethodName.saveTAB_BALANCE_DETAIL1, group);
                    if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // The success message uses the warning icon, like the no-change message
                        // above.
                        this.curDataSource2.SucceedData();
                    }
                    else
                    {
                        // On failure, dt_data still holds its Modified rows, so pressing save
                        // again resends the same edits.
                        XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("预付款确认报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // These names must match the columns copied in btn_Save. Columns.Add with only a name
            // creates string columns, and calling Init a second time would throw on the duplicate
            // names.
            this.dt_clone.Columns.Add("GUID");
            this.dt_clone.Columns.Add("BL_CENTER");
            this.dt_clone.Columns.Add("BL_SITE");
            this.dt_clone.Columns.Add("CENTER_MAN");
            this.dt_clone.Columns.Add("CENTER_DATE");
            this.dt_clone.Columns.Add("SITE_MAN");
            this.dt_clone.Columns.Add("SITE_DATE");
            this.dt_clone.Columns.Add("SITE_DATE_IDENTITY");
            this.dt_clone.Columns.Add("CENTER_DATE_IDENTITY");
        }

        /// <summary>
        /// 绑定货款账户信息
        /// </summary>
        private void BindBalance()
        {
            try
            {
                Dictionary<string, string> tabArgs = new Dictionary<string, string>();
                // Each filter key is read from the control's Tag, which must hold the server field
                // name. A blank box sends no key, so that field is left unfiltered.
                if (!string.IsNullOrWhiteSpace(this.cur_CenterNameBalance.Text))
                {
                    tabArgs.Add(this.cur_CenterNameBalance.Tag.ToString(), this.cur_CenterNameBalance.Text);
                }
                if (!string.IsNullOrWhiteSpace(this.cur_SiteNameBalance.Text))
                {
                    tabArgs.Add(this.cur_SiteNameBalance.Tag.ToString(), this.cur_SiteNameBalance.Text);
                }
                if (!string.IsNullOrWhiteSpace(this.cur_FenboCenterBalance.Text))
                {
                    tabArgs.Add(this.cur_FenboCenterBalance.Tag.ToString(), this.cur_FenboCenterBalance.Text);
                }

                if (this.chk_NotEnoughBalance.Checked)
                {
                    // 这个条件不传递
                }

                // The account query uses its own table name and server method, separate from the
                // detail and summary queries.
                string tabArg = JsonConvertHelper.DicToTableJson(tabArgs, "TAB_BALANCE_ACCOUNT1_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.DB_CITYSIM, MethodName.qryTAB_BALANCE_ACCOUNT1, tabArg);
                if (Utility.IsTranOK(ds))
                {
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = ds.Tables[0];
                }
                else
                {
                    // On failure, the account grid keeps whatever it showed before.
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("货款预付款查询：查询操作报错", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 绑定预付款明细
        /// </summary>
        private void BindAccountDetail()
        {
            try
            {
                Dictionary<string, string> tabArgs = new Dictionary<string, string>();
                // A non-empty bill-code box takes precedence: the date, centre, site, type and
                // confirmation filters are all skipped, and only the codes and the login site are
                // sent.
                if (!string.IsNullOrWhiteSpace(this.mme_code.Text))
                {
                    string[] pids = this.mme_code.Lines;
                    StringBuilder sb = new StringBuilder();
                    foreach (string pid in pids)
                    {
                        // Each line is trimmed, upper-cased and followed by a comma, and the outer
                        // commas are then trimmed, so the lines "ab12" and " cd34 " give
                        // "AB12,CD34".
                        sb.AppendFormat("{0},", pid.Trim().ToUpper());
                    }
                    string pid1 = sb.ToString().Trim(',');
                    tabArgs.Add(this.mme_code.Tag.ToString(), pid1);
                    // loginSite is the current user's OWNER_SITE and is sent only with a code
                    // search.
                    tabArgs.Add("loginSite", BaseInfoCommon.CurrentUser.OWNER_SITE);
                }
                else
                {
                    string timeType = string.Empty;
                    // Index 0 filters on BALANCE_DATE and index 1 on FINANCE_DATE; any other index
                    // sends timeColumn as an empty string.
                    switch (this.ddl_SelectDate.SelectedIndex)
                    {
                        case 0:
                            timeType = "BALANCE_DATE";
                            break;
                        case 1:
                            timeType = "FINANCE_DATE";
                            break;
                    }
                    string date_start = this.date_Start.Text.Trim();
                    string date_end = this.date_End.Text.Trim();
                    // Both dates are required before anything is sent; focus goes back to the
                    // start box.
                    if (string.IsNullOrWhiteSpace(date_start) || string.IsNullOrWhiteSpace(date_end))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_Start.Focus();
                        return;
                    }


                    // 查询时间不能大于31天。
                    DateTime startDate = Convert.ToDateTime(this.date_Start.Text).AddDays(31);
                    // startDate holds the start plus 31 days, which is the latest end allowed. For
                    // a start at midnight on day 1, the limit is midnight on day 32, so an end on
                    // day 32 passes and any later time is rejected.
                    DateTime endDate = Convert.ToDateTime(this.date_End.Text);
                    // The order check runs before the length check, so a reversed range always
                    // gets the end-before-start message.
                    if (Convert.ToDateTime(date_end) < Convert.ToDateTime(date_start))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_End.Focus();
                        return;
                    }
                    if (endDate > startDate)
                    {
                        XtraMessageBox.Show("查询时间范围应小于31天！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_End.Focus();
                        return;
                    }


                    // Start and end are sent as typed (only trimmed, not reformatted), under the
                    // keys held in their Tags.
                    tabArgs.Add("timeColumn", timeType);
                    tabArgs.Add(this.date_Start.Tag.ToString(), this.date_Start.Text.Trim());
                    tabArgs.Add(this.date_End.Tag.ToString(), this.date_End.Text.Trim());

                    if (!string.IsNullOrWhiteSpace(this.cur_CenterName.Text))
                    {
                        tabArgs.Add(this.cur_CenterName.Tag.ToString(), this.cur_CenterName.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(this.cur_SiteName.Text))
                    {
                        tabArgs.Add(this.cur_SiteName.Tag.ToString(), this.cur_SiteName.Text);
                    }
                    // The text "全部" means no filter for that dropdown; any other text is sent as
                    // the value under the dropdown's Tag key.
                    if (this.ddl_RecPayType.Text != "全部")
                    {
                        tabArgs.Add(this.ddl_RecPayType.Tag.ToString(), this.ddl_RecPayType.Text);
                    }
                    if (this.ddl_MakeSure.Text != "全部")
                    {
                        // SelectedIndex 1 and 2 filter centre confirmation to "1" and "0", and 3
                        // and 4 filter site confirmation to "1" and "0"; index 0 or an index above
                        // 4 adds nothing.
                        switch (this.ddl_MakeSure.SelectedIndex)
                        {
                            case 1:
                                tabArgs.Add("BL_CENTER", "1");  //中心确认 =财务中心
                                break;
                            case 2:
                                tabArgs.Add("BL_CENTER", "0");  //中心确认 = 财务中心
                                break;
                            case 3:
                                tabArgs.Add("BL_SITE", "1");
                                break;
                            case 4:
                                tabArgs.Add("BL_SITE", "0");
                                break;
                        }
                    }
                    if (this.ddl_DateSource.Text != "全部")
                    {
                        tabArgs.Add(this.ddl_DateSource.Tag.ToString(), this.ddl_DateSource.Text);
                    }
                    if (this.chk_NotEnoughBalance.Checked)
                    {
                        // 这个条件不传递
                    }
                }
                // BL_CONFIRM is added after the branch, so it is sent in both the code search and
                // the date search.
                tabArgs.Add("BL_CONFIRM", "1");
                string tabArg = JsonConvertHelper.DicToTableJson(tabArgs, "TAB_BALANCE_DETAIL1_QRY");

                DataSet ds = HttpHelper.TransData(ServerName.DB_CITYSIM, MethodName.qryADVANCE_PAYMENT_DETAILS, tabArg);
                if (Utility.IsTranOK(ds))
                {
                    // A successful reply with zero rows leads to the else branch below rather than
                    // to rebinding.
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // When codes were typed, Utility.SortTable reorders the result against the
                        // typed lines on BILL_CODE so that the grid follows the entered order.
                        if ((!string.IsNullOrWhiteSpace(this.mme_code.Text)) && this.mme_code.Lines != null && this.mme_code.Lines.Length > 0)
                        {
                            this.dt_data = Utility.SortTable(ds.Tables[0], this.mme_code.Lines, "BILL_CODE");
                        }
                        else
                        {
                            this.dt_data = ds.Tables[0];
                        }

                        // 返回的list中可能没有这两个field,但保存确认时需要这两个field
                        if (!dt_data.Columns.Contains("CENTER_DATE_IDENTITY")) this.dt_data.Columns.Add("CENTER_DATE_IDENTITY");
                        if (!dt_data.Columns.Contains("SITE_DATE_IDENTITY")) this.dt_data.Columns.Add("SITE_DATE_IDENTITY");


                        // Filters are cleared before binding so that a grid filter from an earlier
                        // search cannot hide new rows; the grid is then made editable for the
                        // confirmation toggles.
                        curDataSource2.RemoveFilter();
                        curDataSource2.DataSource = this.dt_data;
                        this.gv_BalanceDetail.OptionsBehavior.Editable = true;
                        // AcceptChanges must come after the identity columns are added, so that
                        // every loaded row starts Unchanged; only later toggles then become
                        // Modified and reach btn_Save.
                        this.dt_data.AcceptChanges();
                    }
                    else
                    {
                        // With no rows, the table currently held in dt_data is emptied instead of
                        // rebinding, which also empties the grid if it is bound to that table.
                        this.dt_data.Clear();
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("货款预付款查询：查询操作报错", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 单号排序
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="pids"></param>
        /// <returns></returns>
        private DataTable SortTable(System.Data.DataTable dt, string[] pids)
        {
            // Clone copies only the schema, so the result starts empty but with the same columns
            // as dt.
            System.Data.DataTable dtNew = dt.Clone();
            for (int i = 0; i < pids.Length; i++)
            {
                // Entries equal to an empty string are skipped; whitespace-only entries are still
                // looked up.
                if (pids[i]!=string.Empty)
                {
                    // Single quotes are doubled so that a code containing a quote stays a literal
                    // inside the Select filter expression.
                    DataRow[] rows = dt.Select("bill_code='" + pids[i].Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        foreach (DataRow row in rows)
                        {
                            // Rows are imported in the order of pids, so the output follows the
                            // typed order. A code listed twice imports its rows twice, codes with
                            // no match add nothing, and rows whose code is not listed are left
                            // out.
                            dtNew.ImportRow(row);
                        }
                    }
                }
            }
            return dtNew;
        }

        /// <summary>
        /// 日账户查询
        /// </summary>
        private void BindPaymentDay()
        {
            try
            {
                string timeType = string.Empty;
                // This is the same date-column choice as in the detail search: index 0 gives
                // BALANCE_DATE, 1 gives FINANCE_DATE, and anything else gives an empty string.
                switch (this.ddl_DayDate.SelectedIndex)
                {
                    case 0:
                        timeType = "BALANCE_DATE";
                        break;
                    case 1:
                        timeType = "FINANCE_DATE";
                        break;
                }
                string date_start = this.date_StartDay.Text.Trim();
                string date_end = this.date_EndDay.Text.Trim();
                if (string.IsNullOrWhiteSpace(date_start) || string.IsNullOrWhiteSpace(date_end))
                {
                    XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.date_StartDay.Focus();
                    return;
                }

                // 查询时间不能大于31天。
                DateTime startDate = Convert.ToDateTime(this.date_StartDay.Text).AddDays(31);
                // As in the detail search, startDate is the start plus 31 days, and the end may
                // not pass it.
                DateTime endDate = Convert.ToDateTime(this.date_EndDay.Text);
                if (Convert.ToDateTime(date_end) < Convert.ToDateTime(date_start))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.date_EndDay.Focus();
                    return;
                }
                if (endDate > startDate)
                {
                    XtraMessageBox.Show("查询时间范围应小于31天！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.date_EndDay.Focus();
                    return;
                } 

                // These filters go into the dicDay field rather than a local dictionary, so
                // gv_DayCount_RowClick can later copy them, drop beginDate and endDate, and add
                // its own site and day range.
                dicDay.Add("timeColumn", timeType);
                dicDay.Add(this.date_StartDay.Tag.ToString(), this.date_StartDay.Text.Trim());
                dicDay.Add(this.date_EndDay.Tag.ToString(), this.date_EndDay.Text.Trim());

                if (!string.IsNullOrWhiteSpace(this.cur_CenterNameDay.Text))
                {
                    dicDay.Add(this.cur_CenterNameDay.Tag.ToString(), this.cur_CenterNameDay.Text);
                }
                if (!string.IsNullOrWhiteSpace(this.cur_SiteNameDay.Text))
                {
                    dicDay.Add(this.cur_SiteNameDay.Tag.ToString(), this.cur_SiteNameDay.Text);
                } 

                string tabArg = JsonConvertHelper.DicToTableJson(dicDay, "TAB_BALANCE_DETAIL1_QRY");
                // The daily summary uses qryADVANCE_DAILY_SUMMARY but sends the same
                // TAB_BALANCE_DETAIL1_QRY table name that the drill-down later uses with its copy
                // of dicDay.
                DataSet ds = HttpHelper.TransData(ServerName.DB_CITYSIM, MethodName.qryADVANCE_DAILY_SUMMARY, tabArg);
                if (Utility.IsTranOK(ds))
                {
                    curDataSource3.RemoveFilter();
                    curDataSource3.DataSource = ds.Tables[0];
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("货款预付款查询：查询操作报错", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
