/*
 * Queries arbitration records from TAB_EXCEPTION_TO_BALANCE and lets the user mark deductions and
 * payouts on them before saving. Serach builds a SQL string, either from bill codes or from a date
 * range plus site and status filters, and sends it to the MIS service. A successful result becomes
 * dt_data, is shared with dtInfo, and is handed to curDataSource2, which drives the grid. Flag
 * changes come from single cell clicks or from the two select-all checkboxes, and all of them edit
 * those same rows. Save commits the changed rows through curDataSource2, and Revocation cancels
 * them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;

namespace TALTARIA
{
    public partial class FrmAdvancePaymentQuery : BaseFrm
    {
        /// <summary>
        /// Reads the local site table that fills the three site pickers on load.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Holds the last query result; after a successful query dtInfo points to this same table.
        /// </summary>
        DataTable dt_data = new DataTable();
        DataTable dt_Side = new DataTable();
        DataTable dt_Site = new DataTable();
        DataTable dtInfo = new DataTable();
        public FrmAdvancePaymentQuery()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds a column schema whose names match the grid's FieldName values.
        /// </summary>
        private void Init()
        {
            dt_data.Columns.Add("BILL_CODE");
            dt_data.Columns.Add("EXCEPTIONID");
            dt_data.Columns.Add("SEND_SITE");
            dt_data.Columns.Add("DESTINATION");
            dt_data.Columns.Add("EXCEPTION_TYPE");
            dt_data.Columns.Add("AUDIT_DATE");
            dt_data.Columns.Add("REQ_MONEY");
            dt_data.Columns.Add("BL_DEDUCT");
            dt_data.Columns.Add("FROM_SITE1");
            dt_data.Columns.Add("FROM_MONEY1");
            dt_data.Columns.Add("FROM_SITE2");
            dt_data.Columns.Add("FROM_MONEY2");
            dt_data.Columns.Add("FROM_SITE3");
            dt_data.Columns.Add("FROM_MONEY3");
            dt_data.Columns.Add("BL_PEIFU");
            dt_data.Columns.Add("SEND_SITE");
            dt_data.Columns.Add("TO_MONEY");
            dt_data.Columns.Add("REMARK");
            dt_data.Columns.Add("DEDUCT_MAN");
            dt_data.Columns.Add("DEDUCT_DATE");
            dt_data.Columns.Add("PEIFU_MAN");
            dt_data.Columns.Add("PEIFU_DATE");
            dt_data.Columns.Add("BALANCE_FINANCE_CENTER");
        }
        private void FrmAdvancePaymentQuery_Load(object sender, EventArgs e)
        {
            // Defaults the range to the whole of today, from 00:00:00 to 23:59:59, which passes
            // ValidateTime's 31-day check.
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00";
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59";
            dt_Side = sqlitehelper.GetSqliteData("TAB_SITE");
            // The site pickers are configured only when the local table has rows; otherwise they
            // are left unconfigured.
            if (dt_Side.GetRowCount() > 0)
            {
                cut_SEND_SITE.SetButtonEditConfig(dt_Side, LocalDataType.TAB_SITE);
                cub_TO_SITE.SetButtonEditConfig(dt_Side, LocalDataType.TAB_SITE);
                cub_DESTINATION.SetButtonEditConfig(dt_Side, LocalDataType.TAB_SITE);
            }
        }
        public override void Serach()
        {
            gv_AdvancePaymentQuery.Focus();
            try
            {
                StringBuilder sb = new StringBuilder("SELECT * FROM TAB_EXCEPTION_TO_BALANCE a where 1=1 ");
                var parms = new Dictionary<string, string>();
                // Bill-code mode ignores the date range and every other filter, so ValidateTime is
                // not run.
                if (ck_code.Checked)
                {
                    if (!string.IsNullOrWhiteSpace(mme_code.Text))
                    {
                        string[] CODELIST;
                        string CODE = string.Empty;
                        CODELIST = mme_code.Lines;
                        if (CODELIST.Length > 0)
                        {
                            foreach (var code in CODELIST)
                            {
                                // Each line is upper-cased, trimmed and has its quotes doubled,
                                // then wrapped in quotes. For example, lines "ab1" and " cd2" give
                                // in ('AB1','CD2'), and a blank line adds ''.
                                CODE += "'" + code.ToUpper().Trim().Replace("'", "''") + "',";
                            }
                            sb.AppendFormat(" and bill_code in ({0})", CODE.TrimEnd(','));
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("单号不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mme_code.Focus();
                        return;
                    }
                }
                else
                {
                    if (!ValidateTime())
                        return;
                    // The editor text is inserted as-is, so it must read in the pattern passed to
                    // to_date.
                    sb.AppendFormat("and AUDIT_DATE>=to_date('" + date_Start.Text + "', 'yyyy-mm-dd hh24:mi:ss') and  AUDIT_DATE<=to_date('" + date_End.Text + "', 'yyyy-mm-dd hh24:mi:ss')");
                    // Users whose owner site is not 总部 get an extra filter on
                    // BALANCE_FINANCE_CENTER, built by Utility.GetUnderlingSiteName.
                    if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
                    {
                        sb.AppendFormat(Utility.GetUnderlingSiteName("BALANCE_FINANCE_CENTER", BaseInfoCommon.CurrentUser.OWNER_SITE));
                    }
                    if (!string.IsNullOrWhiteSpace(cut_SEND_SITE.Text))
                    {
                        sb.AppendFormat("and SEND_SITE='" + cut_SEND_SITE.Text.Replace("'", "''") + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(cub_TO_SITE.Text))
                    {
                        sb.AppendFormat("and TO_SITE='" + cub_TO_SITE.Text.Replace("'", "''") + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(cub_DESTINATION.Text))
                    {
                        sb.AppendFormat("and DESTINATION='" + cub_DESTINATION.Text.Replace("'", "''") + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(cb_BL_DEDUCT.Text) && !"--全部--".Equals(cb_BL_DEDUCT.Text))
                    {
                        // Only "已扣款" maps to '1'; any other choice except "--全部--" maps to '0'.
                        // The payout combo below works the same way.
                        sb.AppendFormat("and BL_DEDUCT='" + (cb_BL_DEDUCT.Text.Trim() == "已扣款" ? "1" : "0") + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(cb_BL_PEIFU.Text) && cb_BL_PEIFU.Text != "--全部--")
                    {
                        sb.AppendFormat("and BL_PEIFU='" + (cb_BL_PEIFU.Text.Trim() == "已赔款" ? "1" : "0") + "'");
                    }
                }
                DataSet resultDs;
                parms.Add("SQL", sb.ToString());
                // The finished SQL travels as the "SQL" entry of a JSON table named
                // ARBITRATION_QRY.
                string BusinessParameters = JsonConvertHelper.DicToTableJson(parms, "ARBITRATION_QRY");//json字符串
                resultDs = HttpHelper.TransData(ServerName.MIS, MethodName.qryARBITRATION_INTERFACE, BusinessParameters);
                // A successful call that returns no rows is treated the same as a failed call.
                if (resultDs.IsTranOK() && resultDs.Tables[0].Rows.Count > 0)
                {
                    dt_data = resultDs.Tables[0];
                    // dtInfo now refers to the same table the grid shows, so the select-all
                    // handlers edit the displayed rows.
                    dtInfo = dt_data;
                    // Marks every fetched row as unchanged, so only edits made afterwards count as
                    // changes to commit.
                    dt_data.AcceptChanges();
                    curDataSource2.DataSource = dt_data;
                }
                else
                {
                    // Empties the table from the previous successful query, which the data source
                    // was given, so old rows do not stay on screen.
                    dt_data.Clear();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询报错:", ex);//写入日志
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public override void Save()
        {
            gv_AdvancePaymentQuery.Focus();
            // Pushes any pending cell edit into its row before the row count is checked and the
            // data is committed.
            gv_AdvancePaymentQuery.UpdateCurrentRow();
            if (gv_AdvancePaymentQuery.RowCount <= 0)
            {
                XtraMessageBox.Show("没有可保存数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                var parms = new Dictionary<string, string>();
                // Commits the changed rows to TAB_EXCEPTION_TO_BALANCE through the save method.
                DataSet resultDs = curDataSource2.CommitData("TAB_EXCEPTION_TO_BALANCE", MethodName.saveTAB_EXCEPTION_TO_BALANCE);
                if (resultDs.IsTranOK())
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // After a successful save, the data source is told the commit succeeded and
                    // the local rows are cleared.
                    curDataSource2.SucceedData();
                    dt_data.Clear();
                }
                else if (resultDs.GetRowCount() > 0 && resultDs.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    XtraMessageBox.Show("运单编号和登记时间重复！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ck_code.Focus();
                    // Each failure path sets Istool to false.
                    Istool = false;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！" + (resultDs.GetRowCount() > 0 ? Utility.GetError(resultDs.Tables[0]) : ""), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("保存出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }
        public override void Revocation()
        {
            gv_AdvancePaymentQuery.Focus();
            // Discards the uncommitted edits held by the data source.
            curDataSource2.CancelData();
        }
        /// <summary>
        /// 校验开始时间和结束时间
        /// </summary>
        /// <returns></returns>
        private bool ValidateTime()
        {
            var begintime = date_Start.Text;
            var endatatime = date_End.Text;
            if (string.IsNullOrWhiteSpace(begintime) || string.IsNullOrWhiteSpace(endatatime))
            {
                XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_Start.Focus();
                return false;
            }
            // Convert.ToDateTime throws on text it cannot parse, and Serach's catch reports that
            // error.
            if (Convert.ToDateTime(endatatime) < Convert.ToDateTime(begintime))
            {
                XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_End.Focus();
                return false;
            }
            // TimeSpan.Days drops the partial day. From day 1 00:00:00 to day 31 23:59:59 is 30
            // days plus a remainder and passes; to day 32 00:00:00 gives 31 and fails.
            if ((Convert.ToDateTime(endatatime) - Convert.ToDateTime(begintime)).Days >= 31)
            {
                XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_End.Focus();
                return false;
            }
            return true;
        }
        public override void Export()
        {
            curDataSource2.ExportData(this.Name);
            return;
        }
        //关闭
        public override void Exit()
        {
            this.Close();
        }
        //清空
        private void btn_clear_Click(object sender, EventArgs e)
        {
            mme_code.Text = "";
        }
        private void checkANSI_CHARSET_Click(object sender, EventArgs e)
        {
            // Before any successful query dtInfo has no rows, so the click does nothing.
            if (dtInfo.GetRowCount() > 0)
            {
                foreach (DataRow info in dtInfo.Rows)
                {
                    // Checked is read after the click has toggled it. Every row gets flag 1 and
                    // the current user's name, or flag 0 and an empty name.
                    if (checkANSI_CHARSET.Checked)
                    {
                        info["BL_DEDUCT"] = 1;
                        info["DEDUCT_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    }
                    else
                    {
                        info["BL_DEDUCT"] = 0;
                        info["DEDUCT_MAN"] = "";
                    }
                }
            }
        }
        private void chechansi_cherist_Click(object sender, EventArgs e)
        {
            // Works like the deduction toggle above, but sets BL_PEIFU and PEIFU_MAN on every row
            // of the shared table.
            if (dtInfo.GetRowCount() > 0)
            {
                foreach (DataRow info in dtInfo.Rows)
                {
                    if (chechansi_cherist.Checked)
                    {
                        info["BL_PEIFU"] = 1;
                        info["PEIFU_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    }
                    else
                    {
                        info["BL_PEIFU"] = 0;
                        info["PEIFU_MAN"] = "";
                    }
                }
            }
        }

        private void gv_AdvancePaymentQuery_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Both flag columns have AllowEdit off, so this click handler is the only way to
            // change a single row's flag.
            if (e.Column.Name == "BL_DEDUCT")
            {
                DataRow info = gv_AdvancePaymentQuery.GetFocusedDataRow();
                if (info != null)
                {
                    var mark = info["BL_DEDUCT"].ToString();
                    // A flag of "1" becomes "0" and clears the person's name. Any other value,
                    // including null or "0", becomes "1" and records the current user.
                    gv_AdvancePaymentQuery.SetFocusedRowCellValue(BL_DEDUCT, mark=="1"?"0":"1");
                    gv_AdvancePaymentQuery.SetFocusedRowCellValue(DEDUCT_MAN, mark == "1" ? "" : BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                }
            }
            if (e.Column.Name == "BL_PEIFU")
            {
                // Acts on the focused row, the same as the deduction branch above.
                DataRow info = gv_AdvancePaymentQuery.GetFocusedDataRow();
                if (info != null)
                {
                    var mark = info["BL_PEIFU"].ToString();
                    gv_AdvancePaymentQuery.SetFocusedRowCellValue(BL_PEIFU, mark == "1" ? "0" : "1");
                    gv_AdvancePaymentQuery.SetFocusedRowCellValue(PEIFU_MAN, mark == "1" ? "" : BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                }
            }
        }
    }
}
