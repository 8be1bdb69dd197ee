/*
 * Manages the weight-segment fee formulas of the selected quote on this form: it loads them from
 * the finance service, adds a new segment, validates the weight range and formula text, and writes
 * the parsed range back to the grid row. BindFormulas fills the shared dt_Formulas table, which
 * GetMaxEndWeight, ValidData, ValidDateSave and AddFormulasNewRow all read. A range is typed as
 * text in the form "begin<w≤end", and a formula is an arithmetic expression in w. Both validators
 * parse the range into the shared startWeight and endWeight fields, which SaveFormulas then copies
 * to the focused row, so validation has to run first. AddFormulasNewRow sets flagFormulas to 1,
 * and in that mode ValidData requires the new segment to start exactly at the highest existing end
 * weight. GetStrName separately builds a non-clashing copy name for a duplicated quote.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;

namespace TALTARIA
{
    public partial class FrmHeadPayWeightFee : BaseFrm
    {
        #region 绑定公式
        /// <summary>
        /// Loads the formula rows for the quote focused on the active tab and binds them to the
        /// formula grid. Tab 0 reads from the in-use grid and tab 1 from the overdue grid. With i
        /// equal to 0 the quote's QE_ID is sent as FM_QEID; any other value sends QE_OLD_ID. On any
        /// other tab, or with no focused quote row, nothing happens. A failed request or an
        /// exception is shown in a message box instead of being thrown.
        /// </summary>
        public void BindFormulas(int i)
        {
            try
            {
                DataRow drQprice = null;
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    drQprice = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (tabInfo.SelectedTabPageIndex == 1)
                {
                    drQprice = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                if (drQprice != null)
                {
                    Dictionary<string, string> jdict = new Dictionary<string, string>();
                    jdict.Add("UPDATESTATUS", "1");
                    if (i == 0)
                    {
                        jdict.Add("FM_QEID", drQprice["QE_ID"].ToString());
                    }
                    else
                    {
                        jdict.Add("FM_QEID", drQprice["QE_OLD_ID"].ToString());
                    }

                    // The filter dictionary is wrapped as a table named T_FINANCE_FORMULAS_QRY and
                    // posted to the finance server's formula query. Only the first returned table
                    // is used.
                    string jsonStr = JsonConvertHelper.DicToTableJson(jdict, "T_FINANCE_FORMULAS_QRY");
                    DataSet dsResultT = HttpHelper.TransData(ServerName.Finance, MethodName.qryT_FINANCE_FORMULAS, jsonStr);
                    if (Utility.IsTranOK(dsResultT))
                    {
                        dt_Formulas = dsResultT.Tables[0];

                        // When the returned table has no columns, the expected schema is added so
                        // the grid and later lookups of FM_ENDWEIGHT, FM_NAME and the other
                        // columns still find them. Columns added this way get the default string
                        // type.
                        if (dt_Formulas.Columns.Count == 0)
                        {
                            dt_Formulas.Columns.Add("FM_ID");
                            dt_Formulas.Columns.Add("FM_NAME");
                            dt_Formulas.Columns.Add("FM_EXPRESSION");
                            dt_Formulas.Columns.Add("FM_TEXT");
                            dt_Formulas.Columns.Add("FM_BEGINWEIGHT");
                            dt_Formulas.Columns.Add("FM_ENDWEIGHT");
                            dt_Formulas.Columns.Add("FM_FLAG");
                            dt_Formulas.Columns.Add("FM_QEID");
                            dt_Formulas.Columns.Add("FM_QENAME");
                            dt_Formulas.Columns.Add("FM_TYPE");
                        }
                        // Accepting changes marks every loaded row Unchanged, so only edits made
                        // afterwards show up as added, modified or deleted rows.
                        dt_Formulas.AcceptChanges();

                        // number holds the highest formula name so far. AddFormulasNewRow
                        // recalculates it on its own before adding a row.
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        curDataSource3.DataSource = dt_Formulas;
                        gv_Formulas.MoveFirst();
                        curDataSource3.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region  用于复制报价重复性验证
        /// <summary>
        /// Builds a copy name that does not clash with QE_NAME in the result table of the active
        /// tab (tab 0 uses dt_usingResult; any other tab uses dt_overResult). While a clash exists,
        /// it keeps the first i characters and appends "副本" plus a counter, then retries
        /// recursively with the new name.
        /// </summary>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy is a shared field that is incremented on every call, including recursive
            // calls and calls that find no clash. It is not reset here, so the suffix number keeps
            // growing across calls.
            indexCpoy = indexCpoy + 1;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes are doubled so the name can sit inside the quoted literal of the
                // DataTable.Select filter.
                DataRow[] drQename = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drQename != null && drQename.Length > 0)
                {
                    // Substring(0, i) keeps only the base name, so each retry replaces the suffix
                    // instead of stacking a new one: base "A" with i = 1 gives "A副本1", then
                    // "A副本2". i must not exceed the length of strName, or Substring throws.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                DataRow[] drQename = dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drQename != null && drQename.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            // The result is the shared strqeName field. It is only written when a clash is found,
            // so if the name is unique on the first call, the method returns whatever strqeName
            // already held.
            return strqeName;
        }
        #endregion

        #region  获取公式表最大重量范围
        /// <summary>
        /// Returns the largest FM_ENDWEIGHT among rows not marked deleted and skips values that do
        /// not parse as decimals. The result starts at 0, so an empty table, or one whose end
        /// weights are all unparsable or negative, yields 0. AddFormulasNewRow uses this value as
        /// the start of the next segment, and ValidData uses it as the required start in add mode.
        /// </summary>
        public decimal GetMaxEndWeight()
        {
            decimal maxfmEndWeight = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Reading a field of a deleted DataRow throws, so such rows are skipped.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    else
                    {
                        Decimal fmEndWeight = 0;
                        if (Decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out fmEndWeight))
                        {
                            if (fmEndWeight > maxfmEndWeight)
                            {
                                maxfmEndWeight = fmEndWeight;
                            }
                        }
                    }
                }
            }
            return maxfmEndWeight;
        }
        #endregion

        #region 公式新增验证
        /// <summary>
        /// Checks the range and formula typed for a new or edited segment against the rest of
        /// dt_Formulas. At the first failure it shows a message, focuses the offending editor and
        /// returns false. On success the parsed range is left in the startWeight and endWeight
        /// fields for SaveFormulas.
        /// </summary>
        public bool ValidData()
        {
            bool bRet = true;
            if (string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
            // The range must look like "begin<w≤end": splitting "0<w≤5" on 'w' gives "0<" and
            // "≤5". Only the text left of '<' and the text right of '≤' are parsed; anything
            // between them and 'w' is never read. A second 'w' produces three parts and is
            // rejected.
            string[] arr = this.txt_FM_EXPRESSION.Text.Trim().Split('w');
            string begWeight = string.Empty;
            string endWeights = string.Empty;
            if (arr.Length == 2)
            {
                string strbegWeight = arr[0];
                string strendWeight = arr[1];
                if (strbegWeight.Contains("<") || strbegWeight.Contains("＜"))
                {
                    // The full-width '＜' is turned into '<' so either form is accepted. A '+' or
                    // '-' on the begin weight is rejected.
                    string[] strBegs = strbegWeight.Replace("＜", "<").Split('<');
                    if (strBegs.Length == 2)
                    {
                        if (strBegs[0].Contains("+") || strBegs[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        begWeight = strBegs[0];
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // The end side accepts only '≤'. A plain '<' or "<=" after w fails here.
                if (strendWeight.Contains('≤'))
                {
                    string[] strEnds = strendWeight.Split('≤');
                    if (strEnds.Length == 2)
                    {
                        if (strEnds[1].Contains("+") || strEnds[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        endWeights = strEnds[1];
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            else
            {
                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }

            // The parsed values go into the shared startWeight and endWeight fields rather than
            // into locals, because SaveFormulas reads them later.
            if (!decimal.TryParse(begWeight, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (!decimal.TryParse(endWeights, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }

            // Rows.Count also counts rows marked deleted. When the table holds exactly one row,
            // the range must begin at 0.
            if (dt_Formulas.Rows.Count == 1)
            {
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
            // In add mode (flagFormulas 1, set by AddFormulasNewRow), segments must be contiguous.
            // With existing end weights 5 and 10, the new range must begin at exactly 10.
            if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    Decimal fmBeginWeight = 0;
                    Decimal fmEndWeight = 0;
                    if (Decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out fmBeginWeight) && Decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out fmEndWeight))
                    {
                        // Two ranges clash when they overlap as half-open intervals; touching ends
                        // are allowed. A new 5–10 against an existing 0–5 gives 5 < 5, which is
                        // false, so there is no clash. A new 4–10 against 0–5 gives 4 < 5 and 10 >
                        // 0, which is a clash. Rows whose bounds do not parse are ignored.
                        if (startWeight < fmEndWeight && endWeight > fmBeginWeight)
                        {
                            // In add mode any overlap fails. In edit mode (flagFormulas 2), an
                            // overlap is allowed only with the focused row itself, matched by
                            // FM_ID, so a row never clashes with its own stored range. Any other
                            // flag value skips the rejection.
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + fmBeginWeight + ",结束重量为" + fmEndWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            if (flagFormulas == 2)
                            {
                                DataRow drFormulas = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (drFormulas["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + fmBeginWeight + ",结束重量为" + fmEndWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            if (string.IsNullOrEmpty(this.txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_TEXT.Focus();
                return false;
            }
            string strMessage = this.txt_FM_TEXT.Text.Trim();
            // Only '*', '/', '+', '-', parentheses, digits, '.', ',', 'w' and the letters r, e, x
            // and i pass this character check. Any other character, a space for instance, fails.
            foreach (char txtmsg in strMessage)
            {
                if (!(txtmsg == '*' || txtmsg == '/' || txtmsg == '+' || txtmsg == '-' || txtmsg == '(' || txtmsg == ')' || txtmsg == '0' || txtmsg == '1' || txtmsg == '2' ||
                    txtmsg == '3' || txtmsg == '4' || txtmsg == '5' || txtmsg == '6' || txtmsg == '7' || txtmsg == '8' || txtmsg == '9' || txtmsg == 'w' ||
                    txtmsg == '.' || txtmsg == ',' || txtmsg == 'r' || txtmsg == 'e' || txtmsg == 'x' || txtmsg == 'i'))
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_TEXT.Focus();
                    return false;
                }
            }
            // w stands for the weight. It is replaced with the sample value 1.4 so the formula can
            // be checked as a plain numeric expression: "3*w+2" becomes "3*1.4+2".
            strMessage = strMessage.Replace("w", "1.4");
            try
            {
                // The pattern accepts numbers joined by operators and tracks parentheses with the
                // named group o. The conditional (?(o)(?!)) fails if any '(' is left open, and the
                // lookbehind requires the text to end in a digit or ')'. IgnorePatternWhitespace
                // drops the literal space inside the pattern. The one-second timeout throws
                // RegexMatchTimeoutException, which the catch below reports as a formula error.
                Regex RegexCount = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!RegexCount.IsMatch(strMessage))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_TEXT.Focus();
                    return false;
                }
                DataTable dt = new DataTable();
                // The result is discarded. Compute is called only so that an expression DataTable
                // cannot evaluate throws and is reported by the catch below.
                string resultStr = dt.Compute(strMessage, "").ToString(); // 公式验证
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_TEXT.Focus();
                return false;
            }
            return bRet;
        }

        /// <summary>
        /// When the formula grid has rows, this first checks the current editor contents, then
        /// checks that every segment in dt_Formulas chains to the next and writes the parsed bounds
        /// back. The editor checks repeat ValidData's range and formula rules, except the add-mode
        /// start check and the overlap check against other rows. With an empty grid the editor
        /// checks are skipped.
        /// </summary>
        public bool ValidDateSave()
        {
            if (gv_Formulas.RowCount > 0)
            {
                if (!string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text))
                {
                    string[] arrs = this.txt_FM_EXPRESSION.Text.Trim().Split('w');
                    string begWeights = string.Empty;
                    string endWeights = string.Empty;
                    if (arrs.Length == 2)
                    {
                        string strbegWeights = arrs[0];
                        string strendWeights = arrs[1];
                        if (strbegWeights.Contains("<") || strbegWeights.Contains("＜"))
                        {
                            string[] strBeg = strbegWeights.Replace("＜", "<").Split('<');
                            if (strBeg.Length == 2)
                            {
                                if (strBeg[0].Contains("+") || strBeg[0].Contains("-"))
                                {
                                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                begWeights = strBeg[0];
                            }
                            else
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (strendWeights.Contains('≤'))
                        {
                            string[] strEnds = strendWeights.Split('≤');
                            if (strEnds.Length == 2)
                            {
                                if (strEnds[1].Contains("+") || strEnds[1].Contains("-"))
                                {
                                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                endWeights = strEnds[1];
                            }
                            else
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    if (!decimal.TryParse(begWeights, out startWeight))
                    {
                        XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    if (!decimal.TryParse(endWeights, out endWeight))
                    {
                        XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }

                    if (dt_Formulas.Rows.Count == 1)
                    {
                        if (startWeight != 0)
                        {
                            XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                    }
                    if (startWeight >= endWeight)
                    {
                        XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    if (string.IsNullOrEmpty(this.txt_FM_TEXT.Text.Trim()))
                    {
                        XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_TEXT.Focus();
                        return false;
                    }
                    string strMessage = this.txt_FM_TEXT.Text.Trim();
                    foreach (char txtmsg in strMessage)
                    {
                        if (!(txtmsg == '*' || txtmsg == '/' || txtmsg == '+' || txtmsg == '-' || txtmsg == '(' || txtmsg == ')' || txtmsg == '0' || txtmsg == '1' || txtmsg == '2' ||
                            txtmsg == '3' || txtmsg == '4' || txtmsg == '5' || txtmsg == '6' || txtmsg == '7' || txtmsg == '8' || txtmsg == '9' || txtmsg == 'w' ||
                            txtmsg == '.' || txtmsg == ',' || txtmsg == 'r' || txtmsg == 'e' || txtmsg == 'x' || txtmsg == 'i'))
                        {
                            XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_TEXT.Focus();
                            return false;
                        }
                    }
                    strMessage = strMessage.Replace("w", "1.4");
                    try
                    {
                        Regex RegexCount = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                        if (!RegexCount.IsMatch(strMessage))
                        {
                            XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_TEXT.Focus();
                            return false;
                        }
                        DataTable dt = new DataTable();
                        string resultStr = dt.Compute(strMessage, "").ToString(); // 公式验证
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            // Walks the non-deleted rows in table order and re-parses each FM_EXPRESSION. Each
            // begin weight must equal the previous row's end weight, and the first must equal 0.
            // Rows "0<w≤5" and "5<w≤10" pass; "0<w≤5" followed by "6<w≤10" fails on the second
            // row. A table with a single row is not checked here.
            if (Utility.GetRowCount(dt_Formulas) > 0 && dt_Formulas.Rows.Count > 1)
            {
                // This local shadows the endWeight field, so the loop leaves the field value
                // parsed above untouched.
                Decimal endWeight = 0;
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    else
                    {
                        string str = dr["FM_EXPRESSION"].ToString();
                        Decimal begWeight, end;
                        // The begin weight is the text before the first '<', after '＜' is
                        // converted; the end weight is the text between the first and second '≤'.
                        // An expression without '≤' fails before any index is read, because ||
                        // stops at the first true test.
                        if (str.Split('≤').Length < 2 || !Decimal.TryParse(str.Replace('＜', '<').Split('<')[0], out begWeight) || !Decimal.TryParse(str.Split('≤')[1], out end))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (endWeight != begWeight)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        endWeight = end;
                        // The parsed bounds overwrite FM_BEGINWEIGHT and FM_ENDWEIGHT, so these
                        // columns always match the expression text after this check.
                        dr["FM_BEGINWEIGHT"] = begWeight;
                        dr["FM_ENDWEIGHT"] = end;
                    }
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Starts a new formula segment for the quote focused in the in-use grid, whichever tab is
        /// active. With no focused quote it does nothing. It puts ValidData into add mode and
        /// pre-fills the range so the new segment begins at the current highest end weight.
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow dr = null;
            dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (dr != null)
            {
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // The next name is one more than the largest integer FM_NAME among live rows;
                    // names that do not parse count as 0. Names 1, 2 and x give 2, so the new row
                    // is named 3.
                    number = dt_Formulas.Rows.Cast<DataRow>()
                        .Where(r => r.RowState != DataRowState.Deleted)
                        .Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; })
                        .DefaultIfEmpty(0).Max().ToString();
                }

                Dictionary<string, string> dic = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number))
                {
                    dic["FM_NAME"] = ((int.Parse(number) + 1)).ToString();
                }
                else
                {
                    dic["FM_NAME"] = ("1").ToString();
                }
                // With existing end weights 5 and 10, the pre-filled range is "10<w≤", so the user
                // only has to type the end weight.
                string strExpression = GetMaxEndWeight().ToString() + "<w≤";
                dic["FM_EXPRESSION"] = strExpression;
                dic["FM_FLAG"] = "1";
                dic["FM_QEID"] = dr["QE_ID"].ToString();
                dic["FM_QENAME"] = dr["QE_NAME"].ToString();
                dic["FM_TYPE"] = strFeeType;
                curDataSource3.AddData(dic);
                this.txt_FM_EXPRESSION.Focus();
                // Selecting zero characters at the trimmed text length puts the caret after the
                // existing text.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }

        #region 保存重量段
        /// <summary>
        /// Copies the shared startWeight and endWeight fields into the focused formula row as
        /// strings. These fields hold the values parsed by the last ValidData or ValidDateSave
        /// call, so one of them must succeed first or stale bounds are written. With no focused row
        /// nothing changes.
        /// </summary>
        private void SaveFormulas()
        {
            DataRow drs = gv_Formulas.GetFocusedDataRow();
            if (drs != null)
            {
                drs["FM_BEGINWEIGHT"] = startWeight.ToString();
                drs["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }
        #endregion
    }
}
