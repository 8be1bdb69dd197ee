/*
 * Handles the weight-range formula rows that belong to the row focused in an entry grid.
 * BindFormulas loads these rows from the server into dt_Formulas and binds them to the grid
 * through curDataSource3. AddFormulasNewRow appends a row whose range starts at the current
 * highest end weight. ValidData, ValidDateSave and SaveFormulas check and store the range, typed
 * as "start<w≤end", and the formula text. The fields startWeight and endWeight are filled as a
 * side effect of parsing in the two validators, and SaveFormulas copies them into the focused row,
 * so it relies on a validator having just run; GetStrName separately builds an unused copy name
 * against the entry result tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmHeadComePayFee : BaseFrm
    {
        /// <summary>
        /// Loads the formula rows for the row focused in the active tab's grid, queried by its
        /// QE_ID when i is 0 and by QE_OLD_ID otherwise, and rebinds them. With a tab index other
        /// than 0 or 1, or no focused row, nothing is loaded and no message is shown.
        /// </summary>
        public void BindFormulas(int i)
        {
            try
            {
                DataRow dr = null;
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
                    // UPDATESTATUS is sent as "1" on every query, alongside the entry id that
                    // selects the formulas.
                    Dictionary<string, string> dicCdt = new Dictionary<string, string>();
                    dicCdt.Add("UPDATESTATUS", "1");
                    if (i == 0)
                    {
                        dicCdt.Add("FM_QEID", dr["QE_ID"].ToString());
                    }
                    else
                    {
                        dicCdt.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    }
                    // The condition dictionary is packed as a one-row table named
                    // T_FINANCE_FORMULAS_QRY before being posted to the formulas service.
                    string strJson = JsonConvertHelper.DicToTableJson(dicCdt, "T_FINANCE_FORMULAS_QRY");


                    DataSet dsResult = HttpHelper.TransData(ServerName.T_FINANCE_FORMULASSERVER, MethodName.qryT_FINANCE_FORMULAS, strJson);
                    // Utility.IsTranOK decides success; otherwise a server-failure message is
                    // shown and dt_Formulas keeps its previous content.
                    if (Utility.IsTranOK(dsResult))
                    {
                        // The first returned table becomes dt_Formulas, replacing any rows and
                        // unsaved edits held before.
                        this.dt_Formulas = dsResult.Tables[0];
                        // An empty result can come back with no schema at all; the ten columns are
                        // added so the grid and the later lookups by FM_ENDWEIGHT, FM_NAME and
                        // FM_ID still find their columns.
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
                        // Marks the loaded rows Unchanged, so only later edits count as changes
                        // and rows deleted afterwards show up as Deleted in the loops below.
                        this.dt_Formulas.AcceptChanges();

                        if (dt_Formulas != null && Utility.GetRowCount(dt_Formulas) > 0)
                        {
                            // number holds the largest FM_NAME as DataTable.Compute compares
                            // values of the column's type; AddFormulasNewRow recomputes it before
                            // using it.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        else
                        {
                            number = "0";
                        }
                        curDataSource3.DataSource = dt_Formulas;
                        // The grid is moved to its first row before ModifyData is called on the
                        // data source.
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
                // Any exception from the request or the binding is shown as an error message; if
                // it happens before the new table is assigned, the previous binding stays in
                // place.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a name not used by any QE_NAME in the active tab's result table (dt_usingResult
        /// on tab 0, dt_overResult otherwise). It keeps the first i characters and appends "副本"
        /// plus the counter indexCpoy, retrying recursively until no row matches. Example: with
        /// indexCpoy at 0, strName "AB" and i 2, a clash gives "AB副本1", and if that also exists the
        /// next call gives "AB副本2". i must not exceed the name's length, or Substring throws.
        /// </summary>
        public string GetStrName(string strName, int i)
        {
            // The counter rises on every call, including the final one that finds no clash, and is
            // not reset here, so suffix numbers continue from earlier calls.
            indexCpoy++;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes are doubled so a name containing one still forms a valid Select
                // filter literal.
                DataRow[] drcChild1 = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drcChild1 != null && drcChild1.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                DataRow[] drcChild1 = dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drcChild1 != null && drcChild1.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            // Returns the field strqeName, which this method assigns only when a clash is found;
            // if the first name passed in is free, the value left by an earlier call is returned.
            return strqeName;
        }

        /// <summary>
        /// 计算词条明细中重量范围最大的结束重量
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // Starting from 0 means an empty table, or one with no parseable end weight, yields 0,
            // which is the start weight a first range must have.
            decimal maxWeight = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {

                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Deleted rows are skipped because reading a field of a deleted row throws.
                    if (dr.RowState == DataRowState.Deleted)
                        continue;

                    decimal end = 0;

                    // Blank or non-numeric end weights are ignored; for example, ends of "10", ""
                    // and "25" give 25.
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out end))
                    {
                        if (end > maxWeight)
                        {
                            maxWeight = end;
                        }
                    }
                }

            }
            return maxWeight;
        }
        /// <summary>
        /// 重量范围解析
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            bool result = true;
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // Splitting on 'w' demands exactly one w: "0<w≤10" gives "0<" and "≤10", while a
            // missing or repeated w gives a different count and is rejected.
            string[] arrResult = txt_FM_EXPRESSION.Text.Trim().Split('w');

            string start = string.Empty;
            string end = string.Empty;

            if (arrResult.Length == 2)
            {
                string left = arrResult[0];
                string right = arrResult[1];

                if (left.Contains("<") || left.Contains("＜"))
                {
                    // After the full-width ＜ is normalized, "0<" splits into "0" and "", so the
                    // start is the text before the only '<'; any text after it is not read.
                    string[] arrleft = left.Replace('＜', '<').Split('<');
                    if (arrleft.Length == 2)
                    {
                        // A sign in the start is refused, so negative start weights cannot be
                        // entered.
                        if (arrleft[0].Contains("+") || arrleft[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        start = arrleft[0];
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }

                    if (right.Contains("≤"))
                    {
                        // "≤10" splits into "" and "10"; the end is the text after the only '≤',
                        // and any text before it is not read.
                        string[] arrright = right.Split('≤');
                        if (arrright.Length == 2)
                        {
                            if (arrright[1].Contains("+") || arrright[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            end = arrright[1];
                        }
                        else
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }

                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            else
            {
                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // TryParse writes straight into the startWeight field, so the parsed value stays there
            // even if a later check fails.
            if (!decimal.TryParse(start, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            if (!decimal.TryParse(end, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // Rows.Count includes rows marked Deleted, so this first-range rule applies whenever
            // the table holds exactly one row in any state.
            if (dt_Formulas.Rows.Count == 1)
            {
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }

            // Equal bounds are refused too, so every range has a positive width; for example,
            // "5<w≤5" fails.
            if (startWeight >= endWeight)
            {

                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // While adding (flagFormulas 1), a new range must start exactly at the highest
            // existing end weight. With ranges ending at 10 and 25, "25<w≤40" passes and "20<w≤40"
            // fails; for other flag values this check is skipped.
            if (startWeight != GetMaxEndWeight())
            {

                if (flagFormulas == 1)
                {
                    XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }


            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal beginw = 0;
                    decimal endw = 0;
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out beginw) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out endw))
                    {

                        // Ranges are treated as half-open (begin, end], so touching ends do not
                        // clash: an existing 0–10 and a new 10–20 give 10 < 10, which is false. A
                        // new 5–15 against 0–10 clashes, since 5 < 10 and 15 > 0.
                        if (startWeight < endw && endWeight > beginw)
                        {
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + beginw + ",结束重量为" + endw + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else if (flagFormulas == 2)
                            {
                                // When editing (flagFormulas 2), overlapping the edited row itself
                                // is expected, so only a clash with a row whose FM_ID differs from
                                // the focused row's is refused. With any other flag value, an
                                // overlap is let through.
                                DataRow curDr = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (curDr["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + beginw + ",结束重量为" + endw + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    txt_FM_EXPRESSION.Focus();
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
                txt_FM_TEXT.Focus();
                return false;
            }
            String strFormula = txt_FM_TEXT.Text.Trim();

            // Characters outside this set are refused before any parsing; the pattern below then
            // decides whether the remaining text has a valid shape.
            foreach (char cformula in strFormula)
            {
                if (cformula != '*' && cformula != '/' && cformula != '+' && cformula != '-' && cformula != '(' && cformula != ')' && cformula != '0'
                     && cformula != '1' && cformula != '2' && cformula != '3' && cformula != '4' && cformula != '5' && cformula != '6' && cformula != '7'
                     && cformula != '8' && cformula != '9' && cformula != 'w' && cformula != '.' && cformula != ',' && cformula != 'r' && cformula != 'e'
                     && cformula != 'x' && cformula != 'i')
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }

            // The weight variable w is replaced by the sample value 1.4 so the formula can be
            // checked and evaluated as plain arithmetic; for example, "w*2+3" becomes "1.4*2+3".
            strFormula = strFormula.Replace("w", "1.4");
            try
            {

                // The pattern accepts signed numbers joined by operators. The named group o
                // records each '(', (?<-o>\)) pops one per ')', and (?(o)(?!)) fails if any stay
                // open, so parentheses must balance. The look-behind requires the text to end in a
                // digit or ')'. Under IgnorePatternWhitespace the literal space inside the pattern
                // is ignored, and the one-second timeout throws, which the catch reports as a
                // formula error.
                System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                bool resresult = reg.IsMatch(strFormula);
                if (!resresult)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }

                // The formula is evaluated only to prove that DataTable can compute it; the value
                // is discarded, and any evaluation exception lands in the catch below.
                string calcResult = new DataTable().Compute(strFormula, "").ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;

            }



            // result is never changed, so reaching this point means every check passed and true is
            // returned.
            return result;

        }

        /// <summary>
        /// 给公式扩充开始和结束重量赋值
        /// </summary>
        /// <returns></returns>
        public bool ValidDateSave()
        {
            if (gv_Formulas.RowCount > 0)
            {

                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                string[] arrResult = txt_FM_EXPRESSION.Text.Trim().Split('w');

                string start = string.Empty;
                string end = string.Empty;

                if (arrResult.Length == 2)
                {
                    string left = arrResult[0];
                    string right = arrResult[1];

                    if (left.Contains("<") || left.Contains("＜"))
                    {
                        string[] arrleft = left.Replace('＜', '<').Split('<');
                        if (arrleft.Length == 2)
                        {
                            if (arrleft[0].Contains("+") || arrleft[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            start = arrleft[0];
                        }
                        else
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }

                        if (right.Contains("≤"))
                        {
                            string[] arrright = right.Split('≤');
                            if (arrright.Length == 2)
                            {
                                if (arrright[1].Contains("+") || arrright[1].Contains("-"))
                                {
                                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                end = arrright[1];
                            }
                            else
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }

                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                // As in ValidData, the parsed bounds go straight into startWeight and endWeight.
                if (!decimal.TryParse(start, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                if (!decimal.TryParse(end, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                if (dt_Formulas.Rows.Count == 1)
                {
                    if (startWeight != 0)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }

                if (startWeight >= endWeight)
                {

                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                String strFormula = txt_FM_TEXT.Text.Trim();

                foreach (char cformula in strFormula)
                {
                    if (cformula != '*' && cformula != '/' && cformula != '+' && cformula != '-' && cformula != '(' && cformula != ')' && cformula != '0'
                         && cformula != '1' && cformula != '2' && cformula != '3' && cformula != '4' && cformula != '5' && cformula != '6' && cformula != '7'
                         && cformula != '8' && cformula != '9' && cformula != 'w' && cformula != '.' && cformula != ',' && cformula != 'r' && cformula != 'e'
                         && cformula != 'x' && cformula != 'i')
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }

                // The same 1.4 substitution as in ValidData, so w-based formulas are checked as
                // numbers.
                strFormula = strFormula.Replace("w", "1.4");
                try
                {

                    // Same pattern and timeout as in ValidData; a timeout is caught below as a
                    // formula error.
                    System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    bool resresult = reg.IsMatch(strFormula);
                    if (!resresult)
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_TEXT.Focus();
                        return false;
                    }

                    string result = new DataTable().Compute(strFormula, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;

                }
            }

            //检查重量是否连续
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {

                // With a single row the loop is not entered, so that row's begin is checked only
                // by the start-at-0 rule in the editor checks above.
                if (dt_Formulas.Rows.Count > 1)
                {
                    decimal endweight = 0;
                    // Rows are walked in table order, and each begin must equal the previous end,
                    // starting at 0. "0<w≤10" then "10<w≤25" pass, while "0<w≤10" then "12<w≤25"
                    // fail because 12 differs from 10, so ranges must be stored in ascending order
                    // without gaps.
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                            continue;

                        string revalue = dr["FM_EXPRESSION"].ToString();
                        decimal begin, end;
                        // Each stored expression is read like the editor text: begin is the text
                        // before the first '<' (full-width ＜ included) and end is the text after
                        // the first '≤'. A missing ≤ or a non-numeric bound rejects the save.
                        if (revalue.Split('≤').Length < 2 || !decimal.TryParse(revalue.Replace('＜', '<').Split('<')[0], out begin) || !decimal.TryParse(revalue.Split('≤')[1], out end))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }


                        if (endweight != begin)
                        {

                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            endweight = end;
                        }

                        // Bounds are written back during the walk, so rows before a failing row
                        // keep their updated values even when false is returned.
                        dr["FM_BEGINWEIGHT"] = begin;
                        dr["FM_ENDWEIGHT"] = end;
                    }
                }

            }

            return true;
        }

        /// <summary>
        /// 添加词条公式
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow dr = null;

            dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);

            if (dr != null)
            {
                // flagFormulas 1 puts ValidData in add mode: the range must start at the highest
                // end, and any overlap is refused.
                flagFormulas = 1;

                if (dt_Formulas != null && Utility.GetRowCount(dt_Formulas) > 0)
                {
                    // The next name is the largest integer FM_NAME among live rows, plus one;
                    // names that are not integers count as 0, so "1", "2" and "x" give 2 and the
                    // new name "3".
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
                    dic["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    dic["FM_NAME"] = "1";
                }
                // Starts the new range at the current highest end weight; rows ending at 10 and 25
                // give "25<w≤", which is the start ValidData demands in add mode.
                string strExpression = GetMaxEndWeight() + "<w≤";

                dic["FM_EXPRESSION"] = strExpression;

                dic["FM_FLAG"] = "1";
                dic["FM_QEID"] = dr["QE_ID"].ToString();
                dic["FM_QENAME"] = dr["QE_NAME"].ToString();
                dic["FM_TYPE"] = strFeeType;

                curDataSource3.AddData(dic);

                txt_FM_EXPRESSION.Focus();
                // Puts the caret after the trimmed text, right behind "≤", ready for the end
                // weight.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }

        /// <summary>
        /// Copies startWeight and endWeight, as last parsed by ValidData or ValidDateSave, into the
        /// focused formula row as text; without a fresh successful validation, it stores whatever
        /// values an earlier parse left.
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

    }
}
