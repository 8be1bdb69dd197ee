/*
 * Loads fine and reward records for finance audit, lets the user tick them as audited, and commits
 * the changes. On load the form fills its filter pickers from the local SQLite cache and fetches
 * the fine-type list from the transfer server. Serach calls BindGrid, which builds a parameter
 * dictionary either from pasted bill numbers or from the date and other filters, sends it as table
 * JSON and binds the returned table to the grid through curDataSource1. The audit handlers edit
 * BL_AUDITED and the AUDIT_* cells of that table, comparing each row against its original version,
 * and Save commits the changed rows and then reloads.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

#endregion

namespace TALTARIA
{
    public partial class FrmFineFinanceCheck : BaseFrm
    {
        #region V N

        #region SqliteBussinessHelper
        /// <summary>
        /// SqliteBussinessHelper
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        #endregion

        /// <summary>
        /// Table behind the grid, shared by BindGrid, Save, Init and the audit handlers; BindGrid
        /// replaces it with each non-empty query result, so any reference held elsewhere may point
        /// to an older table.
        /// </summary>
        public DataTable dt_AMERCE = new DataTable();

        /// <summary>
        /// 罚款类型
        /// </summary>
        private DataTable dt_type = null;

        #endregion

        #region M E

        #region F F FrmFineFinanceCheck()
        /// <summary>
        /// 画面加载
        /// </summary>
        public FrmFineFinanceCheck()
        {
            // Must run before anything touches the controls; the Load handler below is wired up
            // inside it.
            InitializeComponent();
        }
        #endregion

        #region F E FrmFineFinanceCheck_Load 加载
        /// <summary>
        /// 加载
        /// </summary>
        private void FrmFineFinanceCheck_Load(object sender, EventArgs e)
        {
           

            // The default range covers the whole current day, from midnight to 23:59:59, in the
            // same format as the editors' mask.
            this.date_begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_end.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
           
            //加载部门
            DataSet ods_DEPT = sqlitehelper.GetSqliteDataSet("TAB_DEPT", "");
            // The department picker is configured only when the local cache has department rows;
            // otherwise it stays unconfigured and any text typed into it still goes into the
            // query.
            if (Utility.GetRowCount(ods_DEPT) > 0)
            {
                // Single quotes in the user name are doubled so the name can sit inside the quoted
                // SQL literal, and a null name becomes an empty string.
                cb_OPT_DEPT.SetButtonEditConfig(ods_DEPT.Tables[0], LocalDataType.TAB_DEPT);
                //获取默认的部门
                DataTable dt_TYPE = sqlitehelper.GetSqliteData("ownerEmployee", " and EMPLOYEE_NAME='" + (BaseInfoCommon.CurrentUser.EMPLOYEE_NAME ?? "").Replace("'", "''") + "'");
                if (dt_TYPE != null && dt_TYPE.Rows.Count > 0)
                {  
                    string deptname = dt_TYPE.Rows[0]["DEPT_NAME"].ToString();//部门
                }
            }
            //加载登记网点
            DataSet ods_OPTSITE = sqlitehelper.GetSqliteDataSet("loginSiteOwner", "");
            // One site list feeds both the registering-site picker and the reward-site picker.
            if (Utility.GetRowCount(ods_OPTSITE) > 0)
            {
                cb_OPT_SITE.SetButtonEditConfig(ods_OPTSITE.Tables[0],LocalDataType.TAB_SITE);
                
                cb_REWARD_NAME.SetButtonEditConfig(ods_OPTSITE.Tables[0], LocalDataType.TAB_SITE);
            }

            //罚款类型
            try
            {
                // The fine-type list is filtered by the user's superior finance centre and kept in
                // dt_type for the picker opened from cb_AMERCE_TYPE.
                Dictionary<string, string> dict = new Dictionary<string, string>();
                dict.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                string para = JsonConvertHelper.DicToTableJson(dict, "TAB_AMERCE_TYPE_QRY");
                DataSet ods_type = HttpHelper.TransData(ServerName.TransServer, MethodName.qryTAB_AMERCE_TYPE, para);
                if (Utility.IsTranOK(ods_type))
                {
                    // With zero types the handler returns early and dt_type stays null, so the
                    // type picker will not open.
                    if (Utility.GetRowCount(ods_type.Tables[0]) == 0)
                    {
                        return;
                    }
                    dt_type = ods_type.Tables[0];
                }
            }
            catch (Exception ex)
            {
                // A failed request is logged and shown, but loading does not stop, because this
                // block is the last step of the handler.
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region F O Serach() 画面查询操作
        /// <summary>
        /// Called by the base form's query command; all the work happens in BindGrid.
        /// </summary>
        public override void Serach()
        {
            //画面查询操作
            BindGrid();
        }
        #endregion

        #region F M BindGrid() 绑定网格
        /// <summary>
        /// 绑定网格
        /// </summary>
        public void BindGrid()
        {
            try
            {
                // Keys come mostly from the controls' Tag values, so the server-side parameter
                // names change if a Tag is edited in the designer.
                Dictionary<string, string> dict = new Dictionary<string, string>();
                //单号是否为空
                if (!string.IsNullOrWhiteSpace(me_Number.Text))
                {
                    // When bill numbers are given, the date, site, type and flag filters below are
                    // skipped entirely.
                    string[] arrays = me_Number.Lines;
                    StringBuilder sb = new StringBuilder();
                    foreach (string c in arrays)
                    {
                        if (!string.IsNullOrWhiteSpace(c))
                        {
                            // Each non-blank line is upper-cased and trimmed; for example the
                            // lines "ab1", " " and "cd2 " give "AB1,CD2,", and the trailing comma
                            // is removed next.
                            sb.AppendFormat("{0},", c.ToUpper().Trim());
                        }
                    }
                    string pa = sb.ToString().Trim(',');
                    dict.Add(me_Number.Tag.ToString(), pa);
                }
                else
                {
                    string startdatetime = this.date_begin.Text;
                    string enddatetime = this.date_end.Text;
                    // Both dates are required on the filter path; the message appears and focus
                    // moves to the start date.
                    if (string.IsNullOrWhiteSpace(startdatetime) || string.IsNullOrWhiteSpace(enddatetime))
                    {
                        XtraMessageBox.Show(@"时间不能为空！", @"系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_begin.Focus();
                        return;
                    }
                    // Text that is not a valid date makes Convert.ToDateTime throw, which lands in
                    // the catch below as a warning box.
                    if (Convert.ToDateTime(enddatetime) < Convert.ToDateTime(startdatetime))
                    {
                        XtraMessageBox.Show(@"结束时间不能早于开始时间！", @"系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_end.Focus();
                        return;
                    }
                    // The combo choice decides which column the server applies the range to:
                    // approval time or registration time.
                    if (cbox_Date.Text == "通过时间")
                    {
                        dict.Add("timeColumn", "APPROVE_DATE");
                    }
                    else
                    {
                        dict.Add("timeColumn", "OPT_DATE");
                    }
                    dict.Add(date_begin.Tag.ToString(), this.date_begin.Text.Trim());
                    dict.Add(date_end.Tag.ToString(), this.date_end.Text.Trim());
                    //登记部门
                    if (!string.IsNullOrWhiteSpace(cb_OPT_DEPT.Text))
                    {
                        dict.Add(cb_OPT_DEPT.Tag.ToString(), cb_OPT_DEPT.Text);
                    }
                  
                    //登记网点
                    if (!string.IsNullOrWhiteSpace(cb_OPT_SITE.Text))
                    {
                        dict.Add(cb_OPT_SITE.Tag.ToString(), cb_OPT_SITE.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cb_REWARD_NAME.Text))
                    {
                        dict.Add(cb_REWARD_NAME.Tag.ToString(), cb_REWARD_NAME.Text);
                    }
                    //罚款类型
                    if (!string.IsNullOrWhiteSpace(cb_AMERCE_TYPE.Text))
                    {
                        dict.Add(cb_AMERCE_TYPE.Tag.ToString(), cb_AMERCE_TYPE.Text);
                    }
                    //扣款标志转换
                    if (cb_BL_AUDITED.Text == "已扣款")
                    {
                        // The three combo items map to "1", "0" and no key at all, so "--全部--"
                        // returns both deducted and undeducted rows.
                        dict.Add(cb_BL_AUDITED.Tag.ToString(), "1");
                    }
                    else if (cb_BL_AUDITED.Text == "未扣款")
                    {
                        dict.Add(cb_BL_AUDITED.Tag.ToString(), "0");
                    }
                    //查询罚款金额大于奖励金额
                    if (ck_money.Checked)
                    {
                        // Added only when the box is ticked; an unticked box sends no key rather
                        // than "0".
                        dict.Add("fineThenReward", "1");
                    }
                }

                // 查找的时候加上这个，是为了通过远程接口查找所有该表，而不是营业部内部的数据
                dict.Add("qryAll", "1");
                //财务查询
                dict.Add("LOGIN_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                // These keys are added on both paths, so bill-number queries are still limited by
                // login site and approval flag.
                dict.Add("BL_APPROVE", "1");
                string para = JsonConvertHelper.DicToTableJson(dict, "TAB_AMERCE_QRY");
                DataSet ods_TAB_AMERCE = HttpHelper.TransData(ServerName.TransServer, MethodName.qryTAB_AMERCE, para);

                if (Utility.IsTranOK(ods_TAB_AMERCE))
                {
                    if (Utility.GetRowCount(ods_TAB_AMERCE.Tables[0]) > 0)
                    {
                        // Accepting changes makes every loaded row Unchanged, so its Original
                        // version equals the server value; the audit handlers and Save rely on
                        // this.
                        dt_AMERCE = ods_TAB_AMERCE.Tables[0];
                        dt_AMERCE.AcceptChanges();
                        curDataSource1.RemoveFilter();
                        curDataSource1.DataSource = dt_AMERCE;
                    }
                    else
                    {
                        //判断表是否初始化
                        if ((dt_AMERCE == null || dt_AMERCE.Columns.Count > 0) == false)
                        {
                            Init();
                        }
                        dt_AMERCE.Clear();
                    }
                }
                // The view is switched to editable after every query, whether or not the transfer
                // succeeded.
                gv_AMERCE.OptionsBehavior.Editable = true;
                gv_AMERCE.OptionsBehavior.ReadOnly = false;
               
            }
            catch (Exception ex)
            {
                LogHelper.Error("奖罚财务审核查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }
        #endregion

        #region F O Save() 保存
        public override void Save()
        {
            try
            {
                // Moving focus away from the grid ends any open cell edit so its value reaches the
                // DataTable before changes are counted.
                me_Number.Focus();//切换焦点来结束编辑状态
                gv_AMERCE.UpdateCurrentRow();
                // GetChanges returns only rows whose state is not Unchanged, so after a fresh
                // BindGrid with no ticks this branch shows "nothing to save".
                if (Utility.GetRowCount(dt_AMERCE.GetChanges()) > 0)
                {
                    //保存公共方法
                    DataSet res = curDataSource1.CommitData("TAB_AMERCE", "saveTAB_AMERCE");
                    if (Utility.IsTranOK(res))
                    {
                        // Reloading replaces the table and accepts its rows, so newly saved audits
                        // then count as original and can no longer be unticked.
                        BindGrid();
                        XtraMessageBox.Show("保存成功！", @"系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.View.ToString());
                    }
                    else
                    {
                        // On failure the edited rows stay changed in the table, so the user can
                        // retry Save without re-ticking.
                        XtraMessageBox.Show("保存失败,请重试！", @"系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有记录需要保存", @"系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("奖罚财务审核保存，保存出错：",ex);
                XtraMessageBox.Show(ex.Message, @"系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region F M Exit 退出系统
        /// <summary>
        /// 退出系统
        /// </summary>
        public override void Exit()
        {
            // Closing goes through the normal form close, so the base form's closing logic still
            // applies.
            this.Close();
        }
        #endregion

        #region F E sb_Clear_Click 清空单号
        private void sb_Clear_Click(object sender, EventArgs e)
        {
            // Clearing the numbers makes the next query use the date and filter path.
            me_Number.Text = "";
        }
        #endregion

        #region F M Init() 实例化datatable
        /// <summary>
        /// Builds the column set of an empty result so that dt_AMERCE.Clear and the grid have a
        /// schema to work with before real data arrives.
        /// </summary>
        private void Init()
        {
            dt_AMERCE.Columns.Add("");
            dt_AMERCE.Columns.Add("BL_AUDITED");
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
            dt_AMERCE.Columns.Add("APPROVE_REMARK");
            dt_AMERCE.Columns.Add("APPROVE_MAN");
            dt_AMERCE.Columns.Add("APPROVE_DATE");
            dt_AMERCE.Columns.Add("APPROVE_SITE");
            dt_AMERCE.Columns.Add("AUDIT_MAN");
            dt_AMERCE.Columns.Add("AUDIT_DATE");
            dt_AMERCE.Columns.Add("AUDIT_SITE");
            dt_AMERCE.Columns.Add("FINE");
            dt_AMERCE.Columns.Add("IFPASS");
        }
        #endregion

        #region F E gv_AMERCE_FocusedRowChanged 点击单元格
        private void gv_AMERCE_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Copies the long text fields of the focused row into the read-only memos below the
            // grid; a handle without a data row leaves them unchanged.
            DataRow FocusedDataRow = gv_AMERCE.GetDataRow(e.FocusedRowHandle);
            if (FocusedDataRow != null)
            {
                mem_BILL_CODE.Text = FocusedDataRow["BILL_CODE"].ToString();
                mem_AMERCE_REASON.Text = FocusedDataRow["AMERCE_REASON"].ToString();
                mem_AMERCE_REMARK.Text = FocusedDataRow["AMERCE_REMARK"].ToString();
            }
        }


        #endregion

        #region F E ck_Adiut_CheckedChanged 审核
        /// <summary>
        /// Ticking stamps every visible unaudited row; unticking reverts only rows that were
        /// unaudited on the server and set to "1" in this session.
        /// </summary>
        private void ck_Adiut_CheckedChanged(object sender, EventArgs e)
        {
            // DataRowCount counts only the rows that pass the grid's current filter, so hidden
            // rows are never stamped or reverted.
            int m_Row = gv_AMERCE.DataRowCount;
            if (m_Row <= 0)
            {
                return;
            }
            if (ck_AuditAll.Checked)
            {
                for (int i = 0; i < m_Row; i++)
                {
                    DataRow dr = gv_AMERCE.GetDataRow(i);//获得点击行
                    // For example, a row loaded with BL_AUDITED "0" or blank gets "1" plus the
                    // current user's site, name and time, while a row loaded with "1" keeps its
                    // original audit data.
                    if (dr["BL_AUDITED", DataRowVersion.Original].ToString() == "0" || string.IsNullOrWhiteSpace(dr["BL_AUDITED", DataRowVersion.Original].ToString()))
                    {
                        gv_AMERCE.SetRowCellValue(i, BL_AUDITED, "1");
                        gv_AMERCE.SetRowCellValue(i, AUDIT_SITE, BaseInfoCommon.CurrentUser.OWNER_SITE);
                        gv_AMERCE.SetRowCellValue(i, AUDIT_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        gv_AMERCE.SetRowCellValue(i, AUDIT_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                    }
                }
            }
            else
            {
                for (int i = 0; i < m_Row; i++)
                {
                    DataRow dr = gv_AMERCE.GetDataRow(i);//获得点击行
                    // A row loaded as "1" never matches, because its original value is neither "0"
                    // nor blank, so server-side audits cannot be undone here.
                    if ((dr["BL_AUDITED", DataRowVersion.Original].ToString() == "0" || string.IsNullOrWhiteSpace(dr["BL_AUDITED", DataRowVersion.Original].ToString())) && dr["BL_AUDITED"].ToString() == "1")
                    {
                        gv_AMERCE.SetRowCellValue(i, BL_AUDITED, "0");
                        gv_AMERCE.SetRowCellValue(i, AUDIT_SITE, "");
                        gv_AMERCE.SetRowCellValue(i, AUDIT_MAN, "");
                        gv_AMERCE.SetRowCellValue(i, AUDIT_DATE, "");
                    }
                }
            }
            
        }
        #endregion

        #region F E gv_AMERCE_RowCellClick 单元格审核
        /// <summary>
        /// Clicking the audit cell toggles one row between "0" and "1" and stamps or clears the
        /// audit site, user and time to match.
        /// </summary>
        private void gv_AMERCE_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (gv_AMERCE.SelectedRowsCount > 0)
            {
                DataRow focusedRow = gv_AMERCE.GetDataRow(e.RowHandle);
                if (focusedRow == null)
                {
                    return;
                }
                // Comparison is by column Name, which the designer sets to "BL_AUDITED".
                if (e.Column.Name != "BL_AUDITED")//指定为勾选列点击
                {
                    return;
                }
                // Rows already audited on the server are refused with a warning, before any cell
                // is changed.
                if (focusedRow["BL_AUDITED", DataRowVersion.Original].ToString().Equals("1"))
                {
                    XtraMessageBox.Show("该数据已经审核！", @"系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;

                }
                string oldvalue = gv_AMERCE.GetFocusedRowCellValue(BL_AUDITED).ToString();
                // The value is read back after the toggle; for example "0" becomes "1" and gets
                // stamped, while a second click turns it back to "0" and blanks the three audit
                // cells.
                gv_AMERCE.SetFocusedRowCellValue(BL_AUDITED, oldvalue == "1" ? "0" : "1");
                if (gv_AMERCE.GetFocusedRowCellValue(BL_AUDITED).ToString() == "1")
                {
                    gv_AMERCE.SetFocusedRowCellValue(AUDIT_SITE, BaseInfoCommon.CurrentUser.OWNER_SITE);
                    gv_AMERCE.SetFocusedRowCellValue(AUDIT_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    gv_AMERCE.SetFocusedRowCellValue(AUDIT_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                else
                {
                    gv_AMERCE.SetFocusedRowCellValue(AUDIT_SITE, "");
                    gv_AMERCE.SetFocusedRowCellValue(AUDIT_MAN, "");
                    gv_AMERCE.SetFocusedRowCellValue(AUDIT_DATE, "");

                }
                ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.Edit.ToString());
            }
        }
        #endregion


        #region F O Export 导出
        /// <summary>
        /// Exporting is delegated to curDataSource1, which is bound to this grid, with the form
        /// name passed along.
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }
        #endregion

        #region E E cb_AMERCE_TYPE_ButtonClick
        /// <summary>
        /// Opens a search dialog over the cached fine types showing code, name and reason, and
        /// copies the chosen TYPE_NAME into the editor only when the dialog returns OK with a
        /// result.
        /// </summary>
        private void cb_AMERCE_TYPE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(dt_type) > 0)
            {
                Dictionary<string, string> showColumns = new Dictionary<string, string>();
                showColumns.Add("编号", "TYPE_CODE");
                showColumns.Add("名称", "TYPE_NAME");
                showColumns.Add("奖罚原因", "KIND_REASON");
                FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_type, showColumns);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        cb_AMERCE_TYPE.Text = frm.Result["TYPE_NAME"].ToString();
                    }
                }
                // The dialog is closed and disposed whether or not a choice was made.
                frm.Close();
                frm.Dispose();
            }
            else if (dt_type != null)
            {
                // This branch is reached only when dt_type exists but holds no rows, so no dialog
                // is shown.
                dt_type.Rows.Clear();
            }
        }
        #endregion

        #endregion


    }
}
