/*
 * Site invoicing records are searched either by a pasted list of codes or by register date range,
 * audit status and register site, and every search is limited to sites under the current user's
 * owner site. Serach builds an Oracle SQL string, wraps it as JSON and sends it through
 * HttpHelper, then binds the returned table to the list grid through curDataSource1.
 * Double-clicking a list row calls GetDetail with that row's SERIAL_NO and binds the balance
 * detail rows to the second tab through curDataSource2. Export picks the data source that matches
 * the visible tab, and dtInfo and dtDetail keep the last results between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace TALTARIA.Invoicing
{
    /// <summary>
    /// 网点开票统计查询
    /// </summary>
    public partial class FrmSiteInvoicQuery : TALTARIA.BaseFrm
    {
        /// <summary>
        /// Query数据
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// Holds the detail rows from the last double-click; each successful fetch either replaces
        /// it or clears it in place.
        /// </summary>
        DataTable dtDetail = new DataTable();
        SQLiteBusiness sqlite = new SQLiteBusiness();

        public FrmSiteInvoicQuery()
        {
            InitializeComponent();
        }

        private void FrmSiteInvoicQuery_Load(object sender, EventArgs e)
        {
            // Defaults to the whole current day, from midnight to 23:59:59, in the same yyyy-MM-dd
            // HH:mm:ss form as the editor mask.
            this.date_Begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            // Local cached site data under the key "loginSiteOwner" feeds the register-site
            // picker; if no rows come back, the picker is left unconfigured.
            DataTable dt = sqlite.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(dt) > 0)
            {
                this.cur_REGISTER_SITE.SetButtonEditConfig(dt, LocalDataType.TAB_SITE);
            }
        }

        /// <summary>
        /// Query数据
        /// </summary>
        public override void Serach()
        {
            #region L_SQL
            StringBuilder strSQL = new StringBuilder();

            // "1 = 1" lets every later filter begin with AND, whichever filters are added.
            strSQL.AppendFormat(@"SELECT * FROM TAB_SITE_INVOICING T WHERE 1 = 1 ");
            if (!string.IsNullOrWhiteSpace(mme_BILL_CODE.Text))
            {
                // Counts memo lines, blank ones included, so 1001 lines are rejected even if some
                // of them are empty.
                if (mme_BILL_CODE.Lines.Length > 1000)
                {
                    XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    mme_BILL_CODE.Focus();
                    return;
                }
                // With codes present, the date, audit status and register-site filters are all
                // skipped. A code matches either the invoicing serial number itself or a bill code
                // in TAB_BALANCE_DETAIL linked to it by SI_SERIAL_NO, and the same code list fills
                // both {0} slots.
                strSQL.Append(string.Format(" AND (T.SERIAL_NO IN ({0}) OR EXISTS(SELECT 1 FROM TAB_BALANCE_DETAIL D WHERE D.SI_SERIAL_NO = T.SERIAL_NO AND D.BILL_CODE IN ({0}))) ", Utility.GetCodes(mme_BILL_CODE.Lines, 1)));
            }
            else
            {
                string d1 = date_Begin.Text;
                string d2 = date_End.Text;
                if (string.IsNullOrWhiteSpace(d1) || string.IsNullOrWhiteSpace(d2))
                {
                    XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    date_Begin.Focus();
                    return;
                }
                // The window is start plus 90 days. For example, a start at 00:00:00 on day D lets
                // the end run up to 00:00:00 on day D+90, while 00:00:01 on that day is rejected.
                DateTime dayRange = Convert.ToDateTime(date_Begin.Text).AddDays(90);
                DateTime dEnd = Convert.ToDateTime(date_End.Text);

                // Order is checked before span, so a reversed range gets the reversed-range
                // message rather than the span message.
                if (Convert.ToDateTime(d2) < Convert.ToDateTime(d1))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    date_End.Focus();
                    return;
                }

                if (dEnd > dayRange)
                {
                    XtraMessageBox.Show("日期范围应在90天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    date_End.Focus();
                    return;
                }

                // Both bounds are inclusive and are parsed by TO_DATE in the same format the
                // editors produce; single quotes are doubled before insertion.
                strSQL.Append(string.Format(" AND {0} >=TO_DATE('{1}','YYYY-MM-DD HH24:MI:SS')", "T.REGISTER_DATE", date_Begin.Text.Trim().Replace("'", "''")));
                strSQL.Append(string.Format(" AND {0} <=TO_DATE('{1}','YYYY-MM-DD HH24:MI:SS')", "T.REGISTER_DATE", date_End.Text.Trim().Replace("'", "''")));
                // "全部", or any text not listed, falls to default and adds no audit filter. NVL
                // makes a null flag count as 0, so unaudited means neither flag is set.
                switch (this.cb_TYPE.Text)
                {
                    case "未审核":
                        strSQL.AppendFormat(" AND NVL(T.BL_AUDIT_PASSED,0) = 0 AND NVL(T.BL_AUDIT_FAILURE,0) = 0 ");
                        break;
                    case "审核通过":
                        strSQL.AppendFormat(" AND NVL(T.BL_AUDIT_PASSED,0) = 1 ");
                        break;
                    case "审核不通过":
                        strSQL.AppendFormat(" AND NVL(T.BL_AUDIT_FAILURE,0) = 1 ");
                        break;
                    default:
                        break;
                }

                // This is an exact match on the picker's displayed text, added only when the
                // picker is not blank.
                if (!string.IsNullOrWhiteSpace(this.cur_REGISTER_SITE.Text))
                {
                    strSQL.AppendFormat(" AND T.REGISTER_SITE = '{0}'", this.cur_REGISTER_SITE.Text.Replace("'", "''"));
                }

            }
            // Applied in both branches, this keeps REGISTER_SITE within the owner site and every
            // site reached downward from it through SUPERIOR_SITE links in TAB_SITE.
            strSQL.AppendFormat(@"  AND T.REGISTER_SITE IN (SELECT SITE_NAME
                                           FROM TAB_SITE
                                          START WITH SITE_NAME = '{0}'
                                         CONNECT BY PRIOR SITE_NAME = (CASE SITE_NAME
                                                       WHEN '{0}' THEN
                                                        ''
                                                       ELSE
                                                        SUPERIOR_SITE
                                                     END))", BaseInfoCommon.CurrentUser.OWNER_SITE);

            #endregion

            // The SQL travels as a single "SQL" entry in a JSON table named BALANCE_QRY to the
            // qryBALANCE_INTERFACE method.
            Dictionary<string, string> sendClass = new Dictionary<string, string>();
            sendClass.Add("SQL", strSQL.ToString());
            string sendJsonClass=JsonConvertHelper.DicToTableJson(sendClass, "BALANCE_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.K9BaseInfoWCFService, MethodName.qryBALANCE_INTERFACE, sendJsonClass);
            if (Utility.IsTranOK(ds))
            {
                // An empty result clears the existing dtInfo rows instead of swapping tables, so
                // the grid stays bound to the same table and its columns.
                if (Utility.GetRowCount(ds.Tables[0]) == 0)
                {
                    dtInfo.Rows.Clear();
                }
                else
                {
                    dtInfo = ds.Tables[0];
                }
                // Any filter from the previous result is dropped before rebinding, and
                // AcceptChanges marks the loaded rows as unchanged.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dtInfo;
                dtInfo.AcceptChanges();
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
            else
            {
                XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // On failure, the static BaseFrm.Istool flag is reset as well as showing the
                // message.
                TALTARIA.BaseFrm.Istool = false;
            }
        }

        /// <summary>
        /// Empty override, so saving does nothing on this form.
        /// </summary>
        public override void Save()
        {

        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        public override void Export()
        {
            // Tab index 0 exports the list; any other tab exports the detail grid.
            if (this.xtraTabControl1.SelectedTabPageIndex == 0)
            {
                this.curDataSource1.ExportData(this.Name);
            }
            else
            {
                this.curDataSource2.ExportData(this.Name);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// 运单号清除
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Once the memo is empty, the next search uses the date, status and site filters
            // again.
            this.mme_BILL_CODE.Text = string.Empty;
        }

        private void gv1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
          
        }

        private void gv1_RowClick(object sender, RowClickEventArgs e)
        {
          
            // Only left double-clicks on data rows open details; a negative row handle is not a
            // data row.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                // The serial number is read from the focused row, which the double-click has just
                // selected.
                System.Data.DataSet ds = this.GetDetail(this.gv1.GetFocusedRowCellValue(this.SERIAL_NO).ToString());
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        this.dtDetail = ds.Tables[0];
                    }
                    else
                    {
                        // Clears in place, keeping the columns still bound to the detail grid.
                        this.dtDetail.Clear();
                    }
                    this.curDataSource2.RemoveFilter();
                    this.curDataSource2.DataSource = this.dtDetail;
                    this.dtDetail.AcceptChanges();
                    this.xtraTabControl1.SelectedTabPageIndex = 1;
                }
                else
                {
                    // Shows the error text carried in the returned set instead of a fixed message.
                    XtraMessageBox.Show(Utility.GetErrorMsg(ds), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }


        /// <summary>
        /// 查询指令详情
        /// </summary>
        private  System.Data.DataSet  GetDetail(string si_serial_no)
        {
            StringBuilder strSQL = new StringBuilder();
            // The LEFT JOIN keeps detail rows that have no matching TAB_BILL row, leaving send
            // site, destination, pieces and weight null. BL_INVOIC works out to 1 for every row
            // here, because the WHERE clause requires SI_SERIAL_NO to equal the argument. A null
            // argument passes straight through and formats as an empty string.
            strSQL.AppendFormat(@"SELECT 0 AS BL_CHECK,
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
                                 WHERE BD.SI_SERIAL_NO = '{0}'  ", si_serial_no == null ? si_serial_no : si_serial_no.Replace("'", "''"));
            // Runs the query through Utility.GetQueryResult and returns the set unchecked; the
            // caller tests it with IsTranOK.
            return Utility.GetQueryResult(strSQL.ToString());
        }


    }
}
