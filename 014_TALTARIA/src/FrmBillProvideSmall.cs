/*
 * Quick-issue dialog. Row 0 of the source table fills the read-only application fields on load,
 * and a fresh result table gets its 14 columns. The user types a start number; pressing Enter
 * derives the end number through GetStart. OK runs ValidateRow, then ValidateDan, which checks the
 * number format against the share table's patterns, recomputes and cross-checks the end number,
 * and queries the server for overlapping issues and, for non-headquarters users, for a covering
 * superior issue. On success OK appends one row to the public dtResult and closes; Cancel replaces
 * dtResult with an empty, column-less table before closing.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// 快捷发放
    /// </summary>
    public partial class FrmBillProvideSmall : BaseFrm
    {
        /// <summary>
        /// Output read after the form closes: Load creates it with Init's columns, OK adds exactly
        /// one row, Cancel swaps in a new table with no columns.
        /// </summary>
        public DataTable dtResult;
        /// <summary>
        /// Source application table; only Rows[0] is read (APPLY_SEQ, APPLY_SITE, APPLY_NAME,
        /// UNIT_MONEY, APPLY_COUNT, GUID), so it must hold at least one row or Load throws.
        /// </summary>
        private DataTable drSo;

        /// <summary>
        /// Rows pairing a SHARE_DESC name with a SHARE_VALUE regex pattern; ValidateDan and
        /// GetStart use the first matching row's pattern to check number format.
        /// </summary>
        private readonly DataTable dt_Share = new DataTable();
        private DataTable dt_Apply = new DataTable();
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// Only stores the two tables; nothing is read from them until Load runs.
        /// </summary>
        public FrmBillProvideSmall(DataTable dt_Souse, DataTable dt_Share)
        {
            InitializeComponent();
            this.drSo = dt_Souse;
            this.dt_Share = dt_Share;
        }

        /// <summary>
        /// Init must run on the new table before any row is added, and each Load starts from a
        /// fresh table, so the columns are never added twice.
        /// </summary>
        private void FrmBillProvideSmall_Load(object sender, EventArgs e)
        {
            this.dtResult = new DataTable();
            this.Init();
            // ToString turns a DBNull into an empty string, which ValidateRow later reports as a
            // missing field.
            this.txt_APPLY_SEQ.Text = this.drSo.Rows[0]["APPLY_SEQ"].ToString();


            // Uses the same pattern as the date editor's display and edit formats, so the text
            // round-trips unchanged into PROVIDE_DATE.
            this.date_Time.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.txt_USER_SITE.Text = this.drSo.Rows[0]["APPLY_SITE"].ToString();
            this.cbe_Name.Text = this.drSo.Rows[0]["APPLY_NAME"].ToString();
            this.txt_UNIT_MONEY.Text = this.drSo.Rows[0]["UNIT_MONEY"].ToString();
            this.txt_APPLY_COUNT.Text = this.drSo.Rows[0]["APPLY_COUNT"].ToString();
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        public string ValidateRow()
        {
            // Checks run in a fixed order; only the first failing field sets the message and
            // receives focus, and an empty return means every check passed.
            string erMsg = string.Empty;

            if (string.IsNullOrWhiteSpace(txt_USER_SITE.Text.ToString()))
            {
                erMsg = "试用网点不能为空";
                txt_USER_SITE.Focus();
            }
            else if (string.IsNullOrWhiteSpace(cbe_Name.Text.ToString()))
            {
                erMsg = "品名不能为空";
                cbe_Name.Focus();
            }
            else if (string.IsNullOrWhiteSpace(txt_UNIT_MONEY.Text.ToString()))
            {
                erMsg = "金额不能为负数";
                txt_UNIT_MONEY.Focus();
            }
            else if (string.IsNullOrWhiteSpace(txt_APPLY_COUNT.Text.ToString()))
            {
                erMsg = "份数不能为空";
                txt_APPLY_COUNT.Focus();
            }
            else if (string.IsNullOrWhiteSpace(txt_START_NO.Text.ToString()) &&
                      (!cbe_Name.Text.Equals("便携式打印纸") && !cbe_Name.Text.Equals("桌面打印纸")))
            {
                erMsg = "起始单号不能为空";
                txt_START_NO.Focus();
            }
            else if (string.IsNullOrWhiteSpace(txt_END_NO.Text.ToString()) &&
                     (!cbe_Name.Text.Equals("便携式打印纸") && !cbe_Name.Text.Equals("桌面打印纸")))
            {
                erMsg = "结束单号不能为空";
                txt_START_NO.Focus();
            }

            return erMsg;
        }

        /// <summary>
        /// Columns.Add with only a name creates string columns; their order must match the
        /// positional object array added in btn_Ok_Click.
        /// </summary>
        public void Init()
        {
            dtResult.Columns.Add("APPLY_SEQ");
            dtResult.Columns.Add("PROVIDE_DATE");
            dtResult.Columns.Add("USE_SITE");
            dtResult.Columns.Add("GOODS_NAME");
            dtResult.Columns.Add("MONEY");
            dtResult.Columns.Add("BILL_NUMBER");
            dtResult.Columns.Add("MONEY1");
            dtResult.Columns.Add("START_NO");
            dtResult.Columns.Add("END_NO");
            dtResult.Columns.Add("PROVIDE_TYPE");
            dtResult.Columns.Add("PROVIDE_ID");
            dtResult.Columns.Add("DATETIME_ID");
            dtResult.Columns.Add("PROVIDE_SITE");
            dtResult.Columns.Add("PROVIDE_MAN");
        }

        /// <summary>
        /// 发放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Field presence is checked first so that ValidateDan, which rewrites END_NO and calls
            // the server, runs only on a complete form.
            string msg = ValidateRow();
            if (!msg.Equals(string.Empty))
            {
                XtraMessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            msg = ValidateDan();
            if (!msg.Equals(string.Empty))
            {
                XtraMessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Total is count × unit money, for example 100 × 0.5 = 50; a non-numeric value in
            // either field is caught and aborts without adding a row.
            double txt_TOTAL_MONEY = 0.00;
            try
            {
                txt_TOTAL_MONEY = Convert.ToDouble(txt_APPLY_COUNT.Text.Trim()) *
                                  Convert.ToDouble(txt_UNIT_MONEY.Text.Trim());
            }
            catch
            {
                XtraMessageBox.Show("金额或份数有误！！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Values line up with Init's columns: MONEY holds the unit money, BILL_NUMBER the
            // count and MONEY1 the computed total; DATETIME_ID is a 17-digit timestamp down to
            // milliseconds.
            dtResult.Rows.Add(new object[]
                                  {
                                      this.txt_APPLY_SEQ.Text, //流水号
                                      this.date_Time.Text, //发放日期
                                      this.txt_USER_SITE.Text, //使用网点
                                      this.cbe_Name.Text, //品名
                                      this.txt_UNIT_MONEY.Text, //金额
                                      this.txt_APPLY_COUNT.Text, //份数
                                      txt_TOTAL_MONEY, //总金额
                                      this.txt_START_NO.Text, //起始单号
                                      this.txt_END_NO.Text, //结束单号--20151215
                                      "网点", //领取类型
                                      this.drSo.Rows[0]["GUID"], //领取申请GUID
                                      System.DateTime.Now.ToString("yyyyMMddHHmmssfff"), //发票生成时间--作为领取单GUID
                                      BaseInfoCommon.CurrentUser.OWNER_SITE,//发放网点
                                      BaseInfoCommon.CurrentUser.EMPLOYEE_NAME
                                  });
            // No DialogResult is set, so a successful issue differs from a cancel only by the row
            // in dtResult.
            this.Close();
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted literal, in both
        /// DataTable.Select filters and the SQL text below; for example a'b becomes a''b, and null
        /// is returned as is.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns an empty string when the numbers pass, otherwise a message; it may overwrite
        /// END_NO via GetStart and makes one or two server round trips.
        /// </summary>
        public string ValidateDan()
        {
            //打印纸不需单号（见ValidateRow），无单号时不校验
            if (string.IsNullOrWhiteSpace(this.txt_START_NO.Text))
            {
                return string.Empty;
            }
            //单号格式效验--20151217
            string shenqing_pinming = cbe_Name.Text;
            string share_desc= string.Empty;
            if (cbe_Name.Text.Equals("主面单"))
            {
                share_desc = "主单";
            }
            else if (cbe_Name.Text.Equals("子面单"))
            {
                share_desc = "子单";
            }
            else if (cbe_Name.Text.Equals("退件标签"))
            {
                share_desc = "退件";
            }
            else if (cbe_Name.Text.Equals("内件信封"))
            {
                share_desc = "回单";
            }
            else if (cbe_Name.Text.Equals("到付面单"))
            {
                share_desc = "到付面单";
            }
            else if (cbe_Name.Text.Equals("便携式打印子单"))
            {
                share_desc = "便携式打印子单";
            }
            else { share_desc = cbe_Name.Text; }

            // When no share row matches, the format check is skipped; when several match, only the
            // first pattern is used.
            DataRow[] drshare = dt_Share.Select(" SHARE_DESC = '" + EscapeSql(share_desc) + "'");
            if (drshare.Length > 0)
            {
                if (!Regex.IsMatch(this.txt_START_NO.Text, drshare[0]["SHARE_VALUE"].ToString()))
                {
                    this.txt_START_NO.Focus();
                    this.txt_START_NO.SelectAll();
                    return "详细：单号规则不对，请重新输入！";
                }
            }

            //计算结束单号
            this.GetStart();

            try
            {
                // For an H or T prefix the first character is dropped before the numeric compare;
                // for example H0001 with count 10 and end H0010 gives 1 + 10 = 10 + 1.
                string star = this.txt_START_NO.Text.Trim().Substring(0, 1);
                if (star.Equals("H") || star.Equals("T"))
                {
                    string star2 = this.txt_START_NO.Text.Trim().Substring(1);
                    if ((Convert.ToDouble(star2) + Convert.ToDouble(this.txt_APPLY_COUNT.Text.Trim())) == (Convert.ToDouble(this.txt_END_NO.Text.Trim().Substring(1)) + 1))
                    {

                    }
                    else
                    {
                        this.txt_START_NO.Focus();
                        return "结束单号有错误,请在起始单号点击下回车!";
                    }
                }
                else
                {
                    // Plain numbers must satisfy start + count = end + 1, for example 1000 + 5 =
                    // 1004 + 1.
                    if ((Convert.ToDouble(this.txt_START_NO.Text.Trim()) + Convert.ToDouble(this.txt_APPLY_COUNT.Text.Trim())) == (Convert.ToDouble(this.txt_END_NO.Text.Trim()) + 1))
                    {

                    }
                    else
                    {
                        this.txt_START_NO.Focus();
                        return "结束单号有错误,请在起始单号点击下回车!";
                    }
                }
            }
            catch
            {
                this.txt_START_NO.Focus();
                return "单号或份数输入有误，必须是数值!";
            }

            // startNo is trimmed, while endNo and startNoRaw keep the text exactly as entered.
            string startNo = EscapeSql(this.txt_START_NO.Text.Trim());
            string endNo = EscapeSql(this.txt_END_NO.Text);
            string startNoRaw = EscapeSql(this.txt_START_NO.Text);
            string goodsName = EscapeSql(shenqing_pinming);
            string ownerSite = EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE);

            Dictionary<String, String> conditionDic = new Dictionary<String, String>();

            // Looks for existing issue rows for the same goods and issuing site whose range
            // contains the start or the end number; range bounds are compared as strings, with
            // equal lengths required, so same-width digit strings order like numbers.
            var sql = @" SELECT A.PROVIDE_SITE,
       A.START_BOX_NO,
       A.START_NO,
       A.END_NO,
       TO_CHAR(A.PROVIDE_DATE, 'YYYY-MM-DD HH24:MI:SS') AS PROVIDE_DATE,
       A.USE_SITE,
       A.REMARK,
       LENGTH(A.START_NO) AS WS,
       A.PROVIDE_TYPE,
       A.UNIT_NAME
  FROM TAB_BILL_PROVIDE A
 WHERE (A.START_NO <= '" + startNo + @"' AND A.END_NO >= '" + startNo + @"' AND
       LENGTH(A.START_NO) = LENGTH('" + startNo + @"'))  AND A.GOODS_NAME = '"+ goodsName + @"'
   AND A.PROVIDE_SITE = '" + ownerSite + @"' OR (A.START_NO <= '" + endNo + @"' AND A.END_NO >= '" + endNo + @"' AND
       LENGTH(A.END_NO) = LENGTH('" + endNo + "')AND LENGTH(A.START_NO) = LENGTH('" + startNoRaw + "'))"+@"
     AND A.GOODS_NAME = '" + goodsName + @"'
   AND A.PROVIDE_SITE = '" + ownerSite + "' ";
            conditionDic.Add("SQL", sql);
            // The SQL travels as JSON through HttpHelper; any returned row means part of the range
            // was issued before, and a failed transfer blocks the issue.
            string json = JsonConvertHelper.DicToTableJson(conditionDic, "MATERIEL_QRY");
            DataSet reDs = HttpHelper.TransData(ServerName.传输, MethodName.qryMATERIEL_INTERFACE, json);
            if (Utility.IsTranOK(reDs))
            {
                if (reDs.Tables[0].Rows.Count > 0)
                {
                    return "单号已经发放过!";
                }
            }
            else { return "查询失败!"; }

            //网点需验证单号是否已下发--20151221
            if (!BaseInfoCommon.CurrentUser.TYPE.Equals("总部"))
            {
                Dictionary<String, String> conditionDic13 = new Dictionary<String, String>();
                StringBuilder sql2 = new StringBuilder();
                // Placeholders: {0} start, {1} end, {2} superior site, {3} and {4} the two
                // lengths, {5} the user's own site as USE_SITE.
                sql2.AppendFormat(@" SELECT P.PROVIDE_SITE,P.USE_SITE
  FROM TAB_BILL_PROVIDE P
 WHERE START_NO <= '{0}' AND END_NO >= '{0}'
   AND START_NO <= '{1}' AND END_NO >= '{1}'  AND LENGTH(START_NO) ={3} AND LENGTH(END_NO) ={4}  AND P.PROVIDE_SITE = '{2}' AND P.USE_SITE = '{5}'  ",
                                      EscapeSql(this.txt_START_NO.Text.ToString().Trim()), EscapeSql(this.txt_END_NO.Text),
                                      EscapeSql(BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心")?"总部":BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER), this.txt_START_NO.Text.ToString().Trim().Length, this.txt_END_NO.Text.Length,
                                      ownerSite);
                conditionDic13.Add("SQL", sql2.ToString());
                String json1 = JsonConvertHelper.DicToTableJson(conditionDic13, "CUSTOMERSERVICE_QRY");
                DataSet reDs1 = HttpHelper.TransData(ServerName.传输, MethodName.qryCUSTOMERSERVICE_INTERFACE, json1);
                if (Utility.IsTranOK(reDs1))
                {
                    // No covering row means the range was never handed down to this site.
                    if (reDs1.Tables[0].Rows.Count < 1)
                    {
                        return "未经过上级发放此段单号！";
                    }
                }
                else { return "查询失败!"; }
            }

            return string.Empty;
        }

        /// <summary>
        /// Only tests that the text parses and refocuses on failure; the value is left unchanged,
        /// and OK converts it again anyway.
        /// </summary>
        private void txt_UNIT_MONEY_Validated(object sender, EventArgs e)
        {
            try
            {
                Convert.ToDouble(this.txt_UNIT_MONEY.Text.Trim());
            }
            catch
            {
                XtraMessageBox.Show("金额输入有误，必须是数值!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txt_UNIT_MONEY.Focus();
                return;
            }
        }

        /// <summary>
        /// Same parse-only check as for unit money, applied to the count field.
        /// </summary>
        private void txt_APPLY_COUNT_Validated(object sender, EventArgs e)
        {
            try
            {
                Convert.ToDouble(this.txt_APPLY_COUNT.Text.Trim());
            }
            catch
            {
                XtraMessageBox.Show("份数输入有误，必须是数值!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txt_APPLY_COUNT.Focus();
                return;
            }
        }

        /// <summary>
        /// Lets the user fill END_NO by pressing Enter in the start field; ValidateDan calls the
        /// same GetStart again on OK.
        /// </summary>
        private void txt_START_NO_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                GetStart();
            }
        }

        /// <summary>
        /// A new table without columns or rows signals cancel to whoever reads dtResult.
        /// </summary>
        private void Btn_Clear_Click(object sender, EventArgs e)
        {
            this.dtResult = new DataTable();
            this.Close();
        }

        /// <summary>
        /// Sets END_NO to start + count − 1 and keeps any H or T prefix and its zero padding. An H
        /// number that breaks the 回单 pattern, or a missing rule for either prefix, stops the
        /// calculation; a T number that breaks its pattern only warns and carries on.
        /// </summary>
        public void GetStart()
        {
            // The emptiness test trims, but the later substrings use the untrimmed text.
            if (!String.IsNullOrWhiteSpace(this.txt_START_NO.Text.Trim())) 
            { 
                //起始单号--20151215
               string txt_START = this.txt_START_NO.Text;
               string star = txt_START.Substring(0, 1);

               if (star.Equals("H")) //回单
               {
                   DataRow[] drshare = dt_Share.Select(" SHARE_DESC = '回单'");
                   if (drshare.Length > 0)
                   {
                       if (!Regex.IsMatch(this.txt_START_NO.Text, drshare[0]["SHARE_VALUE"].ToString()))
                       {
                           XtraMessageBox.Show("回单号格式输入有误!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                           return;
                       }
                   }
                   else
                   {
                       XtraMessageBox.Show("没有回单号格式!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                       return;
                   }
               }

               if (star.Equals("T"))//退件
               {
                   DataRow[] drshare = dt_Share.Select(" SHARE_DESC = '退件'");
                   if (drshare.Length > 0)
                   {
                       if (!Regex.IsMatch(this.txt_START_NO.Text, drshare[0]["SHARE_VALUE"].ToString()))
                       {
                           XtraMessageBox.Show("退件单号格式输入有误!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                       }
                   }
                   else
                   {
                       XtraMessageBox.Show("没有退件格式!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                       return;
                   }
               }

                try
                {
                    // With an H or T prefix but an empty count, control falls into the
                    // plain-number branch, whose conversion throws and is swallowed, so END_NO
                    // stays unchanged.
                    string star2 = txt_START.Substring(1);
                    if (star.Equals("H") && !string.IsNullOrWhiteSpace(this.txt_APPLY_COUNT.Text))
                    {
                        string star1 = txt_START.Substring(0, 2);
                        if (star1.Equals("H0"))
                        {
                            string tmp = string.Empty;
                            // Example: H00123 with count 10 takes the "H0" branch; 0123 → 123 + 10
                            // − 1 = 132.
                            star2 = (Convert.ToDouble(txt_START.Substring(2)) + Convert.ToDouble(this.txt_APPLY_COUNT.Text.Trim()) - 1).ToString();

                            // Pads the sum back to the original digit width, here 4 − 3 = 1 zero,
                            // giving H0 + 0 + 132 = H00132; if the sum is wider than the digits,
                            // no zeros are added.
                            for (int i = 0; i < txt_START.Substring(2).Length - star2.ToString().Length; i++)
                            {
                                tmp = "0" + tmp;
                            }

                            this.txt_END_NO.Text = "H0" + tmp + star2;
                        }
                        else
                        {
                            string tmp = string.Empty;
                            star2 = (Convert.ToDouble(txt_START.Substring(1)) + Convert.ToDouble(this.txt_APPLY_COUNT.Text.Trim()) - 1).ToString();

                            for (int i = 0; i < txt_START.Substring(1).Length - star2.ToString().Length; i++)
                            {
                                tmp = "0" + tmp;
                            }

                            this.txt_END_NO.Text = "H" + tmp + star2; 
                        }
                    }
                    else if (star.Equals("T") && !string.IsNullOrWhiteSpace(this.txt_APPLY_COUNT.Text))
                    {
                        string star1 = txt_START.Substring(0, 2);
                        if (star1.Equals("T0"))
                        {
                            string tmp = string.Empty;
                            star2 = (Convert.ToDouble(txt_START.Substring(2)) + Convert.ToDouble(this.txt_APPLY_COUNT.Text.Trim()) - 1).ToString();

                            for (int i = 0; i < txt_START.Substring(2).Length - star2.ToString().Length; i++)
                            {
                                tmp = "0" + tmp;
                            }

                            this.txt_END_NO.Text = "T0" + tmp + star2;
                        }
                        else
                        {
                            string tmp = string.Empty;
                            // Same padding scheme for T numbers without a zero after the prefix,
                            // for example T500 with count 3 gives T502.
                            star2 = (Convert.ToDouble(txt_START.Substring(1)) + Convert.ToDouble(this.txt_APPLY_COUNT.Text.Trim()) - 1).ToString();

                            for (int i = 0; i < txt_START.Substring(1).Length - star2.ToString().Length; i++)
                            {
                                tmp = "0" + tmp;
                            }

                            this.txt_END_NO.Text = "T" + tmp + star2; 
                        }
                    }
                    else
                    {
                        // Plain numbers are summed as doubles, so leading zeros are not restored
                        // in the result.
                        this.txt_END_NO.Text = (Convert.ToDouble(this.txt_START_NO.Text.Trim()) + Convert.ToDouble(this.txt_APPLY_COUNT.Text.Trim()) - 1).ToString();
                    }
                }
                catch {  }
            }
        }

    }
}
