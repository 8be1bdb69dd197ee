/*
 * Runs a two-level query over collected-payment write-off records. On load, lookup editors are
 * filled from local tables and the date window is preset. Serach calls BindGrid, which gathers the
 * filter editors into the shared dic (keyed mostly by each editor's Tag), sends it as
 * TAB_GOODS_QRY JSON to the summary method, and binds the result to the summary grid through
 * curDataSource1. Double-clicking a summary row reuses that same dic, rewrites its SEND_SITE and
 * BL_DISP_CONFIRM entries, fetches detail rows into the detail grid through curDataSource2, and
 * switches tabs. A query must therefore run before any row click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
namespace TALTARIA
{
    public partial class FrmGoodsPaymentCheckQuery : BaseFrm
    {
        #region 窗体变量
        /// <summary>
        /// Source of the local tables that Load uses to fill the lookup editors.
        /// </summary>
        private SQLiteBusiness sqlHttpler = new SQLiteBusiness();
        #endregion
        #region 变量
        /// <summary>
        /// Filter set from the most recent BindGrid. gv_Sum_RowClick edits it in place, so detail
        /// queries inherit every summary filter.
        /// </summary>
        Dictionary<string, string> dic = new Dictionary<string, string>();
        /// <summary>
        /// Detail rows shown on the second tab. They are replaced or cleared on each row
        /// double-click.
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// Summary rows shown on the first tab. They are replaced or cleared on each query.
        /// </summary>
        DataTable dtcount = new DataTable();
        #endregion
        #region 窗体
        public FrmGoodsPaymentCheckQuery()
        {
            InitializeComponent();
        }
        private void FrmGoodsPaymentCheckQuery_Load(object sender, EventArgs e)
        {

            #region 下拉数据集绑定
            DataTable dtSend = sqlHttpler.GetSqliteData("loginSiteEmployeeOwner");
            DataTable dtSitel = sqlHttpler.GetSqliteData("loginSiteOwner");
            // An editor is configured only when its table has rows; with an empty table it is left
            // as designed.
            if (Utility.GetRowCount(dtSitel) > 0)
            {
                cbe_SEND_SITE.SetButtonEditConfig(dtSitel, LocalDataType.TAB_SITE);
            }
            DataTable dtDelivery = sqlHttpler.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(dtDelivery) > 0)
            {
                cbe_DISPATCH_SITE.SetButtonEditConfig(dtDelivery, LocalDataType.TAB_SITE);
            }
            DataTable dtEmployee = sqlHttpler.GetSqliteData("loginSiteEmployeeOwner");
            if (Utility.GetRowCount(dtEmployee) > 0)
            {
                cbe_SEND_OWNER_RANGE.SetButtonEditConfig(dtEmployee, LocalDataType.TAB_EMPLOYEE);
            }
            DataTable dtRange = sqlHttpler.GetSqliteData("TAB_RANGE");
            if (Utility.GetRowCount(dtRange) > 0)
            {
                cb_RANGE_NAME.SetButtonEditConfig(dtRange, LocalDataType.TAB_RANGE);
            }
            //财务中心默认当前用户的上级财务中心
            cbe_SEND_FINANCE_CENTER.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;

            #endregion
            // Only the date part is formatted; the time is fixed text. Opened on day D, the window
            // runs from D-1 08:00:00 to D 07:59:59, one second short of 24 hours.
            date_Start.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 08:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 07:59:59");
        }
        /// <summary>
        ///查询
        /// </summary>
        public override void Serach()
        {
            BindGrid();
            // Index 0 is xtraTabPage1, the summary page. The switch also happens when BindGrid
            // returns early on a validation message.
            xtc_tab.SelectedTabPageIndex = 0;
        }
        #endregion
        #region 绑定数据
        //绑定数据 汇总数据
        private void BindGrid()
        {
            try
            {
                ShowWait();
                // A fresh dictionary per query, so keys written by earlier row double-clicks do
                // not carry into a new summary.
                dic = new Dictionary<string, string>();
                // Any bill-code text takes over the whole query: dates and every other filter are
                // skipped, and only BILL_CODE plus SITE_NAME are sent.
                if (!string.IsNullOrWhiteSpace(txt_BILL_CODE.Text))
                {
                   string[] lines= txt_BILL_CODE.Lines;
                    StringBuilder sbText = new StringBuilder();
                    foreach (string line in lines)
                    {
                        // Each line is trimmed, uppercased and comma-terminated. Lines " ab1 " and
                        // "cd2" give "AB1,CD2," and the Trim below gives "AB1,CD2". A blank middle
                        // line leaves an empty entry, as in "A,,B", because Trim(',') only strips
                        // the ends.
                        sbText.AppendFormat("{0},",line.Trim().ToUpper());
                    }
                    //语句拼接存储过程解析传输

                   string  strWhere = sbText.ToString().Trim(',');

                    dic.Add(txt_BILL_CODE.Tag.ToString(), strWhere);
                }
                else
                {
                    string timeColumn = string.Empty;
                    // The index follows the designer's item order: send, hedging, dispatch
                    // (sign-off), write-off time. Any other index leaves timeColumn empty.
                    switch (ddl_SelectDate.SelectedIndex)
                    {
                        case 0:
                            timeColumn = "SEND_DATE";
                            break;
                        case 1:
                            timeColumn = "HEDGING_DATE";
                            break;
                        case 2:
                            timeColumn = "DISPATCH_DATE";
                            break;
                        case 3:
                            timeColumn = "DISP_CONFIRM_TIME";
                            break;
                    }
                    //语句拼接存储过程解析传输

                    string strDateBegin = date_Start.Text.Trim();
                    string strDateEnd = date_End.Text.Trim();
                    // Each validation closes the wait overlay before its message box and returns
                    // before any server call.
                    if (string.IsNullOrWhiteSpace(strDateBegin))
                    {
                        CloseWait();
                        XtraMessageBox.Show("开始时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_Start.Focus();
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(strDateEnd))
                    {
                        CloseWait();
                        XtraMessageBox.Show("结束时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    // Unparseable text throws here and lands in the outer catch, which shows the
                    // exception message.
                    DateTime dbeginDate=Convert.ToDateTime(strDateBegin);
                    DateTime dendDate = Convert.ToDateTime(strDateEnd);

                    if (Convert.ToDateTime(strDateEnd) < Convert.ToDateTime(strDateBegin))
                    {
                        CloseWait();
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    // A start of day 1 08:00:00 allows an end up to day 32 08:00:00 exactly; one
                    // second later is rejected.
                    if (dendDate > dbeginDate.AddDays(31))
                    {
                        CloseWait();
                        XtraMessageBox.Show("查询时间范围应小于31天！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    // timeColumn tells the server which date column the range applies to. The
                    // trimmed text is sent under the Tags "beginDate" and "endDate", not the
                    // parsed DateTime values.
                    dic.Add("timeColumn", timeColumn);
                    dic.Add(date_Start.Tag.ToString(), strDateBegin);
                    dic.Add(date_End.Tag.ToString(), strDateEnd);


                    // The optional site, range and owner filters are added only when non-blank.
                    // The range text is checked and sent untrimmed, unlike the others.
                    if (!string.IsNullOrWhiteSpace(cb_RANGE_NAME.Text))
                    {
                        dic.Add(cb_RANGE_NAME.Tag.ToString(), cb_RANGE_NAME.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cbe_SEND_SITE.Text.Trim()))
                    {
                        dic.Add(cbe_SEND_SITE.Tag.ToString(), cbe_SEND_SITE.Text.Trim());
                    }
                    if (!string.IsNullOrWhiteSpace(cbe_DISPATCH_SITE.Text.Trim()))
                    {
                        dic.Add(cbe_DISPATCH_SITE.Tag.ToString(), cbe_DISPATCH_SITE.Text.Trim());
                    }
                    if (!string.IsNullOrWhiteSpace(cbe_SEND_OWNER_RANGE.Text.Trim()))
                    {
                        dic.Add(cbe_SEND_OWNER_RANGE.Tag.ToString(), cbe_SEND_OWNER_RANGE.Text.Trim());
                    }

                    // "全部" adds no key. The other two choices map to "1" or "0", except
                    // cbe_STATUS, whose displayed text is sent as is.
                    if (cbe_BL_SIGNS_MARKING.Text != "全部")
                    {
                        dic.Add(cbe_BL_SIGNS_MARKING.Tag.ToString(), cbe_BL_SIGNS_MARKING.Text == "已签收" ? "1" : "0");
                    }
                    if (cbe_STATUS.Text != "全部")
                    {
                        dic.Add(cbe_STATUS.Tag.ToString(), cbe_STATUS.Text);
                    }
                    if (cbe_BL_QUESTION_ID.Text != "全部")
                    {
                        dic.Add(cbe_BL_QUESTION_ID.Tag.ToString(), cbe_BL_QUESTION_ID.Text == "是问题件" ? "1" : "0");
                    }
                    if (cbe_BL_DISP_CONFIRM.Text != "全部")
                    {
                        dic.Add(cbe_BL_DISP_CONFIRM.Tag.ToString(), cbe_BL_DISP_CONFIRM.Text == "已核销" ? "1" : "0");
                    }
                    // This flag key is not tied to any editor's Tag.
                    if (ck_Owner.Checked)
                    {
                        dic.Add("SEND_OWNER_RANGE_NULL", "1");
                    }
                    // Checked sends BL_CHECK = "0"; unchecked adds nothing.
                    if (ck_BL_CHECK.Checked)
                    {
                        dic.Add(ck_BL_CHECK.Tag.ToString(), "0");
                    }
                    // Always sent, even when empty. Load prefills this disabled editor with the
                    // user's superior finance center.
                    dic.Add(cbe_SEND_FINANCE_CENTER.Tag.ToString(), cbe_SEND_FINANCE_CENTER.Text.Trim());
                }
                // Added in both branches. No editor Tag equals SITE_NAME, so Dictionary.Add cannot
                // hit a duplicate key here.
                dic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string strOutJson = JsonConvertHelper.DicToTableJson(dic, "TAB_GOODS_QRY");

                DataSet tranData = HttpHelper.TransData(ServerName.IBLL数据引擎服务, MethodName.qryGOODS_PAYMENG_CHECK, strOutJson);

                if (Utility.IsTranOK(tranData))
                {
                    // An empty result clears the rows of the existing table so its columns stay
                    // bound. Otherwise the server's table replaces the reference.
                    if (Utility.GetRowCount(tranData.Tables[0]) == 0)
                    {
                        dtcount.Rows.Clear();
                    }
                    else
                    {
                        dtcount = tranData.Tables[0];
                    }
                }
                else
                {
                    CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Dropping the grid filter before rebinding keeps an old filter from hiding the
                // new rows.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dtcount;
                // Marks every loaded row as unchanged.
                dtcount.AcceptChanges();

            }
            catch (Exception ex)
            {
                // Errors, including date-parse failures, are logged and shown rather than
                // rethrown.
                CloseWait();
                LogHelper.Error("代收款核销查询操作报错", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached after success and after the catch; the early returns close the overlay
            // themselves.
            CloseWait();
        }
        #endregion

        #region 按钮事件
        private void sb_ClearCode_Click(object sender, EventArgs e)
        {
            // With the box empty, the next query falls back to the date-based filters.
            txt_BILL_CODE.Text = string.Empty;


        }
        public override void Exit()
        {
            this.Close();

        }

        //导出按钮事件
        public override void Export()
        { 
            
            // Tab 0 exports the summary grid's data source; any other tab exports the detail
            // grid's.
            if(xtc_tab.SelectedTabPageIndex==0)
            {
                curDataSource1.ExportData(this.Name);
            }
            else
            {
                curDataSource2.ExportData(this.Name);
            }
        }
        #endregion
        #region 数据操作事件
        //双击查看明细
        private void gv_Sum_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a left double-click on a data row counts; negative row handles are ignored.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                // The focused column's name decides which write-off state the detail query
                // requests.
                string columnName = gv_Sum1.FocusedColumn.Name;
                DataRow dr = gv_Sum1.GetFocusedDataRow();
                if (dr != null)
                {
                    try
                    {

                        ShowWait();
                        string strSEND_SITE = string.Empty;
                        // With view-all checked, SEND_SITE is dropped so the detail covers every
                        // send site under the other filters. Otherwise it is pinned to the clicked
                        // row's site. Remove comes before Add so Add never meets an existing key.
                        if (ck_ViewAll.Checked)
                        {
                            dic.Remove("SEND_SITE");
                        }
                        else
                        {
                            //点击完后再设置 网点查询 ，保障页面显示一致
                            dic.Remove("SEND_SITE");
                            dic.Add("SEND_SITE", dr["SEND_SITE"].ToString());
                        }
                        //点击完后再设置 核销状态，保障页面显示一致
                        if (columnName == "CONFIRMCOUNT" || columnName == "CONFIRMMONEY")
                        {
                            // The write-off columns force "1" and the not-written-off columns
                            // force "0".
                            dic.Remove("BL_DISP_CONFIRM");
                            dic.Add("BL_DISP_CONFIRM", "1");
                        }
                        else if (columnName == "NOTCONFIRMCOUNT" || columnName == "NOTDONFIRMMONEY")
                        {
                            dic.Remove("BL_DISP_CONFIRM");
                            dic.Add("BL_DISP_CONFIRM", "0");
                        }
                        else
                        {
                            // Other columns restore the combo's choice, because an earlier click
                            // may have overwritten it.
                            dic.Remove("BL_DISP_CONFIRM");
                            if (cbe_BL_DISP_CONFIRM.Text != "全部")
                            {
                                if (cbe_BL_DISP_CONFIRM.Text == "已核销")
                                {
                                    dic.Add("BL_DISP_CONFIRM", "1");
                                }
                                else
                                {
                                    dic.Add("BL_DISP_CONFIRM", "0");
                                }
                            }
                        }
                        // Same dic and table name as the summary, but sent to the detail method.
                        string strOutJson = JsonConvertHelper.DicToTableJson(dic, "TAB_GOODS_QRY");
                        DataSet tranData = HttpHelper.TransData(ServerName.IBLL数据引擎服务, MethodName.qryGOODS_PAYMENG_CHECK_DETAIL, strOutJson);
                        if (Utility.IsTranOK(tranData))
                        {
                            if (Utility.GetRowCount(tranData.Tables[0]) == 0)
                            {
                                dtInfo.Rows.Clear();
                            }
                            else
                            {
                                // When bill codes were typed, the rows go through
                                // Utility.SortTable with the input lines and the BILL_CODE column.
                                if (!string.IsNullOrWhiteSpace(txt_BILL_CODE.Text) && txt_BILL_CODE.Lines != null && txt_BILL_CODE.Lines.Length > 0)
                                {
                                    dtInfo = Utility.SortTable(tranData.Tables[0], txt_BILL_CODE.Lines, "BILL_CODE");
                                }
                                else
                                {
                                    dtInfo = tranData.Tables[0];
                                }
                            }
                            // The filter is cleared and the grid rebound even when dtInfo was only
                            // emptied in place.
                            curDataSource2.RemoveFilter();
                            curDataSource2.DataSource = dtInfo;
                        }
                        else
                        {
                            CloseWait();
                            XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // The detail tab opens only after a successful call; a failed call returns
                        // before this line.
                        xtc_tab.SelectedTabPageIndex = 1;
                    }
                    catch (Exception ex)
                    {
                        CloseWait();
                        LogHelper.Error("代收款核销查询明细操作报错", ex);
                        XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    CloseWait();
                }
            }
        }

        //自定义排序
        /// <summary>
        /// 按单号顺序重排数据
        /// </summary>
        /// <param name="dt">需排序的数据表</param>
        /// <param name="pids">排序的顺序</param>
        private DataTable SortTable(DataTable dt, string[] pids)
        {

            // Builds the result from dt's schema. For each id, in order, it imports the matching
            // rows. Ids ["B","A"] put B's rows before A's; an id with no match adds nothing, a
            // repeated id imports its rows again, and empty ids are skipped.
            DataTable dtClone = dt.Clone();   //克隆dt 的结构，包括所有 DataTable 的架构和约束。   
            for (int i = 0; i < pids.Length; i++)
            {
                if (pids[i] != string.Empty) //若pid[i]不是""
                {
                    //从dt中查找 单号==pids[i] 的所有记录
                    DataRow[] dr = dt.Select("bill_code='" + pids[i].Replace("'", "''") + "'");
                    if (dr.Length > 0)   //若记录数大于0
                    {
                        foreach (DataRow dr_in in dr)
                            dtClone.ImportRow(dr_in);  //将dr导入到dtclone
                    }
                }
            }
            return dtClone;
        }
        /// <summary>
        /// 区域改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_RANGE_NAME_TextChanged(object sender, EventArgs e)
        {
        }
        //设置聚焦行颜色
        private void gv_Sum_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Paints the focused summary row salmon; all other rows keep their default look.
            if (e.RowHandle == gv_Sum1.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.Salmon;
            }

        }

        private void gv_Detail_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Same highlight for the focused detail row.
            if (e.RowHandle == gv_Detail1.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.Salmon;
            }
        }
        #endregion
    }
}
