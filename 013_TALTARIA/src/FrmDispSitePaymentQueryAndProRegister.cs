/*
 * Backs a grid form that queries cash-on-delivery goods records from the CWB service, lets the
 * user flag rows as problem items or edit a few text fields, and posts the modified rows back.
 * Load fills the default time range and the site and contract-area pickers from local SQLite data,
 * then builds the schema of the save buffer. BindGrid turns the filter panel into a key/value
 * dictionary, sends it to the server and binds the result to dt_date through curDataSource1.
 * AcceptChanges runs right after binding and again after a successful save, so GetChanges in Save
 * and Exit only sees edits made since then. Save copies each modified row into dt_upt with audit
 * fields, and posts it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

namespace TALTARIA
{
    public partial class FrmDispSitePaymentQueryAndProRegister : BaseFrm
    {
        /// <summary>
        /// Rows shown in the grid. BindGrid replaces this table with each result set, so handlers
        /// must read the field at call time rather than keep a reference to an earlier table.
        /// </summary>
        DataTable dt_date = new DataTable();
        /// <summary>
        /// Save buffer whose columns CreateColumns adds once on Load; Save clears and refills its
        /// rows on every call.
        /// </summary>
        DataTable dt_upt = new DataTable();
        /// <summary>
        /// Source of the local lookup tables used to fill the site and contract-area pickers and to
        /// find the current user's employee type.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        
        public FrmDispSitePaymentQueryAndProRegister()
        {
            InitializeComponent();
        }

        //加载
        private void FrmDispSitePaymentQueryAndProRegister_Load(object sender, EventArgs e)
        {
            // The default range covers today from midnight to 23:59:59, which passes BindGrid's
            // 31-day limit without any change.
            this.date_Start.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_End.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            // Looks up the signed-in user in the local employee table by name and owning site;
            // both values go through EscapeSqlValue because they are joined into a filter string.
            DataTable dtUserSite = sqlitehelper.GetSqliteData("ownerEmployee", " and EMPLOYEE_NAME = '" + EscapeSqlValue(BaseInfoCommon.CurrentUser.EMPLOYEE_NAME) + "' and OWNER_SITE = '" + EscapeSqlValue(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
            // When the current user's employee type is contract area, the contract filter is fixed
            // to that user's own name and locked, so BindGrid always sends it as SEND_OWNER_RANGE.
            if (Utility.GetRowCount(dtUserSite) > 0)
            {
                //承包区
                if (dtUserSite.Rows[0]["EMPLOYEE_TYPE"].ToString() == "承包区")
                {
                    this.cur_Contract.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    this.cur_Contract.Enabled = false;
                }
            }
            // The same local variable is reused for three lookups; each picker is configured only
            // if its table returned rows, otherwise it stays unconfigured.
            DataTable dt = new DataTable();
            //派件网点
            dt = this.sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(dt) > 0)
            {
                this.cur_DispSite.SetButtonEditConfig(dt, LocalDataType.TAB_SITE);
            }

            //收件网点
            dt = this.sqlitehelper.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(dt) > 0)
            {
                this.cur_SendSite.SetButtonEditConfig(dt, LocalDataType.TAB_SITE);
            }

            //承包区
            dt = this.sqlitehelper.GetSqliteData("ownerEmployee", " and employee_type='承包区'");
            if (Utility.GetRowCount(dt) > 0)
            {
                this.cur_Contract.SetButtonEditConfig(dt, LocalDataType.TAB_EMPLOYEE);

            }

            // Must run only once: a second call would add columns with names that already exist
            // and throw.
            CreateColumns();
        }
        /// <summary>
        /// Defines the save payload schema. BL_QUESTION_ID is typed Double, so the string "1" or
        /// "0" assigned in Save is converted to 1.0 or 0.0.
        /// </summary>
        void CreateColumns()
        {
            this.dt_upt.Columns.Add("BILL_CODE");
            this.dt_upt.Columns.Add("BL_QUESTION_ID", Type.GetType("System.Double"));
            this.dt_upt.Columns.Add("PROBLEM_REGIST_MAN");
            this.dt_upt.Columns.Add("PROBLEM_REGIST_DATE");
            this.dt_upt.Columns.Add("DIS_MAN");
            this.dt_upt.Columns.Add("DIS_OWNER_RANGE");
            this.dt_upt.Columns.Add("PROBLEM_CAUSE");
            this.dt_upt.Columns.Add("CUSTOMER_NAME");
            this.dt_upt.Columns.Add("MODIFY_SITE");
            this.dt_upt.Columns.Add("MODIFIER");
            this.dt_upt.Columns.Add("MODIFY_DATE");
            this.dt_upt.Columns.Add("MODIFIER_CODE");
        }

        /// <summary>
        ///查询
        /// </summary>
        public override void Serach()
        {
            // The toolbar query action only delegates to BindGrid, which performs its own
            // validation and error handling.
            BindGrid();
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Each early exit and failure path resets BaseFrm.Istool to false; only the success
            // path leaves it unchanged.
            try
            {
                // Moving focus off the grid, then calling UpdateCurrentRow, pushes any pending
                // cell editor value into dt_date before it is validated and collected.
                this.ddl_SelectDate.Focus();
                //触发验证
                this.gv_DispGoos1.UpdateCurrentRow();
                // ValidateRow checks only the focused row, so other modified rows are not
                // rechecked here; they were checked by BeforeLeaveRow when the user left them.
                string returnMsg = ValidateRow();
                if (!returnMsg.Equals(string.Empty))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(returnMsg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }

                // Only rows in the Modified state are collected; because dt_date is accepted right
                // after each query, these are exactly the rows the user edited.
                DataTable ChangeTable = dt_date.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(ChangeTable) <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                // Clearing first keeps rows from an earlier failed save from being sent again.
                dt_upt.Rows.Clear();
                foreach (DataRow row in ChangeTable.Rows)
                {
                    DataRow insertRow = dt_upt.NewRow();
                    insertRow["BILL_CODE"] = row["BILL_CODE"].ToString();
                    insertRow["BL_QUESTION_ID"] = row["BL_QUESTION_ID"].ToString();
                    insertRow["PROBLEM_REGIST_MAN"] = row["PROBLEM_REGIST_MAN"].ToString();
                    insertRow["PROBLEM_REGIST_DATE"] = row["PROBLEM_REGIST_DATE"].ToString();
                    insertRow["DIS_OWNER_RANGE"] = row["DIS_OWNER_RANGE"].ToString();
                    insertRow["DIS_MAN"] = row["DIS_MAN"].ToString();
                    insertRow["PROBLEM_CAUSE"] = row["PROBLEM_CAUSE"].ToString();
                    insertRow["CUSTOMER_NAME"] = row["CUSTOMER_NAME"].ToString();
                    // Audit fields come from the current user and the server date held in
                    // CurrentUser, not from the local clock.
                    insertRow["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    insertRow["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    insertRow["MODIFY_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString("yyyy-MM-dd HH:mm:ss");
                    insertRow["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    dt_upt.Rows.Add(insertRow);
                }

                // The whole buffer is sent in one request under the table name TAB_GOODS_UPT.
                string content = JsonConvertHelper.DicToTableJson(dt_upt, "TAB_GOODS_UPT");
                DataSet ds = HttpHelper.TransData(ServerName.CWB, MethodName.saveTAB_GOODS, content);
                if (Utility.IsTranOK(ds))
                {
                     // Accepting only after the server reports success keeps the edits pending on
                     // failure, so the user can retry and Exit still warns about them.
                     this.dt_date.AcceptChanges();
                     DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else 
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("派件货款查询和问题件登记保存报错：", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BaseFrm.Istool = false;
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        public override void Revocation()
        {
            // Hands the undo to curDataSource1, then re-enables editing in the grid.
            this.curDataSource1.CancelData();
            this.gv_DispGoos1.OptionsBehavior.ReadOnly = false;
            this.gv_DispGoos1.OptionsBehavior.Editable = true;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public override void Exit()
        {
            // Focus is moved first so an open cell editor commits, letting GetChanges count an
            // edit still in progress.
            BaseFrm.Istool = false;
            this.ddl_SelectDate.Focus();
            // Unlike Save, this counts changes in any row state. The user may cancel to stay on
            // the form.
            if (Utility.GetRowCount(dt_date.GetChanges()) > 0)
            {
                if (System.Windows.Forms.DialogResult.Cancel == DevExpress.XtraEditors.XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }
            this.Close();
        }

        //导出Excel，点击导出按钮触发
        public override void Export()
        {
            //执行
            curDataSource1.ExportData(this.Name);
        }

        //行中单击选中时触发
        private void gv_DispGoos_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // The problem-flag column is read-only in the designer, so the flag is toggled here on
            // a click instead of through the check editor.
            if (e.Column == BL_QUESTION_ID)
            {
                DataRow selectDr = gv_DispGoos1.GetFocusedDataRow();
                if (selectDr != null)
                {
                    // The Original version is the value accepted after the last query or save. A
                    // flag that is already saved as 1 cannot be cleared here, while one set in
                    // this session can still be toggled off.
                    if (selectDr["BL_QUESTION_ID", DataRowVersion.Original].ToString() != "1")
                    {
                        // Toggles between "1" and "0": an unsaved row at 0 becomes 1 and gets the
                        // current user and local time as registrar; a second click returns it to 0
                        // and blanks both fields.
                        selectDr["BL_QUESTION_ID"] = (selectDr["BL_QUESTION_ID"].ToString() == "1" ? "0" : "1");
                        if (selectDr["BL_QUESTION_ID"].ToString() == "1")
                        { 
                            selectDr["PROBLEM_REGIST_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            selectDr["PROBLEM_REGIST_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        else
                        {
                           selectDr["PROBLEM_REGIST_MAN"] = string.Empty;
                            selectDr["PROBLEM_REGIST_DATE"] = string.Empty;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("对不起,已标识为问题件的代收款不能取消问题件标识。\n如需取消,请委托中心代为修改。", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
               
            }
        }
        //行离开前验证数据
        private void gv_DispGoos_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // An empty message means the row is valid; otherwise curDataSource1 is asked to lock
            // the row so focus stays until a cause is entered.
            string returnMsg = ValidateRow();
            if (!returnMsg.Equals(string.Empty))
            {
                this.curDataSource1.SetLockRow(true);
                DevExpress.XtraEditors.XtraMessageBox.Show(returnMsg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                this.curDataSource1.SetLockRow(false);
            }
        }
        //派件
        private void btn_DispContractScan_Click(object sender, EventArgs e)
        {
            // Acts on the focused row only, even when several cells are selected.
            if (gv_DispGoos1.SelectedRowsCount > 0)
            {
                // Switches the parent menu into edit state before the row is changed.
                BaseFrm.FrmName = this.Name;
                ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.btnEdit.ToString());
                DataRow drHeg = gv_DispGoos1.GetFocusedDataRow();
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("BILL_CODE", drHeg["BILL_CODE"].ToString());
                string strData = JsonConvertHelper.DicToTableJson(dic, "TAB_SCAN_DISP_QRY");
                // Looks up dispatch scans for the bill code; the first returned row's
                // DISPATCH_OR_SEND_MAN becomes the contract area, no match sets it empty, and a
                // failed call leaves the value as it was.
                DataSet ds = HttpHelper.TransData(ServerName.CWB, MethodName.qryTAB_SCAN_DISP_INCUSTOMER, strData);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        drHeg["DIS_OWNER_RANGE"] = ds.Tables[0].Rows[0]["DISPATCH_OR_SEND_MAN"];
                    }
                    else
                    {
                        drHeg["DIS_OWNER_RANGE"] = "";
                    }
                }
            }
        }

        /// <summary>
        /// Same lookup as the single-row version, but for every row in dt_date, including rows
        /// hidden by a grid filter, with one server request per row.
        /// </summary>
        private void btn_DispContractScanAll_Click(object sender, EventArgs e)
        {
            if (gv_DispGoos1.DataRowCount > 0)
            {
                BaseFrm.FrmName = this.Name;
                ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.btnEdit.ToString());

                foreach (DataRow drHeg in this.dt_date.Rows)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("BILL_CODE", drHeg["BILL_CODE"].ToString());
                    string strData = JsonConvertHelper.DicToTableJson(dic, "TAB_SCAN_DISP_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.CWB, MethodName.qryTAB_SCAN_DISP_INCUSTOMER, strData);
                    if (Utility.IsTranOK(ds))
                    {
                        if (Utility.GetRowCount(ds) > 0)
                        {
                            drHeg["DIS_OWNER_RANGE"] = ds.Tables[0].Rows[0]["DISPATCH_OR_SEND_MAN"];
                        }
                        else
                        {
                            drHeg["DIS_OWNER_RANGE"] = "";
                        }
                    }
                }
             }
        }
        //签收
        private void btn_DispContractSign_Click(object sender, EventArgs e)
        {
            // Like the dispatch-scan button, but it reads the sign record and takes SIGN_MAN from
            // the first returned row as the contract area.
            if (gv_DispGoos1.SelectedRowsCount > 0)
            {
                BaseFrm.FrmName = this.Name;
                ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.btnEdit.ToString());
                DataRow drHeg = gv_DispGoos1.GetFocusedDataRow();
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("BILL_CODE", drHeg["BILL_CODE"].ToString());
                string strData = JsonConvertHelper.DicToTableJson(dic, "TAB_SIGN_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.CWB, MethodName.qryTAB_SIGN, strData);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        drHeg["DIS_OWNER_RANGE"] = ds.Tables[0].Rows[0]["SIGN_MAN"];
                    }
                    else
                    {
                        drHeg["DIS_OWNER_RANGE"] = "";
                    }
                }
            }
        }

        /// <summary>
        /// Runs the sign-record lookup once per row of dt_date, in table order; rows whose request
        /// fails keep their current contract area.
        /// </summary>
        private void btn_DispContractSignAll_Click(object sender, EventArgs e)
        {
            if (gv_DispGoos1.DataRowCount > 0)
            {
                BaseFrm.FrmName = this.Name;
                ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.btnEdit.ToString());
                foreach (DataRow drHeg in this.dt_date.Rows)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("BILL_CODE", drHeg["BILL_CODE"].ToString());
                    string strData = JsonConvertHelper.DicToTableJson(dic, "TAB_SIGN_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.CWB, MethodName.qryTAB_SIGN, strData);
                    if (Utility.IsTranOK(ds))
                    {
                        if (Utility.GetRowCount(ds) > 0)
                        {
                            drHeg["DIS_OWNER_RANGE"] = ds.Tables[0].Rows[0]["SIGN_MAN"];
                        }
                        else
                        {
                            drHeg["DIS_OWNER_RANGE"] = "";
                        }
                    }
                }
            }
        }
        //清空
        private void btn_ClearCode_Click(object sender, EventArgs e)
        {
            this.mme_code.Text = string.Empty;
        }

        /// <summary>
        /// Any cell edit puts the parent menu into edit state, which is what enables saving from
        /// the toolbar.
        /// </summary>
        private void gv_DispGoos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            BaseFrm.FrmName = this.Name;
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.btnEdit.ToString());
        }
        
        //显示值转换
        private void gv_DispGoos_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only PROBLEM_DEAL codes are translated: 1 shows as recovered, 2 as handled and 0 as
            // blank; any other value keeps its raw text.
            if (e.Column == PROBLEM_DEAL)
            {
                switch (e.Value.ToString().Trim())
                {
                    case "1":
                        e.DisplayText = "已恢复";
                        break;
                    case "2":
                        e.DisplayText = "已处理";
                        break;
                    case ("0"):
                        e.DisplayText = "";
                        break;
                }
            }
        }

        //查询方法
        private void BindGrid()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Entering bill codes switches to code mode: the date and other panel filters are
                // ignored and only the codes plus the user's own dispatch site are sent.
                if (!string.IsNullOrWhiteSpace(this.mme_code.Text))
                {
                    string[] code = this.mme_code.Lines;
                    StringBuilder sbStr = new StringBuilder();
                    foreach (string str in code)
                    {
                        // Each line is trimmed and upper-cased, then joined with commas; lines "
                        // ab1 " and "AB2" give "AB1,AB2" once the trailing comma is trimmed. A
                        // blank line in the middle still leaves an empty entry such as "A,,B".
                        sbStr.AppendFormat("{0},", str.Trim().ToUpper());
                    }
                    string sqlStrIn = sbStr.ToString().Trim(','); 
                    dic.Add(this.mme_code.Tag.ToString(), sqlStrIn);
                    dic.Add("DISPATCH_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("qryType1", "1");
                }
                else
                {
                    string timeColumn = string.Empty;
                    // The position in the date picker chooses the server column. Entry 3 maps to
                    // DISPATCH_DATE; entry 6 and any unmatched index, including -1 when nothing is
                    // selected, fall to the same column.
                    switch (this.ddl_SelectDate.SelectedIndex)
                    {
                        case 0:
                            timeColumn = "SEND_DATE";
                            break;
                        case 1:
                            timeColumn = "REGISTER_DATE";
                            break;
                        case 2:
                            timeColumn = "PROBLEM_DEAL_DATE";
                            break;
                        case 3:
                            timeColumn = "DISPATCH_DATE";
                            break;
                        case 4:
                            timeColumn = "PROBLEM_REGIST_DATE";
                            break;
                        case 5:
                            timeColumn = "HEDGING_DATE";
                            break;
                        default:
                            timeColumn = "DISPATCH_DATE";
                            break;
                    }

                    string beginDate =this.date_Start.Text.Trim();
                    string endDate = this.date_End.Text.Trim();
                    if (string.IsNullOrWhiteSpace(beginDate) || string.IsNullOrWhiteSpace(endDate))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_Start.Focus();
                        return;
                    }
                    // The end bound is the start plus 31 days. From midnight of day D, an end of
                    // midnight on day D+31 passes, but one second later is rejected. Text that
                    // cannot be parsed throws here and is reported by the catch block.
                    DateTime realDateEnd = Convert.ToDateTime(this.date_Start.Text).AddDays(31);
                    DateTime thisDateEnd = Convert.ToDateTime(this.date_End.Text);
                    if (Convert.ToDateTime(endDate) < Convert.ToDateTime(beginDate))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_End.Focus();
                        return;
                    }
                    if (thisDateEnd > realDateEnd)
                    {
                        XtraMessageBox.Show("查询时间范围应小于31天！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_End.Focus();
                        return;
                    }

                    // timeColumn tells the server which date column the beginDate and EndDate
                    // values filter.
                    dic.Add("timeColumn", timeColumn);

                    // Filter keys come from the controls' Tag values, so changing a designer Tag
                    // changes the key sent to the server.
                    dic.Add(this.date_Start.Tag.ToString(), this.date_Start.Text.Trim());
                    dic.Add(this.date_End.Tag.ToString(), this.date_End.Text.Trim());
                    if (!string.IsNullOrWhiteSpace(this.cur_SendSite.Text.Trim()))
                    {
                        dic.Add(this.cur_SendSite.Tag.ToString(), this.cur_SendSite.Text.Trim());
                    }

                    // If no dispatch site is chosen, the query is limited to the user's own site
                    // and marked with qryType1.
                    if (!string.IsNullOrWhiteSpace(this.cur_DispSite.Text.Trim()))
                    {
                        dic.Add(this.cur_DispSite.Tag.ToString(), this.cur_DispSite.Text.Trim());
                    }
                    else
                    {
                        dic.Add("DISPATCH_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        dic.Add("qryType1", "1");
                    }

                    if (!string.IsNullOrWhiteSpace(this.cur_Contract.Text.Trim()))
                    {
                        dic.Add(this.cur_Contract.Tag.ToString(), this.cur_Contract.Text.Trim());
                    }

                    // Each three-way combo adds nothing for "all" and otherwise sends "1" or "0".
                    // The hedge state goes under BL_RETURN_DISPATCH_SITE instead of its STATUS
                    // tag.
                    if (this.ddl_SignState.Text != "全部")
                    {
                        dic.Add(this.ddl_SignState.Tag.ToString(), (this.ddl_SignState.Text == "已签收" ? "1" : "0"));
                    }
                    if (this.ddl_HedgeState.Text != "全部")
                    {
                        dic.Add("BL_RETURN_DISPATCH_SITE", (this.ddl_HedgeState.Text == "已对冲" ? "1" : "0"));
                    }

                    if (this.ddl_IsProblem.Text != "全部")
                    {
                        dic.Add(this.ddl_IsProblem.Tag.ToString(), (this.ddl_IsProblem.Text == "是问题件" ? "1" : "0"));
                    }

                    if (this.ddl_RepairState.Text != "全部")
                    {
                        // The repair-state codes match the display mapping in
                        // CustomColumnDisplayText: recovered is 1, handled is 2, and the third
                        // entry is 0.
                        switch (this.ddl_RepairState.SelectedIndex)
                        {
                            case 1:
                                dic.Add(this.ddl_RepairState.Tag.ToString(), "1");
                                break;
                            case 2:
                                dic.Add(this.ddl_RepairState.Tag.ToString(), "2");
                                break;
                            case 3:
                                dic.Add(this.ddl_RepairState.Tag.ToString(), "0");
                                break;
                        };
                    }

                    // When checked, this filter sends BL_CHECK as 0, keeping only rows not marked
                    // as collected by cheque.
                    if(this.chk_IsCheck.Checked)
                    {
                        dic.Add(this.chk_IsCheck.Tag.ToString(), "0");
                    }

                    if(this.ck_qryLimit.Checked)
                    {
                        dic.Add(this.ck_qryLimit.Tag.ToString(), "1");
                    }
                }
                #region 加上固定的行

                // Both fixed keys are sent in every mode. Dictionary.Add throws if a key is
                // already present, so new filters must not reuse these names or the Tags above.
                dic.Add("BL_RETURN", "0");

                dic.Add("qrySql2", "1");
                #endregion

                string strData = JsonConvertHelper.DicToTableJson(dic, "TAB_GOODS_QRY");
                ShowWait();
                DataSet ds = HttpHelper.TransData(ServerName.CWB, MethodName.qryTAB_GOODSBySendOrDisp, strData);
                CloseWait();
                if (Utility.IsTranOK(ds))
                {
                    // An empty result clears the rows of the current table but keeps its columns
                    // and binding.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_date.Rows.Clear();
                    }
                    else
                    {
                        
                        // In code mode the rows are reordered to follow the order of the entered
                        // lines, via Utility.SortTable.
                        if (!string.IsNullOrWhiteSpace(this.mme_code.Text) && this.mme_code.Lines != null && this.mme_code.Lines.Length > 0)
                        {
                            dt_date = Utility.SortTable(ds.Tables[0], this.mme_code.Lines, "BILL_CODE");
                        }
                        else
                        {
                            dt_date = ds.Tables[0];
                        }
                    }

                    // The old grid filter is removed before rebinding so rows from the new result
                    // are not hidden by it.
                    this.curDataSource1.RemoveFilter();
                    this.curDataSource1.DataSource = dt_date;
                    //注意：自己增加列后必须设置容许修改，因为这个属性必须初始化的时候设置为false,不然数据绑定后，增加的列不能修改
                    this.gv_DispGoos1.OptionsBehavior.Editable = true;
                    // Marks the loaded rows as unchanged. Without this, Save would find no
                    // Modified rows, Exit would always warn, and RowCellClick's Original-version
                    // check would have no saved value.
                    this.dt_date.AcceptChanges();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("寄件网点代收货款查询：查询操作报错", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a table with the same schema and imports matching rows in the order of pids,
        /// skipping empty ids. With rows A and B and pids {"B","A"}, the result is B then A. Ids
        /// with no match add nothing, and an id listed twice adds its rows twice.
        /// </summary>
        private DataTable SortTable(DataTable dt, string[] pids)
        {
            //声明一个目标数据表，克隆原数据表
            DataTable destdt = dt.Clone();
            //循环要排序的主键集合
            for (int i = 0; i < pids.Length; i++)
            {
                //如果主键为空，不处理
                if (pids[i] != string.Empty)
                {
                    //查询对应主键的集合
                    DataRow[] dr = dt.Select("bill_code='" + EscapeSqlValue(pids[i]) + "'");
                    //如果有这个数据
                    if (dr.Length > 0)
                    {
                        //循环查出来的数据集合，找出当前这个主键的数据
                        foreach (DataRow d in dr)
                        {
                            //一行一行的克隆，一行一行的添加，不然会出现重复KEY的问题
                            destdt.ImportRow(d);
                        }
                    }
                }
            }
            //返回目标数据集
            return destdt;
        }

        //验证
        string ValidateRow()
        {
            // Returns an empty string when the row is valid or when no row has focus; callers
            // treat any other text as a failure message.
            string returnMsg = string.Empty;
            DataRow selectDr = gv_DispGoos1.GetFocusedDataRow();
            if (selectDr != null)
            {
                // The only rule checked: a row flagged as a problem item must have a non-blank
                // cause.
                if (selectDr["BL_QUESTION_ID"].ToString() == "1" && string.IsNullOrWhiteSpace(selectDr["PROBLEM_CAUSE"].ToString()))
                {
                    returnMsg = "勾选为问题件的代收款，必须填写问题件原因";
                }
            }
            return returnMsg;
        }
        private void gv_DispGoos_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // The focused row is painted salmon, which takes the place of the row colours the
            // designer sets for problem rows and hedged rows.
            if (e.RowHandle == this.gv_DispGoos1.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.Salmon;
            }
        }

        //单引号转义
        private static string EscapeSqlValue(string value)
        {
            // Doubles single quotes for SQL string literals and turns null into an empty string,
            // so "a'b" becomes "a''b".
            return (value ?? string.Empty).Replace("'", "''");
        }
    }
}
