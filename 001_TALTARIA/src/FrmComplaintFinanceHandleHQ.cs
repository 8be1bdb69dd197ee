/*
 * Runs a headquarters-only finance audit screen for complaint records. BindGrid builds a filter
 * dictionary from either the pasted bill numbers or a date range plus lookup filters, and sends it
 * to the arbitration service. It binds the returned table, dt_exception, to the banded grid
 * through curDataSource1, whose rules tint rows whose BL_AGREE1 or BL_CENTERCHECK1 equals "1". The
 * user ticks the audit column per row, or for all rows at once; each tick stamps the current site,
 * user, time and status "4". Save copies only the modified rows into dt_data and posts them. Load
 * must run before Save, because it creates dt_data's columns, and a query must run first, because
 * the grid starts read-only and the audit logic compares against each row's Original version.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;

namespace TALTARIA
{
    public partial class FrmComplaintFinanceHandleHQ : BaseFrm
    {
        /// <summary>
        /// Local cache used only in Load to fill the site and employee pickers.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// The grid's bound table. Its Original row values are what the server returned, and its
        /// Current values hold the user's audit edits, so the AcceptChanges calls after a query and
        /// after a save define what counts as unsaved.
        /// </summary>
        public DataTable dt_exception = new DataTable();
        /// <summary>
        /// Reusable payload table for Save. Its six columns are added in Load and must match the
        /// six fields copied per row in Save.
        /// </summary>
        DataTable dt_data = new DataTable();
        public FrmComplaintFinanceHandleHQ()
        {
            InitializeComponent();
        }

        private void FrmComplaintFinanceHandle_Load(object sender, EventArgs e)
        {
            // Fixed time parts make the default range cover the whole current day, from midnight
            // to the last second.
            date_begin.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_end.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            DataSet ds_site = sqlitehelper.GetSqliteDataSet("TAB_SITE", "");
            // Lookups are configured only when the cache has rows; otherwise the pickers keep
            // their designer defaults with no source data.
            if (Utility.GetRowCount(ds_site) > 0)
            {
                cb_EXCEPTIONSITE.SetButtonEditConfig(ds_site.Tables[0], LocalDataType.TAB_SITE);
                this.cb_EXCEPTIONSITE_SIDE.SetButtonEditConfig(ds_site.Tables[0], LocalDataType.TAB_SITE);
            }

            DataSet ds_Employer = sqlitehelper.GetSqliteDataSet("loginSiteEmployeeOwner", "");
            if (Utility.GetRowCount(ds_Employer) > 0)
            {
                cb_ANTIMAN.SetButtonEditConfig(ds_Employer.Tables[0], LocalDataType.TAB_EMPLOYEE);
                cb_BEANTI.SetButtonEditConfig(ds_Employer.Tables[0], LocalDataType.TAB_EMPLOYEE);
            }

            Dictionary<string, string> dicValues = new Dictionary<string, string>();
            string dataValue = JsonConvertHelper.DicToTableJson(dicValues, "TAB_EXCEPTION_TYPE_QRY");
            // Fetches every complaint type (the criteria dictionary is empty). If the call fails,
            // the checklist stays empty and no type filter can be sent.
            DataSet ds = HttpHelper.TransData(ServerName.ARBITRATION, MethodName.qryArbitrationTAB_EXCEPTION_TYPE, dataValue);
            if (Utility.IsTranOK(ds))
            {
                this.chk_EXCEPTION_TYPE.DataSource = ds.Tables[0];
                this.chk_EXCEPTION_TYPE.DisplayMember = "TYPE_NAME";
                this.chk_EXCEPTION_TYPE.ValueMember = "TYPE_NAME";
            }


            // Adding a field to the save payload needs both a column here and a matching copy line
            // in Save.
            dt_data.Columns.Add("EXCEPTIONID");
            dt_data.Columns.Add("BL_CENTERCHECK1");
            dt_data.Columns.Add("CENTER_CHECK_SITE1");
            dt_data.Columns.Add("CENTER_CHECK_MAN1");
            dt_data.Columns.Add("CENTER_CHECK_DATE1");
            dt_data.Columns.Add("STATUS");
        }

        public override void Serach()
        {
            BindGrid();
        }

        /// <summary>
        /// Returns silently unless the current user's owner site is exactly "总部". Bill numbers take
        /// precedence: when the memo has text, only the bill list and the two fixed flags are sent,
        /// and the date, lookup, audit-state and type filters are all ignored.
        /// </summary>
        private void BindGrid()
        {
            try
            {
                if (!BaseInfoCommon.CurrentUser.OWNER_SITE.ToString().Equals("总部"))
                {
                    return;
                }

                Dictionary<string, string> dicValues = new Dictionary<string, string>();

                #region 参数赋值
                if (!string.IsNullOrWhiteSpace(this.mem_Number.Text))
                {
                    if (!string.IsNullOrWhiteSpace(this.mem_Number.Text))
                    {
                        // Each non-blank line is upper-cased, trimmed and joined with commas. For
                        // example, the lines "ab1", "", " cd2 " become "AB1,CD2," and then
                        // "AB1,CD2" after the comma trim.
                        string[] lines = this.mem_Number.Lines;
                        StringBuilder sb = new StringBuilder();
                        foreach (var item in lines)
                        {
                            if (!string.IsNullOrWhiteSpace(item))
                            {
                                sb.AppendFormat("{0},", item.ToUpper().Trim());
                            }
                        }
                        string value = sb.ToString().Trim(',');

                        // The key comes from the memo's Tag, "BILL_CODE", set in the designer.
                        dicValues.Add(this.mem_Number.Tag.ToString(), value);
                    }
                    else
                    {
                        XtraMessageBox.Show("请输入运单编号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.mem_Number.Focus(); return;
                    }
                }
                else
                {
                    // Maps the chosen date kind to the server column to filter on. "扣款时间" maps to
                    // CENTER_CHECK_DATE, not the grid's CENTER_CHECK_DATE1. If no item matches,
                    // timeColumn is not sent.
                    if (this.date_Type.Text == "登记时间")
                    {
                        dicValues.Add("timeColumn", "REGISTER_DATE");
                    }
                    else if (this.date_Type.Text == "回复时间")
                    {
                        dicValues.Add("timeColumn", "BEANTI_DATE");
                    }
                    else if (this.date_Type.Text == "处理时间")
                    {
                        dicValues.Add("timeColumn", "CENTER_DATE");
                    }
                    else if (this.date_Type.Text == "扣款时间")
                    {
                        dicValues.Add("timeColumn", "CENTER_CHECK_DATE");
                    }

                    string beginDate = this.date_begin.Text;
                    string endDate = this.date_end.Text;
                    // A blank or reversed range aborts with a warning and moves focus. Unparseable
                    // text makes Convert.ToDateTime throw, which the outer catch logs and shows.
                    if (string.IsNullOrWhiteSpace(beginDate)
                        || string.IsNullOrWhiteSpace(endDate))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_begin.Focus(); return;
                    }
                    else if (Convert.ToDateTime(endDate) < Convert.ToDateTime(beginDate))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_end.Focus(); return;
                    }
                    // The Tags "beginDate" and "endDate" become the parameter keys.
                    dicValues.Add(this.date_begin.Tag.ToString(), this.date_begin.Text.Trim());
                    dicValues.Add(this.date_end.Tag.ToString(), this.date_end.Text.Trim());

                    // Each lookup filter is sent only when non-blank, keyed by the control's Tag,
                    // which equals the grid field name.
                    if (!string.IsNullOrWhiteSpace(this.cb_EXCEPTIONSITE.Text))
                        dicValues.Add(this.cb_EXCEPTIONSITE.Tag.ToString(), this.cb_EXCEPTIONSITE.Text);

                    if (!string.IsNullOrWhiteSpace(this.cb_EXCEPTIONSITE_SIDE.Text))
                        dicValues.Add(this.cb_EXCEPTIONSITE_SIDE.Tag.ToString(), this.cb_EXCEPTIONSITE_SIDE.Text);

                    if (!string.IsNullOrWhiteSpace(this.cb_ANTIMAN.Text))
                        dicValues.Add(this.cb_ANTIMAN.Tag.ToString(), this.cb_ANTIMAN.Text);

                    if (!string.IsNullOrWhiteSpace(this.cb_BEANTI.Text))
                        dicValues.Add(this.cb_BEANTI.Tag.ToString(), this.cb_BEANTI.Text);

                    // "全部" adds no audit filter. "已审核" sends "1" and "未审核" sends "0", both under
                    // the key BL_CENTERCHECK1 from the combo's Tag.
                    if (this.cb_AudiType.Text == "已审核")
                    {
                        dicValues.Add(this.cb_AudiType.Tag.ToString(), "1");
                    }
                    else if (this.cb_AudiType.Text == "未审核")
                    {
                        dicValues.Add(this.cb_AudiType.Tag.ToString(), "0");
                    }

                    string exceptionType = this.GetEXCEPTION_TYPE();
                    if (!string.IsNullOrWhiteSpace(exceptionType))
                    {
                        // GetEXCEPTION_TYPE leaves a trailing comma, which is removed here so the
                        // list ends on the last type.
                        dicValues.Add("EXCEPTION_TYPE", exceptionType.TrimEnd(','));
                    }
                }

                // Both flags are added on both branches. Dictionary.Add throws on a duplicate key,
                // so any new filter must use a key not already added in this method.
                dicValues.Add("isManyCodes1", "1");
                dicValues.Add("STATUS", "5");
                #endregion

                string dataValue = JsonConvertHelper.DicToTableJson(dicValues, "TAB_EXCEPTION_QRY");

                DataSet ds = HttpHelper.TransData(ServerName.ARBITRATION, MethodName.qryTAB_EXCEPTION_Deal, dataValue);
                // If the service reports failure, the grid and dt_exception are left as they were,
                // with no message.
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        if (!string.IsNullOrWhiteSpace(this.mem_Number.Text) && this.mem_Number.Lines != null && this.mem_Number.Lines.Length > 0)
                        {
                            // With bill numbers entered, the rows are reordered to follow the
                            // order typed in the memo.
                            this.dt_exception = this.SortTable(ds.Tables[0], this.mem_Number.Lines);//排序
                        }
                        else
                        {
                            this.dt_exception = ds.Tables[0];
                        }
                        // Marks the loaded values as Original. RowCellClick and the audit-all box
                        // compare against these to lock rows already audited, and Save's
                        // GetChanges sees only edits made after this point.
                        this.dt_exception.AcceptChanges();

                        // The filter is cleared before rebinding so the new rows are not hidden by
                        // a filter left from the previous result.
                        this.curDataSource1.RemoveFilter();//客户端口数据源清除过滤器
                        this.curDataSource1.DataSource = this.dt_exception;
                    }
                    else
                    {
                        // With no rows, the table is not rebound. If it has never had a schema (no
                        // earlier query returned data), Init gives it the grid's columns. Clearing
                        // then empties the still-bound table, which drops any unsaved edits.
                        if (this.dt_exception != null && this.dt_exception.Columns.Count <= 0)
                        {
                            this.Init();
                        }
                        this.dt_exception.Clear();

                    }
                }
                // Reached after any query that passes validation, even when the service failed.
                // This is the only place the grid becomes editable, since the designer sets it
                // non-editable.
                this.gv_EXCEPTION.OptionsBehavior.Editable = true;
                this.gv_EXCEPTION.OptionsBehavior.ReadOnly = false;
            }
            catch (Exception ex)
            {
                LogHelper.Error("投诉中心财务处理(总部)查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns a new table with dt's schema, holding only the rows whose bill_code appears in
        /// pids, in pids order. Blank and repeated codes are skipped. For example, pids
        /// "b2","B2","a1" give the B2 rows then the A1 rows. Several rows for one code keep dt's
        /// order, and rows not listed are dropped.
        /// </summary>
        private DataTable SortTable(DataTable dt, string[] pids)
        {
            DataTable dtNew = dt.Clone();
            HashSet<string> seen = new HashSet<string>();
            for (int i = 0; i < pids.Length; i++)
            {
                string pid = pids[i].ToUpper().Trim();
                if (pid == string.Empty || !seen.Add(pid)) continue;

                // Doubling single quotes keeps a code containing a quote from breaking the Select
                // filter expression.
                DataRow[] rows = dt.Select("bill_code='" + pid.Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    foreach (DataRow row in rows)
                    {
                        dtNew.ImportRow(row);//从原来的DataTable中导入 
                    }
                }
            }

            return dtNew;
        }


        public override void Save()
        {
            try
            {
                // Moving focus off the grid and calling UpdateCurrentRow pushes any pending cell
                // edit into the DataTable before the changes are collected.
                this.mem_Number.Focus();
                gv_EXCEPTION.UpdateCurrentRow();

                // Only Modified rows are sent. Rows reverted with RejectChanges are Unchanged
                // again and drop out.
                DataTable dt_Saves = dt_exception.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(dt_Saves) <= 0)
                {
                    XtraMessageBox.Show("没有记录需要保存", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The payload is rebuilt on every save. Values go through ToString, so null cells
                // are sent as empty strings.
                dt_data.Clear();
                foreach (DataRow row in dt_Saves.Rows)
                {
                    DataRow newrow = dt_data.NewRow();
                    newrow["EXCEPTIONID"] = row["EXCEPTIONID"].ToString();
                    newrow["BL_CENTERCHECK1"] = row["BL_CENTERCHECK1"].ToString();
                    newrow["CENTER_CHECK_SITE1"] = row["CENTER_CHECK_SITE1"].ToString();
                    newrow["CENTER_CHECK_MAN1"] = row["CENTER_CHECK_MAN1"].ToString();
                    newrow["CENTER_CHECK_DATE1"] = row["CENTER_CHECK_DATE1"].ToString();
                    newrow["STATUS"] = row["STATUS"].ToString();
                    dt_data.Rows.Add(newrow);
                }
               
                //保存数据
                string data = JsonConvertHelper.DicToTableJson(dt_data, "TAB_EXCEPTION_UPT");
                DataSet ds = HttpHelper.TransData(ServerName.ARBITRATION, MethodName.saveTAB_EXCEPTION, data);
                if (Utility.IsTranOK(ds))
                {
                    // AcceptChanges runs only on success, so a failed save keeps the edits pending
                    // for a retry. After success the new "1" values become Original, which locks
                    // those rows against un-ticking.
                    dt_exception.AcceptChanges();
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    //刷新菜单状态
                    ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.Query.ToString());
                }
                else
                {
                    XtraMessageBox.Show("保存失败,请重试！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("投诉中心财务(总部)保存，保存出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Export goes through the data source and uses the form's Name.
            this.curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// Concatenates the text of each checked item followed by a comma, or returns an empty
        /// string when nothing is checked.
        /// </summary>
        private string GetEXCEPTION_TYPE()
        {
            string value = string.Empty;
            for (int i = 0; i < this.chk_EXCEPTION_TYPE.CheckedItems.Count; i++)
            {
                value += this.chk_EXCEPTION_TYPE.CheckedItems[i].ToString() + ",";
            }
            return value;
        }

        public DataRow GetGridRow()
        {
            // Needs at least one selected row; indexing [0] on an empty selection array throws.
            int row = this.gv_EXCEPTION.GetSelectedRows()[0];
            return gv_EXCEPTION.GetDataRow(row);
        }


        /// <summary>
        /// Gives an empty dt_exception the grid's column set so bound columns resolve when the
        /// first query returns no rows. Check and amount columns are Double to match the check
        /// editors' 1/0 values and the footer sums. BL_AGREE1 backs the designer's row-colour rule.
        /// </summary>
        private void Init()
        {
            dt_exception.Columns.Add("FILE_PATH");
            dt_exception.Columns.Add("BL_CENTERCHECK", System.Type.GetType("System.Double"));
            dt_exception.Columns.Add("BL_CENTERCHECK1", System.Type.GetType("System.Double"));
            dt_exception.Columns.Add("BILL_CODE");
            dt_exception.Columns.Add("RELY_FLAG", System.Type.GetType("System.Double"));
            dt_exception.Columns.Add("BEANTI_RESULT");
            dt_exception.Columns.Add("CENTER_REPLY_SITE");
            dt_exception.Columns.Add("BEANTI_MAN");
            dt_exception.Columns.Add("BEANTI_DATE");
            dt_exception.Columns.Add("BL_AGREE", System.Type.GetType("System.Double"));
            dt_exception.Columns.Add("BL_AGREE1", System.Type.GetType("System.Double"));
            dt_exception.Columns.Add("DUTY_MAN");
            dt_exception.Columns.Add("CENTER_RESULT");
            dt_exception.Columns.Add("FORFEIT_FEE1", System.Type.GetType("System.Double"));
            dt_exception.Columns.Add("FEE1", System.Type.GetType("System.Double"));
            dt_exception.Columns.Add("CENTER_MAN");
            dt_exception.Columns.Add("CENTER_DATE");
            dt_exception.Columns.Add("EXCEPTIONSITE");
            dt_exception.Columns.Add("SUPERIOR_FINANCE_CENTER");
            dt_exception.Columns.Add("ANTIMAN");
            dt_exception.Columns.Add("ANTIMAN_PHONE");
            dt_exception.Columns.Add("EXCEPTIONSITE_SIDE");
            dt_exception.Columns.Add("DISPATCH_FINANCE_CENTER");
            dt_exception.Columns.Add("BEANTI");
            dt_exception.Columns.Add("BEANTI_DEPARTMENT");
            dt_exception.Columns.Add("EXCEPTION_TYPE");
            dt_exception.Columns.Add("FEE", System.Type.GetType("System.Double"));
            dt_exception.Columns.Add("QUESTION");
            dt_exception.Columns.Add("SITE_LINK_PHONE");
            dt_exception.Columns.Add("SITE_LINK_REMARK");
            dt_exception.Columns.Add("CENTER_LINK_PHONE");
            dt_exception.Columns.Add("CENTER_LINK_REMARK");
            dt_exception.Columns.Add("REGISTER_DATE");
            dt_exception.Columns.Add("STATUS");
            dt_exception.Columns.Add("SEND_NAME");
            dt_exception.Columns.Add("SEND_COMPANY");
            dt_exception.Columns.Add("SEND_PHONE");
            dt_exception.Columns.Add("SEND_ADDRESS");
            dt_exception.Columns.Add("RECEIVER_NAME");
            dt_exception.Columns.Add("RECEIVER_COMPANY");
            dt_exception.Columns.Add("RECEIVER_PHONE");
            dt_exception.Columns.Add("RECEIVER_ADDRESS");
            dt_exception.Columns.Add("GOODS_DETAIL");
            dt_exception.Columns.Add("CENTER_CHECK_MAN");
            dt_exception.Columns.Add("CENTER_CHECK_DATE");
            dt_exception.Columns.Add("CENTER_CHECK_SITE");
            dt_exception.Columns.Add("EXCEPTIONID");
            dt_exception.Columns.Add("CENTER_CHECK_SITE1");
            dt_exception.Columns.Add("CENTER_CHECK_MAN1");
            dt_exception.Columns.Add("CENTER_CHECK_DATE1");
        }

        private void sb_Clear_Click(object sender, EventArgs e)
        {
            this.mem_Number.Text = "";
        }
        /// <summary>
        /// Acts only on clicks in the audit column. A row whose Original value is "1" was already
        /// audited on the server and cannot be changed. Otherwise the value toggles: anything other
        /// than "1" becomes "1", and "1" becomes "0".
        /// </summary>
        private void gv_EXCEPTION_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (this.gv_EXCEPTION.SelectedRowsCount > 0)
            {
                DataRow dr = gv_EXCEPTION.GetDataRow(e.RowHandle);
                if (dr == null)
                {
                    return;
                }
                if (e.Column.Name != "BL_CENTERCHECK1")
                {
                    return;
                }
                if (dr["BL_CENTERCHECK1", System.Data.DataRowVersion.Original].ToString().Equals("1"))
                {
                    XtraMessageBox.Show("已审核不能取消！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    string old_value = gv_EXCEPTION.GetFocusedRowCellValue(BL_CENTERCHECK1).ToString();
                    gv_EXCEPTION.SetFocusedRowCellValue(BL_CENTERCHECK1, old_value == "1" ? "0" : "1");

                    // Ticking stamps the current site, employee name, time and status "4" on the
                    // row. Unticking rejects every change on the row, restoring all stamped fields
                    // at once instead of clearing them one by one.
                    if (gv_EXCEPTION.GetFocusedRowCellValue(BL_CENTERCHECK1).ToString() == "1")
                    {
                        gv_EXCEPTION.SetFocusedRowCellValue(CENTER_CHECK_SITE1, BaseInfoCommon.CurrentUser.OWNER_SITE);
                        gv_EXCEPTION.SetFocusedRowCellValue(CENTER_CHECK_MAN1, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        gv_EXCEPTION.SetFocusedRowCellValue(CENTER_CHECK_DATE1, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        gv_EXCEPTION.SetFocusedRowCellValue(STATUS, "4");
                    }
                    else
                    {
                        this.gv_EXCEPTION.GetFocusedDataRow().RejectChanges();//撤销当前行修改
                    }

                    ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.Select.ToString());
                }
            }
        }
        /// <summary>
        /// Checking ticks and stamps every row whose Original audit value is "0" or blank, and
        /// skips rows already audited. Unchecking reverts only rows that were not originally "1"
        /// but are now "1". Loop indexes 0 to DataRowCount-1 are used as row handles, so the
        /// visible data rows are covered.
        /// </summary>
        private void ck_ACK_TOPAYMONEY_CheckedChanged(object sender, EventArgs e)
        {
            int rowcount = this.gv_EXCEPTION.DataRowCount;
            if (rowcount <= 0) return;
            if (ck_AuditAll.Checked == true)
            {
                for (int i = 0; i < rowcount; i++)
                {
                    DataRow row = gv_EXCEPTION.GetDataRow(i);
                    if (row["BL_CENTERCHECK1", System.Data.DataRowVersion.Original].ToString() == "0"
                        || string.IsNullOrWhiteSpace(row["BL_CENTERCHECK1", System.Data.DataRowVersion.Original].ToString()))
                    {
                        gv_EXCEPTION.SetRowCellValue(i, this.BL_CENTERCHECK1, "1");
                        gv_EXCEPTION.SetRowCellValue(i, this.CENTER_CHECK_SITE1, BaseInfoCommon.CurrentUser.OWNER_SITE);
                        gv_EXCEPTION.SetRowCellValue(i, this.CENTER_CHECK_MAN1, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        gv_EXCEPTION.SetRowCellValue(i, this.CENTER_CHECK_DATE1, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        gv_EXCEPTION.SetRowCellValue(i, this.STATUS, "4");
                    }
                }
            }
            else
            {
                for (int i = 0; i < rowcount; i++)
                {
                    DataRow row = gv_EXCEPTION.GetDataRow(i);
                    if (row["BL_CENTERCHECK1", System.Data.DataRowVersion.Original].ToString() != "1"
                        && row["BL_CENTERCHECK1"].ToString() == "1")
                    {
                        row.RejectChanges();//撤销当前行修改
                    }
                }
            }
        }

        private void sb_Look_Click(object sender, EventArgs e)
        {
            // Needs a selected row before opening the detail form.
            if (this.gv_EXCEPTION.SelectedRowsCount <= 0)
            {
                XtraMessageBox.Show("请选择查询单号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Opens the detail form modally with type 6 and this form as owner.
            FrmComplaintSee frmComplaintsee = new FrmComplaintSee();
            frmComplaintsee.type = 6;
            frmComplaintsee.Owner = this;
            frmComplaintsee.ShowDialog();

            // Re-queries once the dialog closes. This replaces or clears dt_exception, so any
            // unsaved audit ticks are lost.
            this.BindGrid();
        }
    }
}
