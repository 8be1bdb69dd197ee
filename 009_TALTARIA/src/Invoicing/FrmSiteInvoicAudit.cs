/*
 * Lets a user query site invoicing records, mark each one as audit passed or failed, save the
 * changed audit fields back to the server, and drill into the balance-detail rows behind one
 * record. Serach builds an SQL string from the filters, sends it through HttpHelper and binds the
 * result to dtInfo through curDataSource1. Clicks on the two audit columns edit dtInfo rows in
 * place. Save sends only Modified rows and then runs the query again. Double-clicking any other
 * cell loads that record's detail into dtDetail and switches to the second tab, and Export picks
 * the data source that matches the selected tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Text;
using System.Data;

namespace TALTARIA.Invoicing
{
    public partial class FrmSiteInvoicAudit : BaseFrm
    {

        public FrmSiteInvoicAudit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 加载窗体事件
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void FrmSiteInvoicAudit_Load(object sender, EventArgs e)
        {
            // The default range runs from midnight to 23:59:59 of the current day, so the first
            // query covers a single day.
            date_Begin.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            // The site picker is configured only when the local SQLite cache returns rows for
            // "loginSiteOwner"; otherwise it is left unconfigured.
            DataTable dt = sqlite.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(dt) > 0)
            {
                cur_REGISTER_SITE.SetButtonEditConfig(dt, LocalDataType.TAB_SITE);
            }
        }
       

        /// <summary>
        /// 查询查询
        /// </summary>
        public override void Serach()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat(@"SELECT * FROM TAB_SITE_INVOICING T WHERE 1 = 1 ");
          
           // Codes in the memo take precedence: when it has text, the date range, audit status and
           // site filters are all skipped, and only the site-subtree restriction below still
           // applies.
           if (!string.IsNullOrWhiteSpace(mme_BILL_CODE.Text))
            {
                // Lines counts every line in the memo, including blank ones, so the 1000 limit
                // applies to lines rather than to distinct codes.
                if (mme_BILL_CODE.Lines.Length > 1000)
                {
                    XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    mme_BILL_CODE.Focus();
                    return;
                }
                // The list that Utility.GetCodes builds from the memo lines goes into both IN
                // clauses. A line therefore matches either an invoicing SERIAL_NO directly, or a
                // waybill in TAB_BALANCE_DETAIL that is linked to the record through SI_SERIAL_NO.
                strSql.Append(string.Format(@" AND (T.SERIAL_NO IN ({0}) OR EXISTS(SELECT 1 FROM TAB_BALANCE_DETAIL D WHERE D.SI_SERIAL_NO = T.SERIAL_NO AND D.BILL_CODE IN ({0}))) ", Utility.GetCodes(this.mme_BILL_CODE.Lines, 1)));

            }
            else
            {
                string begin_time = date_Begin.Text;
                string end_time = date_End.Text;
                if (string.IsNullOrWhiteSpace(begin_time) || string.IsNullOrWhiteSpace(end_time))
                {
                    XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    date_Begin.Focus();
                    return;
                }
                // The start is moved 90 days ahead and used as the latest allowed end. If the
                // start is 00:00:00 on day 1, the limit is 00:00:00 on day 91, so an end of
                // 23:59:59 on day 90 passes and an end of 23:59:59 on day 91 is rejected.
                DateTime begin = Convert.ToDateTime(date_Begin.Text).AddDays(90);
                DateTime end = Convert.ToDateTime(date_End.Text);
                // Convert.ToDateTime throws if the editor text cannot be parsed, and nothing here
                // catches it.
                if (Convert.ToDateTime(end_time) < Convert.ToDateTime(begin_time))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    date_End.Focus();
                    return;
                }
                else if (end > begin)
                {
                    XtraMessageBox.Show("日期范围应在90天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    date_End.Focus();
                    return;
                }
                // Both bounds are rewritten with the invariant culture in the layout the TO_DATE
                // mask expects, so the SQL text does not depend on the machine's locale; both
                // bounds are inclusive.
                strSql.Append(string.Format(" AND {0} >=TO_DATE('{1}','YYYY-MM-DD HH24:MI:SS')",
                        "T.REGISTER_DATE", Convert.ToDateTime(begin_time).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)));
                strSql.Append(string.Format(" AND {0} <=TO_DATE('{1}','YYYY-MM-DD HH24:MI:SS')",
                        "T.REGISTER_DATE", Convert.ToDateTime(end_time).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)));
                // "全部" matches no case and adds no filter. NVL treats a null flag as 0, so rows
                // that were never audited count as unaudited.
                switch (cb_TYPE.Text)
                {
                    case "未审核":
                        strSql.AppendFormat(" AND NVL(T.BL_AUDIT_PASSED,0) = 0 AND NVL(T.BL_AUDIT_FAILURE,0) = 0 ");
                        break;
                    case "审核通过":
                        strSql.AppendFormat(" AND NVL(T.BL_AUDIT_PASSED,0) = 1 ");
                        break;
                    case "审核不通过":
                        strSql.AppendFormat(" AND NVL(T.BL_AUDIT_FAILURE,0) = 1 ");
                        break;
                }
                if (!string.IsNullOrWhiteSpace(cur_REGISTER_SITE.Text))
                {
                    // QuoteSql doubles any single quote before the site text is embedded in the
                    // literal.
                    strSql.AppendFormat(@" AND T.REGISTER_SITE = '{0}'", QuoteSql(cur_REGISTER_SITE.Text));
                }
            }
           // Hierarchical query that keeps rows registered by the user's own site or by any site
           // below it. Each step links a site to the previous one through SUPERIOR_SITE. For the
           // start site itself, the CASE yields '' (NULL in Oracle), which never matches, so the
           // start site is not entered again as its own child.
           strSql.AppendFormat(@"  AND T.REGISTER_SITE IN (SELECT SITE_NAME
                                           FROM TAB_SITE
                                          START WITH SITE_NAME = '{0}'
                                         CONNECT BY PRIOR SITE_NAME = (CASE SITE_NAME
                                                       WHEN '{0}' THEN
                                                        ''
                                                       ELSE
                                                        SUPERIOR_SITE
                                                     END))", QuoteSql(BaseInfoCommon.CurrentUser.OWNER_SITE));      
       
            Dictionary<string, string> sqlBusiness = new Dictionary<string, string>();
            sqlBusiness.Add("SQL", strSql.ToString());
            // The SQL is wrapped as JSON under the table name "BALANCE_QRY" and sent to
            // qryBALANCE_INTERFACE.
            string sqlData = JsonConvertHelper.DicToTableJson(sqlBusiness, "BALANCE_QRY");

            DataSet ds = HttpHelper.TransData(ServerName.INVOICINGServer, MethodName.qryBALANCE_INTERFACE, sqlData);
            #region 数据
            if (Utility.IsTranOK(ds))//访问服务器成功
            {
                // On an empty result, the existing dtInfo is cleared and keeps its columns;
                // otherwise the first returned table replaces it.
                if (Utility.GetRowCount(ds.Tables[0]) == 0)
                {
                    dtInfo.Rows.Clear();
                }
                else
                {
                    dtInfo = ds.Tables[0];
                }
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dtInfo;
                // AcceptChanges marks every loaded row Unchanged. Save's GetChanges(Modified) then
                // sees only the edits made after this load.
                dtInfo.AcceptChanges();
                // The view is made editable, but in gv1 only AUDIT_REMARK lacks AllowEdit = false.
                // The audit flags therefore change only through gv1_RowCellClick.
                gv1.OptionsBehavior.Editable = true;
                gv1.OptionsBehavior.ReadOnly = false;
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
            else
            {
                // When the server call fails, dtInfo and the grid keep their previous contents.
                XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                BaseFrm.Istool = false;
            }
            #endregion
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            if (!(Utility.GetRowCount(dtInfo) > 0)) return;
            // Moving focus off the grid lets an open cell editor, such as one on AUDIT_REMARK,
            // post its value before the changes are collected.
            mme_BILL_CODE.Focus();
            // Only Modified rows are collected; this form never adds or deletes rows.
            DataTable dtChanged = dtInfo.GetChanges(DataRowState.Modified);
            if (Utility.GetRowCount(dtChanged) <= 0)
            {
                XtraMessageBox.Show("没有可保存的数据！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Each changed row becomes the serial number plus the six audit fields. Every value
            // goes through ToString, so a DBNull is sent as an empty string.
            List<Dictionary<string, string>> listDir = dtChanged.AsEnumerable().Select(r => new Dictionary<string, string>(){
                        { "SERIAL_NO", r["SERIAL_NO"].ToString() },
                        { "BL_AUDIT_PASSED", r["BL_AUDIT_PASSED"].ToString() },
                        { "BL_AUDIT_FAILURE", r["BL_AUDIT_FAILURE"].ToString() },
                        { "AUDIT_MAN", r["AUDIT_MAN"].ToString() },
                        { "AUDIT_DATE", r["AUDIT_DATE"].ToString() },
                        { "AUDIT_SITE", r["AUDIT_SITE"].ToString() },
                        { "AUDIT_REMARK", r["AUDIT_REMARK"].ToString() }}).ToList(); 
                
            string sqlTable = JsonConvertHelper.DicToTableJson(listDir, "TAB_SITE_INVOICING_UPT");
            // The rows are sent to saveTAB_TABLES under the table name "TAB_SITE_INVOICING_UPT".
            DataSet ds = HttpHelper.TransData(ServerName.INVOICINGServer, "saveTAB_TABLES", sqlTable);          
            if (Utility.IsTranOK(ds))
            {
                XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // The rows are accepted before the query runs again. If that query fails, the grid
                // keeps the saved values as its new baseline.
                dtInfo.AcceptChanges();
                Serach();
            }
            else
            {
                XtraMessageBox.Show(Utility.GetErrorMsg(ds), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Tab 0 is the invoicing list and any other tab is the detail grid.
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                curDataSource1.ExportData(this.Name);
            }
            else
            {
                curDataSource2.ExportData(this.Name);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Clearing the memo makes the next query fall back to the date range and the other
            // filters.
            mme_BILL_CODE.Text = "";
        }

        private void gv1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.RowHandle >= 0)
            {
                DataRow dr = gv1.GetFocusedDataRow();
                if (e.Column == BL_AUDIT_PASSED)
                {
                    // The Original version is the value as loaded. A record that was loaded
                    // already passed or failed cannot be changed here, so a saved audit is final
                    // in this form.
                    if (UtilConvert.ObjToDecimal(dr["BL_AUDIT_PASSED",DataRowVersion.Original]) == 1) return;
                    if (UtilConvert.ObjToDecimal(dr["BL_AUDIT_FAILURE", DataRowVersion.Original]) == 1) return;
                    // Toggle: an unset flag is set, the other flag is cleared and the current
                    // auditor is stamped; a set flag is cleared together with the stamp. For
                    // example, on an unaudited row, clicking pass gives 1/0 with a stamp, clicking
                    // fail then gives 0/1 with a new stamp, and clicking fail again gives 0/0 with
                    // empty audit fields.
                    if (UtilConvert.ObjToDecimal(dr["BL_AUDIT_PASSED"]) == 0)
                    {
                        dr["BL_AUDIT_PASSED"] = "1";
                        dr["BL_AUDIT_FAILURE"] = "0";
                        dr["AUDIT_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        // The audit time comes from Utility.GetSystemDate and is stored as text in
                        // a fixed format.
                        dr["AUDIT_DATE"] = Utility.GetSystemDate().ToString("yyyy-MM-dd HH:mm:ss");
                        dr["AUDIT_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    }
                    else
                    {
                        dr["BL_AUDIT_PASSED"] = "0";                       
                        dr["AUDIT_MAN"] = "";
                        dr["AUDIT_DATE"] = "";
                        dr["AUDIT_SITE"] = "";
                    }
                }
                else if (e.Column == BL_AUDIT_FAILURE)
                {
                    if (UtilConvert.ObjToDecimal(dr["BL_AUDIT_PASSED", DataRowVersion.Original]) == 1) return;
                    if (UtilConvert.ObjToDecimal(dr["BL_AUDIT_FAILURE", DataRowVersion.Original]) == 1) return;
                    if (UtilConvert.ObjToDecimal(dr["BL_AUDIT_FAILURE"]) == 0)
                    {
                        dr["BL_AUDIT_PASSED"] = "0";
                        dr["BL_AUDIT_FAILURE"] = "1";
                        dr["AUDIT_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["AUDIT_DATE"] = Utility.GetSystemDate().ToString("yyyy-MM-dd HH:mm:ss");
                        dr["AUDIT_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    }
                    else
                    {
                        dr["BL_AUDIT_FAILURE"] = "0";
                        dr["AUDIT_MAN"] = "";
                        dr["AUDIT_DATE"] = "";
                        dr["AUDIT_SITE"] = "";
                    }
                }
            }
        }

        #region 明细
        private void gv1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Only a left-button double-click on a data row opens the detail; a negative handle is
            // a header, group or filter row.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                // Double-clicks on the two flag columns are ignored here, so toggling a checkbox
                // does not also switch tabs.
                if (gv1.FocusedColumn == BL_AUDIT_PASSED || gv1.FocusedColumn == BL_AUDIT_FAILURE) return;
                DataSet ds = GetDetail(gv1.GetFocusedRowCellValue(SERIAL_NO).ToString());
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        dtDetail = ds.Tables[0];
                    }
                    else
                    {
                        // Clear empties the current detail table but keeps its columns bound.
                        dtDetail.Clear();
                    }
                    curDataSource2.RemoveFilter();
                    curDataSource2.DataSource = dtDetail;
                    // Marks the loaded detail rows Unchanged; nothing in this form saves the
                    // detail grid.
                    dtDetail.AcceptChanges();
                    xtraTabControl1.SelectedTabPageIndex = 1;
                }
                else
                {
                    XtraMessageBox.Show(Utility.GetErrorMsg(ds), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        /// <summary>
        /// 获取开票明细
        /// </summary>
        /// <returns></returns>
        private DataSet GetDetail(string si_serial_no)
        {
            StringBuilder sqlStr = new StringBuilder();
            // The LEFT JOIN keeps detail rows that have no matching TAB_BILL row, with the bill
            // columns null. Because the WHERE clause requires SI_SERIAL_NO to equal a value,
            // BL_INVOIC is always 1 in this result, and BL_CHECK is a constant 0.
            sqlStr.AppendFormat(@"SELECT 0 AS BL_CHECK,
                                       BD.GUID,
                                       BD.BALANCE_ORDER,
                                       BD.FINANCE_DATE,
                                       BD.BALANCE_DATE,
                                       BD.CENTER_NAME,
                                       BD.SITE_NAME,
                                       BD.BILL_CODE,
                                       AL.SEND_SITE,
                                       AL.DESTINATION,
                                       AL.PIECE_NUMBER,
                                       AL.SETTLEMENT_WEIGHT,
                                       BD.BALANCE_TYPE,
                                       BD.BALANCE_PRE_CUR_MONEY,
                                       BD.BALANCE_CUR_MONEY,
                                       BD.REMARK,
                                       BD.BL_SITE,
                                       BD.SITE_MAN,
                                       BD.SITE_DATE,
                                       BD.BL_CENTER,
                                       BD.CENTER_MAN,
                                       BD.CENTER_DATE,
                                       BD.SOURCE_TYPE,
                                       BD.BALANCE_MAN,
                                       BD.BALANCE_SITE,
                                       BD.BALANCE_BACK_CUR_MONEY,
                                       BD.BALANCE_MAN_CODE,
                                       CASE
                                         WHEN BD.SI_SERIAL_NO IS NOT NULL THEN
                                          1
                                         ELSE
                                          0
                                       END AS BL_INVOIC,
                                       BD.SI_SERIAL_NO
                                  FROM TAB_BALANCE_DETAIL BD
                                  LEFT JOIN TAB_BILL AL
                                    ON BD.BILL_CODE = AL.BILL_CODE
                                 WHERE BD.SI_SERIAL_NO = '{0}'  ", QuoteSql(si_serial_no));
            return Utility.GetQueryResult(sqlStr.ToString());
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string QuoteSql(string value)
        {
            // A null value passes through unchanged; otherwise each single quote is doubled, so
            // a'b becomes a''b.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
