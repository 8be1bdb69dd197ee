/*
 * Maintains the weight-tier formula table (dt_Formulas) for the focused price-scheme row and
 * checks each tier before it is kept. BindFormulas loads the tiers from the server into
 * dt_Formulas and binds them to gv_Formulas through curDataSource3. AddFormulasNewRow appends a
 * tier whose range starts where the current highest end weight stops. ValidData and ValidDateSave
 * parse the focused range text "start<w≤end" into the startWeight and endWeight fields and test
 * the formula text. SaveFormulas then writes those two fields into the focused row. The
 * flagFormulas field links the steps: AddFormulasNewRow sets it to 1, and ValidData uses 1 or 2 to
 * choose between the add and edit overlap rules.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Text.RegularExpressions;
using DevExpress.XtraReports.UI;

namespace TALTARIA
{
    public partial class FrmHeadPayLongFee : BaseFrm
    {
        /// <summary>
        /// 绑定价格方案为服务确认客户报价计算公式
        /// </summary>
        public void BindFormulas(int i)
        {
            // The whole load sits in one try block, so any exception, including one from the
            // server call or a missing column in the focused row, is shown as a message and goes
            // no further.
            try
            {
                //计算公式
                DataRow dr = null;

                // Tab 0 reads the focused row of the in-use price grid and tab 1 the focused row
                // of the overdue grid. On any other tab dr stays null and the method does nothing.
                Boolean validData = tabInfo.SelectedTabPageIndex == 0;
                if (validData)
                {
                    dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else
                {
                    validData = tabInfo.SelectedTabPageIndex == 1;
                    if (validData)
                    {
                        dr = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                    }
                }
                validData = dr != null;
                if (validData)
                {
                    Dictionary<String, String> keyValues = new Dictionary<String, String>();
                    keyValues.Add("UPDATESTATUS", "1");
                    // When i is 0 the query uses the row's QE_ID. Any other value of i uses
                    // QE_OLD_ID instead.
                    validData = i == 0;
                    if (validData)
                    {
                        keyValues.Add("FM_QEID", dr["QE_ID"].ToString());
                    }
                    else
                    {
                        keyValues.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    }

                    // The dictionary is turned into table-shaped JSON named T_FINANCE_FORMULAS_QRY
                    // and sent to the qryT_FINANCE_FORMULAS method. Utility.IsTranOK decides
                    // whether the reply counts as a success.
                    String strFeeXml = JsonConvertHelper.DicToTableJson(keyValues, "T_FINANCE_FORMULAS_QRY");

                    DataSet ds = HttpHelper.TransData(ServerName.TSW, MethodName.qryT_FINANCE_FORMULAS, strFeeXml);

                    validData = Utility.IsTranOK(ds);
                    if (validData)
                    {
                        dt_Formulas = ds.Tables[0];
                        // When the server returns a table with no columns, the expected columns
                        // are added by hand. This lets the grid and the code that reads FM_ID,
                        // FM_EXPRESSION, FM_BEGINWEIGHT and FM_ENDWEIGHT still find them.
                        validData = dt_Formulas.Columns.Count == 0;
                        if (validData)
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
                        // Accepting changes marks every loaded row Unchanged, so later RowState
                        // checks see only the edits and deletions made after loading.
                        dt_Formulas.AcceptChanges();

                        validData = dt_Formulas != null && Utility.GetRowCount(dt_Formulas) > 0;
                        if (!validData)
                        {
                            number = "0";
                        }
                        else
                        {
                            // number holds the largest FM_NAME, or "0" when the table is empty.
                            // AddFormulasNewRow works the number out again from integer parses
                            // before it uses it.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }

                        this.curDataSource3.DataSource = dt_Formulas;
                        // The grid is moved to its first row after binding, so the first tier is
                        // the focused one.
                        this.gv_Formulas.MoveFirst();
                        this.curDataSource3.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 重名复制加上后缀
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy is a field that goes up on every call, including the last one where no
            // match is found. It is not reset here, so suffix numbers keep rising from one copy to
            // the next.
            indexCpoy++;
            DataRow[] drs;
            // Tab 0 checks names in dt_usingResult and every other tab checks dt_overResult.
            // Single quotes are doubled so the name forms a valid literal in the Select filter.
            Boolean validData = tabInfo.SelectedTabPageIndex == 0;
            if (validData)
            {
                drs = this.dt_usingResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
                validData = drs != null && drs.Length > 0;
                if (validData)
                {
                    // The candidate name is the first i characters of strName, then 副本, then the
                    // counter, and the recursive call checks it again. Example: with i = 1,
                    // indexCpoy at 0 and "A" already taken, this makes "A副本1"; if that is taken
                    // too, the next call makes "A副本2". strName must be at least i characters long,
                    // or Substring throws.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                drs = this.dt_overResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
                validData = drs != null && drs.Length > 0;
                if (validData)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }

            // strqeName is assigned only when a match is found. If the first name passed in is
            // free, the value returned is whatever the field held before the call.
            return strqeName;
        }

        /// <summary>
        /// 获取公式最后一条数据的终止重量
        /// </summary>
        public decimal GetMaxEndWeight()
        {
            // The search starts from 0, so an empty table, an all-deleted table, or rows whose end
            // weights are blank, unparsable or negative all give 0. Example: end weights 5, 10 and
            // blank give 10.
            Decimal max = 0;
            Boolean validData = Utility.GetRowCount(dt_Formulas) > 0;
            if (validData)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Deleted rows are skipped because reading a column of a deleted row through
                    // its current version throws.
                    validData = dr.RowState == DataRowState.Deleted;
                    if (validData)
                    {
                        continue;
                    }
                    Decimal endWeight = 0;
                    validData = Decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out endWeight);
                    if (validData)
                    {
                        validData = endWeight > max;
                        if (validData)
                        {
                            max = endWeight;
                        }
                    }
                }
            }

            return max;
        }

        /// <summary>
        /// Checks the range in txt_FM_EXPRESSION and the formula in txt_FM_TEXT for the tier being
        /// added or edited. The parsed bounds are stored in startWeight and endWeight. On the first
        /// failure it shows a message, focuses the editor at fault and returns false. The expected
        /// range is "start&lt;w≤end", e.g. "5&lt;w≤10". The left sign may be &lt; or the full-width
        /// ＜, but the right sign must be ≤.
        /// </summary>
        public Boolean ValidData()
        {
            Boolean validData = true;
            validData = !String.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text);
            if (!validData)
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // Splitting on 'w' must give exactly two parts, so the text must hold exactly one w.
            // For example, "5<w≤10" gives "5<" and "≤10".
            var splitExpr = txt_FM_EXPRESSION.Text.Trim().Split('w');
            string strstartWeight = string.Empty;
            string strendWeight = string.Empty;
            validData = splitExpr.Length == 2;
            if (!validData)
            {
                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            else
            {
                var strstart = splitExpr[0];
                var strend = splitExpr[1];
                validData = strstart.Contains("<") || strstart.Contains("＜");
                if (validData)
                {
                    // ＜ is first changed to <. Only the text before the < becomes the start
                    // weight, and a + or - in it is rejected, so signed bounds cannot be entered.
                    var splitstart = strstart.Replace('＜', '<').Split('<');
                    validData = splitstart.Length == 2;
                    if (validData)
                    {
                        validData = splitstart[0].Contains("+") || splitstart[0].Contains("-");
                        if (validData)
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }

                        strstartWeight = splitstart[0];
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                validData = strend.Contains('≤');
                if (validData)
                {
                    // On the right, the text after ≤ becomes the end weight and likewise must
                    // carry no sign.
                    var splitend = strend.Split('≤');
                    validData = splitend.Length == 2;
                    if (validData)
                    {
                        validData = splitend[1].Contains("+") || splitend[1].Contains("-");
                        if (validData)
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }

                        strendWeight = splitend[1];
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }

            // startWeight and endWeight are fields, so they keep these values for SaveFormulas
            // even if a later check in this method fails.
            validData = Decimal.TryParse(strstartWeight, out startWeight);
            if (!validData)
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            validData = Decimal.TryParse(strendWeight, out endWeight);
            if (!validData)
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // Rows.Count also counts rows marked deleted. When the table holds exactly one row,
            // that range must start at 0.
            validData = dt_Formulas.Rows.Count == 1;
            if (validData)
            {
                validData = startWeight != 0;
                if (validData)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }

            validData = startWeight >= endWeight;
            if (validData)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // In add mode (flagFormulas 1) the range must start exactly at the current highest end
            // weight, which is the value AddFormulasNewRow pre-fills. Example: if the existing
            // ranges end at 10, "10<w≤20" passes and "12<w≤20" fails.
            validData = startWeight != GetMaxEndWeight() && flagFormulas == 1;
            if (validData)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            validData = dt_Formulas != null && dt_Formulas.Rows.Count > 0;
            if (validData)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    Decimal validbeginWeight = 0;
                    Decimal validendWeight = 0;

                    validData = Decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out validbeginWeight);
                    validData = validData && Decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out validendWeight);

                    if (validData)
                    {
                        // Two ranges overlap when the new start is below the other's end and the
                        // new end is above the other's begin, so ranges that only touch do not
                        // clash. Example: with an existing 0 to 5, a new 5 to 10 gives 5 < 5
                        // false, so there is no clash; a new 4 to 10 clashes. Rows whose stored
                        // weights do not parse are skipped.
                        validData = startWeight < validendWeight && endWeight > validbeginWeight;
                        if (validData)
                        {
                            //新增
                            validData = flagFormulas == 1;
                            if (validData)
                            {
                                XtraMessageBox.Show("和开始重量为" + validbeginWeight + ",结束重量为" + validendWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }

                            //修改
                            validData = flagFormulas == 2;
                            // In edit mode (flagFormulas 2) an overlap is allowed only with the
                            // row being edited. That row is matched by FM_ID against the focused
                            // grid row.
                            if (validData)
                            {
                                DataRow currentDr = this.gv_Formulas.GetDataRow(this.gv_Formulas.FocusedRowHandle);
                                validData = currentDr["FM_ID"].ToString() != dr["FM_ID"].ToString();
                                if (validData)
                                {
                                    XtraMessageBox.Show("和开始重量为" + validbeginWeight + ",结束重量为" + validendWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            validData = !String.IsNullOrEmpty(txt_FM_TEXT.Text.Trim());
            if (!validData)
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }

            //合法性校验
            var strFormula = txt_FM_TEXT.Text.Trim();
            // Only w, digits, '.', ',', the four operators, parentheses and the letters r, e, x
            // and i get past this check. Anything else is rejected, including spaces inside the
            // trimmed text.
            foreach (var chr in strFormula)
            {
                if (!(chr == 'w' || chr == '*' || chr == '/' || chr == '+' || chr == '-' || chr == '(' || chr == ')' || (chr >= '0' && chr <= '9') || chr == '.' || chr == ',' || chr == 'r' || chr == 'e' || chr == 'x' || chr == 'i'))
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }

            //计算公式
            strFormula = strFormula.Replace("w", "1.4");
            try
            {
                // The pattern accepts numbers, with optional commas and a decimal point, joined by
                // operators. Each ( pushes the named group o and each ) pops it, and (?(o)(?!))
                // fails if any ( is left open. The lookbehind requires the text to end with a
                // digit or ). IgnorePatternWhitespace makes the literal space in the pattern count
                // for nothing. Hitting the one-second timeout throws into the catch below.
                Regex regex = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));

                validData = regex.IsMatch(strFormula);
                if (!validData)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // The result is thrown away. An expression that DataTable.Compute cannot evaluate
                // throws, and the catch reports it as a formula error.
                string strPass = new DataTable().Compute(strFormula, "").ToString();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }

            // At this point validData is true, carried over from the regex match.
            return validData;
        }

        /// <summary>
        /// Runs the checks for saving. When gv_Formulas shows rows, it repeats ValidData's range
        /// and formula checks on the editors, without the add or edit overlap rules. It then checks
        /// that the tiers still in the table form an unbroken chain from 0 and writes each tier's
        /// parsed bounds into its weight columns. It returns true only when every check passes.
        /// </summary>
        public Boolean ValidDateSave()
        {
            Boolean validData;
            if (this.gv_Formulas.RowCount > 0)
            {
                validData = !String.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text);
                if (!validData)
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // The range is parsed as in ValidData, and startWeight and endWeight are
                // overwritten with the editor's bounds.
                var splitExpr = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string strstartWeight = string.Empty;
                string strendWeight = string.Empty;
                validData = splitExpr.Length == 2;
                if (!validData)
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                else
                {
                    var strstart = splitExpr[0];
                    var strend = splitExpr[1];
                    validData = strstart.Contains("<") || strstart.Contains("＜");
                    if (validData)
                    {
                        var splitstart = strstart.Replace('＜', '<').Split('<');
                        validData = splitstart.Length == 2;
                        if (validData)
                        {
                            validData = splitstart[0].Contains("+") || splitstart[0].Contains("-");
                            if (validData)
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }

                            strstartWeight = splitstart[0];
                        }
                        else
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }

                    validData = strend.Contains('≤');
                    if (validData)
                    {
                        var splitend = strend.Split('≤');
                        validData = splitend.Length == 2;
                        if (validData)
                        {
                            validData = splitend[1].Contains("+") || splitend[1].Contains("-");
                            if (validData)
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }

                            strendWeight = splitend[1];
                        }
                        else
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }

                validData = Decimal.TryParse(strstartWeight, out startWeight);
                if (!validData)
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                validData = Decimal.TryParse(strendWeight, out endWeight);
                if (!validData)
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                // As in ValidData, a table with exactly one row, deleted ones included, must start
                // at 0.
                validData = dt_Formulas.Rows.Count == 1;
                if (validData)
                {
                    validData = startWeight != 0;
                    if (validData)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }

                validData = startWeight >= endWeight;
                if (validData)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                validData = !String.IsNullOrEmpty(txt_FM_TEXT.Text.Trim());
                if (!validData)
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }

                //合法性校验
                var strFormula = txt_FM_TEXT.Text.Trim();
                foreach (var chr in strFormula)
                {
                    if (!(chr == 'w' || chr == '*' || chr == '/' || chr == '+' || chr == '-' || chr == '(' || chr == ')' || (chr >= '0' && chr <= '9') || chr == '.' || chr == ',' || chr == 'r' || chr == 'e' || chr == 'x' || chr == 'i'))
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }

                //计算公式
                strFormula = strFormula.Replace("w", "1.4");
                try
                {
                    Regex regex = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));

                    validData = regex.IsMatch(strFormula);
                    if (!validData)
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    string strPass = new DataTable().Compute(strFormula, "").ToString();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }

            // The chain check works on the table itself, so it runs even when the grid showed no
            // rows and the editor checks above were skipped.
            validData = Utility.GetRowCount(dt_Formulas) > 0;
            if (validData)
            {
                // The chain is checked only when Rows.Count, which includes deleted rows, is more
                // than one.
                validData = dt_Formulas.Rows.Count > 1;
                if (validData)
                {
                    //从下一条记录开始起,开始重量必须等于上一条记录的结束重量
                    Decimal tempEndWeight = 0;
                    //应该比较移除被"删除"的记录，把修改过的记录当成新纪录去处理
                    //删除过的记录会引起冲突(加2015-10-13)
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        // Deleted rows are skipped, so removing a middle range leaves a gap that
                        // fails the chain check.
                        validData = dr.RowState == DataRowState.Deleted;
                        if (validData)
                        {
                            continue;
                        }
                        // Each row's bounds come from its stored FM_EXPRESSION, not from its
                        // weight columns. The begin is the text before the first < or ＜, and the
                        // end is the text after the first ≤.
                        string strWeight = dr["FM_EXPRESSION"].ToString();
                        Decimal strbeginWeight, strendWeight;
                        if (strWeight.Split('≤').Length < 2 || !Decimal.TryParse(strWeight.Replace('＜', '<').Split('<')[0], out strbeginWeight) || !Decimal.TryParse(strWeight.Split('≤')[1], out strendWeight))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        // tempEndWeight starts at 0, so the first live row must begin at 0 and
                        // each row after it must begin at the previous row's end, in table order.
                        // Example: "0<w≤5" then "5<w≤10" passes, but "0<w≤5" then "6<w≤10" fails
                        // on the second row.
                        validData = tempEndWeight != strbeginWeight;
                        if (validData)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        tempEndWeight = strendWeight;
                        //修改dt_Formulas中的 FM_BEGINWEIGHT  FM_ENDWEIGHT
                        dr["FM_BEGINWEIGHT"] = strbeginWeight;
                        dr["FM_ENDWEIGHT"] = strendWeight;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Adds a tier for the focused row of the in-use price grid, whichever tab is selected, and
        /// switches to add mode. Nothing happens when that grid has no focused row.
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow dr = null;
            dr = this.gv_UsingQprice.GetDataRow(this.gv_UsingQprice.FocusedRowHandle);
            if (dr != null)
            {
                // flagFormulas 1 makes ValidData require the new range to start at the current
                // highest end weight and reject any overlap.
                flagFormulas = 1;
                if (dt_Formulas != null && Utility.GetRowCount(dt_Formulas) > 0)
                {
                    // The next name is one more than the largest integer FM_NAME among rows not
                    // deleted. Names that are not numbers count as 0, and DefaultIfEmpty gives 0
                    // when every row is deleted. Example: names "1", "2" and "x" give 2, so the
                    // new row is named "3".
                    number = dt_Formulas.Rows.Cast<DataRow>()
                        .Where(r => r.RowState != DataRowState.Deleted)
                        .Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; })
                        .DefaultIfEmpty(0).Max().ToString();
                }
                else
                {
                    number = "0";
                }

                Dictionary<string, string> dicValue = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number))
                {
                    dicValue["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    dicValue["FM_NAME"] = "1";
                }
                // The range is pre-filled from GetMaxEndWeight, e.g. "10<w≤" when the last range
                // ends at 10. The caret is then moved to the end of the text, so the user only
                // types the end weight.
                String strDefault = GetMaxEndWeight() + "<w≤";
                dicValue["FM_EXPRESSION"] = strDefault;
                dicValue["FM_FLAG"] = "1";
                // The tier is tied to the price row through its QE_ID and QE_NAME and tagged with
                // the current strFeeType.
                dicValue["FM_QEID"] = dr["QE_ID"].ToString();
                dicValue["FM_QENAME"] = dr["QE_NAME"].ToString();
                dicValue["FM_TYPE"] = strFeeType;
                this.curDataSource3.AddData(dicValue);
                txt_FM_EXPRESSION.Focus();
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }

        /// <summary>
        /// Copies startWeight and endWeight, as last parsed by ValidData or ValidDateSave, into the
        /// focused tier, so it belongs after a validation that returned true. Nothing happens when
        /// no tier is focused.
        /// </summary>
        private void SaveFormulas()
        {
            DataRow dr = this.gv_Formulas.GetFocusedDataRow();
            if (dr != null)
            {
                dr["FM_BEGINWEIGHT"] = startWeight.ToString();
                dr["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }
    }
}
