/*
 * Queries a remote database service for send scans made at centre sites toward branch sites whose
 * bills had no sign or problem record before a chosen cutoff, and lists them in the grid. On load,
 * the form fills default times and fills the site picker from local SQLite. Serach calls BindDate,
 * which checks the dates, builds Oracle-style SQL text, sends it as JSON through HttpHelper and
 * binds the returned table to curDataSource1. Export writes out whatever curDataSource1 currently
 * holds.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace TALTARIA
{
    public partial class FrmCenterSendSiteNoSign : BaseFrm
    {
        //本地SQLite数据
        private SQLiteBusiness sqlLite = new SQLiteBusiness();
        /// <summary>
        /// Centre-type site rows read from local SQLite; used only to configure cb_ScanSite.
        /// </summary>
        private DataTable dtScanSite = new DataTable();
        /// <summary>
        /// Last result shown in the grid; a non-empty reply replaces it, an empty reply clears its
        /// rows.
        /// </summary>
        private DataTable dtInfo = new DataTable();
        public FrmCenterSendSiteNoSign()
        {
            InitializeComponent();
        }

        private void FrmCenterSendSiteNoSign_Load(object sender, EventArgs e)
        {
            // Default window: if today is day N, scans run from day N-2 18:00:00 to day N-1
            // 11:00:00, and the sign cutoff is day N-1 23:59:59.
            date_begin.Text = DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd 18:00:00");
            date_end.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 11:00:00");
            date_SignEnd.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59:59");
            dtScanSite = sqlLite.GetSqliteData("TAB_SITE", " and type='中心'");
            // The picker is configured only when at least one centre row exists locally.
            if (Utility.GetRowCount(dtScanSite) > 0)
            {
                cb_ScanSite.SetButtonEditConfig(dtScanSite, LocalDataType.TAB_SITE);
            }
        }
        #region 基础方法
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            BindDate();
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }

        public override void Exit()
        {
            this.Close();
        }
        #endregion

        #region 操作方法
        /// <summary>
        /// 查询接口
        /// </summary>
        private void BindDate()
        {
            StringBuilder sbSql = new StringBuilder();
            string beginDate = date_begin.Text;
            string endDate = date_end.Text;
            // Each early return also calls CloseWait so no wait indicator stays open.
            if (string.IsNullOrWhiteSpace(beginDate) || string.IsNullOrWhiteSpace(endDate))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("时间不能为空！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                date_begin.Focus();
                CloseWait();
                return;
            }
            // Equal begin and end times pass; only an end strictly earlier is rejected.
            if (Convert.ToDateTime(endDate) < Convert.ToDateTime(beginDate))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                date_end.Focus();
                CloseWait();
                return;
            }
            sbSql.Append("SELECT *\r\n                          FROM TAB_SCAN_SEND S\r\n                         WHERE 1=1");
            // Both bounds are inclusive; single quotes are doubled so the text stays inside the
            // SQL literal.
            sbSql.AppendFormat(" AND s.SCAN_DATE >=\r\n                                                to_date('{0}',\r\n                                                        'yyyy-mm-dd hh24:mi:ss')\r\n                                            AND s.SCAN_DATE <=\r\n                                                to_date('{1}',\r\n                                                        'yyyy-mm-dd hh24:mi:ss')", beginDate.Replace("'", "''"), endDate.Replace("'", "''"));
            // With ^ and $, a match at position 1 means the whole code is 12 digits starting with
            // 88 or 66; 881234567890 passes, 8812345 and 771234567890 do not.
            sbSql.Append(" AND ((REGEXP_INSTR(S.BILL_CODE, '^(88|66)[0-9]{10}$', 1, 1) = 1))");
            // A blank picker means no site filter; otherwise the trimmed text must equal SCAN_SITE
            // exactly.
            if (!string.IsNullOrWhiteSpace(cb_ScanSite.Text))
            {
                sbSql.AppendFormat(" AND S.SCAN_SITE = '{0}'", cb_ScanSite.Text.Trim().Replace("'", "''"));
            }
            // The scanning site must be a '中心' row and the next station a site whose TYPE contains
            // '网点'.
            sbSql.Append(@"   AND EXISTS (SELECT 1
                              FROM TAB_SITE T
                             WHERE T.SITE_NAME = S.SCAN_SITE
                               AND T.TYPE = '中心')
                       AND EXISTS (SELECT 1
                              FROM TAB_SITE T
                             WHERE T.SITE_NAME = S.PRE_OR_NEXT_STATION
                               AND T.TYPE LIKE '%网点%')");
            // Drops a bill if it has a problem record or a sign record dated strictly before the
            // sign cutoff; both checks use the same cutoff text.
            sbSql.AppendFormat(@"   AND NOT EXISTS
                             (SELECT 1
                                      FROM TAB_PROBLEM P
                                     WHERE P.BILL_CODE = S.BILL_CODE
                                       AND P.REGISTER_DATE <
                                           TO_DATE('{0}', 'yyyy-mm-dd hh24:mi:ss'))
                               AND NOT EXISTS
                             (SELECT 1
                                      FROM TAB_SIGN G
                                     WHERE G.BILL_CODE = S.BILL_CODE
                                       AND G.SIGN_DATE <
                                           TO_DATE('{0}', 'yyyy-mm-dd hh24:mi:ss'))",date_SignEnd.Text.Trim().Replace("'", "''"));
            sbSql.Append(@"  AND EXISTS
                             (SELECT 1 FROM TAB_BILL B WHERE B.BILL_CODE = S.BILL_CODE)");
            var dicPara = new Dictionary<string, string>();
            // Line breaks and tabs are stripped so the SQL is sent as one line; the spaces left
            // over from indentation keep tokens apart.
            dicPara.Add("SQL", sbSql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
            string strJson = JsonConvertHelper.DicToTableJson(dicPara, "DATABASE_QRY");
            ShowWait();//加载等待
            DataSet ds = HttpHelper.TransData(ServerName.其他服务器, MethodName.qryDATABASE_INTERFACE, strJson);
            CloseWait();
            //访问服务器成功
            if (Utility.IsTranOK(ds))
            {
                // On an empty reply, dtInfo keeps its columns, and only its rows are cleared.
                if (Utility.GetRowCount(ds.Tables[0]) == 0)
                {
                    dtInfo.Rows.Clear();
                }
                else
                {
                    dtInfo = ds.Tables[0];
                }
                // The filter is removed before rebinding so that an earlier filter cannot hide the
                // new rows.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dtInfo;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK
                  , System.Windows.Forms.MessageBoxIcon.Exclamation);
                // On failure, the grid keeps its previous data and Istool is set to false.
                BaseFrm.Istool = false;
                return;
            }
        }
        #endregion
    }
}
