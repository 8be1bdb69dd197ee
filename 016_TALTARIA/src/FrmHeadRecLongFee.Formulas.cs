/*
 * Loads, validates and edits the weight-band formula rows held in dt_Formulas for the row focused
 * in one of two price grids. BindFormulas fetches the rows from the server and binds them, and
 * AddFormulasNewRow appends a row whose range starts where the highest existing range ends.
 * ValidData checks the editor text before one row is accepted: an "a<w≤b" range plus an arithmetic
 * formula in w. ValidDateSave repeats those checks and then requires all ranges to chain end to
 * start. The shared fields startWeight, endWeight, flagFormulas and number carry state between
 * these steps, and SaveFormulas writes the last validated weights into the focused row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using System.Windows.Forms;
using DevExpress.XtraEditors;

using System.Text.RegularExpressions;

namespace TALTARIA
{
    public partial class FrmHeadRecLongFee : BaseFrm
    {
        /// <summary>
        /// Queries the server for the formula rows of the price row focused on the active tab and
        /// rebinds the formula grid. The argument i picks the key: 0 sends the row's QE_ID, and any
        /// other value sends QE_OLD_ID. Errors, including a failed transfer, are shown in a message
        /// box and not rethrown.
        /// </summary>
        public void BindFormulas(int i)
        {
            try
            {
                DataRow dr = null;
                // Only tabs 0 and 1 have a grid here; on any other tab dr stays null and the
                // method does nothing.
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
                    Dictionary<string, string> list = new Dictionary<string, string>();
                    list.Add("UPDATESTATUS", "1");
                    if (i == 0)
                    {
                        list.Add("FM_QEID", dr["QE_ID"].ToString());
                    }
                    else
                    {
                        list.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    }

                    // The filter dictionary is serialized as a one-table JSON payload named for
                    // the query, and the reply comes back as a DataSet whose first table holds the
                    // formula rows.
                    string sendJson = JsonConvertHelper.DicToTableJson(list, "T_FINANCE_FORMULAS_QRY");
                    DataSet dsRtn = HttpHelper.TransData(ServerName.ACTIONSERVER, MethodName.qryT_FINANCE_FORMULAS, sendJson);

                    if (Utility.IsTranOK(dsRtn))
                    {
                        dt_Formulas = dsRtn.Tables[0];
                        // An empty result can arrive with no schema, so the expected columns are
                        // added to let the grid bind and later rows take these fields.
                        if (dt_Formulas.Columns.Count==0)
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
                      
                        // Marks the loaded rows as unchanged, so later RowState values reflect
                        // only the user's edits since this load.
                        dt_Formulas.AcceptChanges();
                        // number holds the highest FM_NAME for naming new rows; AddFormulasNewRow
                        // recomputes it numerically before use.
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        // Binding the new table replaces whatever formula rows were shown before,
                        // and MoveFirst focuses the first row before ModifyData is called on the
                        // data source.
                        curDataSource3.DataSource = dt_Formulas;
                        gv_Formulas.MoveFirst();
                        curDataSource3.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Finds a QE_NAME not yet used in the active tab's result table by appending a suffix and
        /// the running counter indexCpoy to the first i characters of strName. It retries
        /// recursively until the candidate is free. For example, with i = 4, strName "Rate" and
        /// indexCpoy at 0, a clash on "Rate" gives "Rate副本1". If that also exists, the next call
        /// gives "Rate副本2". i must not exceed strName's length, or Substring throws.
        /// </summary>
        public string GetStrName(string strName,int i)
        {
            // The counter is a field and is never reset here, so suffix numbers keep rising across
            // separate calls.
            indexCpoy++;
            DataRow[] drs;
            if (tabInfo.SelectedTabPageIndex ==0)
            {
                // Single quotes are doubled so a name containing an apostrophe stays a valid
                // DataTable filter literal.
                drs = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drs!=null && drs.Length>0)
                {
                    // The result is kept in the strqeName field, and each recursive call
                    // overwrites it with the newest candidate.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName,i);
                }
            }
            else
            {
                drs = dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drs != null && drs.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            // Returns the field, which is assigned only when a clash was found; if strName is free
            // on the first call, the field's earlier value is returned.
            return strqeName;
        }
        /// <summary>
        /// Returns the largest FM_ENDWEIGHT among live rows, or 0 when there are none, when no
        /// value parses, or when every value is 0 or negative. For example, rows ending at 5 and 12
        /// give 12. The result is both the start of the next new range and the value ValidData
        /// requires a new range to begin at.
        /// </summary>
        public decimal GetMaxEndWeight()
        {
            decimal maxEndWeight = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow drFormulas in dt_Formulas.Rows)
                {
                    // Deleted rows stay in Rows until AcceptChanges, and reading their fields
                    // would throw, so they are skipped.
                    if (drFormulas.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal endWeight = 0;
                    // A row whose end weight is empty or not numeric, such as one not yet saved,
                    // adds nothing to the maximum.
                    if (decimal.TryParse(drFormulas["FM_ENDWEIGHT"].ToString(), out endWeight))
                    {
                        if (endWeight > maxEndWeight)
                        {
                            maxEndWeight = endWeight;
                        }
                    }
                }
            }
            return maxEndWeight;
        }
        /// <summary>
        /// Validates the editor's range and formula for the row being added or edited, and focuses
        /// the offending editor with a message on the first failure. On success the parsed bounds
        /// stay in the startWeight and endWeight fields for SaveFormulas. flagFormulas decides the
        /// extra checks: 1 requires the new range to start at the current maximum end, and 2
        /// ignores an overlap with the focused row itself.
        /// </summary>
        public bool ValidData()
        {
            bool ret = true;
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // The range must contain exactly one 'w'. For "0<w≤5" the two parts are "0<" and "≤5".
            string[] array = txt_FM_EXPRESSION.Text.Trim().Split(new char[] { 'w' });
            string sbegin = string.Empty;
            string send = string.Empty;
            if (array.Length == 2)
            {
                string sfilter1 = array[0];
                string sfilter2 = array[1];
                if (sfilter1.Contains("<") || sfilter1.Contains("＜"))
                {
                    // The full-width less-than sign is normalized first, so "0＜w≤5" is accepted
                    // like "0<w≤5". "0<" splits into "0" and "", which gives the start text "0".
                    string[] array1 = sfilter1.Replace("＜", "<").Split(new char[] { '<' });
                    if (array1.Length == 2)
                    {
                        // Rejecting + and - here means a negative or explicitly signed start never
                        // reaches TryParse.
                        if (array1[0].Contains("+") || array1[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            sbegin = array1[0];
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // Only the ≤ sign is accepted for the upper bound, so "0<w<5" fails here. "≤5"
                // splits into "" and "5", which gives the end text "5".
                if (sfilter2.Contains('≤'))
                {
                    string[] array2 = sfilter2.Split(new char[] { '≤' });
                    if (array2.Length == 2)
                    {
                        if (array2[1].Contains("+") || array2[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            send = array2[1];
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            else
            {
                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }

            // The parsed values go straight into the startWeight and endWeight fields, which
            // SaveFormulas later writes to the row.
            if (!decimal.TryParse(sbegin, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }

            if (!decimal.TryParse(send, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }

            // Rows.Count counts rows in every state, deleted included. When the table holds a
            // single row, that row's range must start at 0.
            if (dt_Formulas.Rows.Count == 1)
            {
                if(startWeight!=0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            // Equal bounds are rejected as well, so every range has a positive width.
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }

            // In add mode the new range must begin exactly where the highest existing range ends.
            // With existing ranges up to 12, "12<w≤20" passes and "10<w≤20" fails.
            if(startWeight != GetMaxEndWeight() && flagFormulas == 1)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }

            // Compares the new range with every live row whose stored bounds parse; rows without
            // stored numbers are not checked.
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow drFormula in dt_Formulas.Rows)
                {
                    if (drFormula.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal drstartWeight = 0;
                    decimal drendWeight = 0;
                    if (decimal.TryParse(drFormula["FM_BEGINWEIGHT"].ToString(), out drstartWeight) && decimal.TryParse(drFormula["FM_ENDWEIGHT"].ToString(), out drendWeight))
                    {
                        // This is the interval-overlap test with an exclusive start. Ranges 0–5
                        // and 5–10 touch but do not conflict, while 0–5 and 4–10 overlap.
                        if (startWeight < drendWeight && endWeight > drstartWeight)
                        {
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + drstartWeight + ",结束重量为" + drendWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else if (flagFormulas == 2)
                            {
                                // In edit mode an overlap with the focused row itself is the old
                                // version of the range being changed, so only rows with a
                                // different FM_ID count as conflicts.
                                DataRow dr = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (dr["FM_ID"].ToString() != drFormula["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + drstartWeight + ",结束重量为" + drendWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_FM_TEXT.Focus();
                return false;
            }
            string strValueFM_TEXT = txt_FM_TEXT.Text.Trim();
            // Only digits, the four operators, parentheses, '.', ',', 'w' and the letters r, e, x
            // and i may appear; any other character, including a space, fails at once.
            foreach (char chr in strValueFM_TEXT)
            {
                if (chr != '*' && chr != '/' && chr != '+' && chr != '-' && chr != '(' && chr != ')'
                    && chr != '0' && chr != '1' && chr != '2' && chr != '3' && chr != '4'
                    && chr != '5' && chr != '6' && chr != '7' && chr != '8' && chr != '9' && chr != 'w'
                    && chr != '.' && chr != ',' && chr != 'r' && chr != 'e' && chr != 'x' && chr != 'i'
                    )
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_FM_TEXT.Focus();
                    return false;
                }
            }
            // The weight variable is replaced by a sample value so the formula can be parsed and
            // evaluated as a plain numeric expression.
            strValueFM_TEXT = strValueFM_TEXT.Replace("w", "1.4");
            try
            {
                // The pattern accepts numbers joined by operators, with optional parenthesized
                // groups. The balancing group o pushes on each '(' and pops on each ')', and
                // (?(o)(?!)) fails if any '(' is left open. The lookbehind requires the text to
                // end in a digit or ')'. The one-second timeout throws RegexMatchTimeoutException,
                // which the catch below turns into the same formula error.
                Regex reg = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!reg.IsMatch(strValueFM_TEXT))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // DataTable.Compute evaluates the expression only to surface errors the pattern
                // lets through; the result in res is not used.
                DataTable dt = new DataTable();
                string res = dt.Compute(strValueFM_TEXT, "").ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }
            

            return ret;
        }
        /// <summary>
        /// Runs before the formula table is saved. While the grid has rows, the editor's range and
        /// formula get the same format checks as ValidData, without the add-mode and overlap
        /// checks. Then every live row's FM_EXPRESSION is reparsed, and the ranges must chain in
        /// table order from 0. For example, "0&lt;w≤5" then "5&lt;w≤10" passes, while "0&lt;w≤5"
        /// then "6&lt;w≤10" fails on the second row. Each row's parsed bounds are written back to
        /// its weight columns.
        /// </summary>
        public bool ValidDateSave()
        {
            // With an empty grid there is no edited row to check, so the editor checks are skipped
            // and only the chain check below can run.
            if (gv_Formulas.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                string[] array = txt_FM_EXPRESSION.Text.Trim().Split(new char[] { 'w' });
                string sbegin = string.Empty;
                string send = string.Empty;
                if (array.Length == 2)
                {
                    string sfilter1 = array[0];
                    string sfilter2 = array[1];
                    if (sfilter1.Contains("<")||sfilter1.Contains("＜"))
                    {
                        string[] array1 = sfilter1.Replace("＜", "<").Split(new char[] { '<' });
                        if (array1.Length == 2)
                        {
                            if (array1[0].Contains("+") || array1[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                sbegin = array1[0];
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    if(sfilter2.Contains('≤'))
                    {
                        string[] array2 = sfilter2.Split(new char[] { '≤' });
                    if (array2.Length == 2)
                    {
                        if (array2[1].Contains("+") || array2[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            send = array2[1];
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }

                if (!decimal.TryParse(sbegin, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }

                if (!decimal.TryParse(send, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }

                // As in ValidData, a table with a single row, deleted ones counted, must start at
                // 0.
                if (dt_Formulas.Rows.Count == 1)
                {
                    if (startWeight != 0)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                if (startWeight >= endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                
                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_FM_TEXT.Focus();
                    return false;
                }
                string strValueFM_TEXT = txt_FM_TEXT.Text.Trim();
                foreach (char chr in strValueFM_TEXT)
                {
                    if (chr != '*' && chr != '/' && chr != '+' && chr != '-' && chr != '(' && chr != ')'
                        && chr != '0' && chr != '1' && chr != '2' && chr != '3' && chr != '4'
                        && chr != '5' && chr != '6' && chr != '7' && chr != '8' && chr != '9' && chr != 'w'
                        && chr != '.' && chr != ',' && chr != 'r' && chr != 'e' && chr != 'x' && chr != 'i')
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                strValueFM_TEXT = strValueFM_TEXT.Replace("w", "1.4");
                try
                {
                    Regex reg = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!reg.IsMatch(strValueFM_TEXT))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    DataTable dt = new DataTable();
                    string res = dt.Compute(strValueFM_TEXT, "").ToString();
                }
                catch (Exception )
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }

            // The chain check runs only when the table holds more than one row; a single row is
            // already covered by the start-at-0 rule above.
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                if (dt_Formulas.Rows.Count > 1)
                {
                    decimal maxEndWeight = 0;
                    // Rows are visited in their table order, not sorted by weight, so ranges
                    // stored out of order fail even if together they cover a gap-free span.
                    foreach (DataRow drFormulas in dt_Formulas.Rows)
                    {
                        if (drFormulas.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        string exp = drFormulas["FM_EXPRESSION"].ToString();
                        decimal beginWeight;
                        decimal endWeight;
                        // The end is taken after the first '≤' and the start before the first '<'
                        // once the full-width sign is normalized. For "5<w≤10" that gives 5 and
                        // 10; an expression without '≤' fails before any parsing.
                        if (exp.Split(new char[] { '≤' }).Length < 2 || !decimal.TryParse(exp.Replace('＜', '<').Split(new char[] { '<' })[0], out beginWeight) || !decimal.TryParse(exp.Split(new char[] { '≤' })[1], out endWeight))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        // maxEndWeight starts at 0, so the first live row must begin at 0 and each
                        // later row must begin at the previous row's end.
                        if (maxEndWeight != beginWeight)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        maxEndWeight = endWeight;
                        // The stored begin and end columns are refreshed from the expression text,
                        // so GetMaxEndWeight and the overlap check in ValidData see the saved
                        // ranges.
                        drFormulas["FM_BEGINWEIGHT"] = beginWeight;
                        drFormulas["FM_ENDWEIGHT"] = endWeight;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Appends a new formula row for the row focused in gv_UsingQprice, whichever tab is
        /// active, and sets add mode for ValidData. The new FM_NAME is one more than the highest
        /// numeric name among live rows; names that don't parse count as 0. For example, names "1",
        /// "2" and "abc" give "3".
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow dr = null;
            dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);

            if (dr != null)
            {
                // Add mode makes ValidData require the new range to start at the current maximum
                // end weight.
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // Deleted rows are filtered out before reading FM_NAME, and DefaultIfEmpty
                    // keeps Max from throwing when every row is deleted.
                    number = dt_Formulas.Rows.Cast<DataRow>()
                        .Where(r => r.RowState != DataRowState.Deleted)
                        .Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; })
                        .DefaultIfEmpty(0).Max().ToString();
                }
                Dictionary<string, string> list = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number))
                {
                    list["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    list["FM_NAME"] = "1";
                }
                // The range is prefilled with its start, for example "12<w≤" when the highest
                // existing end is 12, leaving only the end weight to type.
                string exp = GetMaxEndWeight().ToString() + "<w≤";
                list["FM_EXPRESSION"] = exp;
                list["FM_FLAG"] = "1";
                list["FM_QEID"] = dr["QE_ID"].ToString();
                list["FM_QENAME"] = dr["QE_NAME"].ToString();
                // strFeeType is a field, so the new row carries whatever fee type the form holds
                // at this moment.
                list["FM_TYPE"] = strFeeType;
                curDataSource3.AddData(list);
                txt_FM_EXPRESSION.Focus();
                // Moves the caret to the end of the editor's text so the user types straight after
                // the ≤ sign.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }
        /// <summary>
        /// Copies the bounds from the last successful ValidData or ValidDateSave into the focused
        /// formula row. It depends on that validation having run first, since the startWeight and
        /// endWeight fields are not reparsed here. Nothing happens when no row is focused.
        /// </summary>
        private void SaveFormulas()
        {
            DataRow row = gv_Formulas.GetFocusedDataRow();
            if (row != null)
            {
                row["FM_BEGINWEIGHT"] = startWeight.ToString();
                row["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }
    }
}
