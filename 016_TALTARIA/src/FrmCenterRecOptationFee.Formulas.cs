/*
 * Manages the weight-banded fee formulas of the selected quote on this form: it loads them from
 * the server into dt_Formulas, prepares new rows, validates the weight range and formula text the
 * user types, and writes the parsed bounds back. A range is typed as "start<w≤end", and a
 * full-width ＜ is accepted in place of <. Bands must chain from 0, with each start equal to the
 * previous end. ValidData and ValidDateSave parse the range into the shared fields startWeight and
 * endWeight, which SaveFormulas then copies into the focused row, so a validation call has to come
 * first. flagFormulas, set to 1 by AddFormulasNewRow, switches ValidData between the rules for a
 * new band and for an edited one (value 2).
 */
namespace TALTARIA
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public partial class FrmCenterRecOptationFee : BaseFrm
    {
        /// <summary>
        /// Loads the formulas of the quote focused in the grid of the active tab: tab 0 reads
        /// gv_UsingQprice and tab 1 reads gv_OverDueQprice. Any other tab leaves focusedRow null,
        /// so nothing is loaded. When i is 0 the quote's QE_ID is sent, otherwise its QE_OLD_ID.
        /// Any exception, including one from the server call, ends in an error message box rather
        /// than propagating.
        /// </summary>
        public void BindFormulas(int i)
        {
            try
            {
                DataRow focusedRow = null;
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {
                    focusedRow = this.gv_UsingQprice.GetDataRow(this.gv_UsingQprice.FocusedRowHandle);
                }
                else if (this.tabInfo.SelectedTabPageIndex == 1)
                {
                    focusedRow = this.gv_OverDueQprice.GetDataRow(this.gv_OverDueQprice.FocusedRowHandle);
                }
                if (focusedRow != null)
                {
                    // The request carries a fixed UPDATESTATUS of "1" plus the quote id as
                    // FM_QEID. It is packed as table JSON under the T_FINANCE_FORMULAS_QRY name
                    // and sent to the HMS server.
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    if (i == 0)
                    {
                        dic.Add("FM_QEID", focusedRow["QE_ID"].ToString());
                    }
                    else
                    {
                        dic.Add("FM_QEID", focusedRow["QE_OLD_ID"].ToString());
                    }
                    string pTable = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    DataSet source = HttpHelper.TransData(ServerName.HMS, MethodName.qryT_FINANCE_FORMULAS, pTable);
                    // Table 0 is only used when Utility.IsTranOK accepts the returned DataSet;
                    // otherwise a server-access failure message is shown and dt_Formulas keeps its
                    // previous contents.
                    if (Utility.IsTranOK(source))
                    {
                        this.dt_Formulas = source.Tables[0];
                        // A result table can come back with no columns at all. Adding the ten
                        // expected columns, all of string type, lets the grid bind and lets later
                        // code read FM_* fields without a missing-column exception.
                        if (this.dt_Formulas.Columns.Count == 0)
                        {
                            this.dt_Formulas.Columns.Add("FM_ID");
                            this.dt_Formulas.Columns.Add("FM_NAME");
                            this.dt_Formulas.Columns.Add("FM_EXPRESSION");
                            this.dt_Formulas.Columns.Add("FM_TEXT");
                            this.dt_Formulas.Columns.Add("FM_BEGINWEIGHT");
                            this.dt_Formulas.Columns.Add("FM_ENDWEIGHT");
                            this.dt_Formulas.Columns.Add("FM_FLAG");
                            this.dt_Formulas.Columns.Add("FM_QEID");
                            this.dt_Formulas.Columns.Add("FM_QENAME");
                            this.dt_Formulas.Columns.Add("FM_TYPE");
                        }
                        // Marks every loaded row Unchanged, so that afterwards RowState reflects
                        // only user edits. Rows the user deletes then show as Deleted, which
                        // GetMaxEndWeight and both validators skip.
                        this.dt_Formulas.AcceptChanges();
                        if ((this.dt_Formulas != null) && (Utility.GetRowCount(this.dt_Formulas) > 0))
                        {
                            // Keeps the highest FM_NAME as computed by DataTable.Compute, or "0"
                            // for an empty table. AddFormulasNewRow recomputes this value from
                            // integer-parsed names before it builds a new name.
                            this.number = this.dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        else
                        {
                            this.number = "0";
                        }
                        // After rebinding, focus moves to the first formula row, so the editors
                        // start on the first band rather than on a row from the previous quote.
                        this.curDataSource3.DataSource = this.dt_Formulas;
                        this.gv_Formulas.MoveFirst();
                        this.curDataSource3.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Finds a QE_NAME not yet used in the active tab's result table by recursion. Each call
        /// bumps indexCpoy. If the name exists, the next candidate is the first i characters plus
        /// "副本" plus the counter. Example with i = 4 and indexCpoy 0: "Plan" exists, so the
        /// candidate becomes "Plan副本1"; if that exists too, the next is "Plan副本2", because
        /// Substring(0, 4) strips the old suffix.
        /// </summary>
        public string GetStrName(string strName, int i)
        {
            this.indexCpoy++;
            // Doubling single quotes keeps the name a valid string literal inside the Select
            // filter, e.g. a'b becomes 'a''b'.
            string filterName = (strName == null) ? strName : strName.Replace("'", "''");
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                DataRow[] drs = this.dt_usingResult.Select("QE_NAME='" + filterName + "'");
                if ((drs != null) && (drs.Length > 0))
                {
                    // Precondition: strName must have at least i characters, or Substring throws
                    // ArgumentOutOfRangeException.
                    this.strqeName = strName.Substring(0, i) + "副本" + this.indexCpoy;
                    this.GetStrName(this.strqeName, i);
                }
            }
            else
            {
                DataRow[] drs = this.dt_overResult.Select("QE_NAME='" + filterName + "'");
                if ((drs != null) && (drs.Length > 0))
                {
                    this.strqeName = strName.Substring(0, i) + "副本" + this.indexCpoy;
                    this.GetStrName(this.strqeName, i);
                }
            }
            // Every recursion level returns the shared strqeName field rather than the value of
            // its inner call. The caller therefore sees whatever candidate the deepest call left
            // there.
            return this.strqeName;
        }

        /// <summary>
        /// Returns the largest parseable FM_ENDWEIGHT among non-deleted rows, with 0 as the floor.
        /// For example, ends 5, 10 and blank give 10, while an empty table or only negative ends
        /// gives 0. AddFormulasNewRow uses it as the start of a new band, and ValidData uses it to
        /// enforce contiguity.
        /// </summary>
        public decimal GetMaxEndWeight()
        {
            decimal maxEndweight = 0M;
            if (Utility.GetRowCount(this.dt_Formulas) > 0)
            {
                foreach (DataRow row in this.dt_Formulas.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        decimal _weight = 0M;
                        if (decimal.TryParse(row["FM_ENDWEIGHT"].ToString(), out _weight) && (_weight > maxEndweight))
                        {
                            maxEndweight = _weight;
                        }
                    }
                }
            }
            return maxEndweight;
        }

        /// <summary>
        /// Checks the range and formula editors for the band being added or edited. It shows a
        /// message and focuses the offending editor on the first failure. On success it leaves the
        /// parsed bounds in startWeight and endWeight for SaveFormulas.
        /// </summary>
        public bool ValidData()
        {
            string strStartExpression;
            string startExpression;
            string endExpression;
            string[] arrStartExpression;
            string[] arrEndExpression;
            decimal startBeginWeight;
            decimal endBeginWeight;
            if (!string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text))
            {
                // The range must contain exactly one 'w'. For example, "0<w≤5" splits into "0<"
                // and "≤5"; then "0<" split on '<' yields "0" as the start text, and "≤5" split on
                // '≤' yields "5" as the end text.
                string[] arrExpression = this.txt_FM_EXPRESSION.Text.Trim().Split(new char[] { 'w' });
                startExpression = string.Empty;
                endExpression = string.Empty;
                if (arrExpression.Length == 2)
                {
                    strStartExpression = arrExpression[0];
                    string strEndExpression = arrExpression[1];
                    if (strStartExpression.Contains("<") || strStartExpression.Contains("＜"))
                    {
                        string replacedStartExpression = strStartExpression.Replace("＜", "<");
                        char[] startSeparator = new char[] { '<' };
                        arrStartExpression = replacedStartExpression.Split(startSeparator);
                        if (arrStartExpression.Length == 2)
                        {
                            // A sign before the start is rejected here even though
                            // decimal.TryParse would accept it, so only unsigned bounds get
                            // through.
                            if (arrStartExpression[0].Contains("+") || arrStartExpression[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            startExpression = arrStartExpression[0];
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
                    if (strEndExpression.Contains<char>('≤'))
                    {
                        char[] endSeparator = new char[] { '≤' };
                        arrEndExpression = strEndExpression.Split(endSeparator);
                        if (arrEndExpression.Length == 2)
                        {
                            if (arrEndExpression[1].Contains("+") || arrEndExpression[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            endExpression = arrEndExpression[1];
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
                // TryParse writes straight into the shared fields. A failed parse sets the field
                // to 0, so after a false return startWeight and endWeight need not match what the
                // editor shows.
                if (!decimal.TryParse(startExpression, out this.startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(endExpression, out this.endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // Rows.Count also counts deleted rows. When the table holds a single row (the one
                // being entered), that first band must start at 0.
                if ((this.dt_Formulas.Rows.Count == 1) && (this.startWeight != 0M))
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (this.startWeight >= this.endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // When adding (flagFormulas 1), the new band must begin exactly where the highest
                // existing end is. For example, with bands 0–5 and 5–10 the new start must be 10.
                if ((this.startWeight != this.GetMaxEndWeight()) && (this.flagFormulas == 1))
                {
                    XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // Rejects a start below the end of any other non-deleted row whose weights parse.
                // Rows with blank or unparseable weights are skipped. In adding mode any such row
                // conflicts. In editing mode (2) the focused row itself is exempt, matched by
                // FM_ID.
                if ((this.dt_Formulas != null) && (this.dt_Formulas.Rows.Count > 0))
                {
                    foreach (DataRow row in this.dt_Formulas.Rows)
                    {
                        if (row.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        startBeginWeight = 0M;
                        endBeginWeight = 0M;
                        if (decimal.TryParse(row["FM_BEGINWEIGHT"].ToString(), out startBeginWeight) && decimal.TryParse(row["FM_ENDWEIGHT"].ToString(), out endBeginWeight))
                        {
                            if (this.startWeight < endBeginWeight)
                            {
                                if (this.flagFormulas == 1)
                                {
                                    XtraMessageBox.Show("和开始重量为" + startBeginWeight.ToString() + ",结束重量为" + endBeginWeight.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                if (this.flagFormulas == 2)
                                {
                                    DataRow drRow = this.gv_Formulas.GetDataRow(this.gv_Formulas.FocusedRowHandle);
                                    if (drRow["FM_ID"].ToString() != row["FM_ID"].ToString())
                                    {
                                        XtraMessageBox.Show("和开始重量为" + startBeginWeight.ToString() + ",结束重量为" + endBeginWeight.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                string strValueFM_TEXT = this.txt_FM_TEXT.Text.Trim();
                // Whitelist of characters allowed in the formula: operators, parentheses, digits,
                // '.', ',' and the letters w, r, e, x and i. Anything else, including spaces, is
                // rejected before the regex runs.
                foreach (char ch in strValueFM_TEXT)
                {
                    if ((ch != '*') && (ch != '/') && (ch != '+') && (ch != '-') && (ch != '(') && (ch != ')') && ((ch < '0') || (ch > '9')) && (ch != 'w') && (ch != '.') && (ch != ',') && (ch != 'r') && (ch != 'e') && (ch != 'x') && (ch != 'i'))
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                // Each 'w' is replaced with a fixed number, so the formula becomes a purely
                // numeric expression that the regex and DataTable.Compute can check.
                strValueFM_TEXT = strValueFM_TEXT.Replace("w", "1.4");
                try
                {
                    // The pattern accepts numbers (optionally with commas and a decimal point)
                    // joined by operators. The balancing group o counts parentheses, (?(o)(?!))
                    // fails if any stay open, and the lookbehind requires the text to end with a
                    // digit or ')'. A match taking over one second throws
                    // RegexMatchTimeoutException, which the catch below turns into a formula
                    // error.
                    Regex regex = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!regex.IsMatch(strValueFM_TEXT))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_TEXT.Focus();
                        return false;
                    }
                    // Trial evaluation whose result is discarded. Only its exception matters:
                    // anything DataTable.Compute cannot evaluate lands in the catch.
                    new DataTable().Compute(strValueFM_TEXT, "").ToString();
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
            return true;
        }

        /// <summary>
        /// Validation run before saving the whole band list. While the grid shows rows, it repeats
        /// ValidData's parsing and checks on the editors but skips the contiguity and overlap
        /// tests. It then checks that the stored expressions of all non-deleted rows chain from 0
        /// without gaps.
        /// </summary>
        public bool ValidDateSave()
        {
            // gv_Formulas.RowCount is the view's row count. With no visible rows, the editor
            // checks are skipped and only the table pass below runs.
            if (this.gv_Formulas.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                string[] arrExpression = this.txt_FM_EXPRESSION.Text.Trim().Split(new char[] { 'w' });
                string startExpression = string.Empty;
                string endExpression = string.Empty;
                if (arrExpression.Length == 2)
                {
                    string strStartExpression = arrExpression[0];
                    string strEndExpression = arrExpression[1];
                    if (strStartExpression.Contains("<") || strStartExpression.Contains("＜"))
                    {
                        string replacedStartExpression = strStartExpression.Replace("＜", "<");
                        char[] startSeparator = new char[] { '<' };
                        string[] arrStartExpression = replacedStartExpression.Split(startSeparator);
                        if (arrStartExpression.Length == 2)
                        {
                            if (arrStartExpression[0].Contains("+") || arrStartExpression[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            startExpression = arrStartExpression[0];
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
                    if (strEndExpression.Contains<char>('≤'))
                    {
                        char[] endSeparator = new char[] { '≤' };
                        string[] arrEndExpression = strEndExpression.Split(endSeparator);
                        if (arrEndExpression.Length == 2)
                        {
                            if (arrEndExpression[1].Contains("+") || arrEndExpression[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            endExpression = arrEndExpression[1];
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
                // As in ValidData, these parses refresh startWeight and endWeight, which
                // SaveFormulas will copy into the focused row.
                if (!decimal.TryParse(startExpression, out this.startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(endExpression, out this.endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if ((this.dt_Formulas.Rows.Count == 1) && (this.startWeight != 0M))
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (this.startWeight >= this.endWeight)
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
                string strValueFM_TEXT = this.txt_FM_TEXT.Text.Trim();
                foreach (char ch in strValueFM_TEXT)
                {
                    if ((ch != '*') && (ch != '/') && (ch != '+') && (ch != '-') && (ch != '(') && (ch != ')') && ((ch < '0') || (ch > '9')) && (ch != 'w') && (ch != '.') && (ch != ',') && (ch != 'r') && (ch != 'e') && (ch != 'x') && (ch != 'i'))
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                strValueFM_TEXT = strValueFM_TEXT.Replace("w", "1.4");
                try
                {
                    Regex regex = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!regex.IsMatch(strValueFM_TEXT))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_TEXT.Focus();
                        return false;
                    }
                    new DataTable().Compute(strValueFM_TEXT, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_TEXT.Focus();
                    return false;
                }
            }
            if (Utility.GetRowCount(this.dt_Formulas) > 0)
            {
                // Rows.Count includes deleted rows here as well, so the chain pass only runs when
                // the table holds more than one row of any state.
                if (this.dt_Formulas.Rows.Count > 1)
                {
                    decimal nextStartWeight = 0M;
                    foreach (DataRow row in this.dt_Formulas.Rows)
                    {
                        if (row.RowState != DataRowState.Deleted)
                        {
                            string strExpression = row["FM_EXPRESSION"].ToString();
                            decimal tempStartWeight, tempEndWeight;
                            // Each stored expression is parsed the same way as the editor text:
                            // the text before the first '<' (after full-width ＜ is normalised) is
                            // the start, and the text after '≤' is the end. A row without '≤' or
                            // with an unparseable bound fails.
                            if (strExpression.Split(new char[] { '≤' }).Length < 2 || !decimal.TryParse(strExpression.Replace('＜', '<').Split(new char[] { '<' })[0], out tempStartWeight) || !decimal.TryParse(strExpression.Split(new char[] { '≤' })[1], out tempEndWeight))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            // The chain must start at 0 and each start must equal the previous
                            // end, in table order. For example, "0<w≤5", "5<w≤10" passes, but
                            // "0<w≤5", "6<w≤10" fails on the second row.
                            if (nextStartWeight != tempStartWeight)
                            {
                                XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            nextStartWeight = tempEndWeight;
                            // The parsed bounds are written back as decimals into each row as it
                            // passes. If a later row fails, the earlier rows keep their updated
                            // values.
                            row["FM_BEGINWEIGHT"] = tempStartWeight;
                            row["FM_ENDWEIGHT"] = tempEndWeight;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Prepares a new band for the quote focused in gv_UsingQprice, whatever tab is active. It
        /// sets flagFormulas to 1 so that ValidData applies the new-band rules.
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow focusedRow = null;
            focusedRow = this.gv_UsingQprice.GetDataRow(this.gv_UsingQprice.FocusedRowHandle);
            if (focusedRow != null)
            {
                this.flagFormulas = 1;
                if ((this.dt_Formulas != null) && (Utility.GetRowCount(this.dt_Formulas) > 0))
                {
                    // Recomputes the highest name numerically over non-deleted rows, with
                    // unparseable names counted as 0. DefaultIfEmpty(0) keeps Max from throwing
                    // when every row is deleted. For example, names "1", "2" and "abc" give 2, so
                    // the new row is named "3".
                    this.number = this.dt_Formulas.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; }).DefaultIfEmpty(0).Max().ToString();
                }
                else
                {
                    this.number = "0";
                }
                Dictionary<string, string> columnValues = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(this.number))
                {
                    columnValues["FM_NAME"] = (int.Parse(this.number) + 1).ToString();
                }
                else
                {
                    columnValues["FM_NAME"] = "1";
                }
                // Prefills the range with the current highest end, e.g. "10<w≤", so the new band
                // starts where the last one ends and the user only has to type the end weight.
                string expression = this.GetMaxEndWeight().ToString() + "<w≤";
                columnValues["FM_EXPRESSION"] = expression;
                columnValues["FM_FLAG"] = "1";
                columnValues["FM_QEID"] = focusedRow["QE_ID"].ToString();
                columnValues["FM_QENAME"] = focusedRow["QE_NAME"].ToString();
                columnValues["FM_TYPE"] = this.strFeeType;
                this.curDataSource3.AddData(columnValues);
                this.txt_FM_EXPRESSION.Focus();
                // Puts the caret after the editor's trimmed text, so typing continues right after
                // the "≤".
                this.txt_FM_EXPRESSION.Select(this.txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }

        /// <summary>
        /// Copies the bounds parsed by the last validation call into the focused formula row,
        /// stored as strings. GetMaxEndWeight and ValidData read them back later with
        /// decimal.TryParse. Nothing happens when no row is focused.
        /// </summary>
        private void SaveFormulas()
        {
            DataRow focusedDataRow = this.gv_Formulas.GetFocusedDataRow();
            if (focusedDataRow != null)
            {
                focusedDataRow["FM_BEGINWEIGHT"] = this.startWeight.ToString();
                focusedDataRow["FM_ENDWEIGHT"] = this.endWeight.ToString();
            }
        }
    }
}
