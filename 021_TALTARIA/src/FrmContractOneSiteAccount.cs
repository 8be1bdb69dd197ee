/*
 * Drives a two-tab form that queries TAB_ACCOUNT_LIST rows through the server, shows them in two
 * grids, lets the user edit and save them, and calls GetFee on selected rows. Load fills the
 * lookup editors from local SQLite tables and may lock the contractor filter to the current user.
 * Serach builds an Oracle-style SQL string from the filters, sends it over HttpHelper and binds
 * the result to dtInfo1 or dtInfo2, depending on which tab is showing. Save, Export, Modify,
 * Revocation and the fee button all act on whichever of those two tables and grids belongs to the
 * visible tab, so the user must query first. Every user-typed value placed in SQL or a
 * DataTable.Select filter goes through EscapeSql.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
namespace TALTARIA
{
    public partial class FrmContractOneSiteAccount : BaseFrm
    {
        /// <summary>
        /// Local SQLite lookup tables loaded once in Load: dtEmp holds every employee row returned
        /// for "loginSiteEmployeeOwner", des holds destinations and dispatch holds dispatch modes.
        /// </summary>
        DataTable dtEmp = new DataTable();
        DataTable des = new DataTable();
        DataTable dispatch = new DataTable();
        /// <summary>
        /// Same employee source as dtEmp, narrowed to EMPLOYEE_TYPE='承包区'; it feeds only the
        /// cur_CONTRACT picker.
        /// </summary>
        DataTable dtEmpC = new DataTable();
        /// <summary>
        /// dtInfo1 backs the '寄件明细' tab (gv_Send) and dtInfo2 backs the other tab (gv_Disp). Save,
        /// Exit and btn_fee read change state and rows from these tables, so they must stay the
        /// same objects that are bound to the grids.
        /// </summary>
        DataTable dtInfo1 = new DataTable();
        DataTable dtInfo2 = new DataTable();
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        public FrmContractOneSiteAccount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up default filters and lookup editors. Each editor is configured only when its
        /// table has rows, so an empty local cache leaves that editor without a lookup list.
        /// </summary>
        private void FrmContractOneSiteAccount_Load(object sender, EventArgs e)
        {
            // Default window runs from 08:00:00 yesterday to 07:59:59 today. For example, opening
            // the form on the 10th gives 9th 08:00:00 to 10th 07:59:59, which passes Serach's
            // 31-day and order checks.
            date_Begin.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 08:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 07:59:59");
            dtEmp = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner");
            des = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            dispatch = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");
            dtEmpC = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner", "and EMPLOYEE_TYPE='承包区'");
            // Looks up the logged-in user in dtEmp. The code is quote-escaped because
            // DataTable.Select parses the string as an expression with single-quoted literals.
            DataRow[] dr = dtEmp.Select("EMPLOYEE_CODE='" + EscapeSql(BaseInfoCommon.CurrentUser.EMPLOYEE_CODE) + "'");
            // A '承包区' user cannot run the fee recalculation, and the contractor filter is fixed to
            // their own name, so every query adds REC_MAN or DISP_MAN equal to that name.
            if (dr.Length > 0 && dr[0]["EMPLOYEE_TYPE"].ToString() == "承包区")
            {
                btn_fee.Visible = false;
                cur_CONTRACT.Enabled = false;
                cur_CONTRACT.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            }
            if (Utility.GetRowCount(dtEmpC) > 0)
            {
                cur_CONTRACT.SetButtonEditConfig(dtEmpC, LocalDataType.TAB_EMPLOYEE);
            }
            if (Utility.GetRowCount(dtEmp) > 0)
            {
                cur_EMP.SetButtonEditConfig(dtEmp, LocalDataType.TAB_EMPLOYEE);
            }
            if (Utility.GetRowCount(des) > 0)
            {
                cur_DES.SetButtonEditConfig(des, LocalDataType.TAB_DESTINATION);
            }
            if (Utility.GetRowCount(dispatch) > 0)
            {
                Utility.SetCombox(dispatch, "DISPATCH_NAME", cmb_SERVICETYPE);
            }
        }

        /// <summary>
        /// Clears only the bill-code list. With it empty, Serach falls back to the date-range
        /// filters.
        /// </summary>
        private void usbtn_Clear_Click(object sender, EventArgs e)
        {
            mme_ACCD_BILLCODE.Text = string.Empty;
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // Builds the SELECT text, then sends it to the server as a single "SQL" entry. Each
            // validation failure shows a message and returns before any request is made.
            try
            {

                StringBuilder sql = new StringBuilder();

                sql.Append(@"SELECT ");

                // Column used both for the date-range filter and for sorting results on the
                // client. Keep the two uses the same or the sort will not match the filter.
                string DATESEQ = string.Empty;
                DATESEQ = "CREATE_DATE";
                sql.Append(@"T.BILL_CODE,
                    T.SCAN_DATE_SEND,
                    T.DISPATCH_MAN,
                    T.SIGN_DATE,
                    T.SEND_DATE,
		            T.CREATE_DATE,
		            T.DESTINATION,
		            T.PIECE_NUMBER,
		            T.SETTLEMENT_WEIGHT,
		            T.CLASS,
		            T.GOODS_TYPE,
		            T.DISPATCH_MODE,
		            T.TOPAYMENT,
		            T.GOODS_PAYMENT,
		            T.BL_RETURN,
		            T.SEND_FINANCE_CENTER,
		            T.SEND_SITE,
		            T.SIGN_SITE,
		            T.INSURANCE,
		            T.DISPATCH_FINANCE_CENTER ,
		            T.DISPATCH_SITE,
		            T.BL_CALC2,
		            T.PRE_STATION,
		            T.PRE_FINANCE_CENTER,
		            T.NEXT_STATION,
		            T.NEXT_FINANCE_CENTER,
		            T.BL_RETURN_TOPAYMENT,
		            T.BL_NECHECK,
		            T.SCAN_SITE,
		            T.BILL_WEIGHT,
		            T.REMARK,
		            T.MODIFIER,
		            T.MODIFIER_CODE,
		            T.MODIFY_DATE,
		            T.MODIFY_SITE,
		            T.DISP_MAN ,
		            T.REC_MAN ,
		            T.BL_CALC,
                    T.REGISTER_SITE,
                    T.DISPATCH_UNDERLING_SITE,
                    T.TRANSFER_FEE,
                    T.DISPATCH_FEE,
                    T.PAY_DISPATCH_FEE,
                    T.REC_OVERWEIGHT_FEE,
                    T.REC_OVERLENGTH_FEE,
                    T.REC_SIGNRECEIPT_FEE,
                    T.PAY_OVERWEIGHT_FEE,
                    T.PAY_OVERLENGTH_FEE,
                    T.PAY_SIGNRECEIPT_FEE,
                    T.RANGE_REC_OVERWEIGHT_FEE2,
                    T.RANGE_PAY_OVERWEIGHT_FEE2,
                    T.RANGE_REC_OVERWEIGHT_FEE,
                    T.RANGE_PAY_OVERWEIGHT_FEE,
                    T.RANGE_REC_OVERLENGTH_FEE2,
                    T.RANGE_PAY_OVERLENGTH_FEE2,
                    T.RANGE_REC_OVERLENGTH_FEE,
                    T.RANGE_PAY_OVERLENGTH_FEE,
                    T.RANGE_REC_SIGNRECEIPT_FEE2,
                    T.RANGE_PAY_SIGNRECEIPT_FEE2,
                    T.RANGE_REC_SIGNRECEIPT_FEE,
                    T.RANGE_PAY_SIGNRECEIPT_FEE,
                    T.RANGE_PAY_DISPATCH_FEE_ADD,
                    T.RANGE_PAY_DISPATCH_FEE, 
                    T.TRANSFER_FEE2,
                    T.RANGE_TRANSFER_FEE,    

                    T.REC_OPTATION_FEE,
                    T.TWO_REC_OPTATION_FEE,
                    T.TWO_REC_OPTATION_FEE2,
                    T.RANGE_REC_OPTATION_FEE,
                    T.RANGE_REC_OPTATION_FEE2,
                    T.RANGE_TWO_REC_OPTATION_FEE,
                    T.RANGE_TWO_REC_OPTATION_FEE2,

                    T.REC_TOPAYMENT_CHARGE,
                    T.PAY_TOPAYMENT_CHARGE,
                    T.RANGE_REC_CHARGE,
                    T.RANGE_PAY_CHARGE,	
                    T.RANGE_REC_CHARGE2,
                    T.RANGE_PAY_CHARGE2,
  
                    T.OVER_WEIGHT_PIECE,
                    T.BL_OVER_WEIGHT,
                    T.BL_OVER_LONG,
                    T.BL_RETURN_BILL,
                    T.DISPATCH_FEE2,
                    T.RANGE_DISPATCH_FEE
		            FROM TAB_ACCOUNT_LIST T where 1=1 ");

                // The tab decides the side of the record being matched. '寄件明细' keeps rows scanned
                // at the send finance center and filters on REC_MAN. The other tab keeps rows
                // scanned at the dispatch finance center and filters on DISP_MAN.
                if (xtraTabControl1.SelectedTabPage.Text == "寄件明细")
                {
                    sql.AppendFormat(" AND T.SCAN_SITE=T.SEND_FINANCE_CENTER ");

                    if (!string.IsNullOrWhiteSpace(BaseInfoCommon.CurrentUser.OWNER_SITE))
                    {
                        sql.AppendFormat(" AND {0}='{1}'", "T.REGISTER_SITE", EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE));
                        // The subquery limits REC_MAN to names of '承包区' employees whose OWNER_SITE
                        // matches the current user's site. When the user has no OWNER_SITE,
                        // neither this nor the REGISTER_SITE condition is added.
                        sql.AppendFormat(" AND {0} IN (SELECT EMPLOYEE_NAME FROM TAB_EMPLOYEE WHERE OWNER_SITE='{1}' AND EMPLOYEE_TYPE='承包区')", "T.REC_MAN", EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE));
                    }

                    // An explicit contractor name adds an equality on top of the site subquery, so
                    // both conditions must hold.
                    if (!string.IsNullOrWhiteSpace(cur_CONTRACT.Text))
                    {
                        sql.AppendFormat(" AND {0}='{1}'", "T.REC_MAN", EscapeSql(cur_CONTRACT.Text));
                    }
                }
                else
                {
                    sql.AppendFormat(" AND T.SCAN_SITE=T.DISPATCH_FINANCE_CENTER ");

                    if (!string.IsNullOrWhiteSpace(BaseInfoCommon.CurrentUser.OWNER_SITE))
                    {
                        // Same site restriction as the send tab, but applied to DISP_MAN. No
                        // REGISTER_SITE condition is added on this tab.
                        sql.AppendFormat(" AND {0} IN (SELECT EMPLOYEE_NAME FROM TAB_EMPLOYEE WHERE OWNER_SITE='{1}' AND EMPLOYEE_TYPE='承包区')", "T.DISP_MAN", EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE));
                    }


                    if (!string.IsNullOrWhiteSpace(cur_CONTRACT.Text))
                    {
                        sql.AppendFormat(" AND {0}='{1}'", "T.DISP_MAN", EscapeSql(cur_CONTRACT.Text));
                    }
                }
                string startTime, endTime;
                DateTime startTime2, endTime2;
                // A non-empty bill-code box switches the query to code lookup only. The date
                // range, destination, employee, service type, sign status and all checkbox filters
                // are then skipped, leaving only the tab, site and contractor conditions.
                if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))
                {
                    // The count uses raw Lines, so blank lines count too. 1001 lines are rejected
                    // even if some are empty.
                    if (this.mme_ACCD_BILLCODE.Lines.Length > 1000)
                    {
                        XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.mme_ACCD_BILLCODE.Focus();
                        return;
                    }
                    // The IN list text comes from Utility.GetCodes with mode 1. The later sort
                    // calls GetCodes without that argument and splits the result on commas.
                    sql.AppendFormat(" AND {0} IN ({1})", "T.BILL_CODE", Utility.GetCodes(this.mme_ACCD_BILLCODE.Lines, 1));
                }
                else
                {
                    startTime = this.date_Begin.Text;
                    endTime = this.date_End.Text;
                    if (string.IsNullOrWhiteSpace(startTime) || string.IsNullOrWhiteSpace(endTime))
                    {
                        XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.date_Begin.Focus();
                        return;
                    }
                    // Validation works on DateTime values, while the SQL uses the original text.
                    // Convert.ToDateTime throws on unparsable text, and the outer catch then
                    // reports it.
                    startTime2 = Convert.ToDateTime(this.date_Begin.Text).AddDays(31);
                    endTime2 = Convert.ToDateTime(this.date_End.Text);
                    if (Convert.ToDateTime(endTime) < Convert.ToDateTime(startTime))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.date_End.Focus();
                        return;
                    }
                    // The limit is begin + 31 days. Begin 1st 08:00:00 allows an end of up to 1
                    // month-day 32 08:00:00, i.e. the 1st plus 31 days. An end one second later is
                    // rejected.
                    if (endTime2 > startTime2)
                    {
                        XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.date_End.Focus();
                        return;
                    }

                    // Both bounds are inclusive and parsed by TO_DATE with a 24-hour format, so
                    // the text must be in yyyy-MM-dd HH:mm:ss form, as set in Load.
                    sql.AppendFormat(" AND {0} >= TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss' ) ", DATESEQ, EscapeSql(this.date_Begin.Text.Trim()));
                    sql.AppendFormat(" AND {0} <= TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss' ) ", DATESEQ, EscapeSql(this.date_End.Text.Trim()));

                    if (!string.IsNullOrWhiteSpace(cur_DES.Text))
                    {
                        sql.AppendFormat(" AND {0}='{1}'", "T.DESTINATION", EscapeSql(cur_DES.Text));
                    }

                    if (!string.IsNullOrWhiteSpace(cur_EMP.Text))
                    {
                        sql.AppendFormat(" AND {0}='{1}'", "T.DISPATCH_MAN", EscapeSql(cur_EMP.Text));
                    }

                    if (!string.IsNullOrWhiteSpace(cmb_SERVICETYPE.Text) && cmb_SERVICETYPE.Text != "全部")
                    {
                        sql.AppendFormat(" AND {0}='{1}'", "T.DISPATCH_MODE", EscapeSql(cmb_SERVICETYPE.Text));
                    }


                    // BL_SIGN is used only as a filter and is not among the selected columns. NVL
                    // treats a null flag as unsigned ('0'). Any choice other than '已签收' or '全部'
                    // maps to '0'.
                    if (!string.IsNullOrWhiteSpace(cmb_SIGNSTATUS.Text) && cmb_SIGNSTATUS.Text != "全部")
                    {
                        sql.AppendFormat(" AND {0}='{1}'", "NVL(T.BL_SIGN,0)", (cmb_SIGNSTATUS.Text == "已签收" ? "1" : "0"));
                    }

                    if (ck_addzhongzhuang.Checked)
                    {
                        // The format places ",0" inside the NVL argument, producing
                        // NVL(T.TRANSFER_FEE2,0)=0, so rows with a null fee also count as zero.
                        // The checkboxes that follow use the same pattern.
                        sql.AppendFormat(" AND NVL({0})={1}", "T.TRANSFER_FEE2,0", '0');//中转费
                    }
                    if (ck_addpaijian.Checked)
                    {
                        sql.AppendFormat(" AND NVL({0})={1}", "T.RANGE_PAY_DISPATCH_FEE_ADD,0", '0');//派件费
                    }

                    if (ck_chaochang.Checked)
                    {
                        sql.AppendFormat(" AND NVL({0})='{1}'", "T.BL_OVER_LONG,0", '1');//超长
                    }
                    if (ck_chaozhong.Checked)
                    {
                        sql.AppendFormat(" AND NVL({0})='{1}'", "T.BL_OVER_WEIGHT,0", '1');//超重
                    }
                    if (ck_qianhuidan.Checked)
                    {
                        sql.AppendFormat(" AND NVL({0})='{1}'", "T.BL_RETURN_BILL,0", '1');//签回单
                    }
                    if (ck_daofu.Checked)
                    {
                        // Keeps rows whose TOPAYMENT is above zero. Null is treated as 0 and
                        // excluded.
                        sql.AppendFormat(" AND NVL({0}) > {1}", "T.TOPAYMENT,0", 0);//到付
                    }
                    if (ck_mall.Checked)
                    {
                        // REGEXP_INSTR returning 1 means the pattern from Utility.GetMainBillRules
                        // matches starting at the first character of BILL_CODE. A match later in
                        // the code, or no match (0), drops the row.
                        sql.Append(" AND ((REGEXP_INSTR(T.BILL_CODE,'" + Utility.GetMainBillRules() + "',1,1) = 1))");
                    }
                }

                ShowWait();

                Dictionary<string, string> dic = new Dictionary<string, string>();

                // The verbatim SELECT text contains line breaks and tabs. These are stripped so
                // the SQL travels as one line. Tokens stay separated because each line break in
                // the text follows a comma or a space.
                dic.Add("SQL", sql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));

                string result = JsonConvertHelper.DicToTableJson(dic, "BALANCE_QRY");

                // Blocking call while the wait dialog is shown. If it throws, the catch closes the
                // wait dialog before showing the error.
                DataSet ds = HttpHelper.TransData(ServerName.UserServer, MethodName.qryBALANCE_INTERFACE, result);

                CloseWait();

                // The tab is read again here, and the result is bound to the table of the tab
                // showing at this moment.
                if (Utility.IsTranOK(ds))
                {
                    if (xtraTabControl1.SelectedTabPage.Text == "寄件明细")
                    {
                        if (Utility.GetRowCount(ds.Tables[0]) == 0)
                        {
                            // An empty result clears the existing table rather than replacing it,
                            // so the grid stays bound to the same object and shows no rows.
                            dtInfo1.Rows.Clear();
                        }
                        else
                        {
                            if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0)
                            {
                                // When codes were entered, the result is passed to
                                // Utility.SortTable with the entered codes as an array keyed on
                                // BILL_CODE, instead of being sorted by date.
                                dtInfo1 = Utility.SortTable(ds.Tables[0], Utility.GetCodes(this.mme_ACCD_BILLCODE.Lines).Split(new char[] {','}), "BILL_CODE");
                            }
                            else
                            {
                                // DefaultView.ToTable produces a new table sorted by CREATE_DATE
                                // ascending. That new table becomes dtInfo1.
                                DataView dv = ds.Tables[0].DefaultView;
                                dv.Sort = DATESEQ + " asc";
                                this.dtInfo1 = dv.ToTable();
                            }

                        }
                        // The filter and grid sorting are cleared before binding, so the grid
                        // shows rows in the order the table was built in.
                        curDataSource1.RemoveFilter();
                        gv_Send.ClearSorting();
                        curDataSource1.DataSource = dtInfo1;
                    }
                    else
                    {
                        if (Utility.GetRowCount(ds.Tables[0]) == 0)
                        {
                            dtInfo2.Rows.Clear();
                        }
                        else
                        {
                            if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0)
                            {
                                dtInfo2 = Utility.SortTable(ds.Tables[0], Utility.GetCodes(this.mme_ACCD_BILLCODE.Lines).Split(new char[] { ','}), "BILL_CODE");
                            }
                            else
                            {
                                DataView dv = ds.Tables[0].DefaultView;
                                dv.Sort = DATESEQ + " asc";
                                this.dtInfo2 = dv.ToTable();
                            }
                        }
                        curDataSource2.RemoveFilter();
                        gv_Disp.ClearSorting();
                        curDataSource2.DataSource = dtInfo2;
                        
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Istool is set to false on every failure path of this form: a bad server
                    // reply here, and exceptions in Serach and Save.
                    BaseFrm.Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                CloseWait();
                BaseFrm.Istool = false;
                LogHelper.Error("一级对二级网点对账：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 汇出报表
        /// </summary>
        public override void Export()
        {
            // Exports the data source of the visible tab under the form's Name.
            if (xtraTabControl1.SelectedTabPage.Text == "寄件明细")
            {
                this.curDataSource1.ExportData(this.Name);
            }
            else
            {
                this.curDataSource2.ExportData(this.Name);
            }
        }



        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Moving focus to a filter editor takes it off the grid before the changes are read
            // below.
            this.date_Begin.Focus();
            try
            {
                DataTable dt = new DataTable();

                if (xtraTabControl1.SelectedTabPage.Text == "寄件明细")
                {
                    this.gv_Send.UpdateCurrentRow();
                    // Only Modified rows are sent; added or deleted rows are ignored. GetChanges
                    // returns a copy, so the audit fields stamped below go into the payload and
                    // not into dtInfo1 or dtInfo2.
                    dt = this.dtInfo1.GetChanges(DataRowState.Modified);
                }
                else
                {
                    this.gv_Disp.UpdateCurrentRow();
                    dt = this.dtInfo2.GetChanges(DataRowState.Modified);
                }

                // Nothing edited means no request. GetChanges yields null when there are no
                // changes, and this count check is where that case ends.
                if (Utility.GetRowCount(dt) <= 0)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Each changed row is stamped with the current user's name, code and site and the
                // local time before serialising.
                foreach (DataRow r in dt.Rows)
                {
                    r["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    r["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    r["MODIFY_DATE"] = System.DateTime.Now;
                    r["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                }

                // The copied rows are serialised under "TAB_ACCOUNT_LIST_UPT" and posted to the
                // save method.
                string result = JsonConvertHelper.DicToTableJson(dt, "TAB_ACCOUNT_LIST_UPT");

                DataSet ds = HttpHelper.TransData(ServerName.UserServer, MethodName.saveTAB_ACCOUNT_LIST, result);

                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (xtraTabControl1.SelectedTabPage.Text == "寄件明细")
                    {
                        // AcceptChanges runs only after a successful save. It clears the Modified
                        // state so the next Save does not resend these rows and Exit no longer
                        // warns. On failure the rows stay modified, so the user can retry.
                        this.dtInfo1.AcceptChanges();
                    }
                    else
                    {
                        this.dtInfo2.AcceptChanges();
                    }
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("一级跟二级对账保存报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                BaseFrm.Istool = false;
            }
        }
        /// <summary>
        /// 有修改
        /// </summary>
        public override void Modify()
        {
            // Selects the tab by index here, where the other actions compare the tab's text. Index
            // 0 is treated as the send tab.
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                curDataSource1.ModifyData();
                // After entering edit mode, a cell editor opens on mouse down.
                gv_Send.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            }
            else
            {
                curDataSource2.ModifyData();
                gv_Disp.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            }
        }
        /// <summary>
        /// 数据撤销
        /// </summary>
        public override void Revocation()
        {
            // Undoes edits through the data source of the visible tab only.
            if (xtraTabControl1.SelectedTabPage.Text == "寄件明细")
            {
                curDataSource1.CancelData();
            }
            else
            {
                curDataSource2.CancelData();
            }
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        public override void Exit()
        {
            // Only the visible grid's current row is committed, but the warning checks both
            // tables. Unsaved edits on either tab trigger it.
            if (xtraTabControl1.SelectedTabPage.Text == "寄件明细")
            {
                this.gv_Send.UpdateCurrentRow();
                if (Utility.GetRowCount(dtInfo1.GetChanges()) > 0 || Utility.GetRowCount(dtInfo2.GetChanges()) > 0)
                {
                    if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                        return;
                }
            }
            else
            {
                this.gv_Disp.UpdateCurrentRow();
                if (Utility.GetRowCount(dtInfo1.GetChanges()) > 0 || Utility.GetRowCount(dtInfo2.GetChanges()) > 0)
                {
                    if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                        return;
                }
            }
            // Reached when there are no pending changes or the user chose OK.
            this.Close();
        }
        /// <summary>
        /// Recalculates fees for the selected grid rows of the visible tab after the user confirms.
        /// The flow is the same for both tabs, except for the grid and table used.
        /// </summary>
        private void btn_fee_Click(object sender, EventArgs e)
        {
            if(xtraTabControl1.SelectedTabPage.Text == "寄件明细")
            {
                if(gv_Send.SelectedRowsCount == 0)
                {
                    XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    ShowWait();
                    // Row handles are turned into bill codes, and each code is matched back to its
                    // DataRow. GetFee therefore receives the row of the bound table and not a grid
                    // copy.
                    var selectRows = gv_Send.GetSelectedRows();

                    var dt = new List<DataRow>();
                    foreach (var row in selectRows)
                    {
                        int rowhandle = row;
                        string bill_code = gv_Send.GetRowCellValue(rowhandle, BILL_CODE.Name).ToString();
                        // If a bill code appears more than once, only the first matching row is
                        // used. A code with no match is skipped without a message.
                        var res = dtInfo1.Select("BILL_CODE = '" + EscapeSql(bill_code) + "'");
                        if (res.Length > 0)
                        {
                            dt.Add(res[0]);
                        }
                    }
                    
                    // All rows are collected before GetFee runs, so the selection is read in full
                    // before any row is processed.
                    foreach (var item in dt)
                    {
                        DataRow res = item;
                        GetFee(res);
                    }
                    CloseWait();
                    XtraMessageBox.Show("计算完成！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                if(gv_Disp.SelectedRowsCount == 0)
                {
                    XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    ShowWait();
                    var selectRows = gv_Disp.GetSelectedRows();

                    var dt = new List<DataRow>();
                    foreach (var row in selectRows)
                    {
                        int rowhandle = row;
                        string bill_code = gv_Disp.GetRowCellValue(rowhandle, BILL_CODE.Name).ToString();
                        var res = dtInfo2.Select("BILL_CODE = '" + EscapeSql(bill_code) + "'");
                        if (res.Length > 0)
                        {
                            dt.Add(res[0]);
                        }
                    }
                    
                    foreach (var item in dt)
                    {
                        DataRow res = item;
                        GetFee(res);
                    }
                    CloseWait();
                    XtraMessageBox.Show("计算完成！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            
        }

        /// <summary>
        /// 转义单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted literal in both
            // Oracle SQL and DataTable.Select expressions. For example, O'Neil becomes O''Neil.
            // Null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
