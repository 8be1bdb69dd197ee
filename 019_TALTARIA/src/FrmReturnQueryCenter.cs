/*
 * Looks up returned-bill records. Load sets today's date range and fills the two site pickers from
 * local SQLite tables. Serach builds one Oracle-style SQL text over TAB_GOODSBILL, wraps it in a
 * JSON request and sends it to the J2EE receipt interface through HttpHelper. The returned table
 * is kept in dtbase and bound to the grid through Source_ReturnQuerySend. Filtering works one of
 * two ways: by pasted bill or goods codes, or by date range plus optional state and site filters.
 * Both ways are then narrowed to the current user's site tree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using TALTARIA;

namespace TALTARIA
{
    public partial class FrmReturnQueryCenter : BaseFrm
    {
        public FrmReturnQueryCenter()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Local cache reader; the two tables below hold the rows that configure the send-site and
        /// dispatch-site pickers.
        /// </summary>
        SQLiteBusiness sqlite = new SQLiteBusiness();
        DataTable dtSendSite = new DataTable();
        DataTable dtDispSite = new DataTable();
        /// <summary>
        /// 查询后的数据
        /// </summary>
        DataTable dtbase = new DataTable();

        /// <summary>
        /// Defaults run from 00:00:00 to 23:59:59 of today, which passes the 31-day check in Serach
        /// without edits.
        /// </summary>
        private void FrmReturnQueryCenter_Load(object sender, EventArgs e)
        {
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            // The send-site picker offers only rows of the local "loginSiteOwner" table, while the
            // dispatch picker gets all of TAB_SITE. Each picker is configured only when its table
            // has rows.
            dtSendSite = sqlite.GetSqliteData("loginSiteOwner");    
            dtDispSite = sqlite.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(dtSendSite) > 0)
            {
                cur_SEND_SITE.SetButtonEditConfig(dtSendSite, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(dtDispSite) > 0)
            {
                cur_DISPATCH_SITE.SetButtonEditConfig(dtDispSite, LocalDataType.TAB_SITE);
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal, e.g. a'b becomes
        /// a''b. Null is returned unchanged.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the SQL in order: the fixed SELECT ending in WHERE 1=1, so every later filter can
        /// start with AND; then either the code filter or the date filters; then the site-tree
        /// clause; then it sends the request and rebinds the grid.
        /// </summary>
        public override void Serach()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat(@"SELECT A.BILL_CODE,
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


            // 1.批量单号查询
            if (!string.IsNullOrWhiteSpace(memo_BL_CODE.Text))
            {
                string strWhere = string.Empty;
                // Radio index 0 filters on BILL_CODE and index 1 on GOODS_CODE.
                if (rg_type.SelectedIndex == 0)
                {
                    strWhere = "BILL_CODE";
                }
                if (rg_type.SelectedIndex == 1)
                {
                    strWhere = "GOODS_CODE";
                }
                string[] billCodes = memo_BL_CODE.Lines;
                string codes = string.Empty;
                StringBuilder sb = new StringBuilder();
                foreach (string billno in billCodes)
                {
                    // Every memo line is trimmed, upper-cased, escaped and quoted. Lines " ab1"
                    // and "cd2" give 'AB1','CD2',, and the trailing comma is trimmed next. A blank
                    // line still adds a '' entry.
                    sb.AppendFormat("{0},", "'" + SqlEscape(billno.Trim().ToUpper()) + "'");
                }
                codes = sb.ToString().Trim(',');
                // When codes are given, the date range, state and site filters are skipped
                // entirely.
                strSql.AppendFormat("  AND  {0}  IN  ({1})  ", strWhere, codes);

            }
            else
            {
                //2.日期查询
                string begin = date_Start.Text;
                string end = date_End.Text;

                if (string.IsNullOrWhiteSpace(begin) || string.IsNullOrWhiteSpace(end))
                {
                    XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_Start.Focus();
                    return;
                }
                // The limit is the start plus 31 days. A start at midnight of day 1 allows an end
                // up to midnight of day 32, and anything later is rejected below.
                DateTime beginTime = Convert.ToDateTime(date_Start.Text).AddDays(31);
                DateTime tiem = Convert.ToDateTime(date_End.Text);
                if (Convert.ToDateTime(end) < Convert.ToDateTime(begin))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                    date_End.Focus();
                    return;
                }
                if (tiem > beginTime)
                {
                    XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_End.Focus();
                    return;
                }

                // Both bounds are inclusive, and the To_Date pattern matches the editors'
                // yyyy-MM-dd HH:mm:ss mask.
                strSql.AppendFormat(@"   AND  A.SEND_DATE >=
                           To_Date('{0}', 'yyyy-mm-dd hh24:mi:ss')
                       AND A.SEND_DATE <=
                           To_Date('{1}', 'yyyy-mm-dd hh24:mi:ss')
                                        ", SqlEscape(date_Start.Text), SqlEscape(date_End.Text));

                //运单状态
                if (!string.IsNullOrWhiteSpace(cb_BL_SIGNS_MARKING.Text) && !"全部".Equals(cb_BL_SIGNS_MARKING.Text))
                {
                    // "全部" means no state filter; any other combo item is compared to STATE as its
                    // exact text.
                    strSql.AppendFormat(" and (STATE = '{0}')", SqlEscape(cb_BL_SIGNS_MARKING.Text));
                }
                //派件网点
                if (!string.IsNullOrWhiteSpace(cur_DISPATCH_SITE.Text))
                {
                    // Site filters compare the picker text exactly against the column.
                    strSql.AppendFormat("  and DISPATCH_SITE = '{0}'", SqlEscape(cur_DISPATCH_SITE.Text));
                }
                //寄件网点
                if (!string.IsNullOrWhiteSpace(cur_SEND_SITE.Text))
                {
                    strSql.AppendFormat("  and SEND_SITE = '{0}'", SqlEscape(cur_SEND_SITE.Text));
                }
            }
            //添加其他查询条件，查询登陆网点直接或下属网点

            //如果下属网点是“挂靠的”，只有直属上级可以看到，登录的帐号为它的下属网点也不可以看到；
            strSql.AppendFormat(@"AND ( A.SEND_SITE IN (SELECT /*+INDEX(A,TAB_SITE_I3)*/ A.SITE_NAME  
                                     FROM TAB_SITE A START WITH SITE_NAME='{0}' 
                                     CONNECT BY PRIOR SITE_NAME=(CASE SITE_NAME WHEN '{0}' 
                                     THEN '' ELSE SUPERIOR_SITE END ) ) 
                                     OR A.DISPATCH_SITE IN (SELECT /*+INDEX(A,TAB_SITE_I3)*/ A.SITE_NAME  
                                     FROM TAB_SITE A START WITH SITE_NAME='{0}' 
                                     CONNECT BY PRIOR SITE_NAME=(CASE SITE_NAME WHEN '{0}' 
                                     THEN '' ELSE SUPERIOR_SITE END )) )", SqlEscape(BaseInfoCommon.CurrentUser.OWNER_SITE));

            // The appended site clause keeps rows whose send or dispatch site lies in the tree
            // that CONNECT BY walks down from the user's OWNER_SITE through SUPERIOR_SITE links.
            // The whole statement travels as a single "SQL" entry.
            dic.Add("SQL", strSql.ToString());

            // The dictionary is serialized as a JSON table named "RECEIPT_QRY", the form the
            // receipt interface call below receives.
            string reqs = JsonConvertHelper.DicToTableJson(dic, "RECEIPT_QRY");

            DataSet dsReceiptMsg = HttpHelper.TransData(ServerName.J2EE, MethodName.qryRECEIPT_INTERFACE, reqs);
            // A successful empty reply clears the rows of the current dtbase but keeps its
            // columns; a non-empty reply replaces dtbase with the returned table. After a failed
            // call, only a message is shown, and the previous rows are rebound below.
            if (Utility.IsTranOK(dsReceiptMsg))
            {
                if (Utility.GetRowCount(dsReceiptMsg.Tables[0]) == 0)
                {
                    dtbase.Rows.Clear();
                }
                else
                {
                    dtbase = dsReceiptMsg.Tables[0];

                }
            }
            else
            {
                XtraMessageBox.Show("查询报错！", "系统提示", MessageBoxButtons.OK);
            }
            // Any filter left from an earlier result is removed before rebinding, so it cannot
            // hide rows of the new result.
            Source_ReturnQuerySend.RemoveFilter();
            Source_ReturnQuerySend.DataSource = dtbase;

        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            memo_BL_CODE.Text = string.Empty;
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
        /// 
        public override void Export()
        {
            // The form's Name is passed to the data source's export routine.
            Source_ReturnQuerySend.ExportData(this.Name);
        }

        /// <summary>
        /// Wired to the CheckedChanged event of the 清空 button, so each press clears the memo, and
        /// the next search falls back to the date filters.
        /// </summary>
        private void btn_clear_CheckedChanged(object sender, EventArgs e)
        {
            memo_BL_CODE.Text = string.Empty;
        }

    }
}
