/*
 * Lets a department supervisor load fine and reward records from the remote service, mark each one
 * as passed or not passed in the grid, and submit the result. Load sets a whole-day date range and
 * fills the department and site pickers from local SQLite tables, then fetches fine types from the
 * server into dt_type for the type picker. BindGrid turns the filter controls into a parameter
 * dictionary, sends it as JSON and binds the returned table to the grid through curDataSource1.
 * The cell-click handler and the "audit all" checkbox then edit BL_APPROVE and the approver fields
 * in that table, and Save submits the edits and reloads. dt_AMERCE is the shared state:
 * AcceptChanges after each load makes the loaded values its Original version, which decides both
 * what Save finds changed and which rows may still be audited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Media;
using System.ComponentModel;
using System.Data.Odbc;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using System.Runtime;

namespace TALTARIA
{
    public partial class FrmFineManagerCheck : BaseFrm
    {
        /// <summary>
        /// Reads the local tables that fill the department and site pickers in Load.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Bound to the grid; replaced by the server table on every non-empty query, so references
        /// to an older table go stale after each search.
        /// </summary>
        public DataTable dt_AMERCE = new DataTable();//奖罚数据
        /// <summary>
        /// Stays null when the type query fails, throws or returns no rows, and then the type
        /// button opens nothing.
        /// </summary>
        System.Data.DataTable dt_type = null;//罚款类型
        public FrmFineManagerCheck()
        {
            InitializeComponent();
        }

        private void FrmFineManagerCheck_Load(object sender, EventArgs e)
        {
            // The default range runs from midnight to 23:59:59 of the current day, in the editors'
            // yyyy-MM-dd HH:mm:ss mask.
            this.date_begin.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_end.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            System.Data.DataSet ds = sqlitehelper.GetSqliteDataSet("TAB_DEPT", "");
            if (Utility.GetRowCount(ds) > 0)
            {
                cb_OPT_DEPT.SetButtonEditConfig(ds.Tables[0], LocalDataType.TAB_DEPT);
                // Single quotes are doubled because the name is pasted into the filter text; a
                // null name becomes an empty string.
                string employeeName = (BaseInfoCommon.CurrentUser.EMPLOYEE_NAME ?? "").Replace("'", "''");
                System.Data.DataTable opter = sqlitehelper.GetSqliteData("ownerEmployee", " and EMPLOYEE_NAME='" + employeeName + "'");
                if (opter != null && opter.Rows.Count > 0)
                {
                    string dEPT_NAME = opter.Rows[0]["DEPT_NAME"].ToString();
                    // When the current user's employee record is found, the department is fixed to
                    // theirs and the editor is disabled, so every query is limited to that
                    // department.
                    this.cb_OPT_DEPT.BindText(dEPT_NAME);
                    this.cb_OPT_DEPT.Enabled = false;
                }
            }
            //营业部
            System.Data.DataSet ds1 = sqlitehelper.GetSqliteDataSet("loginSiteOwner", "");
            if (Utility.GetRowCount(ds1) > 0)
            {
                // One site list feeds both the penalized-site picker and the reward-site picker.
                cb_SITE_NAME.SetButtonEditConfig(ds1.Tables[0], LocalDataType.TAB_SITE);
                cb_REWARD_NAME.SetButtonEditConfig(ds1.Tables[0], LocalDataType.TAB_SITE);
            }
            try
            {
                //罚款类型
                Dictionary<string, string> dicparameter_type = new Dictionary<string, string>();
                // Fine types are requested for the current user's superior finance center.
                dicparameter_type.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                string xml_type = JsonConvertHelper.DicToTableJson(dicparameter_type, "TAB_AMERCE_TYPE_QRY");
                System.Data.DataSet res_type = HttpHelper.TransData(ServerName.陆运, MethodName.qryTAB_AMERCE_TYPE, xml_type);
                if (Utility.IsTranOK(res_type))
                {
                    if (Utility.GetRowCount(res_type.Tables[0]) == 0)
                    {
                        // Ends Load early; since this is the last step, the only effect is that
                        // dt_type stays null.
                        return;
                    }
                    else
                    {
                        dt_type = res_type.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and shown, and the form still opens with dt_type left null.
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // The menu's search action runs BindGrid.
            BindGrid();
        }
        /// <summary>
        /// 查询数据绑定
        /// </summary>
        public void BindGrid()
        {
            try
            {
                Dictionary<string, string> dicparameter = new Dictionary<string, string>();
                // Bill numbers take priority: when the memo has text, the date range and all the
                // other filters are ignored.
                if (!string.IsNullOrWhiteSpace(this.me_Number.Text))
                {
                    string[] bill_codes = this.me_Number.Lines;
                    System.Text.StringBuilder billcodes = new System.Text.StringBuilder();
                    foreach (var item in bill_codes)
                    {
                        if (!string.IsNullOrWhiteSpace(item))
                        {
                            // Each non-blank line is upper-cased, trimmed and joined with commas;
                            // for example the lines "ab1", "" and " cd2 " give "AB1,CD2" once the
                            // trailing comma is trimmed.
                            billcodes.AppendFormat("{0},", item.ToUpper().Trim());
                        }
                    }
                    string billcode = billcodes.ToString().Trim(',');
                    // Control Tags are used as parameter keys, so changing a Tag in the designer
                    // changes the field name sent to the server.
                    dicparameter.Add(this.me_Number.Tag.ToString(), billcode);
                }
                else
                {
                    string billbegin = this.date_begin.Text;
                    string billend = this.date_end.Text;
                    // Both dates are required only when no bill numbers are given.
                    if (string.IsNullOrWhiteSpace(billbegin) || string.IsNullOrWhiteSpace(billend))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_begin.Focus();
                        return;
                    }
                    // Convert.ToDateTime throws on text it cannot parse, and the catch below
                    // reports that as a warning.
                    if (Convert.ToDateTime(billend) < Convert.ToDateTime(billbegin))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_end.Focus();
                        return;
                    }
                    // Tells the server to apply the begin and end dates to OPT_DATE.
                    dicparameter.Add("timeColumn", "OPT_DATE");
                    dicparameter.Add(this.date_begin.Tag.ToString(), this.date_begin.Text.Trim());
                    dicparameter.Add(this.date_end.Tag.ToString(), this.date_end.Text.Trim());
                    if (!string.IsNullOrWhiteSpace(this.cb_OPT_DEPT.Text))
                    {
                        dicparameter.Add(this.cb_OPT_DEPT.Tag.ToString(), this.cb_OPT_DEPT.Text);
                    }
                    // "--全部--" adds no key, so both states come back; "已通过" maps to "1" and "未通过"
                    // to "0". The designer default is "未通过", so a first search without bill
                    // numbers returns only rows with BL_APPROVE 0.
                    if (this.cb_BL_APPROVE.Text == "已通过")
                    {
                        dicparameter.Add(this.cb_BL_APPROVE.Tag.ToString(), "1");
                    }
                    else if (this.cb_BL_APPROVE.Text == "未通过")
                    {
                        dicparameter.Add(this.cb_BL_APPROVE.Tag.ToString(), "0");
                    }
                    if (!string.IsNullOrWhiteSpace(this.cb_SITE_NAME.Text))
                    {
                        dicparameter.Add(this.cb_SITE_NAME.Tag.ToString(), this.cb_SITE_NAME.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(this.cb_REWARD_NAME.Text))
                    {
                        dicparameter.Add(this.cb_REWARD_NAME.Tag.ToString(), this.cb_REWARD_NAME.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(this.cb_AMERCE_TYPE.Text))
                    {
                        dicparameter.Add(this.cb_AMERCE_TYPE.Tag.ToString(), this.cb_AMERCE_TYPE.Text);
                    }
                    // Deduction status follows the same mapping: "已扣款" is "1", "未扣款" is "0", and
                    // "--全部--" sends nothing.
                    if (this.cb_BL_AUDITED.Text == "已扣款")
                    {
                        dicparameter.Add(this.cb_BL_AUDITED.Tag.ToString(), "1");
                    }
                    else if (this.cb_BL_AUDITED.Text == "未扣款")
                    {
                        dicparameter.Add(this.cb_BL_AUDITED.Tag.ToString(), "0");
                    }
                }
                // These two keys are added on both paths, bill numbers or dates.
                dicparameter.Add("qryAll", "1");
                dicparameter.Add("LOGIN_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string xml = JsonConvertHelper.DicToTableJson(dicparameter, "TAB_AMERCE_QRY");
                System.Data.DataSet ds = HttpHelper.TransData(ServerName.陆运, MethodName.qryTAB_AMERCE, xml);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_AMERCE = ds.Tables[0];
                        // Marks the loaded values as Original; the audit-all handler and Save's
                        // change check both compare against this state.
                        dt_AMERCE.AcceptChanges();
                        // Any grid filter left from the last search is dropped before the new
                        // table is bound.
                        this.curDataSource1.RemoveFilter();
                        this.curDataSource1.DataSource = dt_AMERCE;
                    }
                    else
                    {
                        // On an empty result, a table that never had columns gets its schema from
                        // Init so the grid still has its fields; otherwise its rows are cleared so
                        // the grid shows nothing. When the call itself fails, dt_AMERCE keeps its
                        // previous rows.
                        if (dt_AMERCE != null && dt_AMERCE.Columns.Count <= 0)
                        {
                            Init();
                        }
                        else
                        {
                            dt_AMERCE.Rows.Clear();
                        }
                    }
                }
                // The view is made editable after every query; the columns still have AllowEdit
                // off, except APPROVE_REMARK while a row is marked not passed.
                this.gv_AMERCE.OptionsBehavior.Editable = true;
                this.gv_AMERCE.OptionsBehavior.ReadOnly = false;
            }
            catch (Exception ex)
            {
                LogHelper.Error("奖罚编辑报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            try
            {
                // Moving focus away and calling UpdateCurrentRow pushes any pending cell edit into
                // dt_AMERCE before its changes are checked.
                this.me_Number.Focus();
                this.gv_AMERCE.UpdateCurrentRow();
                // When no row differs from its loaded state, nothing is sent and a warning is
                // shown.
                if (Utility.GetRowCount(dt_AMERCE.GetChanges()) <= 0)
                {
                    XtraMessageBox.Show("没有记录需要保存", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                //提交的数据集
                DataSet saveDs = this.curDataSource1.CommitData("TAB_AMERCE", "saveTAB_AMERCE");
                if (Utility.IsTranOK(saveDs))
                {
                    // Reloading after a successful save replaces dt_AMERCE with fresh server data,
                    // so its change state starts over; the menu then returns to the ADD state.
                    BindGrid();
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    (this.MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, MenuStatus.ADD.ToString());
                }
                else
                {
                    XtraMessageBox.Show("保存失败,请重试！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("部门主管审核保存，保存出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 跳出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        private void sb_Clear_Click(object sender, EventArgs e)
        {
            // Only empties the memo, so the next search falls back to the date range and the other
            // filters.
            this.me_Number.Text = "";
        }
        /// <summary>
        ///初始化DataTable
        /// </summary>
        private void Init()
        {
            //只需要设置表头，数据表动态添加
            dt_AMERCE.Columns.Add("BL_APPROVE");
            // Columns are added without types. Init runs only when the table has no columns yet,
            // giving the grid fields to bind to after an empty first search.
            dt_AMERCE.Columns.Add("APPROVE_REMARK");
            dt_AMERCE.Columns.Add("TYPE_NAME");
            dt_AMERCE.Columns.Add("SITE_NAME");
            dt_AMERCE.Columns.Add("REWARD_NAME");
            dt_AMERCE.Columns.Add("AMERCE_TYPE");
            dt_AMERCE.Columns.Add("AMERCE_MONEY");
            dt_AMERCE.Columns.Add("REWARD_MONEY");
            dt_AMERCE.Columns.Add("BILL_CODE");
            dt_AMERCE.Columns.Add("AMERCE_REASON");
            dt_AMERCE.Columns.Add("AMERCE_REMARK");
            dt_AMERCE.Columns.Add("OPT_SITE");
            dt_AMERCE.Columns.Add("OPT_MAN");
            dt_AMERCE.Columns.Add("OPT_DATE");
            dt_AMERCE.Columns.Add("APPROVE_MAN");
            dt_AMERCE.Columns.Add("APPROVE_DATE");
            dt_AMERCE.Columns.Add("APPROVE_SITE");
            dt_AMERCE.Columns.Add("FINE");
        }
        /// <summary>
        /// 焦点变化显示数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_AMERCE_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // GetDataRow returns null when the focused handle is not a data row, and the detail
            // boxes then keep their previous text.
            DataRow dr = gv_AMERCE.GetDataRow(e.FocusedRowHandle);
            if (dr != null)
            {
                this.mem_BILL_CODE.Text = dr["BILL_CODE"].ToString();
                this.mem_AMERCE_REASON.Text = dr["AMERCE_REASON"].ToString();
                this.mem_AMERCE_REMARK.Text = dr["AMERCE_REMARK"].ToString();
            }
        }
        /// <summary>
        /// 全部审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ck_Adiut_CheckedChanged(object sender, EventArgs e)
        {
            //未审核通过的数据才可以审核
            int rowCount = this.gv_AMERCE.DataRowCount;
            // DataRowCount counts the data rows in the view, and the loops below use each index as
            // a row handle.
            if (rowCount <= 0)
            {
                return;
            }
            if (this.ck_AuditAll.Checked == true)
            {
                for (int i = 0; i < rowCount; i++)
                {
                    DataRow dr = this.gv_AMERCE.GetDataRow(i);
                    // Only rows whose loaded BL_APPROVE was "0" or blank are touched, so rows
                    // already passed or not passed on the server stay as they are; each is set to
                    // "1" and stamped with the current user's site, name and time.
                    if (dr["BL_APPROVE", DataRowVersion.Original].ToString() == "0" || string.IsNullOrWhiteSpace(dr["BL_APPROVE", DataRowVersion.Original].ToString()))
                    {
                        this.gv_AMERCE.SetRowCellValue(i, BL_APPROVE, "1");
                        this.gv_AMERCE.SetRowCellValue(i, APPROVE_SITE, BaseInfoCommon.CurrentUser.OWNER_SITE);
                        this.gv_AMERCE.SetRowCellValue(i, APPROVE_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        this.gv_AMERCE.SetRowCellValue(i, APPROVE_DATE, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                }
            }
            else
            {
                for (int i = 0; i < rowCount; i++)
                {
                    DataRow dr = this.gv_AMERCE.GetDataRow(i);
                    // Unchecking reverts only rows that were unaudited when loaded and now hold
                    // "1" or "2", including rows marked not passed by a click; they go back to "0"
                    // with the approver fields cleared, while APPROVE_REMARK is left as it is.
                    if ((dr["BL_APPROVE", DataRowVersion.Original].ToString() == "0" || string.IsNullOrWhiteSpace(dr["BL_APPROVE", DataRowVersion.Original].ToString())) && (dr["BL_APPROVE"].ToString() == "1" || dr["BL_APPROVE"].ToString() == "2"))
                    {
                        this.gv_AMERCE.SetRowCellValue(i, BL_APPROVE, "0");
                        this.gv_AMERCE.SetRowCellValue(i, APPROVE_SITE, "");
                        this.gv_AMERCE.SetRowCellValue(i, APPROVE_MAN, "");
                        this.gv_AMERCE.SetRowCellValue(i, APPROVE_DATE, "");
                    }
                }
            }
        }
        /// <summary>
        /// 是否通过设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_AMERCE_RowCellClick(object sender, RowCellClickEventArgs e)
        {

            // Nothing happens unless at least one cell is selected.
            if (gv_AMERCE.SelectedRowsCount > 0)
            {
                DataRow dr = gv_AMERCE.GetDataRow(((RowClickEventArgs)e).RowHandle);
                if (dr == null)
                {
                    return;
                }
                // Clicks outside the two approval columns are ignored.
                if(e.Column.Name!=BL_APPROVE.Name&&e.Column.Name!= BL_APPROVE1.Name)
                {
                    return;
                }
                // Each click on an approval column costs one server round trip to check the row's
                // current state.
                if (VliateCheckAudited(dr))//是否已经审核
                {
                    XtraMessageBox.Show("该数据已经审核！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The status is read from the focused row, while dr above comes from the clicked
                // row's handle.
                string status = this.gv_AMERCE.GetFocusedRowCellValue(BL_APPROVE).ToString();
                // Both columns bind BL_APPROVE, and their check editors show 1 as ticked under
                // "通过" and 2 as ticked under "不通过", so each column acts as a toggle and the two
                // exclude each other. Clicking the column that matches the current value clears it
                // to "0"; for example status 1 plus a click on "通过" gives 0.
                if ((status == "1" && e.Column.Name == BL_APPROVE.Name) ||
                    (status == "2" && e.Column.Name == BL_APPROVE1.Name))
                {
                    this.gv_AMERCE.SetFocusedRowCellValue(BL_APPROVE, "0");
                    // The reason column is editable only while a row is marked not passed, and the
                    // reason is cleared whenever the row leaves that state.
                    this.gv_AMERCE.Columns["APPROVE_REMARK"].OptionsColumn.AllowEdit = false;
                    this.gv_AMERCE.SetFocusedRowCellValue(APPROVE_REMARK, "");
                }
                else if ((status == "0" || status == "2") && e.Column.Name == BL_APPROVE.Name)//审核通过
                {
                    this.gv_AMERCE.SetFocusedRowCellValue(BL_APPROVE, "1");
                    this.gv_AMERCE.Columns["APPROVE_REMARK"].OptionsColumn.AllowEdit = false;
                    this.gv_AMERCE.SetFocusedRowCellValue(APPROVE_REMARK, "");
                }
                else if ((status == "0" || status == "1") && e.Column.Name == BL_APPROVE1.Name)//审核不通过
                {
                    this.gv_AMERCE.SetFocusedRowCellValue(BL_APPROVE, "2");
                    // Marking a row not passed keeps any reason already typed and opens the column
                    // so one can be entered.
                    this.gv_AMERCE.Columns["APPROVE_REMARK"].OptionsColumn.AllowEdit = true;
                }
                // After the change, rows at 1 or 2 are stamped with the current user's site, name
                // and time, and rows back at 0 have those fields cleared.
                if (this.gv_AMERCE.GetFocusedRowCellValue(BL_APPROVE).ToString() == "1" || this.gv_AMERCE.GetFocusedRowCellValue(BL_APPROVE).ToString() == "2")
                {
                    this.gv_AMERCE.SetFocusedRowCellValue(APPROVE_SITE, BaseInfoCommon.CurrentUser.OWNER_SITE);
                    this.gv_AMERCE.SetFocusedRowCellValue(APPROVE_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    this.gv_AMERCE.SetFocusedRowCellValue(APPROVE_DATE, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                else
                {
                    this.gv_AMERCE.SetFocusedRowCellValue(APPROVE_SITE, "");
                    this.gv_AMERCE.SetFocusedRowCellValue(APPROVE_MAN, "");
                    this.gv_AMERCE.SetFocusedRowCellValue(APPROVE_DATE, "");
                }
                (this.MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, MenuStatus.EDIT.ToString());
            }
        }
        /// <summary>
        /// 是否已经审核
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private bool VliateCheckAudited(DataRow dr)
        {
            try
            {
                Dictionary<string, string> dicparameter = new Dictionary<string, string>();
                //---------------------查询条件
                dicparameter.Add("GUID", dr["GUID"].ToString());
                // Queries the single record by its GUID, with none of the grid's filters.
                string xml = JsonConvertHelper.DicToTableJson(dicparameter, "TAB_AMERCE_QRY");
                System.Data.DataSet ds = HttpHelper.TransData(ServerName.陆运, MethodName.qryTAB_AMERCE, xml);
                // A failed call counts as already audited, so editing is blocked whenever the
                // server cannot confirm the state.
                if (!Utility.IsTranOK(ds))
                {
                    return true;
                }
                // Only BL_AUDITED "1" blocks editing; the row's approval state is not checked
                // here, and a record that is not found returns false.
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    //是否已扣款1:已扣款 0:未扣款
                    if (ds.Tables[0].Rows[0]["BL_AUDITED"].ToString() == "1")
                    {
                        return true;
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception is logged and reported, and the row is treated as audited.
                LogHelper.Error(exc.Message);
                XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Export is keyed by the form's Name.
            curDataSource1.ExportData(this.Name);
        }
        /// <summary>
        /// 罚款类型自定义弹出框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_AMERCE_TYPE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The picker opens only when Load managed to fetch fine types.
            if (Utility.GetRowCount(dt_type) > 0)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Maps the popup's captions to the columns of dt_type that it shows.
                dic.Add("编号", "TYPE_CODE");
                dic.Add("名称", "TYPE_NAME");
                dic.Add("奖罚原因", "KIND_REASON");
                FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_type, dic);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        // Only TYPE_NAME is copied into the editor, and BindGrid then sends that
                        // text under the AMERCE_TYPE key.
                        this.cb_AMERCE_TYPE.Text = frm.Result["TYPE_NAME"].ToString();
                    }
                }
                // The dialog is closed and disposed after every use, whatever the user chose.
                frm.Close();
                frm.Dispose();
            }
            else if (dt_type != null)
            {
                // Reached only when dt_type exists but holds no rows.
                dt_type.Rows.Clear();
            }
        }
    }
}
