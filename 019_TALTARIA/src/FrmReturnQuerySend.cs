/*
 * Queries goods-bill receipt records sent from the current user's own site and shows them in a
 * grid. On load it presets a one-day range and fills the dispatch-site picker from a local SQLite
 * table. Serach builds a single SQL SELECT string, filtered either by a pasted list of codes or by
 * date range plus optional state and dispatch site, and in both cases by the user's owner site. It
 * sends the SQL as JSON to a remote service and binds the returned table to the grid's data
 * source. Export and Exit hand off to that data source and to the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmReturnQuerySend : BaseFrm
    {
        SQLiteBusiness sqlite = new SQLiteBusiness();
        DataTable dtSendSite = new DataTable();
        DataTable dtDispSite = new DataTable();
        /// <summary>
        /// Holds the last result shown in the grid; it is kept between searches so that an empty
        /// result can clear its rows rather than replace it.
        /// </summary>
        DataTable dtbase = new DataTable();
        public FrmReturnQuerySend()
        {
            InitializeComponent();
        }

        private void FrmReturnQuerySend_Load(object sender, EventArgs e)
        {
            // The text follows the editor mask yyyy-MM-dd HH:mm:ss, so the default range runs from
            // 00:00:00 to 23:59:59 of today and covers the whole day.
            this.date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            dtSendSite = sqlite.GetSqliteData("loginSiteOwner");
            dtDispSite = sqlite.GetSqliteData("TAB_SITE");

            // The picker is configured only when the site table has rows; otherwise it is left as
            // the designer set it.
            if (Utility.GetRowCount(dtDispSite) > 0)
            {
                cur_DISPATCH_SITE.SetButtonEditConfig(dtDispSite, LocalDataType.TAB_SITE);
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside one quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; a null gives an empty string.
        /// </summary>
        private string SafeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        public override void Serach()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            StringBuilder strBuild = new StringBuilder();

            strBuild.AppendFormat(@"SELECT A.BILL_CODE,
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

            // A non-empty code list takes priority, and the date, state and dispatch-site filters
            // are then skipped entirely.
            if (!string.IsNullOrWhiteSpace(this.memo_BL_CODE.Text))
            {
                // 根据批量运单编号查询
                string filterZqbCode = string.Empty;
                // Index 0 and 1 match the two radio items in designer order: waybill code maps to
                // BILL_CODE and goods code to GOODS_CODE.
                if (rg_type.SelectedIndex == 0)
                {
                    filterZqbCode = "BILL_CODE";
                }
                if (rg_type.SelectedIndex == 1)
                {
                    filterZqbCode = "GOODS_CODE";
                }
                string[] strZqbArr = this.memo_BL_CODE.Lines;
                string strZqbCode = string.Empty;
                StringBuilder codeZqbStr = new StringBuilder();

                foreach (string code in strZqbArr)
                {
                    // Each line is trimmed, upper-cased and quoted, so lines "ab1" and " cd2 "
                    // give 'AB1','CD2', once the trailing comma is cut at 948. A blank line adds
                    // an empty '' entry.
                    codeZqbStr.AppendFormat("{0},", "'" + SafeSql(code.Trim().ToUpper()) + "'");
                }

                strZqbCode = codeZqbStr.ToString().Trim(',');

                strBuild.AppendFormat("  AND  {0}  IN  ({1})  ", filterZqbCode, strZqbCode);
            }
            else
            {
                // 时间段不能为空
                string bDate = this.date_Start.Text;
                string eDate = this.date_End.Text;

                // Returns before any query, so the grid keeps its previous contents.
                if (string.IsNullOrWhiteSpace(bDate) || string.IsNullOrWhiteSpace(eDate))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    this.date_Start.Focus();
                    return;
                }

                // The end may be at most 31 days after the start: a start at 00:00:00 allows an
                // end exactly 31 days later at 00:00:00, but not one second after.
                // Convert.ToDateTime throws if the text cannot be parsed.
                DateTime threeMonth = Convert.ToDateTime(this.date_Start.Text).AddDays(31);
                DateTime eDateTime = Convert.ToDateTime(this.date_End.Text);

                // The order check runs before the range check, so a reversed range reports this
                // message rather than the 31-day one.
                if (Convert.ToDateTime(eDate) < Convert.ToDateTime(bDate))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                    this.date_End.Focus();
                    return;
                }

                if (eDateTime > threeMonth)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("日期范围应在31天以内！", "系统提示",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    this.date_End.Focus();
                    return;
                }

                // The To_Date format matches the editors' text format, and both ends are
                // inclusive.
                strBuild.AppendFormat(@"   AND  A.SEND_DATE >=
                           To_Date('{0}', 'yyyy-mm-dd hh24:mi:ss')
                       AND A.SEND_DATE <=
                           To_Date('{1}', 'yyyy-mm-dd hh24:mi:ss')
                                        ", SafeSql(this.date_Start.Text), SafeSql(this.date_End.Text));
                // "全部" is the combo's default "all" entry, so it adds no state filter.
                if (!string.IsNullOrWhiteSpace(this.cb_BL_SIGNS_MARKING.Text) &&
                    !"全部".Equals(cb_BL_SIGNS_MARKING.Text))
                {
                    strBuild.AppendFormat(" and (STATE = '{0}')", SafeSql(this.cb_BL_SIGNS_MARKING.Text));
                }
                 if (!string.IsNullOrWhiteSpace(this.cur_DISPATCH_SITE.Text))
                {
                    strBuild.AppendFormat("  and DISPATCH_SITE = '{0}'", SafeSql(this.cur_DISPATCH_SITE.Text));
                }
            }
             // Appended after both branches, so every query that runs is limited to the current
             // user's owner site as the sender.
             strBuild.AppendFormat("   AND A.SEND_SITE = '{0}'", SafeSql(BaseInfoCommon.CurrentUser.OWNER_SITE));

            dic.Add("SQL", strBuild.ToString());
            string jsonData = JsonConvertHelper.DicToTableJson(dic, "RECEIPT_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.TCP, MethodName.qryRECEIPT_INTERFACE, jsonData);
            // On failure a message is shown, but control still reaches the rebinding below with
            // dtbase unchanged, so the grid keeps showing the last result.
            if (Utility.IsTranOK(ds))
            {
                // An empty result clears the existing rows instead of taking the new table, so the
                // bound table keeps its columns and the grid shows no rows.
                if (Utility.GetRowCount(ds.Tables[0]) == 0)
                {
                    dtbase.Rows.Clear();
                }
                else
                {
                    dtbase = ds.Tables[0];
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("查询报错！", "系统提示", MessageBoxButtons.OK);
            }
            Source_ReturnQuerySend.RemoveFilter();
            Source_ReturnQuerySend.DataSource = dtbase;
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            this.memo_BL_CODE.Text = string.Empty;
        }

        public override void Exit()
        {
            this.Close();
        }

        public override void Export()
        {
            Source_ReturnQuerySend.ExportData(this.Name);
        }
    }
}
