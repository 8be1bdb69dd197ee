/*
 * Finds waybill codes that were scanned in a chosen time window but have no bill record or
 * sub-bill record, and lets the user flag them for a fine. On load, default dates and the site
 * picker are set up. Serach calls BindGrid, which builds one Oracle SQL string from the filter
 * controls, sends it to the core server, and binds the returned table, dt_data, to the summary
 * grid through curDataSource3. A double-click on a bill code asks the server for that code's scan
 * rows, puts them in dt_data3, and shows them on the detail tab. Fine flags are edited in dt_data,
 * and DataRow versions decide what is saved: the Original ISFINE value locks rows that were
 * already fined, and GetChanges picks the rows to send.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace TALTARIA
{
    /// <summary>
    /// 扫描与录单对比
    /// </summary>
    public partial class FrmScanAndBillInsertCompare : BaseFrm
    {
        /// <summary>
        /// Local SQLite reader. In the code shown, it is used only on load, to read the cached
        /// "loginSiteOwner" sites for the site picker.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Holds the summary rows. BindGrid replaces it with each non-empty result, so every row's
        /// Original version holds the ISFINE value stored on the server. The click handlers and the
        /// fine button rely on that to tell stored fines from pending edits.
        /// </summary>
        private DataTable dt_data = new DataTable();//有扫描无录单记录  用于罚款
        private DataTable dt_data2 = new DataTable();//有扫描无录单记录
        /// <summary>
        /// Holds the detail scan rows for one bill code. It is replaced or cleared on each
        /// double-click on the summary grid.
        /// </summary>
        private DataTable dt_data3 = new DataTable();//扫描与录单对比数据源
        public FrmScanAndBillInsertCompare()
        {
            InitializeComponent();
        }
       
        private void FrmScanAndBillInsertCompare_Load(object sender, EventArgs e)
        {
            // Sets the default window from yesterday 10:00:00 to today 09:00:00. The digits in the
            // format are copied as text, so a form opened on the 15th searches from the 14th
            // 10:00:00 to the 15th 09:00:00.
            date_begin.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 10:00:00");
            date_end.Text = DateTime.Now.ToString("yyyy-MM-dd 09:00:00");
            //网点
            DataTable db = sqlitehelper.GetSqliteData("loginSiteOwner");
            // The site picker is configured only when the local cache has site rows. With an empty
            // cache it keeps its empty designer settings.
            if (Utility.GetRowCount(db) > 0)
            {
                cb_ScanSite.SetButtonEditConfig(db, LocalDataType.TAB_SITE);
            }

        }

        #region 查询
        /// <summary>
        /// Query entry point inherited from BaseFrm. It only delegates to BindGrid.
        /// </summary>
        public override void Serach()
        {
            BindGrid();
        }
        #endregion

        #region 退出
        /// <summary>
        /// Exit action inherited from BaseFrm. It closes this form.
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }
        #endregion

        #region 绑定网格
        /// <summary>
        /// Doubles each single quote so the value can be embedded in a quoted SQL literal. For
        /// example, a site typed as A'B becomes A''B. Null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds and runs the summary query. Its result has one row per qualifying bill code, with
        /// columns BILL_CODE, SEND_SITE and ISFINE.
        /// </summary>
        private void BindGrid()
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                // The raw editor text goes straight into to_date with 'yyyy-mm-dd hh24:mi:ss'. The
                // editors' yyyy-MM-dd HH:mm:ss display format must therefore stay in step with
                // that pattern.
                string beginDate = date_begin.Text;
                string endDate = date_end.Text;

                if (string.IsNullOrWhiteSpace(beginDate) || string.IsNullOrWhiteSpace(endDate))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_begin.Focus();
                    CloseWait();
                    return;
                }
                // Convert.ToDateTime throws on text it cannot parse. The catch block below reports
                // that as a message box.
                if (Convert.ToDateTime(endDate) < Convert.ToDateTime(beginDate))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_end.Focus();
                    CloseWait();
                    return;
                }
                // If the scan type box is blank, no SQL is appended. The designer makes the box
                // pick-only, with "全部" as its default value.
                if (!string.IsNullOrWhiteSpace(cb_ScanType.Text))
                {
                    // Single-type branch: one scan table, also filtered on its SCAN_TYPE column.
                    if (!cb_ScanType.Text.Trim().Equals("全部"))
                    {
                        string strTable = "";
                        // Maps each of the four type captions to its own scan table name. That
                        // name fills the {1} slot of the FROM clause below.
                        switch (cb_ScanType.Text.Trim())
                        {
                            case "收件":
                                strTable = "TAB_SCAN_REC";
                                break;
                            case "发件":
                                strTable = "TAB_SCAN_SEND";
                                break;
                            case "到件":
                                strTable = "TAB_SCAN_COME";
                                break;
                            case "派件":
                                strTable = "TAB_SCAN_DISP";
                                break;
                        }
                        // For each distinct code, SEND_SITE is the USE_SITE of the
                        // TAB_BILL_PROVIDE range that contains the code. Its START_NO and END_NO
                        // must have the same length as the code, because the range test compares
                        // strings. Among matching ranges, the one with the latest provide_date
                        // wins, and ROWNUM = 1 keeps a single row. ISFINE is 1 when TAB_NOBILLFINE
                        // holds the code, otherwise 0 through nvl.
                        strSql.AppendFormat(@"SELECT *
                                  FROM (SELECT DISTINCT (A.BILL_CODE),
                                                        (SELECT F.USE_SITE
                                                           FROM TAB_BILL_PROVIDE F
                                                          WHERE 
                                                             F.PROVIDE_DATE <= SYSDATE
                                                            AND F.START_NO <= A.BILL_CODE
                                                            AND F.END_NO >= A.BILL_CODE
                                                          
                                                            and f.provide_date=(select max(c.provide_date) from tab_bill_provide c where c.START_NO <= a.BILL_CODE AND c.END_NO >= a.BILL_CODE  AND LENGTH(C.START_NO)= LENGTH(a.BILL_CODE) AND LENGTH(C.END_NO)= LENGTH(a.BILL_CODE))
                                                     AND LENGTH(F.START_NO)= LENGTH(A.BILL_CODE) AND LENGTH(F.END_NO)= LENGTH(A.BILL_CODE)
                                                            AND ROWNUM = 1) AS SEND_SITE,
                                                            nvl((select 1 from TAB_NOBILLFINE n where n.bill_code=a.bill_code ),0) as ISFINE
                                          FROM {1} A
                                         WHERE 1=1", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER, strTable);
                        // Both date bounds are inclusive. A scan stamped exactly at the end time
                        // is still included.
                        strSql.AppendFormat(" AND A.SCAN_DATE >=\r\n                                                to_date('{0}',\r\n                                                        'yyyy-mm-dd hh24:mi:ss')\r\n                                            AND A.SCAN_DATE <=\r\n                                                to_date('{1}',\r\n                                                        'yyyy-mm-dd hh24:mi:ss')", beginDate, endDate);
                        //网点
                        if (!string.IsNullOrWhiteSpace(cb_ScanSite.Text))
                        {
                            // The site filter is an exact match on the trimmed picker text, and it
                            // is applied only when the picker is non-empty.
                            strSql.AppendFormat(" AND A.SCAN_SITE = '{0}' ",
                                SqlText(cb_ScanSite.Text.Trim()));
                        }
                        // Besides choosing the table, the rows must also carry the matching
                        // SCAN_TYPE caption.
                        strSql.AppendFormat(" AND A.SCAN_TYPE = '{0}'", SqlText(cb_ScanType.Text.Trim()));
                        // Accepts 12-character codes made of 88 or 66 followed by ten digits, for
                        // example 880000000001. The opening parenthesis stays open so the optional
                        // alternative below can join it.
                        strSql.Append(@" AND ((REGEXP_INSTR(A.BILL_CODE,
                                                               '^(88|66)[0-9]{10}$',
                                                               1,
                                                               1) = 1) ");
                        //过滤子单
                        if (!isFilterSubBill.Checked)
                        {
                            // When the sub-bill filter is off, eight-digit codes that start with 1
                            // are also accepted, for example 12345678. Checking the box drops this
                            // alternative.
                            strSql.Append(" OR(REGEXP_INSTR(A.BILL_CODE,\r\n                                                               '^(1)[0-9]{7}$',\r\n                                                               1,\r\n                                                               1) = 1)"
                            );
                        }
                        // Closes the pattern group, then rejects codes of H plus eight digits and
                        // codes of 1000 plus six digits.
                        strSql.Append(" )AND (REGEXP_INSTR(A.BILL_CODE,\r\n                                                              '^((H)[0-9]{8})$|^((1000)[0-9]{6})$',\r\n                                                              1,\r\n                                                              1) = 0)");
                        // This is the core comparison: only codes with no row in TAB_BILL_SUB as a
                        // sub-bill and no row in TAB_BILL survive. The subquery ends as K so the
                        // outer query can filter on SEND_SITE.
                        strSql.Append(@" AND NOT EXISTS (SELECT 1
                                                      FROM TAB_BILL_SUB S
                                                     WHERE S.BILL_CODE_SUB = A.BILL_CODE)
                                               AND NOT EXISTS
                                             (SELECT 1 FROM TAB_BILL T WHERE T.BILL_CODE = A.BILL_CODE)) K
                                     WHERE 1 = 1");
                        // Users whose own site is not "总部" see only codes whose SEND_SITE lies in
                        // their own site's subtree. Rows with a NULL SEND_SITE fail the IN test
                        // and drop out for these users.
                        if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
                        {
                            // The walk starts at the user's site and follows each row's
                            // SUPERIOR_SITE down to its children. For the start site itself, the
                            // CASE yields '' (which Oracle treats as NULL), so that row can never
                            // be reached again as a child. This stops a loop through a site that
                            // names itself as its superior.
                            strSql.AppendFormat(@" and K.SEND_SITE IN (SELECT SITE_NAME
                       FROM TAB_SITE A
                      START WITH SITE_NAME = '{0}' 
                    CONNECT BY PRIOR SITE_NAME = (CASE SITE_NAME
                                    WHEN '{0}' THEN
                                     ''
                                   ELSE
                                     SUPERIOR_SITE
                                  END))", SqlText(BaseInfoCommon.CurrentUser.OWNER_SITE));
                        }


                    }
                    else
                    {
                        //选择的是全部时
                        strSql.AppendFormat(@" SELECT *
                          FROM (SELECT C.BILL_CODE,
                                       (SELECT F.USE_SITE
                                          FROM TAB_BILL_PROVIDE F
                                         WHERE 
                                           F.provide_date <= SYSDATE
                                           AND F.START_NO <= C.BILL_CODE
                                           AND F.END_NO >= C.BILL_CODE
                                           and f.provide_date=(select max(s.provide_date) from tab_bill_provide s where s.START_NO <= C.BILL_CODE AND s.END_NO >= C.BILL_CODE AND LENGTH(s.START_NO)= LENGTH(c.BILL_CODE) AND LENGTH(s.END_NO)= LENGTH(c.BILL_CODE))
                                                     AND LENGTH(F.START_NO)= LENGTH(c.BILL_CODE) AND LENGTH(F.END_NO)= LENGTH(c.BILL_CODE)
                                           and f.GUID=(select max(s.GUID) from tab_bill_provide s where s.START_NO <= C.BILL_CODE AND s.END_NO >= C.BILL_CODE AND LENGTH(s.START_NO)= LENGTH(c.BILL_CODE) AND LENGTH(s.END_NO)= LENGTH(c.BILL_CODE))
                                                     AND LENGTH(F.START_NO)= LENGTH(c.BILL_CODE) AND LENGTH(F.END_NO)= LENGTH(c.BILL_CODE)
                                           AND ROWNUM = 1) as SEND_SITE,
nvl((select 1 from TAB_NOBILLFINE n where n.bill_code=c.bill_code ),0) as ISFINE
                                  FROM ((SELECT DISTINCT (A.BILL_CODE)
                                           FROM TAB_SCAN_REC A
                                          WHERE 1 = 1"
                            , BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                        // This is the all-types branch. The statement just above opens a UNION of
                        // five scan tables. Its SEND_SITE lookup adds a tie-break on the largest
                        // GUID among matching provide ranges. This first block reads the receive
                        // table, with the same date, site and code-pattern filters as the
                        // single-type branch.
                        strSql.AppendFormat(" AND A.SCAN_DATE >=\r\n                                                to_date('{0}',\r\n                                                        'yyyy-mm-dd hh24:mi:ss')\r\n                                            AND A.SCAN_DATE <=\r\n                                                to_date('{1}',\r\n                                                        'yyyy-mm-dd hh24:mi:ss')", beginDate, endDate);
                        //网点
                        if (!string.IsNullOrWhiteSpace(cb_ScanSite.Text))
                        {
                            strSql.AppendFormat(" AND A.SCAN_SITE = '{0}' ",
                                SqlText(cb_ScanSite.Text.Trim()));
                        }
                        // Each table in the union gets its SCAN_TYPE caption written inline, so
                        // these literals must match the stored values.
                        strSql.Append(@" AND A.SCAN_TYPE = '收件' AND ((REGEXP_INSTR(A.BILL_CODE,
                                                               '^(88|66)[0-9]{10}$',
                                                               1,
                                                               1) = 1) ");
                        //过滤子单
                        if (!isFilterSubBill.Checked)
                        {
                            strSql.Append(" OR(REGEXP_INSTR(A.BILL_CODE,\r\n                                                               '^(1)[0-9]{7}$',\r\n                                                               1,\r\n                                                               1) = 1)"
                            );
                        }
                        // The extra closing parenthesis ends this table's sub-select. The UNION
                        // that follows also removes duplicates, so a code scanned in several
                        // tables appears once.
                        strSql.Append(" )AND (REGEXP_INSTR(A.BILL_CODE,\r\n                                                              '^((H)[0-9]{8})$|^((1000)[0-9]{6})$',\r\n                                                              1,\r\n                                                              1) = 0))");
                        //发件
                        strSql.Append("UNION\r\n                                        (SELECT DISTINCT (A.BILL_CODE)\r\n                                           FROM TAB_SCAN_SEND A\r\n                                          WHERE 1 = 1");
                        // Same filters for the send scan table.
                        strSql.AppendFormat(" AND A.SCAN_DATE >=\r\n                                                to_date('{0}',\r\n                                                        'yyyy-mm-dd hh24:mi:ss')\r\n                                            AND A.SCAN_DATE <=\r\n                                                to_date('{1}',\r\n                                                        'yyyy-mm-dd hh24:mi:ss')", beginDate, endDate);
                        //网点
                        if (!string.IsNullOrWhiteSpace(cb_ScanSite.Text))
                        {
                            strSql.AppendFormat(" AND A.SCAN_SITE = '{0}' ",
                                SqlText(cb_ScanSite.Text.Trim()));
                        }
                        strSql.Append(@" AND A.SCAN_TYPE = '发件' AND ((REGEXP_INSTR(A.BILL_CODE,
                                                               '^(88|66)[0-9]{10}$',
                                                               1,
                                                               1) = 1) ");
                        //过滤子单
                        if (!isFilterSubBill.Checked)
                        {
                            strSql.Append(" OR(REGEXP_INSTR(A.BILL_CODE,\r\n                                                               '^(1)[0-9]{7}$',\r\n                                                               1,\r\n                                                               1) = 1)"
                            );
                        }
                        strSql.Append(" )AND (REGEXP_INSTR(A.BILL_CODE,\r\n                                                              '^((H)[0-9]{8})$|^((1000)[0-9]{6})$',\r\n                                                              1,\r\n                                                              1) = 0))");
                        //到件
                        strSql.Append("UNION\r\n                                        (SELECT DISTINCT (A.BILL_CODE)\r\n                                           FROM TAB_SCAN_COME A\r\n                                          WHERE 1 = 1");
                        // Same filters for the arrival scan table.
                        strSql.AppendFormat(" AND A.SCAN_DATE >=\r\n                                                to_date('{0}',\r\n                                                        'yyyy-mm-dd hh24:mi:ss')\r\n                                            AND A.SCAN_DATE <=\r\n                                                to_date('{1}',\r\n                                                        'yyyy-mm-dd hh24:mi:ss')", beginDate, endDate);
                        //网点
                        if (!string.IsNullOrWhiteSpace(cb_ScanSite.Text))
                        {
                            strSql.AppendFormat(" AND A.SCAN_SITE = '{0}' ",
                                SqlText(cb_ScanSite.Text.Trim()));
                        }
                        strSql.Append(@" AND A.SCAN_TYPE = '到件' AND ((REGEXP_INSTR(A.BILL_CODE,
                                                               '^(88|66)[0-9]{10}$',
                                                               1,
                                                               1) = 1) ");
                        //过滤子单
                        if (!isFilterSubBill.Checked)
                        {
                            strSql.Append(" OR(REGEXP_INSTR(A.BILL_CODE,\r\n                                                               '^(1)[0-9]{7}$',\r\n                                                               1,\r\n                                                               1) = 1)"
                            );
                        }
                        strSql.Append(" )AND (REGEXP_INSTR(A.BILL_CODE,\r\n                                                              '^((H)[0-9]{8})$|^((1000)[0-9]{6})$',\r\n                                                              1,\r\n                                                              1) = 0))");
                        //派件
                        strSql.Append("UNION\r\n                                        (SELECT DISTINCT (A.BILL_CODE)\r\n                                           FROM TAB_SCAN_DISP A\r\n                                          WHERE 1 = 1");
                        // Same filters for the dispatch scan table.
                        strSql.AppendFormat(" AND A.SCAN_DATE >=\r\n                                                to_date('{0}',\r\n                                                        'yyyy-mm-dd hh24:mi:ss')\r\n                                            AND A.SCAN_DATE <=\r\n                                                to_date('{1}',\r\n                                                        'yyyy-mm-dd hh24:mi:ss')", beginDate, endDate);
                        //网点
                        if (!string.IsNullOrWhiteSpace(cb_ScanSite.Text))
                        {
                            strSql.AppendFormat(" AND A.SCAN_SITE = '{0}' ",
                                SqlText(cb_ScanSite.Text.Trim()));
                        }
                        strSql.Append(@" AND A.SCAN_TYPE = '派件' AND ((REGEXP_INSTR(A.BILL_CODE,
                                                               '^(88|66)[0-9]{10}$',
                                                               1,
                                                               1) = 1) ");
                        //过滤子单
                        if (!isFilterSubBill.Checked)
                        {
                            strSql.Append(" OR(REGEXP_INSTR(A.BILL_CODE,\r\n                                                               '^(1)[0-9]{7}$',\r\n                                                               1,\r\n                                                               1) = 1)"
                            );
                        }
                        strSql.Append(" )AND (REGEXP_INSTR(A.BILL_CODE,\r\n                                                              '^((H)[0-9]{8})$|^((1000)[0-9]{6})$',\r\n                                                              1,\r\n                                                              1) = 0))");
                        //其他
                        strSql.Append("UNION\r\n                                        (SELECT DISTINCT (A.BILL_CODE)\r\n                                           FROM TAB_SCAN_OTHER A\r\n                                          WHERE 1 = 1");
                        // The TAB_SCAN_OTHER block repeats the date and site filters. It has no
                        // SCAN_TYPE condition, so every scan type stored there counts.
                        strSql.AppendFormat(" AND A.SCAN_DATE >=\r\n                                                to_date('{0}',\r\n                                                        'yyyy-mm-dd hh24:mi:ss')\r\n                                            AND A.SCAN_DATE <=\r\n                                                to_date('{1}',\r\n                                                        'yyyy-mm-dd hh24:mi:ss')", beginDate, endDate);
                        //网点
                        if (!string.IsNullOrWhiteSpace(cb_ScanSite.Text))
                        {
                            strSql.AppendFormat(" AND A.SCAN_SITE = '{0}' ",
                                SqlText(cb_ScanSite.Text.Trim()));
                        }
                        strSql.Append(@"  AND ((REGEXP_INSTR(A.BILL_CODE,
                                                               '^(88|66)[0-9]{10}$',
                                                               1,
                                                               1) = 1) ");
                        //过滤子单
                        if (!isFilterSubBill.Checked)
                        {
                            strSql.Append(" OR(REGEXP_INSTR(A.BILL_CODE,\r\n                                                               '^(1)[0-9]{7}$',\r\n                                                               1,\r\n                                                               1) = 1)"
                            );
                        }
                        // There is no extra parenthesis here, because the next append closes both
                        // this sub-select and the whole union group.
                        strSql.Append(" )AND (REGEXP_INSTR(A.BILL_CODE,\r\n                                                              '^((H)[0-9]{8})$|^((1000)[0-9]{6})$',\r\n                                                              1,\r\n                                                              1) = 0)");
                        // Names the union C, keeps only codes absent from TAB_BILL and
                        // TAB_BILL_SUB, and wraps the result as K for the site check below.
                        strSql.Append(" )) C\r\n                                 WHERE NOT EXISTS\r\n                                 (SELECT 1 FROM TAB_BILL A WHERE A.BILL_CODE = C.BILL_CODE)\r\n                                   AND NOT EXISTS (SELECT 1\r\n                                          FROM TAB_BILL_SUB S\r\n                                         WHERE S.BILL_CODE_SUB = C.BILL_CODE)) K\r\n                         WHERE 1 = 1");
                        // Same subtree restriction as in the single-type branch.
                        if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
                        {
                            strSql.AppendFormat(@" and K.SEND_SITE IN (SELECT SITE_NAME
                                                       FROM TAB_SITE A
                                                      START WITH SITE_NAME = '{0}' 
                                                       CONNECT BY PRIOR SITE_NAME = (CASE SITE_NAME
                                                                    WHEN '{0}' THEN
                                                                     ''
                                                                   ELSE
                                                                     SUPERIOR_SITE
                                                                  END))", SqlText(BaseInfoCommon.CurrentUser.OWNER_SITE));
                        }
                    }

                }

                Dictionary<string, string> dicInput = new Dictionary<string, string>();
                // Strips CR, LF and tab characters so the SQL travels as one line. Each appended
                // fragment must therefore keep a space or a comma at its joins, because any token
                // separated only by a line break would be glued to its neighbour.
                dicInput.Add("SQL", strSql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
                // Wraps the SQL in the JSON table that the generic database query method expects.
                string strXmlInput = JsonConvertHelper.DicToTableJson(dicInput, "DATABASE_QRY");

                // The wait indicator covers only the server round trip. The early returns above
                // call CloseWait without having shown it.
                ShowWait();
                DataSet ds = HttpHelper.TransData(ServerName.CORE_SERVER, MethodName.qryDATABASE_INTERFACE, strXmlInput);
                CloseWait();

                // When the call fails, nothing is rebound and no message appears, so the grid
                // keeps its previous rows.
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        // Taking the new table discards any unsaved fine edits on the old one.
                        // Fresh rows carry the server's ISFINE as their Original version.
                        dt_data = ds.Tables[0];
                        curDataSource3.RemoveFilter();
                        curDataSource3.DataSource = dt_data;                      
                    }
                    else
                    {
                        // With no rows returned, an empty column-less dt_data (the state before
                        // any bind) first gets the Init columns. Clear then empties the table. If
                        // that table is already bound, the summary grid shows no rows.
                        if (dt_data != null && dt_data.Columns.Count<=0)
                        {
                            Init();
                        }
                        dt_data.Clear();
                    }

                }
            }
            catch (System.Exception ex)
            {
                // Any exception here, including a date parse error or a server error, is logged
                // and shown; it is not rethrown.
                LogHelper.Error("扫描与录单对比查询报错：", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Gives dt_data a column layout when the first result is empty. DataColumnCollection.Add
        /// with only a name creates string columns.
        /// </summary>
        private void Init()
        {
            dt_data.Columns.Add("BILL_CODE");
            dt_data.Columns.Add("SCAN_DATE");
            dt_data.Columns.Add("SCAN_TYPE");
            dt_data.Columns.Add("PRE_OR_NEXT_STATION");
            dt_data.Columns.Add("DISPATCH_OR_SEND_MAN");
            dt_data.Columns.Add("OWNER_BAG_NO");
            dt_data.Columns.Add("SCAN_SITE");
            dt_data.Columns.Add("SCAN_MAN");
            dt_data.Columns.Add("REGISTER_DATE");
            dt_data.Columns.Add("DISPATCH_DATE");
        }

        /// <summary>
        /// Column layout for dt_data2. Like Init, every column is created as a string.
        /// </summary>
        private void Init2()
        {
            dt_data2.Columns.Add("BILL_CODE");
            dt_data2.Columns.Add("SEND_DATE");
            dt_data2.Columns.Add("SEND_SITE");
            dt_data2.Columns.Add("DESTINATION");
            dt_data2.Columns.Add("DISPATCH_SITE");
            dt_data2.Columns.Add("PIECE_NUMBER");
            dt_data2.Columns.Add("SETTLEMENT_WEIGHT");
            dt_data2.Columns.Add("TOPAYMENT");
            dt_data2.Columns.Add("GOODS_PAYMENT");
            dt_data2.Columns.Add("BL_INDENTURE");
            dt_data2.Columns.Add("DISPATCH_DATE");
        }
        #endregion

        #region 事件
        /// <summary>
        /// 导出罚款数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sm_Export_Click(object sender, EventArgs e)
        {
            // Exports what curDataSource3 holds, which is the summary grid and its "scan without
            // bill entry" rows, passing this form's Name.
            this.curDataSource3.ExportData(this.Name);
        }

        /// <summary>
        /// 导出处理数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sm_Export2_Click(object sender, EventArgs e)
        {
            this.curDataSource2.ExportData(this.Name);
        }

        /// <summary>
        /// Toggles the STATUS cell between the strings "1" and "0". A null, blank or "0" value
        /// becomes "1", and anything else becomes "0". It writes through the focused row, which the
        /// click has just focused.
        /// </summary>
        private void gv_Scan_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column == STATUS)
            {
                if (e.CellValue == null || string.IsNullOrWhiteSpace(e.CellValue.ToString())
                    || e.CellValue.ToString().Equals("0"))
                {
                    gv_Scan.SetFocusedRowCellValue("STATUS", "1");
                }
                else
                {
                    gv_Scan.SetFocusedRowCellValue("STATUS", "0");
                }
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// Left empty. Fine records are saved only through the fine button handler.
        /// </summary>
        public override void Save()
        {

        }
        #endregion

        /// <summary>
        /// A click on the ISFINE column toggles the fine flag. A double left-click on the bill code
        /// column loads that code's scan details.
        /// </summary>
        private void gv_count_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column == ISFINE)
            {
                DataRow dr = gv_count.GetFocusedDataRow();
                if (dr != null)
                {
                    // The Original version is the value last loaded or accepted. A row whose
                    // stored fine is 1 cannot be changed back, whatever its current value.
                    if (dr["ISFINE", DataRowVersion.Original].ToString().Equals("1"))
                    {
                        //已罚款不能点击
                        DevExpress.XtraEditors.XtraMessageBox.Show("已罚款不能取消罚款！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Toggles by the text form of the current value and writes int 1 or 0. The
                        // check editor maps numeric 1 and 0 to checked and unchecked.
                        if (dr["ISFINE"].ToString().Equals("1"))
                        {
                            dr["ISFINE"] = 0;
                        }
                        else
                        {
                            dr["ISFINE"] = 1;
                        }
                    }

                }

            }
            else
            {
                GridHitInfo hit = gv_count.CalcHitInfo(new Point(e.X, e.Y));
                // Only a left double-click opens the details. A single click on any column other
                // than ISFINE does nothing.
                if (e.Button == MouseButtons.Left && e.Clicks == 2)
                {
                    // The wait indicator is shown before validation, so each early return below
                    // has to close it.
                    ShowWait();
                    if (e.Column.Name == "BILL_CODE1")
                    {
                        // The bill code of the focused row becomes the BILL_CODE request
                        // parameter.
                        string orderno = gv_count.GetFocusedRowCellValue(BILL_CODE1).ToString().Trim();
                        string method = string.Empty;
                        Dictionary<string, string> dicInput = new Dictionary<string, string>();
                        dicInput.Add("BILL_CODE", orderno);
                        dicInput.Add("timeColumn", "SCAN_DATE");//扫描时间
                        string beginDate = date_begin.Text;
                        string endDate = date_end.Text;

                        // Same date checks as BindGrid, so the detail query uses the same window
                        // that produced the summary.
                        if (string.IsNullOrWhiteSpace(beginDate) || string.IsNullOrWhiteSpace(endDate))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            date_begin.Focus();
                            CloseWait();
                            return;
                        }
                        if (Convert.ToDateTime(endDate) < Convert.ToDateTime(beginDate))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            date_end.Focus();
                            CloseWait();
                            return;
                        }
                        // The designer Tags ("beginDate", "endDate") serve as request keys, so
                        // changing a Tag changes what the server receives.
                        dicInput.Add(date_begin.Tag.ToString(), date_begin.Text.Trim());
                        dicInput.Add(date_end.Tag.ToString(), date_end.Text.Trim());
                        // Passes the sub-bill checkbox state as "1" or "0", matching the optional
                        // eight-digit pattern used in BindGrid.
                        if (isFilterSubBill.Checked)
                        {
                            dicInput.Add("ISPATTERN1", "1");
                        }
                        else
                        {
                            dicInput.Add("ISPATTERN1", "0");
                        }
                        if (!string.IsNullOrWhiteSpace(cb_ScanSite.Text)) dicInput.Add(cb_ScanSite.Tag.ToString(), cb_ScanSite.Text);
                        // The all-types caption selects the detail method that covers every scan
                        // table, and any single type selects the per-type one. A blank type box
                        // leaves method empty.
                        if (!string.IsNullOrWhiteSpace(cb_ScanType.Text))
                        {
                            dicInput.Add(cb_ScanType.Tag.ToString(), cb_ScanType.Text);
                            if (cb_ScanType.Text == "全部")
                            {
                                method = MethodName.qryHAVESCAN_NOBILL_ALL_DETAIL;
                            }
                            else
                            {
                                method = MethodName.qryHAVESCAN_NOBILL_SINGLE_DETAIL;
                            }
                        }
                        string strXmlInput = JsonConvertHelper.DicToTableJson(dicInput, "TAB_BILL_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.CORE_SERVER, method, strXmlInput);
                        // If the set comes back but its first table has no rows, the old detail
                        // rows are cleared. Otherwise the returned table replaces dt_data3.
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            if (Utility.GetRowCount(ds.Tables[0]) == 0)
                            {
                                dt_data3.Clear();
                            }
                            else
                            {
                                dt_data3 = ds.Tables[0];
                            }
                        }
                        else
                        {
                            // On failure dt_data3 is left as it was, so the detail tab below shows
                            // the previous code's rows.
                            DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // Binds and switches to the detail tab (index 1) in every case, including
                        // after a failed call.
                        curDataSource1.DataSource = dt_data3;
                        curDataSource1.RemoveFilter();
                        xtraTabControl1.SelectedTabPageIndex = 1;
                        // Marks the detail rows unchanged, so later edits on that grid can be told
                        // apart from loaded data.
                        dt_data3.AcceptChanges();
                    }
                    CloseWait();
                }
            }
        }

        /// <summary>
        /// 全选复选框CHANGE事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {

            // Sets ISFINE on every row whose stored fine is not 1. Unchecking "全选" therefore also
            // clears flags the user had ticked one by one, while stored fines stay untouched.
            if (Utility.GetRowCount(dt_data) > 0)
            {
                foreach (DataRow dr in dt_data.Rows)
                {
                    //已罚款的不能修改
                    if (dr["ISFINE", DataRowVersion.Original].ToString().Equals("1"))
                    {

                    }
                    else
                        dr["ISFINE"] = checkEdit1.Checked ? 1 : 0;
                }
            }
        }
        /// <summary>
        /// 罚款按钮  保存有扫描无录单记录罚款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Saves new fine flags. Nothing is sent when no row changed or no changed row
            // qualifies, and no message appears in either case.
            if (Utility.GetRowCount(dt_data) > 0)
            {
                // GetChanges returns only rows modified since load or the last accept, so rows
                // already fined and accepted are never sent again.
                DataTable modifyTable = dt_data.GetChanges();

                if (Utility.GetRowCount(modifyTable) > 0)
                {
                    DataTable dtSave = CreateTable();

                    // A row ticked and then unticked is still a change, but it is skipped here
                    // because its ISFINE is 0.
                    foreach (DataRow dr in modifyTable.Rows)
                    {
                        //修改为已罚款的才保存,同时网点必须存在,不存在不能保存,老展数据为 空字符串,所以需要加上 string.IsNullOrWhiteSpace(dr["SEND_SITE"].ToString())
                        if (dr["ISFINE"].ToString().Equals("1") && !string.IsNullOrWhiteSpace(dr["SEND_SITE"].ToString()))
                        {
                            DataRow drSave = dtSave.NewRow();
                            drSave["BILL_CODE"] = dr["BILL_CODE"];
                            drSave["FINE_SITE"] = dr["SEND_SITE"];
                            // FINE_DATE and REGISTER_DATE are both taken from the local clock as
                            // text, by two separate calls.
                            drSave["FINE_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            drSave["REGISTER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            drSave["REGISTER_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            drSave["REGISTER_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dtSave.Rows.Add(drSave);

                        }
                    }
                    if (Utility.GetRowCount(dtSave) > 0)
                    {
                        // Posts all qualifying rows in one request, as the TAB_NOBILLFINE_ADD
                        // table.
                        string strXmlInput = JsonConvertHelper.DicToTableJson(dtSave, "TAB_NOBILLFINE_ADD");
                        DataSet ds = HttpHelper.TransData(ServerName.CORE_SERVER, MethodName.saveTAB_NOBILLFINE, strXmlInput);
                        if (Utility.IsTranOK(ds))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // After a successful save, every row is accepted except those flagged
                            // 1 with a blank SEND_SITE. For example, with changed rows A (1, site
                            // X), B (1, blank) and C (0, site Y), only A is sent. A and C are
                            // accepted, which locks A as fined, while B stays modified and
                            // untickable. If the save fails, no row is accepted, so the same
                            // changes can be sent again.
                            foreach (DataRow row in dt_data.Rows)
                            {
                                if (!(row["ISFINE"].ToString().Equals("1") && string.IsNullOrWhiteSpace(row["SEND_SITE"].ToString())))
                                    row.AcceptChanges();
                            }
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Builds the string-typed row layout that the fine save method receives. Its column names
        /// must match the fields filled in simpleButton1_Click.
        /// </summary>
        private DataTable CreateTable()
        {
            DataTable dtSave = new DataTable();
            dtSave.Columns.Add("BILL_CODE");
            dtSave.Columns.Add("FINE_SITE");
            dtSave.Columns.Add("FINE_DATE");
            dtSave.Columns.Add("REGISTER");
            dtSave.Columns.Add("REGISTER_SITE");
            dtSave.Columns.Add("REGISTER_DATE");
            return dtSave;

        }
    }
}
