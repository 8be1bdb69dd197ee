/*
 * Lets a finance-center user query complaint records, mark them as audited and send those audit
 * changes to the server. Load fills the site and employee pickers from local SQLite tables, loads
 * complaint types from the server and builds dt_data as the upload table. BindGrid builds a filter
 * dictionary, calls the server and hands the result to curDataSource1 as dt_exception. The
 * cell-click and "audit all" handlers edit rows of dt_exception, stamping site, employee, time and
 * status "4". Save uploads only the Modified rows and then accepts the changes, and the handlers
 * read each row's Original version to refuse undoing an audit that has already been saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    /// <summary>
    /// 投诉中心财务处理
    /// </summary>
    public partial class FrmComplaintFinanceHandle : BaseFrm
    {
        /// <summary>
        /// Reads local cached tables that are used only at load to fill the lookup editors.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Table shown in the grid. BindGrid and a successful Save both call AcceptChanges, so the
        /// Original row version holds the last loaded or saved values, and Save finds edits through
        /// the Modified state.
        /// </summary>
        public DataTable dt_exception = new DataTable();
        /// <summary>
        /// Upload buffer. Load gives it six columns and Save refills it on each call, copying those
        /// fields from the changed rows of dt_exception.
        /// </summary>
        DataTable dt_data = new DataTable();

        /// <summary>
        /// 初始化
        /// </summary>
        public FrmComplaintFinanceHandle()
        {
            InitializeComponent();
        }

        private void FrmComplaintFinanceHandle_Load(object sender, EventArgs e)
        {
            // The default range covers the whole current day. The text matches the editors'
            // yyyy-MM-dd HH:mm:ss mask, so BindGrid can parse it with Convert.ToDateTime.
            date_begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_end.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            // The one site list feeds both site pickers. If the local table is empty, the pickers
            // are left unconfigured.
            DataSet dt1 = sqlitehelper.GetSqliteDataSet("TAB_SITE", string.Empty);
            if (Utility.GetRowCount(dt1) > 0)
            {
                cb_EXCEPTIONSITE.SetButtonEditConfig(dt1.Tables[0], LocalDataType.TAB_SITE);
                cb_EXCEPTIONSITE_SIDE.SetButtonEditConfig(dt1.Tables[0], LocalDataType.TAB_SITE);
            }

            // The one employee list feeds both the complainant and complained-person pickers.
            DataSet dt2 = sqlitehelper.GetSqliteDataSet("loginSiteEmployeeOwner", "");
            if (Utility.GetRowCount(dt2) > 0)
            {
                cb_ANTIMAN.SetButtonEditConfig(dt2.Tables[0], LocalDataType.TAB_EMPLOYEE);
                cb_BEANTI.SetButtonEditConfig(dt2.Tables[0], LocalDataType.TAB_EMPLOYEE);
            }

            // An empty dictionary asks for all complaint types. If the call fails, the checked
            // list stays unbound and the type filter adds nothing.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_EXCEPTION_TYPE_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.ARBITRATION, MethodName.qryArbitrationTAB_EXCEPTION_TYPE, strJson);
            if (Utility.IsTranOK(ds))
            {
                chk_EXCEPTION_TYPE.DataSource = ds.Tables[0];
                chk_EXCEPTION_TYPE.DisplayMember = "TYPE_NAME";
                chk_EXCEPTION_TYPE.ValueMember = "TYPE_NAME";
            }

            // These names must match the columns that Save reads from dt_exception rows. The
            // columns are untyped, so every value is stored as the string from ToString().
            dt_data.Columns.Add("EXCEPTIONID");//投诉单主键
            dt_data.Columns.Add("BL_CENTERCHECK");
            dt_data.Columns.Add("CENTER_CHECK_SITE");
            dt_data.Columns.Add("CENTER_CHECK_MAN");
            dt_data.Columns.Add("CENTER_CHECK_DATE");
            dt_data.Columns.Add("STATUS");
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            BindGrid();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void BindGrid()
        {
            // Has two modes. If the memo holds waybill codes, only the codes are sent. Otherwise
            // the date range and the optional filters are sent. The finance-center, status and
            // isManyCodes1 keys are added in both modes.
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(mem_Number.Text))
                {
                    if (!string.IsNullOrWhiteSpace(mem_Number.Text))
                    {
                        // Each non-blank line is uppercased and trimmed, then joined with commas.
                        // For example, lines "ab1", "", " cd2 " give "AB1,CD2". The key comes from
                        // the memo's Tag, which is "BILL_CODE".
                        string[] pids = mem_Number.Lines;
                        StringBuilder sb = new StringBuilder();
                        foreach (string item in pids)
                        {
                            if (!string.IsNullOrWhiteSpace(item))
                            {
                                sb.AppendFormat("{0},", item.ToUpper().Trim());
                            }
                        }
                        string waybillNo = sb.ToString().Trim(',');
                        dic.Add(mem_Number.Tag.ToString(), waybillNo);
                    }
                    else
                    {
                        XtraMessageBox.Show("请输入运单编号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mem_Number.Focus();
                        return;
                    }
                }
                else
                {
                    // Maps the chosen date label to the column the range applies to. The combo
                    // disables typing, so one of the four items is expected, and any other text
                    // adds no timeColumn.
                    if (date_Type.Text == "登记时间")
                    {
                        dic.Add("timeColumn", "REGISTER_DATE");
                    }
                    else if (date_Type.Text == "回复时间")
                    {
                        dic.Add("timeColumn", "BEANTI_DATE");
                    }
                    else if (date_Type.Text == "处理时间")
                    {
                        dic.Add("timeColumn", "CENTER_DATE");
                    }
                    else if (date_Type.Text == "扣款时间")
                    {
                        dic.Add("timeColumn", "CENTER_CHECK_DATE");
                    }
                    string begindate = date_begin.Text;
                    string enddate = date_end.Text;

                    if (string.IsNullOrWhiteSpace(begindate) || string.IsNullOrWhiteSpace(enddate))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_begin.Focus();
                        return;
                    }
                    // Convert.ToDateTime throws on text it cannot parse. The outer catch then logs
                    // the error and shows its message.
                    if (Convert.ToDateTime(enddate) < Convert.ToDateTime(begindate))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_end.Focus();
                        return;
                    }

                    // The keys come from the editors' Tags, "beginDate" and "endDate", and the
                    // trimmed text is sent unchanged.
                    dic.Add(date_begin.Tag.ToString(), date_begin.Text.Trim());
                    dic.Add(date_end.Tag.ToString(), date_end.Text.Trim());

                    if (!string.IsNullOrWhiteSpace(cb_EXCEPTIONSITE.Text))
                        dic.Add(cb_EXCEPTIONSITE.Tag.ToString(), cb_EXCEPTIONSITE.Text);
                    if (!string.IsNullOrWhiteSpace(cb_EXCEPTIONSITE_SIDE.Text))
                        dic.Add(cb_EXCEPTIONSITE_SIDE.Tag.ToString(), cb_EXCEPTIONSITE_SIDE.Text);
                    if (!string.IsNullOrWhiteSpace(cb_ANTIMAN.Text))
                        dic.Add(cb_ANTIMAN.Tag.ToString(), cb_ANTIMAN.Text);
                    if (!string.IsNullOrWhiteSpace(cb_BEANTI.Text))
                        dic.Add(cb_BEANTI.Tag.ToString(), cb_BEANTI.Text);

                    // "全部" adds no key, so both audited and unaudited rows come back. The Tag maps
                    // this filter to BL_CENTERCHECK with "1" or "0".
                    if (cb_AudiType.Text == "已审核")
                    {
                        dic.Add(cb_AudiType.Tag.ToString(), "1");
                    }
                    else if (cb_AudiType.Text == "未审核")
                    {
                        dic.Add(cb_AudiType.Tag.ToString(), "0");
                    }

                    // GetEXCEPTION_TYPE leaves a trailing comma, which is stripped here. If no
                    // type is checked, the key is omitted.
                    string types = GetEXCEPTION_TYPE();
                    if (!string.IsNullOrWhiteSpace(types))
                    {
                        dic.Add("EXCEPTION_TYPE", types.TrimEnd(','));
                    }
                }
                // Added in both modes, so results are limited to the current user's finance center
                // and status "5". A duplicate key here would make Dictionary.Add throw.
                dic.Add("isManyCodes1", "2");
                dic.Add("FINANCE_CENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                dic.Add("STATUS", "5");
                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_EXCEPTION_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.ARBITRATION, MethodName.qryTAB_EXCEPTION_Deal, strJson);

                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        // When codes were entered, SortTable reorders the rows to follow the memo
                        // lines.
                        if (!string.IsNullOrWhiteSpace(mem_Number.Text) && mem_Number.Lines != null && mem_Number.Lines.Length > 0)
                        {
                            dt_exception = SortTable(ds.Tables[0], mem_Number.Lines);
                        }
                        else
                        {
                            dt_exception = ds.Tables[0];
                        }
                        // Marks every loaded row Unchanged. Save then sees only edits made after
                        // this load, and the Original versions equal the loaded values.
                        dt_exception.AcceptChanges();
                        curDataSource1.RemoveFilter();
                        curDataSource1.DataSource = dt_exception;
                    }
                    else
                    {
                        // For an empty result, Init builds the column schema only when the table
                        // has none yet, which is the case before any rows have loaded. Clear then
                        // removes the previous result's rows.
                        if (dt_exception != null && dt_exception.Columns.Count <= 0)
                        {
                            Init();
                        }
                        dt_exception.Clear();
                    }
                }
                // The designer starts the view as not editable. Editing is switched on after any
                // query that does not return early or throw, even if the server call failed.
                gv_EXCEPTION.OptionsBehavior.Editable = true;
                gv_EXCEPTION.OptionsBehavior.ReadOnly = false;
            }
            catch (Exception ex)
            {
                LogHelper.Error("投诉中心财务处理查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 排序Table
        /// </summary>
        /// <param name="dt">要排序的数据</param>
        /// <param name="pids">数据排序的依据</param>
        /// <returns></returns>
        private DataTable SortTable(DataTable dt, string[] pids)
        {
            // Clone copies only the schema. Codes are walked in memo order, and blank or repeated
            // codes are skipped through the HashSet. Quotes are doubled so an apostrophe cannot
            // break the Select expression. For example, lines "b2", "a1", "B2" give the B2 rows,
            // then the A1 rows. Rows whose code is not in the list are dropped.
            DataTable dt_Result = dt.Clone();
            HashSet<string> seen = new HashSet<string>();
            for (int i = 0; i < pids.Length; i++)
            {
                string pid = pids[i].ToUpper().Trim();
                if (pid != string.Empty && seen.Add(pid))
                {
                    DataRow[] temps = dt.Select("bill_code='" + pid.Replace("'", "''") + "'");
                    if (temps.Length > 0)
                    {
                        foreach (DataRow res in temps)
                        {
                            // ImportRow copies each row with its values into the result table.
                            dt_Result.ImportRow(res);
                        }
                    }
                }
            }
            return dt_Result;
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            try
            {
                // Moving focus off the grid and calling UpdateCurrentRow pushes a pending cell
                // edit into its DataRow before the changes are collected.
                mem_Number.Focus();
                gv_EXCEPTION.UpdateCurrentRow();
                // Only rows in the Modified state are sent. Rows left untouched since the last
                // AcceptChanges stay Unchanged and are excluded.
                DataTable dt_GridView = dt_exception.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(dt_GridView) <= 0)
                {
                    XtraMessageBox.Show("没有记录需要保存", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // dt_data is reused across saves, so it is cleared first to stop rows from an
                // earlier save being sent again.
                dt_data.Rows.Clear();
                foreach (DataRow drOld in dt_GridView.Rows)
                {
                    DataRow drNew = dt_data.NewRow();
                    // ToString turns DBNull into an empty string, so missing values are sent as
                    // "".
                    drNew["EXCEPTIONID"] = drOld["EXCEPTIONID"].ToString();
                    drNew["BL_CENTERCHECK"] = drOld["BL_CENTERCHECK"].ToString();
                    drNew["CENTER_CHECK_SITE"] = drOld["CENTER_CHECK_SITE"].ToString();
                    drNew["CENTER_CHECK_MAN"] = drOld["CENTER_CHECK_MAN"].ToString();
                    drNew["CENTER_CHECK_DATE"] = drOld["CENTER_CHECK_DATE"].ToString();
                    drNew["STATUS"] = drOld["STATUS"].ToString();
                    dt_data.Rows.Add(drNew);
                }
                string strJson = JsonConvertHelper.DicToTableJson(dt_data, "TAB_EXCEPTION_UPT");
                DataSet ds = HttpHelper.TransData(ServerName.ARBITRATION, MethodName.saveTAB_EXCEPTION, strJson);
                if (Utility.IsTranOK(ds))
                {
                    // Accepting the changes only after success makes the saved audits the Original
                    // version, which the click handlers then refuse to undo. After a failure the
                    // changes stay pending, so a retry sends them again.
                    dt_exception.AcceptChanges();
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.查询.ToString());
                }
                else
                {
                    XtraMessageBox.Show("保存失败,请重试！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("投诉中心财务保存，保存出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 修改投诉单单
        /// </summary>
        public override void Modify()
        {
            // Opens FrmComplaintSee modally with type 5 and this form as owner. Unlike
            // sb_look_Click, it does not re-query when the dialog closes.
            BaseFrm.Istool = false;
            FrmComplaintSee frm = new FrmComplaintSee();
            frm.type = 5;
            frm.Owner = this;
            frm.ShowDialog();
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
            // Export is handled by curDataSource1, which is passed this form's Name.
            this.curDataSource1.ExportData(this.Name);
        }

        #region 其他操作

        /// <summary>
        /// 获取投诉类型
        /// </summary>
        /// <returns></returns>
        private string GetEXCEPTION_TYPE()
        {
            // Each checked item is followed by a comma, for example "A,B,". Nothing checked gives
            // an empty string, and the caller trims the trailing comma.
            string types = string.Empty;
            for (int i = 0; i < chk_EXCEPTION_TYPE.CheckedItems.Count; i++)
            {
                types += chk_EXCEPTION_TYPE.CheckedItems[i].ToString() + ",";
            }
            return types;
        }


        /// <summary>
        /// 获取当前绑定行数据
        /// </summary>
        /// <returns></returns>
        public DataRow GetGridRow()
        {
            // The first selected row is returned, so at least one row must be selected. With no
            // selection, rowIndex is empty and indexing it throws.
            int[] rowIndex = gv_EXCEPTION.GetSelectedRows();
            DataRow dr = gv_EXCEPTION.GetDataRow(rowIndex[0]);
            return dr;
        }

        /// <summary>
        /// 数据设置
        /// </summary>
        private void Init()
        {
            // Builds the schema used when a query returns no rows. The check-style columns are
            // Double to match the grid's check editors, whose checked and unchecked values are 1D
            // and 0D.
            dt_exception.Columns.Add("FILE_PATH");
            dt_exception.Columns.Add("BL_CENTERCHECK", Type.GetType("System.Double"));
            dt_exception.Columns.Add("BILL_CODE");
            dt_exception.Columns.Add("RELY_FLAG", Type.GetType("System.Double"));
            dt_exception.Columns.Add("BEANTI_RESULT");
            dt_exception.Columns.Add("CENTER_REPLY_SITE");
            dt_exception.Columns.Add("BEANTI_MAN");
            dt_exception.Columns.Add("BEANTI_DATE");
            dt_exception.Columns.Add("BL_AGREE", Type.GetType("System.Double"));
            dt_exception.Columns.Add("DUTY_MAN");
            dt_exception.Columns.Add("CENTER_RESULT");
            dt_exception.Columns.Add("FORFEIT_FEE1", Type.GetType("System.Double"));
            dt_exception.Columns.Add("FEE1", Type.GetType("System.Double"));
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
            dt_exception.Columns.Add("FEE", Type.GetType("System.Double"));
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

        }

        #endregion

        #region 事件

        private void sb_Clear_Click(object sender, EventArgs e)
        {
            // An empty memo switches BindGrid back to the date-range and filter mode.
            mem_Number.Text = "";
        }

       
        private void gv_EXCEPTION_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (gv_EXCEPTION.SelectedRowsCount > 0)
            {
                //获得指定行数据
                DataRow dr = gv_EXCEPTION.GetDataRow(e.RowHandle);
                if (dr == null)
                {
                    return;
                }
                // Clicks on any column other than the audit column are ignored.
                if (e.Column.Name != BL_CENTERCHECK.Name) return;

                // The Original version holds the value from the last load or save. An audit
                // already stored as "1" therefore cannot be toggled off, while an unsaved one can.
                if (dr[BL_CENTERCHECK.FieldName, DataRowVersion.Original].ToString().Equals("1"))
                {
                    XtraMessageBox.Show("已审核不能取消！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Flips the value. A "0" or empty value becomes "1" and stamps the user's site,
                // name, the current time and status "4". A "1" becomes "0", and RejectChanges then
                // restores every column of the row, clearing the stamps as well.
                string audit = gv_EXCEPTION.GetFocusedRowCellValue(BL_CENTERCHECK).ToString();
                gv_EXCEPTION.SetFocusedRowCellValue(BL_CENTERCHECK, audit == "1" ? "0" : "1");

                if (gv_EXCEPTION.GetFocusedRowCellValue(BL_CENTERCHECK).ToString() == "1")
                {
                    gv_EXCEPTION.SetFocusedRowCellValue(CENTER_CHECK_SITE, BaseInfoCommon.CurrentUser.OWNER_SITE);
                    gv_EXCEPTION.SetFocusedRowCellValue(CENTER_CHECK_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    gv_EXCEPTION.SetFocusedRowCellValue(CENTER_CHECK_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    gv_EXCEPTION.SetFocusedRowCellValue(STATUS, "4");
                }
                else
                {
                    gv_EXCEPTION.GetFocusedDataRow().RejectChanges();
                }
                ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.修改.ToString());
            }
        }

        private void ck_ACK_TOPAYMONEY_CheckedChanged(object sender, EventArgs e)
        {
            // Row indexes 0 to DataRowCount - 1 are used both as grid row handles and for
            // GetDataRow.
            int count = gv_EXCEPTION.DataRowCount;
            if (count <= 0) return;
            if (ck_AuditAll.Checked)
            {
                for (int i = 0; i < count; i++)
                {
                    //获得指定行数据
                    DataRow dr = gv_EXCEPTION.GetDataRow(i);
                    // Checking the box stamps every row whose original audit value is "0" or
                    // blank, and leaves rows already saved as audited untouched.
                    if (dr[BL_CENTERCHECK.FieldName, DataRowVersion.Original].ToString() == "0" || string.IsNullOrWhiteSpace(dr[BL_CENTERCHECK.FieldName, DataRowVersion.Original].ToString()))
                    {
                        gv_EXCEPTION.SetRowCellValue(i, BL_CENTERCHECK, "1");
                        gv_EXCEPTION.SetRowCellValue(i, CENTER_CHECK_SITE, BaseInfoCommon.CurrentUser.OWNER_SITE);
                        gv_EXCEPTION.SetRowCellValue(i, CENTER_CHECK_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        gv_EXCEPTION.SetRowCellValue(i, CENTER_CHECK_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        gv_EXCEPTION.SetRowCellValue(i, STATUS, "4");
                    }
                }
            }
            else
            {
                for (int i = 0; i < count; i++)
                {
                    //获得指定行数据
                    DataRow dr = gv_EXCEPTION.GetDataRow(i);
                    // Unchecking the box reverts only rows that were not audited when loaded but
                    // now hold "1". RejectChanges restores all of their columns, including the
                    // stamps.
                    if (dr[BL_CENTERCHECK.FieldName, DataRowVersion.Original].ToString() != "1" && dr[BL_CENTERCHECK.FieldName].ToString() == "1")
                    {
                        dr.RejectChanges();
                    }
                }
            }
        }

        /// <summary>
        /// 查询修改内容
        /// </summary>
        private void sb_look_Click(object sender, EventArgs e)
        {
            // A row must be selected before the dialog opens.
            if (gv_EXCEPTION.SelectedRowsCount <= 0)
            {
                XtraMessageBox.Show("请选择查询单号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FrmComplaintSee frm = new FrmComplaintSee();
            frm.type = 5;
            frm.Owner = this;
            frm.ShowDialog();
            // Re-runs the query with the current filters when the dialog closes. This replaces
            // dt_exception, so any unsaved audit edits in the grid are discarded.
            BindGrid();
        }
        #endregion

    }
}
