/*
 * Runs the return-slip query for the current user's own dispatch site. On load it sets the date
 * editors to today and fills the send-site picker from local SQLite data. Serach builds one SQL
 * string, filtering either by a pasted list of codes or by date range plus optional state and send
 * site, and always by the user's OWNER_SITE. It posts the SQL as JSON to the report server and
 * binds the returned table to ReturnQuerySend, which drives the grid. Export writes out whatever
 * that source currently holds.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmReturnQueryDisp : BaseFrm
    {

        /// <summary>
        /// Local SQLite store, read only during Load to get the site tables.
        /// </summary>
        private SQLiteBusiness sqlite = new SQLiteBusiness();

        /// <summary>
        /// Site rows handed to the send-site picker; empty if the local TAB_SITE read returns
        /// nothing.
        /// </summary>
        DataTable dtSendSite = new DataTable();
        DataTable dtDispSite = new DataTable();

        public FrmReturnQueryDisp()
        {
            InitializeComponent();
            
        }
        /// <summary>
        /// Holds the rows last bound to the grid: replaced by the server's table when rows come
        /// back, otherwise kept and emptied so the grid shows no rows.
        /// </summary>
        DataTable dtbase = new DataTable();

        private void FrmReturnQueryDisp_Load(object sender, EventArgs e)
        {
            // The defaults cover one whole day, midnight to 23:59:59, well inside the 31-day
            // limit, and use the same text format the editors mask and the To_Date pattern expect.
            this.date_Start.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_End.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            dtSendSite = sqlite.GetSqliteData("TAB_SITE");
            dtDispSite = sqlite.GetSqliteData("loginSiteOwner");

            // The picker is configured only when site rows exist; with none it stays unset.
            if (Utility.GetRowCount(dtSendSite) > 0)
            {
                this.cur_SEND_SITE.SetButtonEditConfig(dtSendSite, LocalDataType.TAB_SITE);

            }

        }

        public override void Serach()
        {
            Dictionary<string, string> Dicbase = new Dictionary<string, string>();


            System.Text.StringBuilder sb = new StringBuilder();

            // Both subqueries take the row with the latest SCAN_DATE in TAB_SCAN_SEND whose
            // BILL_CODE equals this bill's GOODS_CODE. WHERE 1=1 lets every filter below start
            // with AND.
            sb.AppendFormat(@"SELECT A.BILL_CODE,
                           A.GOODS_CODE,
                           A.SEND_DATE,
                           A.CENTER_CHECK_DATE,
                           A.SEND_SITE,
                           A.DISPATCH_SITE,
                           A.CLASS,
                           A.STATE,
                           A.SITE_TO_CENTER_POUNDAGE,
                           A.CENTER_TO_SITE_POUNDAGE,
                           A.DISPATCH_SITE_ACCEPT_DATE,
                           A.DISPATCH_SITE_ENROL_MAN,
                           A.AFFIRM_RETURN_DATE,
                           A.AFFIRM_MAN,
                           A.SEND_SITE_ACCEPT_DATE,
                           (SELECT PRE_OR_NEXT_STATION
                              FROM TAB_SCAN_SEND B
                             WHERE A.GOODS_CODE = B.BILL_CODE
                               AND B.SCAN_DATE =
                                   (SELECT MAX(SCAN_DATE)
                                      FROM TAB_SCAN_SEND A
                                     WHERE A.BILL_CODE = B.BILL_CODE)) AS PRE_OR_NEXT_STATION,
                           (SELECT SCAN_SITE
                              FROM TAB_SCAN_SEND B
                             WHERE A.GOODS_CODE = B.BILL_CODE
                               AND B.SCAN_DATE =
                                   (SELECT MAX(SCAN_DATE)
                                      FROM TAB_SCAN_SEND A
                                     WHERE A.BILL_CODE = B.BILL_CODE)) AS SCAN_SITE,
                           A.SEND_SITE_ENROL_MAN,
                           A.PROBLEM_FLAG,
                           A.PROBLEM_REASON,
                           A.PROBLEM_ENROL_DATE,
                           A.PROBLEM_ENROL_MAN,
                           A.COMEBACK_DATE,
                           A.COMEBACK_MAN,
                           A.REMARK,
                           A.MODIFY_MAN,
                           A.MODIFY_DATE,
                          
                         
                           A.GOODS_TO_EMPLOYEE_DATE,
                           A.GOODS_TO_EMPLOYEE_MAN
                      FROM TAB_GOODSBILL A

                    WHERE 1=1  ");

            // A non-blank code list takes priority: the date, state and send-site filters are then
            // skipped entirely.
            if (!string.IsNullOrWhiteSpace(this.memo_BL_CODE.Text))
            {
                string bl_code = string.Empty;//运单号 or 货单号
                // Selected index 0 filters on BILL_CODE and index 1 on GOODS_CODE, matching the
                // order of the radio items.
                if (this.rg_type.SelectedIndex == 0)
                {
                    bl_code = "BILL_CODE";
                }
                if (this.rg_type.SelectedIndex == 1)
                {
                    bl_code = "GOODS_CODE";
                }

                string[] strings = this.memo_BL_CODE.Lines;
                string strcodes = string.Empty;
                StringBuilder s = new StringBuilder();
                foreach (string item in strings)
                {
                    // Each line is trimmed, upper-cased, has its single quotes doubled and is then
                    // quoted; lines "ab1" and " cd'2 " become 'AB1','CD''2' once the trailing
                    // comma is trimmed. A blank line becomes ''.
                    s.AppendFormat("{0},", "'" + item.Trim().ToUpper().Replace("'", "''") + "'");
                }
                strcodes = s.ToString().Trim(',');



                sb.AppendFormat("  AND  {0}  IN  ({1})  ", bl_code, strcodes);

            }
            else
            {
                string strBeginTime = this.date_Start.Text;
                string strEndTime = this.date_End.Text;
                if (string.IsNullOrWhiteSpace(strBeginTime) || string.IsNullOrWhiteSpace(strEndTime))
                {
                    XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.date_Start.Focus();
                    return;
                }
                // An end later than start plus 31 days is rejected. Start 00:00:00 with an end
                // exactly 31 days later passes, but one second more fails.
                if (Convert.ToDateTime(this.date_Start.Text).AddDays(31) < Convert.ToDateTime(this.date_End.Text))
                {
                    XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.date_End.Focus();
                    return;
                }
                if (Convert.ToDateTime(strEndTime) < Convert.ToDateTime(strBeginTime))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                    this.date_End.Focus();
                    return;
                }

                // The editor text goes in unchanged, so its yyyy-MM-dd HH:mm:ss form must match
                // the To_Date pattern.
                sb.AppendFormat(@"   AND  A.SEND_DATE >=
                           To_Date('{0}', 'yyyy-mm-dd hh24:mi:ss')
                       AND A.SEND_DATE <=
                           To_Date('{1}', 'yyyy-mm-dd hh24:mi:ss')
                                        ", this.date_Start.Text, this.date_End.Text);

    
                     // "全部" means no state filter; any other entry is compared literally with
                     // STATE.
                     if (!string.IsNullOrWhiteSpace(this.cb_BL_SIGNS_MARKING.Text) && !"全部".Equals(this.cb_BL_SIGNS_MARKING.Text))
                        {
                             sb.AppendFormat(" and (STATE = '{0}')", this.cb_BL_SIGNS_MARKING.Text.Replace("'", "''"));
                            }

                            if (!string.IsNullOrWhiteSpace(this.cur_SEND_SITE.Text))
                                 {
                                    sb.AppendFormat("  and SEND_SITE = '{0}'", this.cur_SEND_SITE.Text.Replace("'", "''"));
                                }

                    }
                    // Appended after both branches, so a code-list search is also limited to the
                    // user's own site.
                    sb.AppendFormat("   AND A.DISPATCH_SITE = '{0}'", BaseInfoCommon.CurrentUser.OWNER_SITE);

                    Dicbase.Add("SQL", sb.ToString());
                    // The SQL travels as the single "SQL" entry of a table named RECEIPT_QRY.
                    string json = JsonConvertHelper.DicToTableJson(Dicbase, "RECEIPT_QRY");
                    DataSet dstemp = HttpHelper.TransData(ServerName.report, MethodName.qryRECEIPT_INTERFACE, json);
                    if (Utility.IsTranOK(dstemp))
                    {
                        if (Utility.GetRowCount(dstemp.Tables[0]) == 0)
                        {
                            // Clearing keeps the previous columns, so an empty result still shows
                            // the grid's layout.
                            this.dtbase.Rows.Clear();
                        }
                        else
                        {
                            dtbase = dstemp.Tables[0];
                        }
                        // Removing the filter first keeps a filter left from an earlier result
                        // from hiding the new rows.
                        this.ReturnQuerySend.RemoveFilter();
                        this.ReturnQuerySend.DataSource = this.dtbase;
                    }

                    else
                    {
                        XtraMessageBox.Show("查询报错！", "系统提示", MessageBoxButtons.OK);
                    }

        }
        private void btn_clear_Click(object sender, EventArgs e)
        {
            // With the list empty, the next search uses the date-range filters instead.
            this.memo_BL_CODE.Text = string.Empty;
        }

        public override void Exit()
        {
            this.Close();
        }
        public override void Export()
        {
            this.ReturnQuerySend.ExportData(this.Name);
        }
        
    }
}
