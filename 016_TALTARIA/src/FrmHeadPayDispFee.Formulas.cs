/*
 * Loads, proposes and validates weight-banded fee formula rows for the quote row focused in one of
 * two tab grids. BindFormulas fetches the rows into dt_Formulas and binds them through
 * curDataSource3, and AddFormulasNewRow appends a row whose range starts where the highest
 * existing range ends. ValidData and ValidDateSave parse the editor text into the shared
 * startWeight and endWeight fields and test the formula. SaveFormulas then copies those two fields
 * onto the focused row, so a validation pass must run before it. flagFormulas is 1 after
 * AddFormulasNewRow, which makes ValidData require each new range to continue from the current
 * maximum end weight.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Text.RegularExpressions;

namespace TALTARIA
{ 
    //头程计费   异常费用、催货费用
    public partial class FrmHeadPayDispFee : BaseFrm
    {
        #region[公式编制方法]
        /// <summary>
        /// Reloads dt_Formulas for the quote row focused on the active tab: tab 0 uses
        /// gv_UsingQprice and tab 1 uses gv_OverDueQprice. When i is 0 the query key is the row's
        /// QE_ID; any other value uses QE_OLD_ID. If no row is focused, nothing is queried and the
        /// bound data stays as it was.
        /// </summary>
        public void BindFormulas(int i)
        {
            try
            {
                DataRow dr = null;
                //只有当选择数据大于0时才加载数据
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (tabInfo.SelectedTabPageIndex == 1)
                {
                    dr = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                if (dr != null)
                {
                    // UPDATESTATUS=1 is sent with every query, alongside the quote id filter.
                    Dictionary<string, string> conditions = new Dictionary<string, string>();
                    conditions.Add("UPDATESTATUS", "1");
                    if (i == 0)
                    {
                        conditions.Add("FM_QEID", dr["QE_ID"].ToString());
                    }
                    else
                    {
                        conditions.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    }
                    string sArguments = JsonConvertHelper.DicToTableJson(conditions, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.Finance, MethodName.qryT_FINANCE_FORMULAS, sArguments);
                    if (Utility.IsTranOK(ds))
                    {
                        dt_Formulas = ds.Tables[0];
                        // A query that matches nothing can return a table without columns. Adding
                        // the expected schema lets the grid bind, and lets later code index
                        // FM_ENDWEIGHT, FM_EXPRESSION and the other fields without throwing.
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
                        // Marks the loaded rows Unchanged, so they don't count as local edits and
                        // deleting one later moves it to the Deleted state.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas != null && Utility.GetRowCount(dt_Formulas) > 0)
                        {
                            // number caches the highest FM_NAME. It is computed by
                            // DataTable.Compute over the column's own type, and AddFormulasNewRow
                            // recomputes it numerically before use.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        else
                        {
                            number = "0";
                        }
                        // Rebinding resets the formula grid. The focus moves to the first row
                        // before ModifyData is called on the data source.
                        curDataSource3.DataSource = dt_Formulas;
                        gv_Formulas.MoveFirst();
                        curDataSource3.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception during the lookup or binding is only reported. dt_Formulas may be
                // left half-updated.
                XtraMessageBox.Show(e.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds a copy name that is unused in the active tab's result table by appending 副本 and a
        /// counter to the first i characters of strName, recursing until no row matches. indexCpoy
        /// is a shared field raised on every call, including recursive ones. Example: strName
        /// "ABC", i 3, indexCpoy 0. The counter becomes 1, "ABC" exists, and strqeName becomes
        /// "ABC副本1". The recursion raises the counter to 2, finds "ABC副本1", and sets "ABC副本2".
        /// strName must be at least i characters long.
        /// </summary>
        public string GetStrName(string strName, int i)
        {
            indexCpoy++;
            // Doubling single quotes keeps a name containing an apostrophe from ending the string
            // literal in the Select filter expression.
            string filterName = (strName ?? string.Empty).Replace("'", "''");
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                DataRow[] findrow = dt_usingResult.Select("QE_NAME='" + filterName + "'");
                if (findrow != null && findrow.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                DataRow[] findrow = dt_overResult.Select("QE_NAME='" + filterName + "'");
                if (findrow != null && findrow.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            // strqeName is only assigned when a match is found. If the first name is already free,
            // the value it held before the call is returned.
            return strqeName;
        }
        /// <summary>
        /// Returns the largest FM_ENDWEIGHT among live formula rows. It returns 0 when the table is
        /// empty or no end weight parses, so a first range starts at 0.
        /// </summary>
        public decimal GetMaxEndWeight()
        {
            decimal endweight = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Reading a column of a Deleted row throws, so rows removed in the grid but
                    // not yet committed are skipped here.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal curWeight = 0;
                    // Blank or non-numeric end weights, such as on a freshly added row, fail
                    // TryParse and are ignored.
                    if (Decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out curWeight))
                    {
                        if (curWeight > endweight)
                        {
                            endweight = curWeight;
                        }
                    }
                }
            }
            return endweight;
        }

        /// <summary>
        /// Checks the weight range and formula in the editor boxes, stopping at the first failure
        /// with a message and focus on the offending box. On success it leaves the parsed bounds in
        /// startWeight and endWeight for SaveFormulas. When adding a row (flagFormulas 1), the new
        /// range must also start at the current maximum end. In both modes, the range must not
        /// overlap another row.
        /// </summary>
        public bool ValidData()
        {
            bool bFlag = true;
            #region[验证数据合法性  输入框]
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus(); return false;
            }
            // The range must read like "0<w≤10". Splitting on 'w' gives "0<" and "≤10", and each
            // side is parsed separately. A second 'w', or none, fails the two-part check.
            string[] sTemp = txt_FM_EXPRESSION.Text.Trim().Split('w');
            string strBegin = string.Empty; string strEnd = string.Empty;
            if (sTemp.Length == 2)
            {
                string sBegin = sTemp[0]; string sEnd = sTemp[1];
                if (sBegin.Contains("<") || sBegin.Contains("＜"))
                {
                    // A full-width ＜ is normalised to '<'. Splitting "0<" gives "0" and an empty
                    // tail, and only the text before '<' becomes the start weight.
                    string[] sbeginTemp = sBegin.Replace("＜", "<").Split('<');
                    if (sbeginTemp.Length == 2)
                    {
                        // Rejecting + and - before parsing keeps signed values such as "-5" out of
                        // the start bound. The same rule applies to the end bound below.
                        if (sbeginTemp[0].Contains("+") || sbeginTemp[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus(); return false;
                        }
                        else
                        {
                            strBegin = sbeginTemp[0];
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus(); return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus(); return false;
                }
                if (sEnd.Contains('≤'))
                {
                    // Splitting "≤10" on '≤' gives an empty head and "10", and the text after '≤'
                    // becomes the end weight.
                    string[] sbeginTemp = sEnd.Split('≤');
                    if (sbeginTemp.Length == 2)
                    {
                        if (sbeginTemp[1].Contains("+") || sbeginTemp[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus(); return false;
                        }
                        else
                        {
                            strEnd = sbeginTemp[1];
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus(); return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus(); return false;
                }
            }
            else
            {
                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus(); return false;
            }
            if (!decimal.TryParse(strBegin, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus(); return false;
            }
            if (!decimal.TryParse(strEnd, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus(); return false;
            }
            // Rows.Count includes Deleted rows. With exactly one row in the table, that row's
            // range must begin at 0.
            if (dt_Formulas.Rows.Count == 1)
            {
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus(); return false;
                }
            }
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus(); return false;
            }
            // In add mode, ranges have to chain with no gap. Example: existing rows end at 10 and
            // 20, so a new range must start at 20, and "15<w≤30" is refused.
            if ((startWeight != GetMaxEndWeight()) && (flagFormulas == 1))
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus(); return false;
            }
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal dBegin = 0; decimal dEnd = 0;
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out dBegin) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out dEnd))
                    {
                        // Treats ranges as half-open (begin, end], so touching ranges don't clash.
                        // New 10..20 against existing 0..10 gives 10<10, which is false, so there
                        // is no conflict. New 5..20 against the same row gives 5<10 and 20>0,
                        // which is a conflict.
                        if (startWeight < dEnd && endWeight > dBegin)
                        {
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + dBegin.ToString() + ",结束重量为" + dEnd.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus(); return false;
                            }
                            else if (flagFormulas == 2)
                            {
                                // In edit mode (flagFormulas 2), a range always overlaps its own
                                // stored values. Overlaps are therefore ignored when the clashing
                                // row has the same FM_ID as the focused row.
                                DataRow drEdit = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (drEdit["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + dBegin.ToString() + ",结束重量为" + dEnd.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus(); return false;
                                }
                            }
                        }
                    }
                }
            }
            if (String.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus(); return false;
            }
            string sText = txt_FM_TEXT.Text.Trim();
            foreach (char c in sText)
            {
                // Only digits, the four operators, parentheses, '.', ',', the weight variable 'w'
                // and the letters r, e, i and x may appear in a formula.
                if (c != '*' && c != '/' && c != '+' && c != '-' && c != '(' && c != ')' && c != '0' && c != '1' && c != '2' && c != '3' && c != '4' && c != '5' && c != '6' && c != '7' && c != '8' && c != '9' && c != 'w' && c != '.' && c != ',' && c != 'r' && c != 'e' && c != 'i' && c != 'x')
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus(); return false;
                }
            }
            // Every 'w' is replaced by 1.4 as a sample weight, so the formula can be
            // pattern-checked and evaluated as plain arithmetic.
            sText = sText.Replace("w", "1.4");
            try
            {
                // The pattern accepts signed numbers joined by arithmetic or comparison operators
                // and uses the balancing group "o" to pair parentheses. (?(o)(?!)) fails when an
                // opening bracket is left unclosed, and the lookbehind requires the text to end in
                // a digit or ')'. Under IgnorePatternWhitespace, the literal space in the pattern
                // is ignored. The one-second timeout raises RegexMatchTimeoutException, which the
                // catch below reports as a formula error.
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!r.IsMatch(sText))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus(); return false;
                }
                // The result is discarded. The evaluation only exists so that expressions the
                // pattern lets through but DataTable.Compute cannot evaluate throw into the catch.
                string s = (new DataTable()).Compute(sText, "").ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus(); return false;
            }
            #endregion
            // bFlag is never changed, so reaching this line means every check passed.
            return bFlag;
        }
        /// <summary>
        /// Run before persisting. If the grid has rows, it repeats ValidData's editor checks
        /// without the overlap tests. It then walks every live formula row in table order,
        /// requiring the ranges to form an unbroken chain from 0. It rewrites each row's
        /// FM_BEGINWEIGHT and FM_ENDWEIGHT from its own FM_EXPRESSION. With no grid rows and an
        /// empty table, it returns true without checking anything.
        /// </summary>
        public bool ValidDateSave()
        {
            if (gv_Formulas.RowCount > 0)
            {
                #region[验证数据合法性  输入框]
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus(); return false;
                }
                string[] sTemp = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string strBegin = string.Empty; string strEnd = string.Empty;
                if (sTemp.Length == 2)
                {
                    string sBegin = sTemp[0]; string sEnd = sTemp[1];
                    if (sBegin.Contains("<") || sBegin.Contains("＜"))
                    {
                        string[] sbeginTemp = sBegin.Replace("＜", "<").Split('<');
                        if (sbeginTemp.Length == 2)
                        {
                            if (sbeginTemp[0].Contains("+") || sbeginTemp[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus(); return false;
                            }
                            else
                            {
                                strBegin = sbeginTemp[0];
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus(); return false;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus(); return false;
                    }
                    if (sEnd.Contains('≤'))
                    {
                        string[] sbeginTemp = sEnd.Split('≤');
                        if (sbeginTemp.Length == 2)
                        {
                            if (sbeginTemp[1].Contains("+") || sbeginTemp[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus(); return false;
                            }
                            else
                            {
                                strEnd = sbeginTemp[1];
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus(); return false;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus(); return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus(); return false;
                }
                if (!decimal.TryParse(strBegin, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus(); return false;
                }
                if (!decimal.TryParse(strEnd, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus(); return false;
                }
                // As in ValidData, the count includes Deleted rows.
                if (dt_Formulas.Rows.Count == 1)
                {
                    if (startWeight != 0)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus(); return false;
                    }
                }
                if (startWeight >= endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus(); return false;
                }
                if (String.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus(); return false;
                }
                string sText = txt_FM_TEXT.Text.Trim();
                foreach (char c in sText)
                {
                    if (c != '*' && c != '/' && c != '+' && c != '-' && c != '(' && c != ')' && c != '0' && c != '1' && c != '2' && c != '3' && c != '4' && c != '5' && c != '6' && c != '7' && c != '8' && c != '9' && c != 'w' && c != '.' && c != ',' && c != 'r' && c != 'e' && c != 'i' && c != 'x')
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus(); return false;
                    }
                }
                // The formula gets the same sample-weight substitution and test evaluation as in
                // ValidData.
                sText = sText.Replace("w", "1.4");
                try
                {
                    System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!r.IsMatch(sText))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus(); return false;
                    }
                    string s = (new DataTable()).Compute(sText, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus(); return false;
                }
                #endregion
            }
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                // The chain check runs only when the table holds more than one row, Deleted ones
                // included. A lone row's stored weights are not rewritten here.
                if (dt_Formulas.Rows.Count > 1)
                {
                    // current holds the end of the previous live row. It starts at 0, so the first
                    // row must begin at 0.
                    decimal current = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        string str = dr["FM_EXPRESSION"].ToString();
                        decimal begin, end;
                        // Each stored expression is reparsed. Example: "10<w≤20" gives begin "10"
                        // (the text before '<') and end "20" (the text after '≤'). An expression
                        // without '≤', or with a non-numeric part, stops the save.
                        if (str.Split('≤').Length < 2 || !decimal.TryParse(str.Replace('＜', '<').Split('<')[0], out begin) || !decimal.TryParse(str.Split('≤')[1], out end))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        // Rows must follow table order with each start equal to the previous end.
                        // For example, "0<w≤10", "10<w≤20" passes, while "0<w≤10", "15<w≤20" fails
                        // on the second row.
                        if (current != begin)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        current = end;
                        // Writing the parsed numbers back keeps the stored bounds consistent with
                        // the expression text, even when the user edited only the expression.
                        dr["FM_BEGINWEIGHT"] = begin;
                        dr["FM_ENDWEIGHT"] = end;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Appends a blank formula row for the quote focused on the first tab's grid and sets
        /// flagFormulas to 1, which puts ValidData into add mode. The new row is prefilled so the
        /// user only has to type the end weight.
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow dr = null;
            dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (dr != null)
            {
                #region[
                flagFormulas = 1;
                if (dt_Formulas != null && Utility.GetRowCount(dt_Formulas) > 0)
                {
                    // Recomputes the highest FM_NAME numerically over live rows, counting
                    // non-numeric names as 0. Example: names "1", "2" and "10" give 10, where a
                    // text comparison would pick "2".
                    number = dt_Formulas.Rows.Cast<DataRow>()
                        .Where(r => r.RowState != DataRowState.Deleted)
                        .Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; })
                        .DefaultIfEmpty(0).Max().ToString();
                }
                else
                {
                    number = "0";
                }
                Dictionary<string, string> dic = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number))
                {
                    // The new row's name is one past that maximum, so names "1" and "2" give "3".
                    dic["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    dic["FM_NAME"] = "1";
                }
                // The range starts at the current maximum end weight. With rows ending at 10 and
                // 20, the box is prefilled with "20<w≤", which is exactly what ValidData's
                // add-mode check requires.
                string sValue = GetMaxEndWeight().ToString() + "<w≤";
                dic["FM_EXPRESSION"] = sValue;
                dic["FM_FLAG"] = "1";
                dic["FM_QEID"] = dr["QE_ID"].ToString();
                dic["FM_QENAME"] = dr["QE_NAME"].ToString();
                dic["FM_TYPE"] = strFeeType;
                curDataSource3.AddData(dic);
                txt_FM_EXPRESSION.Focus();
                // Moves the caret after the prefilled text so typing continues at the end bound.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
                #endregion
            }
        }
        /// <summary>
        /// Copies the bounds parsed by the last successful ValidData or ValidDateSave onto the
        /// focused row as strings. Without a prior validation, the fields still hold whatever an
        /// earlier call left there.
        /// </summary>
        private void SaveFormulas()
        {
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr != null)
            {
                dr["FM_BEGINWEIGHT"] = startWeight.ToString();
                dr["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }
        #endregion
    }
}
