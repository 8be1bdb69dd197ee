/*
 * Builds a per-site summary that sets each site's charges on sent items against its charges on
 * dispatched items for a chosen bill period. On load, the form fills its filter controls from
 * local SQLite lookup tables and prepares an empty result table. Serach first checks the date
 * range. It then builds one Oracle-style SQL text from two UNION ALL branches, one for the sending
 * site and one for the dispatching site, each with the same filter set. It sends that text to the
 * server as JSON and binds the returned table to the banded grid through curDataSource1. Export
 * and Exit hand off to that data source and to closing the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.XtraEditors.Controls;

namespace TALTARIA
{
    public partial class FrmSendDispAccountSum : BaseFrm
    {
        /// <summary>
        /// Reads the lookup tables that populate the filter controls in the Load handler; nothing
        /// else in this class uses it.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Result table bound to the grid. It starts with the columns built by InitColumns.
        /// Whenever a query returns rows, the server's table replaces it, so after the first
        /// non-empty search its columns are the ones the server sent.
        /// </summary>
        private DataTable dtInfo = new DataTable();

        /// <summary>
        /// InitializeComponent wires the Load event to FrmSendAccountSum_Load, where the rest of
        /// the setup happens.
        /// </summary>
        public FrmSendDispAccountSum()
        {
            InitializeComponent();
        }
        //加载
        private void FrmSendAccountSum_Load(object sender, EventArgs e)
        {
            // Defaults the period to the whole current day. The text uses the same yyyy-MM-dd
            // HH:mm:ss form as the date editors' mask and format, so Serach can parse it back with
            // Convert.ToDateTime.
            date_Begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            // Loads only the TAB_SITE rows whose TYPE is 中心; they feed the distribution-centre
            // picker.
            DataTable dtCent = sqlitehelper.GetSqliteData("TAB_SITE", " AND TYPE = '中心'");//中心

            DataTable dtLogin = sqlitehelper.GetSqliteData("loginSiteOwner");//登录网点归属

            DataTable datac = sqlitehelper.GetSqliteData("TAB_CLASS"); //快件类型

            DataTable datag = sqlitehelper.GetSqliteData("TAB_GOODS_TYPE");
            DataTable dataf = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");
            DataTable datar = sqlitehelper.GetSqliteData("TAB_RANGE");
            // Each control is configured only when its source table has rows. An empty table
            // leaves that control with its designer defaults, and Serach then skips the related
            // filter because the control's text stays blank.
            if (Utility.GetRowCount(dtLogin) > 0)
            {
                cur_SENDSITE.SetButtonEditConfig(dtLogin, LocalDataType.TAB_SITE);//寄件网点
            }
            if (Utility.GetRowCount(dtCent) > 0)
            {
                cb_SUPERIOR_SITE.SetButtonEditConfig(dtCent, LocalDataType.TAB_SITE);//分拨中心
            }
            if (Utility.GetRowCount(datac) > 0)
            {
                // Fills the combo with the CLASS_NAME values; Serach later matches the chosen text
                // against tb.CLASS.
                Utility.SetCombox(datac, "CLASS_NAME", cbox_CLASS);
            }
            if (Utility.GetRowCount(datag) > 0)
            {
                Utility.SetCombox(datag, "GOODS_NAME", cbox_GOODS_TYPE);
            }
            if (Utility.GetRowCount(dataf) > 0)
            {
                Utility.SetCombox(dataf, "DISPATCH_NAME", cbox_DISPATCH_MODE);
            }
            if (Utility.GetRowCount(datar) > 0)
            {
                // Both range pickers are given the same TAB_RANGE rows.
                this.cb_SendRange.SetButtonEditConfig(datar, LocalDataType.TAB_RANGE);
                cb_DispRange.SetButtonEditConfig(datar, LocalDataType.TAB_RANGE);
            }
            //初始化Col
            InitColumns();
        }
        /// <summary>
        /// Adds the grid's columns to the still-empty dtInfo. It runs once, from the Load handler;
        /// a second call on the same table would throw, because DataTable rejects duplicate column
        /// names.
        /// </summary>
        private void InitColumns()
        {
            this.dtInfo.Columns.Add("SUPERIOR_SITE");
            this.dtInfo.Columns.Add("SITE_CODE");
            this.dtInfo.Columns.Add("SITE_NAME");
            this.dtInfo.Columns.Add("SENDPIECE");
            this.dtInfo.Columns.Add("SEND_PIECE_NUMBER");
            this.dtInfo.Columns.Add("SEND_SETTLEMENT_WEIGHT");
            this.dtInfo.Columns.Add("SEND_TOPAYMENT");
            this.dtInfo.Columns.Add("SEND_REC_TOPAYMENT_CHARGE");
            this.dtInfo.Columns.Add("SEND_GOODS_PAYMENT");
            this.dtInfo.Columns.Add("SEND_REC_GOODS_CHARGE");
            this.dtInfo.Columns.Add("SEND_TRANSFER_FEE");
            this.dtInfo.Columns.Add("SEND_NET_MANAGE_FEE2");
            this.dtInfo.Columns.Add("SEND_SCAN_FEE");
            this.dtInfo.Columns.Add("SEND_INSURANCE");
            this.dtInfo.Columns.Add("SEND_CAR_FEE");
            this.dtInfo.Columns.Add("SEND_OTHER_PAY_FEE");
            this.dtInfo.Columns.Add("SEND_COME_FEE_SUM");
            this.dtInfo.Columns.Add("DISPPIECE");
            this.dtInfo.Columns.Add("DISP_PIECE_NUMBER");
            this.dtInfo.Columns.Add("DISP_SETTLEMENT_WEIGHT");
            this.dtInfo.Columns.Add("DISP_REC_TOPAYMENT");
            this.dtInfo.Columns.Add("DISP_PAY_TOPAYMENT_CHARGE");
            this.dtInfo.Columns.Add("DISP_PAY_GOODS_CHARGE");
            this.dtInfo.Columns.Add("DISP_BL_PAY_DISPATCH_FEE");
            this.dtInfo.Columns.Add("DISP_OTHER_PAY_FEE");
            this.dtInfo.Columns.Add("DISP_SEND_FEE_SUM");
            this.dtInfo.Columns.Add("SUM_FEE");
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. A null input returns null, which AppendFormat renders as
        /// nothing.
        /// </summary>
        private static string SqlText(string text)
        {
            return text == null ? null : text.Replace("'", "''");
        }

        /// <summary>
        /// Turns user text into a numeric SQL literal. Parsing uses the invariant culture with
        /// NumberStyles.Number, so " 1,234.5 " gives 1234.5. Null or unparsable text gives the word
        /// NULL, and a SQL comparison against NULL is never true, so that filter then excludes
        /// every row.
        /// </summary>
        private static string SqlNumber(string text)
        {
            decimal value;
            if (decimal.TryParse((text ?? string.Empty).Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
            {
                return value.ToString(CultureInfo.InvariantCulture);
            }
            return "NULL";
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // Records whether the wait indicator is open, so the catch block closes it only when
            // it was actually shown.
            bool waitShown = false;
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string starttime = this.date_Begin.Text;
                string endtime = this.date_End.Text;
                // Both ends of the period are required; blank text stops the search before any
                // parsing.
                if (string.IsNullOrWhiteSpace(starttime) || string.IsNullOrWhiteSpace(endtime))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.date_Begin.Focus();
                    return;
                }
                // The latest allowed end time is the start plus 31 days. With a start at midnight
                // of day D, an end of 00:00:00 on D+31 is accepted and an end of 23:59:59 on D+31
                // is rejected. Text that is not a date makes Convert.ToDateTime throw, and the
                // catch block shows the exception message.
                DateTime dateafter30days = Convert.ToDateTime(this.date_Begin.Text).AddDays(31);
                DateTime dateselect30days = Convert.ToDateTime(this.date_End.Text);
                // An end equal to the start is allowed; only an end strictly earlier than the
                // start is refused.
                if (Convert.ToDateTime(endtime) < Convert.ToDateTime(starttime))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.date_End.Focus();
                    return;
                }
                if (dateselect30days > dateafter30days)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.date_End.Focus();
                    return;
                }

                StringBuilder sbSql = new StringBuilder();

                // The send branch groups TAB_ACCOUNT_LIST rows by sending site. The LEFT JOINs
                // behave as inner joins because the WHERE clause requires S.SITE_CODE and
                // TB.SEND_DATE. So a row counts only when its site matches with the scan site
                // equal to that site's SUPERIOR_FINANCE_CENTER, and its bill falls in the period.
                // Every dispatch column is a constant 0 here, so the outer query can add both
                // branches per site. SUM_FEE is the send subtotal minus the dispatch subtotal; for
                // example, 120 against 45 gives 75.
                sbSql.AppendFormat(@"SELECT B.SUPERIOR_SITE,
       B.SITE_NAME,
       B.SITE_CODE,
       SUM(nvl(B.SENDPIECE,0)) AS SENDPIECE,
       SUM(nvl(B.SEND_PIECE_NUMBER,0)) AS SEND_PIECE_NUMBER,
       SUM(nvl(B.SEND_SETTLEMENT_WEIGHT,0)) AS SEND_SETTLEMENT_WEIGHT,
       SUM(nvl(B.SEND_TOPAYMENT,0)) AS SEND_TOPAYMENT,
       SUM(nvl(B.SEND_REC_TOPAYMENT_CHARGE,0)) AS SEND_REC_TOPAYMENT_CHARGE,
       SUM(nvl(B.SEND_GOODS_PAYMENT,0)) AS SEND_GOODS_PAYMENT,
       SUM(nvl(B.SEND_REC_GOODS_CHARGE,0)) AS SEND_REC_GOODS_CHARGE,
       SUM(nvl(B.SEND_TRANSFER_FEE,0)) AS SEND_TRANSFER_FEE,
       SUM(nvl(B.SEND_TRUNK_LINE_FEE,0)) AS SEND_TRUNK_LINE_FEE,
       SUM(nvl(B.SEND_NET_MANAGE_FEE2,0)) AS SEND_NET_MANAGE_FEE2,
       SUM(nvl(B.SEND_SCAN_FEE,0)) AS SEND_SCAN_FEE,
       SUM(nvl(B.SEND_INSURANCE,0)) AS SEND_INSURANCE,
       SUM(nvl(B.SEND_CAR_FEE,0)) AS SEND_CAR_FEE,
       SUM(nvl(B.SEND_OTHER_PAY_FEE,0)) AS SEND_OTHER_PAY_FEE,
       SUM(nvl(B.SEND_REC_TOPAYMENT_CHARGE,0)) + SUM(nvl(B.SEND_TRANSFER_FEE,0)) + SUM(nvl(B.SEND_TRUNK_LINE_FEE,0)) +
               SUM(nvl(B.SEND_NET_MANAGE_FEE2,0)) + SUM(nvl(B.SEND_SCAN_FEE,0)) +
               SUM(nvl(B.SEND_INSURANCE,0)) + SUM(nvl(B.SEND_REC_GOODS_CHARGE,0)) +
               SUM(nvl(B.SEND_OTHER_PAY_FEE,0)) AS SEND_COME_FEE_SUM,
       SUM(nvl(B.DISPPIECE,0)) AS DISPPIECE,
       SUM(nvl(B.DISP_PIECE_NUMBER,0)) AS DISP_PIECE_NUMBER,
       SUM(nvl(B.DISP_SETTLEMENT_WEIGHT,0)) AS DISP_SETTLEMENT_WEIGHT,
       SUM(nvl(B.DISP_REC_TOPAYMENT,0)) AS DISP_REC_TOPAYMENT,
       SUM(nvl(B.DISP_PAY_TOPAYMENT_CHARGE,0)) AS DISP_PAY_TOPAYMENT_CHARGE,
       SUM(nvl(B.DISP_PAY_GOODS_CHARGE,0)) AS DISP_PAY_GOODS_CHARGE,
       SUM(nvl(B.DISP_BL_PAY_DISPATCH_FEE,0)) AS DISP_BL_PAY_DISPATCH_FEE,
       SUM(nvl(B.DISP_OTHER_PAY_FEE,0)) AS DISP_OTHER_PAY_FEE,
       SUM(nvl(B.DISP_PAY_TOPAYMENT_CHARGE,0)) + SUM(nvl(B.DISP_BL_PAY_DISPATCH_FEE,0)) +
               SUM(nvl(B.DISP_PAY_GOODS_CHARGE,0)) + SUM(nvl(B.DISP_OTHER_PAY_FEE,0)) AS DISP_SEND_FEE_SUM,
       (SUM(nvl(B.SEND_REC_TOPAYMENT_CHARGE,0)) + SUM(nvl(B.SEND_TRANSFER_FEE,0)) + SUM(nvl(B.SEND_TRUNK_LINE_FEE,0)) +
               SUM(nvl(B.SEND_NET_MANAGE_FEE2,0)) + SUM(nvl(B.SEND_SCAN_FEE,0)) +
               SUM(nvl(B.SEND_INSURANCE,0)) + SUM(nvl(B.SEND_REC_GOODS_CHARGE,0)) +
               SUM(nvl(B.SEND_OTHER_PAY_FEE,0)))-(SUM(nvl(B.DISP_PAY_TOPAYMENT_CHARGE,0)) + SUM(nvl(B.DISP_BL_PAY_DISPATCH_FEE,0)) +
               SUM(nvl(B.DISP_PAY_GOODS_CHARGE,0)) + SUM(nvl(B.DISP_OTHER_PAY_FEE,0))) AS SUM_FEE
  FROM (SELECT S.SUPERIOR_SITE,
               A.SEND_SITE AS SITE_NAME,
               S.SITE_CODE,
               COUNT(A.BILL_CODE) AS SENDPIECE,
               SUM(A.PIECE_NUMBER) AS SEND_PIECE_NUMBER,
               SUM(TB.SETTLEMENT_WEIGHT) AS SEND_SETTLEMENT_WEIGHT,
               SUM(A.TOPAYMENT) AS SEND_TOPAYMENT,
               SUM(A.REC_TOPAYMENT_CHARGE) AS SEND_REC_TOPAYMENT_CHARGE,
               SUM(A.GOODS_PAYMENT) AS SEND_GOODS_PAYMENT,
               SUM(A.REC_GOODS_CHARGE) AS SEND_REC_GOODS_CHARGE,
               SUM(A.TRANSFER_FEE) AS SEND_TRANSFER_FEE,
               SUM(A.TRUNK_LINE_FEE) AS SEND_TRUNK_LINE_FEE,
               SUM(A.REC_OPTATION_FEE) AS SEND_NET_MANAGE_FEE2,
               SUM(A.PAY_DISPATCH_FEE) AS SEND_SCAN_FEE,
               SUM(A.INSURANCE) AS SEND_INSURANCE,
               (select SUM(NVL(TA.BALANCE_CONFIRM_MONEY,0)) FROM TAB_BALANCE_DETAIL TA WHERE TA.BILL_CODE=A.BILL_CODE AND A.SEND_SITE=TA.SITE_NAME AND TA.BALANCE_TYPE='短信扣费') AS SEND_CAR_FEE,
               SUM(A.OTHER_PAY_FEE) AS SEND_OTHER_PAY_FEE,
               0 AS SEND_COME_FEE_SUM,
               0 AS DISPPIECE,
               0 AS DISP_PIECE_NUMBER,
               0 AS DISP_SETTLEMENT_WEIGHT,
               0 AS DISP_REC_TOPAYMENT,
               0 AS DISP_PAY_TOPAYMENT_CHARGE,
               0 AS DISP_PAY_GOODS_CHARGE,
               0 AS DISP_BL_PAY_DISPATCH_FEE,
               0 AS DISP_OTHER_PAY_FEE,
               0 AS DISP_SEND_FEE_SUM,
               0 AS SUM_FEE
          FROM TAB_ACCOUNT_LIST A
          LEFT JOIN TAB_SITE S ON S.SITE_NAME = A.SEND_SITE AND A.SCAN_SITE=S.SUPERIOR_FINANCE_CENTER
          LEFT JOIN TAB_BILL TB ON TB.BILL_CODE=A.BILL_CODE
         WHERE 1 = 1 AND S.SITE_CODE IS NOT NULL
           AND TB.SEND_DATE BETWEEN
                                       TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS') AND
                                       TO_DATE('{1}', 'YYYY-MM-DD HH24:MI:SS')
         ", SqlText(this.date_Begin.Text.Trim()), SqlText(this.date_End.Text.Trim()));
                #region 查询条件

                // Each optional filter below is added only when its control has text. These apply
                // to the send branch and must be appended before that branch's GROUP BY.
                if (!string.IsNullOrWhiteSpace(this.cbox_CLASS.Text))
                {
                    sbSql.AppendFormat(" and tb.CLASS='{0}'", SqlText(this.cbox_CLASS.Text));
                }

                if (!string.IsNullOrWhiteSpace(this.cbox_GOODS_TYPE.Text))
                {
                    sbSql.AppendFormat(" and tb.GOODS_TYPE='{0}'", SqlText(this.cbox_GOODS_TYPE.Text));
                }

                // 全部 in the service-mode combo means no restriction, so it is skipped like blank
                // text.
                if (!string.IsNullOrWhiteSpace(this.cbox_DISPATCH_MODE.Text)&&this.cbox_DISPATCH_MODE.Text!="全部")
                {
                    sbSql.AppendFormat(" and tb.DISPATCH_MODE='{0}'", SqlText(this.cbox_DISPATCH_MODE.Text));
                }
                // Limits the send branch to the site picked in the site box, compared with the
                // account row's SEND_SITE.
                if (!string.IsNullOrWhiteSpace(this.cur_SENDSITE.Text))
                {
                    sbSql.AppendFormat(" and A.SEND_SITE='{0}'", SqlText(this.cur_SENDSITE.Text));
                }

                if (!string.IsNullOrWhiteSpace(this.cb_SUPERIOR_SITE.Text))
                {
                    sbSql.AppendFormat(" and s.SUPERIOR_SITE='{0}'", SqlText(this.cb_SUPERIOR_SITE.Text));
                }

                // The value-type combo decides which column the txt_begin to txt_end range is
                // tested against. 到付款 uses tb.TOPAYMENT, 代收款 uses tb.GOODS_PAYMENT and 重量 uses
                // tb.SETTLEMENT_WEIGHT; any other text, including 单件重量, falls to a.FEE_WEIGHT.
                // With both bounds the range is inclusive, so 10 and 50 keep values from 10 to 50;
                // with one bound only that side is checked.
                if (this.cmb_SIGNSTATUS.Text == "到付款")
                {
                    if (!string.IsNullOrWhiteSpace(this.txt_begin.Text) && !string.IsNullOrWhiteSpace(this.txt_end.Text))
                    {
                        // The concatenated text is used as the format string. SqlNumber returns
                        // only digits, sign, point or NULL, so the text contains no braces for
                        // AppendFormat to expand.
                        sbSql.AppendFormat(" and (tb.TOPAYMENT >= " + SqlNumber(this.txt_begin.Text) + " AND tb.TOPAYMENT <= " + SqlNumber(this.txt_end.Text) + ")");

                    }
                    else if (!string.IsNullOrWhiteSpace(this.txt_begin.Text))
                    {
                        sbSql.AppendFormat(" and tb.TOPAYMENT >= " + SqlNumber(this.txt_begin.Text));
                    }
                    else if (!string.IsNullOrWhiteSpace(this.txt_end.Text))
                    {
                        sbSql.AppendFormat(" and tb.TOPAYMENT <= " + SqlNumber(this.txt_end.Text));
                    }
                }
                else if (this.cmb_SIGNSTATUS.Text == "代收款")
                {
                    if (!string.IsNullOrWhiteSpace(this.txt_begin.Text) && !string.IsNullOrWhiteSpace(this.txt_end.Text))
                    {
                        sbSql.AppendFormat(" and (tb.GOODS_PAYMENT >= " + SqlNumber(this.txt_begin.Text) + " AND tb.GOODS_PAYMENT <= " + SqlNumber(this.txt_end.Text) + ")");

                    }
                    else if (!string.IsNullOrWhiteSpace(this.txt_begin.Text))
                    {
                        sbSql.AppendFormat(" and tb.GOODS_PAYMENT >= " + SqlNumber(this.txt_begin.Text));
                    }
                    else if (!string.IsNullOrWhiteSpace(this.txt_end.Text))
                    {
                        sbSql.AppendFormat(" and tb.GOODS_PAYMENT <= " + SqlNumber(this.txt_end.Text));
                    }
                }
                else if (this.cmb_SIGNSTATUS.Text == "重量")
                {
                    if (!string.IsNullOrWhiteSpace(this.txt_begin.Text) && !string.IsNullOrWhiteSpace(this.txt_end.Text))
                    {
                        sbSql.AppendFormat(" and (tb.SETTLEMENT_WEIGHT >= " + SqlNumber(this.txt_begin.Text) + " AND tb.SETTLEMENT_WEIGHT <= " + SqlNumber(this.txt_end.Text) + ")");

                    }
                    else if (!string.IsNullOrWhiteSpace(this.txt_begin.Text))
                    {
                        sbSql.AppendFormat(" and tb.SETTLEMENT_WEIGHT >= " + SqlNumber(this.txt_begin.Text));
                    }
                    else if (!string.IsNullOrWhiteSpace(this.txt_end.Text))
                    {
                        sbSql.AppendFormat(" and tb.SETTLEMENT_WEIGHT <= " + SqlNumber(this.txt_end.Text));
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(this.txt_begin.Text) && !string.IsNullOrWhiteSpace(this.txt_end.Text))
                    {
                        sbSql.AppendFormat(" and (a.FEE_WEIGHT >= " + SqlNumber(this.txt_begin.Text) + " AND a.FEE_WEIGHT <= " + SqlNumber(this.txt_end.Text) + ")");

                    }
                    else if (!string.IsNullOrWhiteSpace(this.txt_begin.Text))
                    {
                        sbSql.AppendFormat(" and a.FEE_WEIGHT >= " + SqlNumber(this.txt_begin.Text));
                    }
                    else if (!string.IsNullOrWhiteSpace(this.txt_end.Text))
                    {
                        sbSql.AppendFormat(" and a.FEE_WEIGHT <= " + SqlNumber(this.txt_end.Text));
                    }
                }
                // Users whose owner site is not 总部 see only sites in the tree under their own
                // site. The CONNECT BY starts at the owner site and follows rows whose
                // SUPERIOR_SITE names a site already reached. The CASE replaces the owner site's
                // own parent link, so that row is not reached again as a child.
                if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
                {
                    sbSql.AppendFormat(@" AND A.SEND_SITE IN (SELECT SITE_NAME
                                 FROM TAB_SITE A
                                 START WITH SITE_NAME = '{0}'
                                   CONNECT BY PRIOR SITE_NAME = (CASE SITE_NAME
                                                 WHEN '{0}' THEN
                                              ''
                                             ELSE
                                              SUPERIOR_SITE
                                           END))", SqlText(BaseInfoCommon.CurrentUser.OWNER_SITE));
                }
                #endregion

                // Grouping also by A.BILL_CODE gives one row per bill, which the correlated
                // short-message subquery needs because it refers to A.BILL_CODE. The outer query
                // then adds those per-bill rows back up per site.
                sbSql.AppendFormat(" GROUP BY A.SEND_SITE, S.SUPERIOR_SITE, S.SITE_CODE,A.BILL_CODE");
                // The dispatch branch mirrors the send branch with the send columns set to 0. It
                // keys on DISPATCH_SITE and takes its amounts from the account rows, while the
                // period is still tested on TB.SEND_DATE. Its column order must match the send
                // branch exactly, because UNION ALL pairs columns by position, not by name.
                sbSql.AppendFormat(@" UNION ALL   SELECT S.SUPERIOR_SITE,
               A.DISPATCH_SITE AS SITE_NAME,
               S.SITE_CODE,
               0 AS SENDPIECE,
               0 AS SEND_PIECE_NUMBER,
               0 AS SEND_SETTLEMENT_WEIGHT,
               0 AS SEND_TOPAYMENT,
               0 AS SEND_REC_TOPAYMENT_CHARGE,
               0 AS SEND_GOODS_PAYMENT,
               0 AS SEND_REC_GOODS_CHARGE,
               0 AS SEND_TRANSFER_FEE,
               0 AS SEND_TRUNK_LINE_FEE,
               0 AS SEND_NET_MANAGE_FEE2,
               0 AS SEND_SCAN_FEE,
               0 AS SEND_INSURANCE,
               0 AS SEND_CAR_FEE,
               0 AS SEND_OTHER_PAY_FEE,
               0 AS SEND_COME_FEE_SUM,
               COUNT(A.BILL_CODE) AS DISPPIECE,
               SUM(A.PIECE_NUMBER) AS DISP_PIECE_NUMBER,
               SUM(A.SETTLEMENT_WEIGHT) AS DISP_SETTLEMENT_WEIGHT,
               SUM(A.REC_TOPAYMENT) AS DISP_REC_TOPAYMENT,
               SUM(A.PAY_TOPAYMENT_CHARGE) AS DISP_PAY_TOPAYMENT_CHARGE,
               SUM(A.PAY_GOODS_CHARGE) AS DISP_PAY_GOODS_CHARGE,
               SUM(A.DISPATCH_FEE) AS DISP_BL_PAY_DISPATCH_FEE,
               SUM(A.OTHER_PAY_FEE) AS DISP_OTHER_PAY_FEE,
               0 AS DISP_SEND_FEE_SUM,
               0 AS SUM_FEE
          FROM TAB_ACCOUNT_LIST A
          LEFT JOIN TAB_SITE S
            ON S.SITE_NAME = A.DISPATCH_SITE AND A.SCAN_SITE=S.SUPERIOR_FINANCE_CENTER
          LEFT JOIN TAB_BILL TB
            ON TB.BILL_CODE=A.BILL_CODE  
         WHERE 1 = 1  AND S.SITE_CODE IS NOT NULL
           AND TB.SEND_DATE BETWEEN
                                       TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS') AND
                                       TO_DATE('{1}', 'YYYY-MM-DD HH24:MI:SS')
           
", SqlText(this.date_Begin.Text.Trim()), SqlText(this.date_End.Text.Trim()));
                #region 查询条件

                // The same filters are repeated for the dispatch branch. Any change to the
                // send-side filters must be made here too, so that both halves of each site's row
                // stay comparable.
                if (!string.IsNullOrWhiteSpace(this.cbox_CLASS.Text))
                {
                    sbSql.AppendFormat(" and tb.CLASS='{0}'", SqlText(this.cbox_CLASS.Text));
                }

                if (!string.IsNullOrWhiteSpace(this.cbox_GOODS_TYPE.Text))
                {
                    sbSql.AppendFormat(" and tb.GOODS_TYPE='{0}'", SqlText(this.cbox_GOODS_TYPE.Text));
                }

                if (!string.IsNullOrWhiteSpace(this.cbox_DISPATCH_MODE.Text) && this.cbox_DISPATCH_MODE.Text != "全部")
                {
                    // Unlike the send branch, service mode is matched here on the account row's
                    // DISPATCH_MODE.
                    sbSql.AppendFormat(" and A.DISPATCH_MODE='{0}'", SqlText(this.cbox_DISPATCH_MODE.Text));
                }
                if (!string.IsNullOrWhiteSpace(this.cur_SENDSITE.Text))
                {
                    // The site box filters the dispatch branch by the bill's DISPATCH_SITE, while
                    // the send branch used the account row's SEND_SITE.
                    sbSql.AppendFormat(" and TB.DISPATCH_SITE='{0}'", SqlText(this.cur_SENDSITE.Text));
                }

                if (!string.IsNullOrWhiteSpace(this.cb_SUPERIOR_SITE.Text))
                {
                    sbSql.AppendFormat(" and s.SUPERIOR_SITE='{0}'", SqlText(this.cb_SUPERIOR_SITE.Text));
                }

                // Same value-range choice as in the send branch, applied to the dispatch rows.
                if (this.cmb_SIGNSTATUS.Text == "到付款")
                {
                    if (!string.IsNullOrWhiteSpace(this.txt_begin.Text) && !string.IsNullOrWhiteSpace(this.txt_end.Text))
                    {
                        sbSql.AppendFormat(" and (tb.TOPAYMENT >= " + SqlNumber(this.txt_begin.Text) + " AND tb.TOPAYMENT <= " + SqlNumber(this.txt_end.Text) + ")");

                    }
                    else if (!string.IsNullOrWhiteSpace(this.txt_begin.Text))
                    {
                        sbSql.AppendFormat(" and tb.TOPAYMENT >= " + SqlNumber(this.txt_begin.Text));
                    }
                    else if (!string.IsNullOrWhiteSpace(this.txt_end.Text))
                    {
                        sbSql.AppendFormat(" and tb.TOPAYMENT <= " + SqlNumber(this.txt_end.Text));
                    }
                }
                else if (this.cmb_SIGNSTATUS.Text == "代收款")
                {
                    if (!string.IsNullOrWhiteSpace(this.txt_begin.Text) && !string.IsNullOrWhiteSpace(this.txt_end.Text))
                    {
                        sbSql.AppendFormat(" and (tb.GOODS_PAYMENT >= " + SqlNumber(this.txt_begin.Text) + " AND tb.GOODS_PAYMENT <= " + SqlNumber(this.txt_end.Text) + ")");

                    }
                    else if (!string.IsNullOrWhiteSpace(this.txt_begin.Text))
                    {
                        sbSql.AppendFormat(" and tb.GOODS_PAYMENT >= " + SqlNumber(this.txt_begin.Text));
                    }
                    else if (!string.IsNullOrWhiteSpace(this.txt_end.Text))
                    {
                        sbSql.AppendFormat(" and tb.GOODS_PAYMENT <= " + SqlNumber(this.txt_end.Text));
                    }
                }
                else if (this.cmb_SIGNSTATUS.Text == "重量")
                {
                    if (!string.IsNullOrWhiteSpace(this.txt_begin.Text) && !string.IsNullOrWhiteSpace(this.txt_end.Text))
                    {
                        sbSql.AppendFormat(" and (tb.SETTLEMENT_WEIGHT >= " + SqlNumber(this.txt_begin.Text) + " AND tb.SETTLEMENT_WEIGHT <= " + SqlNumber(this.txt_end.Text) + ")");

                    }
                    else if (!string.IsNullOrWhiteSpace(this.txt_begin.Text))
                    {
                        sbSql.AppendFormat(" and tb.SETTLEMENT_WEIGHT >= " + SqlNumber(this.txt_begin.Text));
                    }
                    else if (!string.IsNullOrWhiteSpace(this.txt_end.Text))
                    {
                        sbSql.AppendFormat(" and tb.SETTLEMENT_WEIGHT <= " + SqlNumber(this.txt_end.Text));
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(this.txt_begin.Text) && !string.IsNullOrWhiteSpace(this.txt_end.Text))
                    {
                        sbSql.AppendFormat(" and (a.FEE_WEIGHT >= " + SqlNumber(this.txt_begin.Text) + " AND a.FEE_WEIGHT <= " + SqlNumber(this.txt_end.Text) + ")");

                    }
                    else if (!string.IsNullOrWhiteSpace(this.txt_begin.Text))
                    {
                        sbSql.AppendFormat(" and a.FEE_WEIGHT >= " + SqlNumber(this.txt_begin.Text));
                    }
                    else if (!string.IsNullOrWhiteSpace(this.txt_end.Text))
                    {
                        sbSql.AppendFormat(" and a.FEE_WEIGHT <= " + SqlNumber(this.txt_end.Text));
                    }
                }
                // Same site-tree limit as the send branch, applied here to the dispatching site.
                if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
                {
                    sbSql.AppendFormat(@" AND A.DISPATCH_SITE IN (SELECT SITE_NAME
                                     FROM TAB_SITE A
                                    START WITH SITE_NAME = '{0}'
                                   CONNECT BY PRIOR SITE_NAME = (CASE SITE_NAME
                                                 WHEN '{0}' THEN
                                                  ''
                                                 ELSE
                                                  SUPERIOR_SITE
                                               END))
                     ", SqlText(BaseInfoCommon.CurrentUser.OWNER_SITE));
                }
                #endregion
                // Closes the dispatch branch and the derived table B; rows with no site name are
                // dropped before the outer grouping.
                sbSql.AppendFormat(" GROUP BY A.DISPATCH_SITE, S.SUPERIOR_SITE, S.SITE_CODE) B  where 1=1 and site_name is not null");
                // The final grouping merges each site's send row and dispatch row into one. A site
                // that only sent or only dispatched still appears, with zeros on the other side.
                sbSql.AppendFormat(" GROUP BY B.SITE_NAME, B.SUPERIOR_SITE, B.SITE_CODE");
                // The whole statement travels under the key SQL. DicToTableJson wraps it as a
                // DATABASE_QRY table, and TransData posts it to the OSA_API query method.
                dic.Add("SQL", sbSql.ToString());
                // The wait indicator opens only after the SQL is fully built, so the validation
                // checks above return without opening it.
                this.ShowWait();
                waitShown = true;
                string strResult = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");

                var ds = HttpHelper.TransData(ServerName.OSA_API, MethodName.qryDATABASE_INTERFACE, strResult);

                this.CloseWait();
                waitShown = false;
                // When the server reports success but returns no rows, the existing rows are
                // cleared instead of the table being replaced, so the grid keeps its columns.
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dtInfo.Rows.Clear();
                    }
                    else
                    {
                        dtInfo = ds.Tables[0];
                    }
                    // The filter and sort are cleared before rebinding, so the new rows show in
                    // server order and none stay hidden by an earlier filter.
                    this.curDataSource1.RemoveFilter();
                    this.gv_Sum1.ClearSorting();
                    this.curDataSource1.DataSource = dtInfo;
                }
                else
                {
                    // A failed transfer shows a warning and sets Istool to false, as the catch
                    // block also does; the grid keeps its previous data.
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }

            }
            catch (Exception ex)
            {
                // Any exception while building, sending or binding ends up here; the wait
                // indicator is closed only if it was opened.
                if (waitShown)
                {
                    this.CloseWait();
                }
                Istool = false;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Hands the form's Name to curDataSource1, which InitializeComponent bound to gc_Sum2
            // and gv_Sum1.
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Closes the form; the designer-created components are released in Dispose.
            this.Close();
        }
    }
}
